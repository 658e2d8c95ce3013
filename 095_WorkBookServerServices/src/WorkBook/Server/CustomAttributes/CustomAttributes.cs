/*
 * Property-level attributes that carry display settings for columns: style strings, header text,
 * width limits and flags. They only store the values given where they are applied and hold no
 * logic, so whatever reads them decides how they are used.
 */
using System;
using System.Web;
using System.ComponentModel.DataAnnotations;
using WorkBook.License;

namespace WorkBook.Server.CustomAttributes
{
    /// <summary>
    /// Each attribute here targets properties only, and since AllowMultiple is not set, a property
    /// can carry at most one of each.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ColumnCellStyleAttribute : Attribute
    {
        public string Style { get; set; }

        public ColumnCellStyleAttribute(string style)
        {
            this.Style = style;
        }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class ColumnElementStyleAttribute : Attribute
    {
        public string Style { get; set; }

        public ColumnElementStyleAttribute(string style)
        {
            this.Style = style;
        }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class ColumnHeaderAttribute : Attribute
    {
        public string Header { get; set; }

        public ColumnHeaderAttribute(string header)
        {
            this.Header = header;
        }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class ColumnHeaderStyleAttribute : Attribute
    {
        public string Style { get; set; }

        public ColumnHeaderStyleAttribute(string style)
        {
            Style = style;
        }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class ColumnWidthAttribute : Attribute
    {
        public string Width { get; set; }
        public double MinWidth { get; set; }
        public double MaxWidth { get; set; }
        public bool CanUserResize { get; set; }

        public ColumnWidthAttribute(string width)
        {
            this.Width = width;
            // MaxWidth starts at positive infinity, so there is no upper limit unless one is set.
            // MinWidth starts at 0 and CanUserResize at false.
            this.MaxWidth = double.PositiveInfinity;
        }
    }

    /// <summary>
    /// This attribute, like the other parameterless ones below, has no members, so its presence on
    /// a property is the whole signal.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class CheckBoxColumnAttribute : Attribute
    {
        public CheckBoxColumnAttribute()
        {
        }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class ColumnTextWrapAttribute : Attribute
    {
        public bool WrapText { get; set; }

        /// <summary>
        /// Applying the attribute without an argument gives WrapText false.
        /// </summary>
        public ColumnTextWrapAttribute(bool wrap = false)
        {
            this.WrapText = wrap;
        }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class AcceptReturnColumnAttribute : Attribute
    {
        public bool AcceptReturn { get; set; }

        /// <summary>
        /// The flag has no default, so each use must state it explicitly.
        /// </summary>
        public AcceptReturnColumnAttribute(bool acceptReturn)
        {
            AcceptReturn = acceptReturn;
        }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class PercentageColumnAttribute : Attribute
    {
        public PercentageColumnAttribute()
        {
        }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class ProgressBarColumnAttribute : Attribute
    {
        public ProgressBarColumnAttribute()
        {
        }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class JobStatusColumnAttribute : Attribute
    {
        public JobStatusColumnAttribute()
        {
        }
    }
}
