namespace JobProjectFilter
{
    /// <summary>
    /// The element type of JobProjectFilterDataClassesDataContext.Filters. No file reads a member of it or names its
    /// table, so it has none.
    /// </summary>
    public class Filter
    {
    }
}
