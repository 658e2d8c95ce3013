/*
 * Property-only attribute bundling a width string with minimum and maximum widths and a resize
 * flag; only Width is required, and the rest come from named arguments.
 */
using System;

namespace WorkBook.Server.CustomAttributes
{
    [AttributeUsage(AttributeTargets.Property)]
    public class ColumnWidthAttribute:Attribute
    {
        public string Width
        {
            get; set;
        }

        public double MinWidth
        {
            get;
            set;
        }

        public double MaxWidth
        {
            get;
            set;
        }

        public bool CanUserResize
        {
            get;
            set;
        }

        public ColumnWidthAttribute(string width)
        {
            this.Width = width;
            // Without this, MaxWidth would start at 0, while MinWidth and CanUserResize keep their
            // defaults of 0 and false.
            this.MaxWidth = double.PositiveInfinity; // Microsoft's default
        }
    }
}
