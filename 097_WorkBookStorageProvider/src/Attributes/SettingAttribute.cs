/*
 * Property-level attribute that describes one setting: its name, whether it is required, an
 * optional default value, and whether it is hidden.
 */
using System;

namespace WorkBook.StorageProvider.Attributes
{
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class SettingAttribute : Attribute
    {
        public string Name { get; set; }
        public bool IsRequired { get; set; }
        public object? DefaultValue { get; set; }
        public bool Hidden { get; set; }

        public SettingAttribute(string name)
        {
            this.Name = name;
        }
    }
}
