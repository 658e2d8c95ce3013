namespace WorkBook.Server.CustomAttributes
{
    using System;

    /// <summary>
    /// To specific the name of a column
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ColumnNameAttribute : Attribute
    {
        /// <summary>
        /// Header text for the column; may be changed after construction since the setter is
        /// public.
        /// </summary>
        public string Name { get; set; }

        public ColumnNameAttribute(string name)
        {
            this.Name = name;
        }
    }
}
