namespace WorkBook.RestEngine.Shared.Extensions.ServiceStack
{
    /// <summary>
    /// One mapped column of a table: its column name in the database and the name of the field that maps it.
    /// </summary>
    public class TableDescriptor
    {
        public string ColumnName { get; set; }

        public string FieldName { get; set; }
    }
}
