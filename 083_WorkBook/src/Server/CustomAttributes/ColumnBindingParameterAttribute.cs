/*
 * Property-only attribute holding one arbitrary object, which stays null when the attribute is
 * applied without an argument.
 */
namespace WorkBook.Server.CustomAttributes
{
    using System;

    [AttributeUsage(AttributeTargets.Property)]
    public class ColumnBindingParameterAttribute : Attribute
    {
        public object Parameter { get; set; }

        public ColumnBindingParameterAttribute(object parm = null)
        {
            this.Parameter = parm;
        }
    }
}
