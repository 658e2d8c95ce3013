namespace WorkBook.Client.Controls.Import
{
    using System.IO;

    /// <summary>
    ///     The tab file parser.
    /// </summary>
    internal class TabFileParser : TextFileImport
    {
        /// <summary>
        ///     Initializes a new instance of the <see cref="TabFileParser" /> class.
        /// </summary>
        /// <param name="m_filestream">
        ///     The m_filestream.
        /// </param>
        public TabFileParser(StreamReader m_filestream) : base(m_filestream)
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
        ///     The next field<see cref="string" />.
        /// </returns>
        protected override string NextField(string data, ref int startSeparatorPosition)
        {
            // startSeparatorPosition holds the position of the previous tab. Pass -1 for the first
            // field so that reading begins at 0.
            int startPosition = startSeparatorPosition + 1;
            // A tab at startPosition produces an empty field, so consecutive tabs keep their
            // column positions.
            int endPosition = data.IndexOf('\t', startPosition);
            if (endPosition == -1)
            {
                // With no tab left, the position moves to the end of the line. The caller must
                // stop once it reaches data.Length, because another call would start past the end
                // and Substring would throw.
                startSeparatorPosition = data.Length;

                return data.Substring(startPosition);
            }

            // For example, "a\tbb" with -1 gives "a" and a position of 1. The next call gives "bb"
            // and a position of 4.
            startSeparatorPosition = endPosition;
            return data.Substring(startPosition, endPosition - startPosition);
        }
    }
}
