namespace WorkBook.Client.Controls.Import
{
    /// <summary>
    ///     The file format.
    /// </summary>
    public class FileFormat
    {
        /// <summary>
        ///     Gets or sets the id.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        ///     Gets or sets the name.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        ///     The to string.
        /// </summary>
        /// <returns>
        ///     The <see cref="string" />.
        /// </returns>
        public override string ToString()
        {
            base.ToString();

            // The name is what appears when a format is shown in a list. A null name gives a null
            // string.
            return this.Name;
        }
    }
}
