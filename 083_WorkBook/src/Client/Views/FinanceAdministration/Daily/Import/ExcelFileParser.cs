/*
 * Reads a binary Excel workbook with ExcelDataReader and walks every sheet row by row. For each
 * row it creates an ImportRow and copies each cell value into it by column index.
 */
using ExcelDataReader.Silverlight;
using System.IO;

namespace WorkBook.Client.Views.FinanceAdministration.Daily.Import
{
    class ExcelFileParser : FileImport
    {
        private IExcelDataReader m_excelReader;

        public ExcelFileParser(StreamReader filestream)
            : base(filestream)
        {
            m_excelReader = ExcelReaderFactory.CreateBinaryReader(filestream.BaseStream);
        }

        protected override void ReadFile()
        {
            m_excelReader.WorkBookFactory = new WorkBookFactory();
            var excel = m_excelReader.AsWorkBook();
            // A null workbook ends reading with no rows.
            if (excel == null) return;
            foreach (var sheet in excel.WorkSheets)
            {
                // The skip count applies to each sheet, so with 2 the first two rows of every
                // sheet are passed over.
                for (var rowNumber = SkipLines.Value; rowNumber < sheet.Rows.Count; rowNumber++)
                {
                    var rows = sheet.Rows[rowNumber];
                    var row = new ImportRow();
                    SetField(row);

                    for (var i = 0; i < rows.Values.Count; i++)
                    {
                        row.SetField(i, rows.Values[i]);
                    }
                }
            }
        }
    }
}
