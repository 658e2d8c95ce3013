namespace WorkBook.Client.Controls.Import
{
    using System.IO;

    /// <summary>
    ///     The format file parser.
    /// </summary>
    internal class FormatFileParser : TextFileImport
    {
        /// <summary>
        ///     Initializes a new instance of the <see cref="FormatFileParser" /> class.
        /// </summary>
        /// <param name="m_filestream">
        ///     The m_filestream.
        /// </param>
        public FormatFileParser(StreamReader m_filestream) : base(m_filestream)
        {
        }

        /// <summary>
        ///     The next field.
        /// </summary>
        /// <param name="data">
        ///     The data.
        /// </param>
        /// <param name="startSeparatorPosition">
        ///     The start separator position.
        /// </param>
        /// <returns>
        ///     The <see cref="string" />.
        /// </returns>
        protected override string NextField(string data, ref int startSeparatorPosition)
        {
            return null;
        }
    }
}
