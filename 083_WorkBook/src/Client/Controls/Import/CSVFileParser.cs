/*
 * Splits one line of delimited text into fields, one call at a time. NextField reads the field
 * after the separator index it is passed by reference, then moves that index to the separator that
 * ends the field, so repeated calls walk the line until the index reaches its length. Unquoted
 * fields run to the next FieldSeparator from the base class. Fields that open with a double quote
 * run to the closing quote found by FindSingleQuote, and each doubled quote inside becomes one.
 */
using System;
using System.IO;

namespace WorkBook.Client.Controls.Import
{
    public class CSVFileParser : TextFileImport
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CSVFileParser"/> class.
        /// </summary>
        /// <param name="filestream">The filestream.</param>
        public CSVFileParser(StreamReader filestream)
            : base(filestream)
        {
        }
        /// <summary>
        /// Nexts the field.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <param name="startSeparatorPosition">The start position.</param>
        /// <returns></returns>
        protected override string NextField(string data, ref int startSeparatorPosition)
        {
            // A separator in the last position means an empty trailing field, so the index moves
            // to data.Length, past every character.
            if (startSeparatorPosition == data.Length - 1)
            {
                startSeparatorPosition++;
                return "";
            }
            int startPosition = startSeparatorPosition + 1;

            //If string starts with a quote
            int endPosition;
            if (data[startPosition] == '"')
            {
                if (startPosition == data.Length - 1)
                {
                    startSeparatorPosition = startPosition + 1;
                    return "\"";
                }

                // For a,"x""y",b with the index at 1, the closing quote is found at 7. The text
                // x""y becomes x"y, and the index becomes 8, the comma.
                endPosition = FindSingleQuote(data, startPosition + 1);
                // One past the closing quote, so the next call treats that character as the
                // separator. With no closing quote this is data.Length + 1.
                startSeparatorPosition = endPosition + 1;
                return data.Substring(startPosition + 1, endPosition - startPosition - 1).Replace("\"\"", "\"");
            }


            //Find Next Comma Position
            endPosition = data.IndexOf(FieldSeparator, startPosition);

            //If EOF is reached
            if (endPosition == -1)
            {
                startSeparatorPosition = data.Length;
                return data.Substring(startPosition);
            }
            

            startSeparatorPosition = endPosition;
            return data.Substring(startPosition, endPosition - startPosition);
        }

        private int FindSingleQuote(string data, int startFrom)
        {
            // The pre-increment makes startFrom the first index checked.
            for (int i = startFrom - 1; ++i < data.Length; )
            {
                if (data[i] == '"')
                {
                    if (i < data.Length - 1 && data[i + 1] == '"')
                    {
                        i++;
                        continue;
                    }
                    else
                    {
                        return i;
                    }
                }
            }
            // No closing quote was found, so the caller takes the rest of the line as the field.
            return data.Length;
        }
    }
}
