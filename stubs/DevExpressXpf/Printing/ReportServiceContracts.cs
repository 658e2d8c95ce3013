// Stand-in for the data contracts of DevExpress's report service client (DevExpress.Xpf.Printing.ReportService)
// (no registry serves DevExpress). The service itself runs on the report server; these only carry its data.
using System.Runtime.Serialization;

namespace DevExpress.Xpf.Printing.ReportService
{
    /// <summary>Identifies a document built on the report server.</summary>
    [DataContract(Name = "DocumentId", Namespace = "http://schemas.datacontract.org/2004/07/DevExpress.Xpf.Printing.Service.DataContracts")]
    public class DocumentId
    {
        [DataMember]
        public string Value { get; set; }

        public override string ToString()
        {
            return Value;
        }
    }

    /// <summary>Identifies an export running on the report server.</summary>
    [DataContract(Name = "ExportId", Namespace = "http://schemas.datacontract.org/2004/07/DevExpress.Xpf.Printing.Service.DataContracts")]
    public class ExportId
    {
        [DataMember]
        public string Value { get; set; }

        public override string ToString()
        {
            return Value;
        }
    }

    /// <summary>The outcome of a document build.</summary>
    [DataContract(Name = "BuildResult", Namespace = "http://schemas.datacontract.org/2004/07/DevExpress.Xpf.Printing.Service.DataContracts")]
    public class BuildResult
    {
    }

    /// <summary>The outcome of an export.</summary>
    [DataContract(Name = "ExportResult", Namespace = "http://schemas.datacontract.org/2004/07/DevExpress.Xpf.Printing.Service.DataContracts")]
    public class ExportResult
    {
    }

    /// <summary>The page settings of a built document.</summary>
    [DataContract(Name = "PageSettings", Namespace = "http://schemas.datacontract.org/2004/07/DevExpress.Xpf.Printing.Service.DataContracts")]
    public class PageSettings
    {
    }

    /// <summary>Which XAML runtime the server renders pages for.</summary>
    [DataContract(Name = "XamlCompatibility", Namespace = "http://schemas.datacontract.org/2004/07/DevExpress.Xpf.Printing.Service.DataContracts")]
    public enum XamlCompatibility
    {
    }

    /// <summary>The export formats of the report server (the same contract as the generated client's ExportFormat).</summary>
    [DataContract(Name = "ExportFormat", Namespace = "http://schemas.datacontract.org/2004/07/DevExpress.XtraPrinting")]
    public enum ExportFormat : int
    {
        [EnumMember] Pdf = 0,
        [EnumMember] Htm = 1,
        [EnumMember] Mht = 2,
        [EnumMember] Rtf = 3,
        [EnumMember] Xls = 4,
        [EnumMember] Xlsx = 5,
        [EnumMember] Csv = 6,
        [EnumMember] Txt = 7,
        [EnumMember] Image = 8,
        [EnumMember] Xps = 9,
    }
}
