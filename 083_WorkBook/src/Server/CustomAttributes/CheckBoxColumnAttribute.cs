/*
 * Property-only marker attribute with no data, so its presence on a property is the whole signal.
 */
using System;

namespace WorkBook.Server.CustomAttributes
{
    [AttributeUsage(AttributeTargets.Property)]
    public class CheckBoxColumnAttribute : Attribute
    {
        public CheckBoxColumnAttribute()
        {

        }
    }
}
