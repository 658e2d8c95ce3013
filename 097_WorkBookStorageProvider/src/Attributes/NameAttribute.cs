/*
 * Class-level attribute that attaches a single display name to a class; a class may carry only
 * one.
 */
using System;

namespace WorkBook.StorageProvider.Attributes
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public class NameAttribute : Attribute
    {
        public string Name { get; set; }
        public NameAttribute(string name)
        {
            this.Name = name;
        }
    }
}
