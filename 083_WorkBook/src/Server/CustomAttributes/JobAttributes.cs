using System;
using System.ComponentModel.DataAnnotations;

namespace WorkBook.Server.CustomAttributes
{
    /// <summary>
    /// Defines that property should render as Progress Bar column.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ProgressBarColumnAttribute : Attribute
    {
        public ProgressBarColumnAttribute()
        {
        }

    }

    /// <summary>
    /// Defines that property should render as Job Status column
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class JobStatusColumnAttribute : Attribute
    {
        public JobStatusColumnAttribute()
        {
        }
    }

    /// <summary>
    /// Defines that property should render as a decimal column.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class DecimalColumnAttribute : Attribute
    {
        /// <summary>
        /// The format for the cell's value, and Tag carries any extra object for the renderer. Both
        /// stay null unless set as named arguments.
        /// </summary>
        public String StringFormat
        {
            get;
            set;
        }

        public Object Tag
        {
            get;
            set;
        }
    }


    /// <summary>
    /// Defines if a property should be visible in a grid or not
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class GridDefaultVisibilityAttribute : Attribute
    {
        /// <summary>
        /// Applies to a class, so it gives the default for all its columns when the grid is built.
        /// </summary>
        public bool Visible
        { get; set; }

        public GridDefaultVisibilityAttribute(bool visible)
        {
            Visible = visible;
        }
    }

    /// <summary>
    /// Number of columns to freeze on the left of on the grid
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class GridFrozenColumnCountAttribute : Attribute
    {
        /// <summary>
        /// Counts columns from the left edge of the grid.
        /// </summary>
        public int Count
        { get; set; }

        public GridFrozenColumnCountAttribute(int count)
        {
            Count = count;
        }
    }

    /// <summary>
    /// Allows to define column display order
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ColumnDisplayIndexAttribute : Attribute
    {
        /// <summary>
        /// Sets where the column sits in the grid's display order.
        /// </summary>
        public int Index
        { get; set; }

        public ColumnDisplayIndexAttribute(int index)
        {
            Index = index;
        }
    }

    /// <summary>
    /// Defines grid cel string format
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ColumnCellStringFormatAttribute : Attribute
    {
        public string StringFormat
        { get; set; }

        public ColumnCellStringFormatAttribute(string stringFormat)
        {
            StringFormat = stringFormat;
        }
    }

    /// <summary>
    /// Allows to set grid column visibility
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ColumnVisibleAttribute : Attribute
    {
        public bool Visible
        { get; set; }

        /// <summary>
        /// Defaults to true, so the bare attribute marks a column visible.
        /// </summary>
        public ColumnVisibleAttribute(bool visible = true)
        {
            Visible = visible;
        }
    }

    /// <summary>
    /// Allows to set whether a grid column is searchable
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class SearchableColumnAttribute : Attribute
    {
        public bool Searchable
        { get; set; }

        public SearchableColumnAttribute(bool searchable)
        {
            Searchable = searchable;
        }
    }

    /// <summary>
    /// Marks a property to render through a named cell template. CellEditingTemplate can only be
    /// set as a named argument.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class TemplateColumnAttribute : Attribute
    {
        /// <summary>
        /// Holds the name of a template; what that name refers to is looked up by the code that
        /// draws the grid.
        /// </summary>
        public string CellTemplate
        { get; set; }

        public string CellEditingTemplate
        { get; set; }

        public TemplateColumnAttribute(string cellTemplate)
        {
            CellTemplate = cellTemplate;
        }
    }

}
