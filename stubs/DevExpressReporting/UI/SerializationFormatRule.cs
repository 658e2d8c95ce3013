// Stand-in for DevExpress's report layout serialization rule (DevExpress.XtraReports.UI) (no registry serves
// DevExpress).
using System.Linq;
using System.Security;
using DevExpress.Security.Resources;

namespace DevExpress.XtraReports.UI
{
    /// <summary>The forms a report layout is stored in.</summary>
    public enum SerializationFormat
    {
        Code = 1,
        Xml = 2,
    }

    /// <summary>Which layout formats may be loaded (set in AccessSettings.ReportingSpecificResources).</summary>
    public sealed class SerializationFormatRule : AccessRule
    {
        private readonly SerializationFormat[] formats;

        private SerializationFormatRule(SerializationFormat[] formats)
        {
            this.formats = formats ?? new SerializationFormat[0];
        }

        public static SerializationFormatRule Allow(params SerializationFormat[] formats) => new SerializationFormatRule(formats);

        /// <summary>Throws when rules are set and none of them allows the format.</summary>
        internal static void CheckLoad(SerializationFormat format)
        {
            var rules = AccessSettings.ReportingSpecificResources.Rules<SerializationFormatRule>().ToList();
            if (rules.Count > 0 && !rules.Any(r => r.formats.Contains(format)))
                throw new SecurityException($"Loading a report layout of the {format} format is not allowed (AccessSettings.ReportingSpecificResources).");
        }
    }
}
