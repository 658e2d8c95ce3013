/*
 * Declares the hooks that the EnumTableResult constructor and setters call; with no implementing
 * body, the compiler drops those calls.
 */
namespace WorkBook.Server.Services.JobBook.FetchData
{
    public partial class EnumTableResult
    {
        #region Extensibility Method Definitions
        partial void OnCreated();
        /// <summary>
        /// Runs before the change events and field write, and only when the new value differs from
        /// the stored one.
        /// </summary>
        partial void OnEnumValChanging(int value);
        partial void OnEnumValChanged();
        partial void OnEnumDescrChanging(string value);
        partial void OnEnumDescrChanged();
        #endregion
    }
}
