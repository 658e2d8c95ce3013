/*
 * Property-only attribute carrying one boolean fixed at construction; the readonly field and
 * getter-only property mean the value cannot change after the attribute is created.
 */
using System;

namespace WorkBook.Server.CustomAttributes
{
    [AttributeUsage(AttributeTargets.Property)]
    public class ColumnCustomizationAttribute : Attribute
    {
        private readonly bool allowCustomization;
        public bool AllowCustomization { get { return this.allowCustomization; } }

        public ColumnCustomizationAttribute(bool allowCustomization)
        {
            this.allowCustomization = allowCustomization;
        }
    }
}
