/*
 * Reads the stream line by line into ImportRow objects and splits each line through NextField,
 * which subclasses override to define the field format. Blank lines and the first SkipLines lines
 * are left out. Any exception ends reading silently, and the rows handed over before it are kept.
 */
using System;
using System.Collections.Generic;
using System.IO;


namespace WorkBook.Client.Controls.Import
{
    public class TextFileImport:FileImport
    {
        public TextFileImport(StreamReader filestream)
            : base(filestream)
        { }

        protected override void ReadFile()
        {
            try
            {
                int lineNr = 0;
                string rowData;
                List<string> rowFields = new List<string>();
                while ((rowData = Reader.ReadLine()) != null)
                {
                    ++lineNr;
                    if (SkipLines != null && rowData.Length > 0 && lineNr > SkipLines)
                    {
                        ImportRow importRow = new ImportRow();
                        rowFields.Clear();
                        ParseFields(rowFields, rowData);

                        // Only the first 50 fields of a line are kept.
                        for (int i = 0; i < 50; ++i)
                        {
                            if (i >= rowFields.Count)
                                break;
                            else
                                importRow.SetField(i, rowFields[i]);
                        }

                        this.SetField(importRow);
                    }
                }
            }
            catch(Exception) {
            }
        }
        
        
        // parse rowData into columns
        private void ParseFields(List<string> result, string data)
        {
            // NextField must eventually move pos to data.Length or beyond, or this loop never
            // ends.
            int pos = -1;
            while (pos < data.Length)
                result.Add(NextField(data, ref pos));
        }

        // to be overridden in subclasses to parse the  columns
        protected virtual string NextField(string data, ref int startSeparatorPosition)
        {
            return null;
        }
    }        
}
