/*
 * Splits each line into fixed-width fields, with the widths given as a semicolon-separated list;
 * entries that don't parse as integers are ignored. The width queue is built on a line's first
 * field and dropped after its last field, and that last call sets the position to the line length,
 * which ends the parse loop.
 */
using System;
using System.Collections.Generic;
using System.IO;


namespace WorkBook.Client.Controls.Import
{

    public class TextFormatFileParser : TextFileImport
    {
        private int m_fromPos;
        string FieldWidth;
        private Queue<int> m_fields;

        public TextFormatFileParser(StreamReader m_filestream, string fieldWidth)
            : base(m_filestream)
        {
            this.FieldWidth = fieldWidth;           
        }

        /// <summary>
        /// The ref argument carries the previous field's width, not a position. For example, with
        /// widths "3;5" and line "abcdefgh", the first call takes "abc"; the second adds 3 to
        /// m_fromPos, takes "defgh" and resets.
        /// </summary>
        protected override string NextField(string data, ref int startSeparatorPosition)
        {
            if (m_fields == null)
                GetFieldPositions();
            else
                m_fromPos += startSeparatorPosition;

            startSeparatorPosition = m_fields.Dequeue();
            
            string value = data.Substring(m_fromPos, startSeparatorPosition);

            if (m_fields.Count == 0)
            {
                startSeparatorPosition = data.Length;
                m_fromPos = 0;
                m_fields = null;
            }

            return value;
        }

        private void GetFieldPositions()
        {
              if (FieldWidth == null)
                    return;

                m_fields = new Queue<int>();
                string[] settings = FieldWidth.Split(';');
                int value;

                foreach (string setting in settings)
                {
                    if (int.TryParse(setting, out value))
                    {
                        m_fields.Enqueue(value);
                        
                    }
                }
        }

    }
}
