/*
 * Property-only attribute holding one wrap flag; applying it without an argument gives false, so
 * wrapping stays off unless true is passed.
 */
using System;

namespace WorkBook.Server.CustomAttributes
{
    [AttributeUsage(AttributeTargets.Property)]
    public class ColumnTextWrapAttribute : Attribute
    {
        public bool WrapText { get; set; }
        public ColumnTextWrapAttribute(bool wrap = false)
        {
            this.WrapText = wrap;
        }
    }
}
