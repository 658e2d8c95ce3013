/*
 * Property-only attribute that holds one sort member path string exactly as given; the path is
 * neither parsed nor checked here.
 */
using System;

namespace WorkBook.Server.CustomAttributes
{
    [AttributeUsage(AttributeTargets.Property)]
    public class ColumnSortMemberPathAttribute : Attribute
    {
        public string SortMemberPath { get; set; }

        public ColumnSortMemberPathAttribute(string sortMemberPath)
        {
            this.SortMemberPath = sortMemberPath;
        }
    }
}
