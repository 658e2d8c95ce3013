/*
 * Property-only marker attribute; its optional Tag object can only be set through a named
 * argument.
 */
using System;

namespace WorkBook.Server.CustomAttributes
{
    [AttributeUsage(AttributeTargets.Property)]
    public class PercentageColumnAttribute : Attribute
    {
        public object Tag { get; set; }
        public PercentageColumnAttribute() { }
    }
}
