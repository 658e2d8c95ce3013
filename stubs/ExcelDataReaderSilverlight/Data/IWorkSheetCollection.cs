// Stand-in for a Data piece of the browser-runtime port of ExcelDataReader that part 083 does not hold: the sheets of
// a workbook, in file order.
namespace ExcelDataReader.Silverlight.Data
{
    using System.Collections.Generic;

    public interface IWorkSheetCollection : IEnumerable<IWorkSheet>
    {
        int Count { get; }

        IWorkSheet this[int index] { get; }

        void Add(IWorkSheet workSheet);
    }
}
