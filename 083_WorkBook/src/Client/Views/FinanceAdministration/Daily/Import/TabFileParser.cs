/*
 * Splits tab-separated lines into fields by overriding the field reader of its text import base
 * class.
 */
using System.IO;
using System;

namespace WorkBook.Client.Views.FinanceAdministration.Daily.Import
{
    internal class TabFileParser : TextFileImport
    {
        public TabFileParser(StreamReader m_filestream) : base(m_filestream) { }

        /// <summary>
        /// Returns the text after the separator at startSeparatorPosition up to the next tab, and
        /// moves the position onto that tab; e.g. "a\tb" from -1 gives "a", position 1.
        /// </summary>
        protected override string NextField(string data, ref int startSeparatorPosition)
        {
            int i = startSeparatorPosition + 1;
            int j = data.IndexOf('\t', i);
            if (j == -1)
            {
                // With no tab left, the rest of the line is the last field and the position moves
                // to the line's length.
                startSeparatorPosition = data.Length;
                return (data.Substring(i));
            }
            else
            {
                startSeparatorPosition = j;
                return (data.Substring(i, j - i));
            }
        }
    }
}
