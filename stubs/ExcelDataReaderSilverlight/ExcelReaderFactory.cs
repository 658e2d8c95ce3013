// Stand-in for the browser-runtime port of ExcelDataReader: the factory of its binary (.xls) reader. The file is read
// by the served ExcelDataReader package; its sheets and rows are handed on into the workbook that the caller's
// WorkBookFactory builds.
namespace ExcelDataReader.Silverlight
{
    using System;
    using System.IO;
    using ExcelDataReader.Silverlight.Data;

    public static class ExcelReaderFactory
    {
        public static IExcelDataReader CreateBinaryReader(Stream fileStream)
        {
            return new BinaryReader(fileStream);
        }

        private sealed class BinaryReader : IExcelDataReader
        {
            private readonly Stream m_stream;

            public BinaryReader(Stream fileStream)
            {
                this.m_stream = fileStream;
            }

            public PelreTiaFactory WorkBookFactory { get; set; }

            public PelreTia AsWorkBook()
            {
                if (this.WorkBookFactory == null)
                {
                    throw new InvalidOperationException("WorkBookFactory must be set before AsWorkBook is called.");
                }

                PelreTia workBook = this.WorkBookFactory.CreateWorkBook();
                using (global::ExcelDataReader.IExcelDataReader reader = global::ExcelDataReader.ExcelReaderFactory.CreateBinaryReader(this.m_stream))
                {
                    do
                    {
                        IWorkSheet sheet = workBook.CreateWorkSheet();
                        sheet.Name = reader.Name;
                        while (reader.Read())
                        {
                            IDataRow row = sheet.CreateDataRow();
                            for (var i = 0; i < reader.FieldCount; i++)
                            {
                                row.Values.Add(reader.GetValue(i));
                            }

                            sheet.Rows.Add(row);
                        }

                        workBook.WorkSheets.Add(sheet);
                    }
                    while (reader.NextResult());
                }

                return workBook;
            }
        }
    }
}
