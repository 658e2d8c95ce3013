/*
 * Reads a spreadsheet stream with DevExpress and passes each row to the FileImport base as an
 * ImportRow. SelectSheet must run first: it picks the sheet index, asking the user when the
 * workbook has several sheets, then calls back so reading can go on. ReadFile then reloads the
 * stream and copies the cells of that sheet row by row.
 */
using DevExpress.Spreadsheet;
using DevExpress.Utils;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace WorkBook.Client.Controls.Import
{
    public class DevExpressFileParser : FileImport
    {
        public DocumentFormat Format { get; set; }
        public int Worksheet { get; set; }

        public DevExpressFileParser(StreamReader filestream, DocumentFormat format)
            : base(filestream)
        {
            this.Format = format;
        }

        public void SelectSheet(Action callback)
        {
            if (callback == null)
            {
                throw new ArgumentNullException("callback");
            }
            using (Workbook workbook = new Workbook())
            {
                workbook.LoadDocument(base.Reader.BaseStream, this.Format);
                // Rewinds the stream so ReadFile can load the same document again from the start.
                base.Reader.BaseStream.Seek(0, SeekOrigin.Begin);
                if (workbook.Worksheets.Count > 1)
                {
                    var messageBox = new WorkBookMessageInputBox("Please select a worksheet to import", workbook.Worksheets.Select(x => new KeyValuePair<int, string>(x.Index, x.Name)));
                    // The callback runs only once the input box closes, so the caller must wait on
                    // it rather than on SelectSheet returning; Worksheet takes the chosen key,
                    // which is the sheet's Index.
                    messageBox.Closed += (ss, ee) =>
                        {
                            this.Worksheet = messageBox.ResultKey;
                            callback.Invoke();
                        };
                    messageBox.ShowCustomMessageBox();

                }
                else
                {
                    this.Worksheet = 0;
                    callback.Invoke();
                }

            }
        }

        protected override void ReadFile()
        {
            using (Workbook workbook = new Workbook())
            {
                // Loads the workbook under the invariant culture instead of the current one.
                workbook.Options.Culture = CultureInfo.InvariantCulture;
                workbook.LoadDocument(base.Reader.BaseStream, this.Format);
                Worksheet worksheet = workbook.Worksheets[this.Worksheet];
                // Starts after SkipLines rows and reads up to the last used row inclusive: with
                // SkipLines 1 and LastUsedIndex 3, rows 1, 2 and 3 are read.
                int rowIndex = this.SkipLines.GetValueOrDefault(0);
                while (rowIndex <= worksheet.Rows.LastUsedIndex)
                {
                    ImportRow row = new ImportRow();
                    int columnIndex = 0;
                    // Each row is read out to the worksheet's last used column, so every ImportRow
                    // gets the same number of fields.
                    while (columnIndex <= worksheet.Columns.LastUsedIndex)
                    {
                        row.SetField(columnIndex, worksheet[rowIndex, columnIndex].Value.ToObject());
                        columnIndex++;
                    }
                    base.SetField(row);
                    rowIndex++;
                }
            }
        }
    }
}
