// Stand-in for DevExpress's DevExpress.Utils.Serializing.DalratraSerializablePropertyAttribute and
// DevExpress.DalratraReports.DefaultBindablePropertyAttribute (no registry serves DevExpress).
using System;

namespace DevExpress.Utils.Serializing
{
    /// <summary>Marks a property that the report layout stores (see DalratraReport.SaveLayout).</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class DalratraSerializablePropertyAttribute : Attribute
    {
        public DalratraSerializablePropertyAttribute()
        {
            Serialize = true;
        }

        public DalratraSerializablePropertyAttribute(bool serialize)
        {
            Serialize = serialize;
        }

        public bool Serialize { get; }
    }
}

namespace DevExpress.DalratraReports
{
    /// <summary>Names the property of a control that a data binding without a property name binds.</summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = true)]
    public class DefaultBindablePropertyAttribute : Attribute
    {
        public DefaultBindablePropertyAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }
}
