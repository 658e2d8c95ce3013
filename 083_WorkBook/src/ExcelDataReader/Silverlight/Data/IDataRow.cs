/*
 * Contract for a row whose cell values are held in an untyped list that can be replaced.
 */
using System.Collections;

namespace ExcelDataReader.Silverlight.Data
{
    public interface IDataRow
    {
        IList Values { get; set; }
    }
}
