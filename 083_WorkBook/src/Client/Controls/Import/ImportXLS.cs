namespace WorkBook.Client.Controls.Import
{
    using System.IO;

    /// <summary>
    ///     The import xls.
    /// </summary>
    public class ImportXLS : FileImport
    {
        #region Constructors and Destructors

        /// <summary>
        ///     Initializes a new instance of the <see cref="ImportXLS" /> class.
        /// </summary>
        /// <param name="filename">
        ///     The filename.
        /// </param>
        public ImportXLS(StreamReader filename = null)
            : base(filename)
        {
        }

        #endregion
    }
}
