// Stand-in for DevExpress's report layout storage (DevExpress.XtraReports.Native) (no registry serves DevExpress):
// the layout is XML of the control tree, each control with its type and its serializable properties; it is loaded only
// where AccessSettings.ReportingSpecificResources allows the XML format.
using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using DevExpress.Utils.Serializing;

namespace DevExpress.XtraReports.Native
{
    public static class LayoutSerializer
    {
        public static void Save(XtraReport report, Stream stream)
        {
            var root = new XElement("XtraReport", new XAttribute("Type", report.GetType().AssemblyQualifiedName));
            WriteProperties(report, root);
            var parameters = new XElement("Parameters");
            foreach (Parameter parameter in report.Parameters)
            {
                var element = new XElement("Parameter");
                WriteProperties(parameter, element);
                parameters.Add(element);
            }
            root.Add(parameters);
            foreach (XRControl control in report.Controls)
                root.Add(WriteControl(control));
            new XDocument(root).Save(stream);
        }

        /// <summary>A report of the stored type (XtraReport when it is not found), with the layout loaded.</summary>
        public static XtraReport CreateReport(Stream stream)
        {
            SerializationFormatRule.CheckLoad(SerializationFormat.Xml);
            var root = XDocument.Load(stream).Root ?? throw new InvalidDataException("The report layout is empty.");
            var type = FindType((string)root.Attribute("Type"));
            var report = type != null && typeof(XtraReport).IsAssignableFrom(type) && type.GetConstructor(Type.EmptyTypes) != null
                ? (XtraReport)Activator.CreateInstance(type)
                : new XtraReport();
            Load(report, root);
            return report;
        }

        public static void Load(XtraReport report, Stream stream)
        {
            SerializationFormatRule.CheckLoad(SerializationFormat.Xml);
            var root = XDocument.Load(stream).Root ?? throw new InvalidDataException("The report layout is empty.");
            if (root.Name.LocalName != "XtraReport")
                throw new InvalidDataException("The stream does not hold a report layout.");
            Load(report, root);
        }

        private static void Load(XtraReport report, XElement root)
        {
            foreach (var band in report.Bands.Cast<Band>().ToList())
                report.Bands.Remove(band);
            foreach (var control in report.Controls.Cast<XRControl>().ToList())
                report.Controls.Remove(control);
            report.Parameters.Clear();

            ReadProperties(report, root);
            foreach (var element in root.Elements("Parameters").Elements("Parameter"))
            {
                var parameter = new Parameter();
                ReadProperties(parameter, element);
                report.Parameters.Add(parameter);
            }
            foreach (var element in root.Elements("Control"))
            {
                var control = ReadControl(element);
                if (control is Band band)
                    report.Bands.Add(band);
                else
                    report.Controls.Add(control);
            }
        }

        private static XElement WriteControl(XRControl control)
        {
            var element = new XElement("Control", new XAttribute("Type", control.GetType().AssemblyQualifiedName));
            WriteProperties(control, element);
            foreach (XRBinding binding in control.DataBindings)
                element.Add(new XElement("Binding",
                    new XAttribute("PropertyName", binding.PropertyName ?? string.Empty),
                    new XAttribute("DataMember", binding.DataMember ?? string.Empty),
                    binding.FormatString == null ? null : new XAttribute("FormatString", binding.FormatString)));
            foreach (XRControl child in control.Controls)
                element.Add(WriteControl(child));
            return element;
        }

        private static XRControl ReadControl(XElement element)
        {
            var typeName = (string)element.Attribute("Type");
            var type = FindType(typeName) ?? throw new InvalidDataException($"The layout names a control type that is not loaded: {typeName}");
            var control = (XRControl)Activator.CreateInstance(type);
            ReadProperties(control, element);
            foreach (var binding in element.Elements("Binding"))
                control.DataBindings.Add(new XRBinding((string)binding.Attribute("PropertyName"), null, (string)binding.Attribute("DataMember"), (string)binding.Attribute("FormatString")));
            foreach (var child in element.Elements("Control"))
                control.Controls.Add(ReadControl(child));
            return control;
        }

        private static void WriteProperties(object target, XElement element)
        {
            foreach (var property in SerializableProperties(target.GetType()))
            {
                var value = property.GetValue(target);
                if (value == null)
                    continue;
                var converter = TypeDescriptor.GetConverter(property.PropertyType);
                element.Add(new XElement("Property", new XAttribute("Name", property.Name), converter.ConvertToInvariantString(value)));
            }
        }

        private static void ReadProperties(object target, XElement element)
        {
            var properties = SerializableProperties(target.GetType()).ToDictionary(p => p.Name);
            foreach (var stored in element.Elements("Property"))
            {
                if (!properties.TryGetValue((string)stored.Attribute("Name"), out var property))
                    continue;
                var converter = TypeDescriptor.GetConverter(property.PropertyType);
                property.SetValue(target, converter.ConvertFromInvariantString(stored.Value));
            }
        }

        private static PropertyInfo[] SerializableProperties(Type type) =>
            type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0)
                .Where(p => p.GetCustomAttribute<XtraSerializablePropertyAttribute>(true)?.Serialize == true)
                .Where(p => TypeDescriptor.GetConverter(p.PropertyType).CanConvertFrom(typeof(string)))
                .ToArray();

        private static Type FindType(string name)
        {
            if (string.IsNullOrEmpty(name))
                return null;
            var type = Type.GetType(name, false);
            if (type != null)
                return type;
            var fullName = name.Split(',')[0].Trim();
            return AppDomain.CurrentDomain.GetAssemblies()
                .Select(a => a.GetType(fullName, false))
                .FirstOrDefault(t => t != null);
        }
    }
}
