// Stand-in for DevExpress's DevExpress.XtraReports.Parameters (Parameter, ParameterCollection) (no registry
// serves DevExpress).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Utils.Serializing;

namespace DevExpress.XtraReports.Parameters
{
    /// <summary>A named report value that expressions and bindings ("Parameters.Name") read.</summary>
    public class Parameter
    {
        private object value;

        [XtraSerializableProperty]
        public string Name { get; set; }

        [XtraSerializableProperty]
        public string Description { get; set; }

        [XtraSerializableProperty]
        public bool Visible { get; set; } = true;

        /// <summary>The value's type; a value set later is converted to it.</summary>
        public Type Type { get; set; } = typeof(string);

        /// <summary>The value's type as the older API names it; the same setting as Type.</summary>
        public ParameterType ParameterType
        {
            get => ParameterTypes.FirstOrDefault(p => p.Value == Type).Key;
            set => Type = ParameterTypes[value];
        }

        private static readonly Dictionary<ParameterType, Type> ParameterTypes = new Dictionary<ParameterType, Type>
        {
            { ParameterType.String, typeof(string) },
            { ParameterType.DateTime, typeof(DateTime) },
            { ParameterType.Int32, typeof(int) },
            { ParameterType.Int64, typeof(long) },
            { ParameterType.Float, typeof(float) },
            { ParameterType.Double, typeof(double) },
            { ParameterType.Decimal, typeof(decimal) },
            { ParameterType.Boolean, typeof(bool) },
        };

        [XtraSerializableProperty]
        public string TypeName
        {
            get => Type?.FullName;
            set => Type = value == null ? typeof(string) : Type.GetType(value) ?? typeof(string);
        }

        public object Value
        {
            get => value;
            set => this.value = Convert(value, Type);
        }

        [XtraSerializableProperty]
        public string ValueText
        {
            get => value == null ? null : System.Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
            set => Value = value;
        }

        private static object Convert(object value, Type type)
        {
            if (value == null || type == null || type.IsInstanceOfType(value) || value is DBNull)
                return value;
            var target = Nullable.GetUnderlyingType(type) ?? type;
            if (value is string text && string.IsNullOrEmpty(text) && target != typeof(string))
                return null;
            return System.Convert.ChangeType(value, target, System.Globalization.CultureInfo.InvariantCulture);
        }
    }

    /// <summary>The value types of a parameter (the older API's names of Parameter.Type).</summary>
    public enum ParameterType
    {
        String,
        DateTime,
        Int32,
        Int64,
        Float,
        Double,
        Decimal,
        Boolean
    }

    /// <summary>The parameters of a report; the indexer by name gives null for a name it lacks.</summary>
    public class ParameterCollection : CollectionBase, IEnumerable<Parameter>
    {
        IEnumerator<Parameter> IEnumerable<Parameter>.GetEnumerator() => InnerList.Cast<Parameter>().GetEnumerator();

        public Parameter this[int index] => (Parameter)List[index];

        public Parameter this[string name] =>
            InnerList.Cast<Parameter>().FirstOrDefault(p => string.Equals(p.Name, name, StringComparison.Ordinal));

        public int Add(Parameter parameter) => List.Add(parameter);

        public void AddRange(IEnumerable<Parameter> parameters)
        {
            foreach (var parameter in parameters)
                Add(parameter);
        }

        public void Remove(Parameter parameter) => List.Remove(parameter);

        public bool Contains(Parameter parameter) => List.Contains(parameter);
    }
}
