// Stand-in for TinyCsvParser's CsvMappingResult<T> and CsvMappingError: one mapped row, or why it could not be mapped.
namespace TinyCsvParser.Mapping
{
    public class CsvMappingResult<TEntity>
    {
        public int RowIndex { get; set; }

        public TEntity Result { get; set; }

        public CsvMappingError Error { get; set; }

        public bool IsValid => Error == null;
    }

    public class CsvMappingError
    {
        public int ColumnIndex { get; set; }

        public string Value { get; set; }

        public override string ToString() => $"CsvMappingError (ColumnIndex = {ColumnIndex}, Value = {Value})";
    }
}
