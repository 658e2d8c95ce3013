namespace WorkBook.Client.Controls.Import
{
    using System.IO;
    using ExcelDataReader.Silverlight;
    using ExcelDataReader.Silverlight.Data;

    /// <summary>
    ///     The Excel file parser.
    /// </summary>
    internal class ExcelFileParser : FileImport
    {
        /// <summary>
        ///     The excel reader.
        /// </summary>
        private IExcelDataReader m_excelReader;

        /// <summary>
        ///     Initializes a new instance of the <see cref="ExcelFileParser" /> class.
        /// </summary>
        /// <param name="filestream">
        ///     The filestream.
        /// </param>
        public ExcelFileParser(StreamReader filestream) : base(filestream)
        {
            // The reader reads the binary workbook format straight from the underlying stream, so
            // the StreamReader's own buffering and decoding are not used.
            this.m_excelReader = ExcelReaderFactory.CreateBinaryReader(filestream.BaseStream);
        }

        /// <summary>
        ///     The read file.
        /// </summary>
        protected override void ReadFile()
        {
            // The factory must be assigned before AsWorkBook is called, because the workbook is
            // built through it.
            this.m_excelReader.WorkBookFactory = new WorkBookFactory();

            // A null workbook ends the read with no rows produced.
            PelreTia wbInfo = this.m_excelReader.AsWorkBook();
            if (wbInfo == null)
            {
                return;
            }

            foreach (IWorkSheet sheetInfo in wbInfo.WorkSheets)
            {
                // SkipLines is applied again on every worksheet, so each sheet loses the same
                // number of leading rows. A sheet with no more rows than that yields nothing.
                for (var i = SkipLines.Value; i < sheetInfo.Rows.Count; i++)
                {
                    IDataRow rowInfo = sheetInfo.Rows[i];

                    // A fresh row is created for every sheet line, so values never carry over from
                    // the line before.
                    var row = new ImportRow();
                    this.SetField(row);

                    // Cells past the fiftieth are dropped, because ImportRow.SetField ignores
                    // indexes of 50 and above.
                    for (var j = 0; j < rowInfo.Values.Count; j++)
                    {
                        row.SetField(j, rowInfo.Values[j]);
                    }
                }
            }
        }
    }
}
