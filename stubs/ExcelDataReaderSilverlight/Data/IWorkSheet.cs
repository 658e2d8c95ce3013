// Stand-in for a Data piece of the browser-runtime port of ExcelDataReader that part 083 does not hold: one sheet of
// a workbook (its name and its rows).
namespace ExcelDataReader.Silverlight.Data
{
    using System.Collections.Generic;

    public interface IWorkSheet
    {
        string Name { get; set; }

        IList<IDataRow> Rows { get; }

        IDataRow CreateDataRow();
    }
}
