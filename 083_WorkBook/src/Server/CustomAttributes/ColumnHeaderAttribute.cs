/*
 * Property-only attribute holding a single header string supplied to the constructor; the public
 * setter also lets a named argument replace it.
 */
using System;

namespace WorkBook.Server.CustomAttributes
{
    [AttributeUsage(AttributeTargets.Property)]
    public class ColumnHeaderAttribute:Attribute
    {
        public string Header
        {
            get; set;
        }
        public ColumnHeaderAttribute(string header)
        {
            this.Header = header;
        }
    }
}
