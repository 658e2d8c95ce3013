// Stand-in for DevExpress's DevExpress.Utils.Serializing.XtraSerializablePropertyAttribute and
// DevExpress.XtraReports.DefaultBindablePropertyAttribute (no registry serves DevExpress).
using System;

namespace DevExpress.Utils.Serializing
{
    /// <summary>Marks a property that the report layout stores (see XtraReport.SaveLayout).</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class XtraSerializablePropertyAttribute : Attribute
    {
        public XtraSerializablePropertyAttribute()
        {
            Serialize = true;
        }

        public XtraSerializablePropertyAttribute(bool serialize)
        {
            Serialize = serialize;
        }

        public bool Serialize { get; }
    }
}

namespace DevExpress.XtraReports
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
