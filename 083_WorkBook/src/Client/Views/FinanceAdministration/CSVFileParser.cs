/*
 * Splits a comma-separated line into fields for the base text importer, supporting fields wrapped
 * in double quotes where a doubled quote stands for one quote.
 */
using System;
using System.IO;
using WorkBook.Client.Views.FinanceAdministration.Daily.Import;

namespace WorkBook.Client.Views.FinanceAdministration
{
    public class CSVFileParser : TextFileImport
    {
        public CSVFileParser(StreamReader filestream) : base(filestream)
        {
            
        }

        /// <summary>
        /// Reads the field after the separator at startSeparatorPosition and moves that position to
        /// the next separator, or past the end of the line. Example: for a,"b,""c""",d at position
        /// 1 it returns b,"c" and moves to 11, the comma before d.
        /// </summary>
        protected override string NextField(string data, ref int startSeparatorPosition)
        {
            // A separator as the last character yields an empty trailing field.
            if (startSeparatorPosition == data.Length - 1)
            {
                startSeparatorPosition += 1;
                return "";
            }

            int currentPosition = startSeparatorPosition + 1;
            int endSeparatorPosition;
            if (data[currentPosition] == '"')
            {
                if (currentPosition == data.Length - 1)
                {
                    startSeparatorPosition = data.Length;
                    return "\"";
                }
                endSeparatorPosition = FindSingleQuote(data, currentPosition + 1);
                startSeparatorPosition = endSeparatorPosition + 1;
                return data.Substring(currentPosition + 1, endSeparatorPosition - currentPosition - 1).Replace("\"\"", "\"");
            }

            
            int commaIndex = data.IndexOf(',', currentPosition);
            if (commaIndex == -1)
            {
                startSeparatorPosition = data.Length;
                return data.Substring(currentPosition);
            }
            else
            {
                startSeparatorPosition = commaIndex;
                return data.Substring(currentPosition, commaIndex - currentPosition);
            }
        }

        /// <summary>
        /// Skips doubled quotes. If no closing quote is found it returns data.Length, so the field
        /// runs to the end of the line.
        /// </summary>
        private int FindSingleQuote(string data, int startFrom)
        {
            int currentPosition = startFrom-1;
            while (++currentPosition < data.Length)
            {
                if (data[currentPosition] == '"')
                {
                    if (currentPosition < data.Length - 1 && data[currentPosition + 1] == '"')
                    {
                        currentPosition++;
                    }
                    else
                    {
                        return currentPosition;
                    }
                }
            }
            return currentPosition;
        }
    }
}
