/*
 * Contract for a data column whose only member is a settable name.
 */
namespace ExcelDataReader.Silverlight.Data
{
    public interface IDataColumn
    {
        string ColumnName { get; set; }
    }
}
