/*
 * Reads a text import stream one line at a time into ImportRow objects. Header lines up to
 * SkipLines and empty lines are passed over, and every other line is split into fields by
 * ParseFields. ParseFields calls the overridable NextField until the shared position reaches the
 * line's end. Up to 25 fields are copied into the row by index, and the row goes to SetField. One
 * field list is cleared and reused for each line, so a row never gets the previous line's fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.IO;

namespace WorkBook.Client.Views.FinanceAdministration.Daily.Import
{
    public class TextFileImport : FileImport
    {
        public TextFileImport(StreamReader filestream) : base(filestream) { }

        protected override void ReadFile()
        {
            var successRecords = new List<Object>();

            try
            {
                int linesProcessed = 0;
                string line;
                //Parse lines
                List<string> fieldList = new List<string>(); //Cache Lst of parsed fields
                while ((line = Reader.ReadLine()) != null)
                {
                    if (!(++linesProcessed > SkipLines))
                        continue; //skip header lines
                    if (line.Length == 0)
                        continue; // line is empty

                    ImportRow importRow = new ImportRow();

                    //Parse fields
                    fieldList.Clear();
                    ParseFields(fieldList, line);

                    //Set import row data
                    const int numSourceColumns = 25;
                    for (int i = 0; i < numSourceColumns; i++)
                    {
                        // A line with fewer than 25 fields fills only those indexes, and fields
                        // past index 24 are dropped.
                        if (i >= fieldList.Count)
                            break;

                        importRow.SetField(i, fieldList[i]);
                    }

                    SetField(importRow);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        void ParseFields(List<string> result, string data)
        {
            // The position is shared with NextField by ref, and the loop ends only once NextField
            // has moved it to data.Length or beyond.
            int startSeparatorPosition = -1;

            while (startSeparatorPosition < data.Length)
                result.Add(NextField(data, ref startSeparatorPosition));
        }

        protected virtual string NextField(string data, ref int startSeparatorPosition)
        {
            return null;
        }
    }

    class FormatFileParser : TextFileImport
    {
        public FormatFileParser(StreamReader m_filestream) : base(m_filestream) { }

        protected override string NextField(string data, ref int startSeparatorPosition)
        {
            return null;
        }
    }
}
