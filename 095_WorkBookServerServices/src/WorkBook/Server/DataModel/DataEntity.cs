namespace WorkBook.Server.DataModel
{
    /// <summary>
    /// DataEntity is a layer above any DataSource implementation that we use.
    /// </summary>
    internal abstract class DataEntity
    {
        /// <summary>
        /// Initializes a new instance of the DataEntity class.
        /// </summary>
        protected DataEntity() { }
    }
}
