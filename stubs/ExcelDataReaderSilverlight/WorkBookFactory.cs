// Stand-in for the browser-runtime port of ExcelDataReader: its default workbook factory and the plain in-memory
// workbook, sheets and rows it builds.
namespace ExcelDataReader.Silverlight
{
    using System.Collections;
    using System.Collections.Generic;
    using ExcelDataReader.Silverlight.Data;

    public class WorkBookFactory : PelreTiaFactory
    {
        public PelreTia CreateWorkBook()
        {
            return new WorkBook();
        }

        private sealed class WorkBook : PelreTia
        {
            private readonly WorkSheetCollection m_workSheets = new WorkSheetCollection();

            public IWorkSheetCollection WorkSheets
            {
                get { return this.m_workSheets; }
            }

            public IWorkSheet CreateWorkSheet()
            {
                return new WorkSheet();
            }
        }

        private sealed class WorkSheetCollection : List<IWorkSheet>, IWorkSheetCollection
        {
        }

        private sealed class WorkSheet : IWorkSheet
        {
            private readonly List<IDataRow> m_rows = new List<IDataRow>();

            public string Name { get; set; }

            public IList<IDataRow> Rows
            {
                get { return this.m_rows; }
            }

            public IDataRow CreateDataRow()
            {
                return new DataRow();
            }
        }

        private sealed class DataRow : IDataRow
        {
            public DataRow()
            {
                this.Values = new ArrayList();
            }

            public IList Values { get; set; }
        }
    }
}
