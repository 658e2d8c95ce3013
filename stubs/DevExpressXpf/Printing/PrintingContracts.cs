// Stand-in for the printing data contracts of DevExpress (DevExpress.XtraPrinting: ExportOptionKind,
// Native.AvailableExportModes, Native.DocumentMapTreeViewNode) as the report service client carries them
// (no registry serves DevExpress).
using System.Runtime.Serialization;

namespace DevExpress.XtraPrinting
{
    /// <summary>An export option that a document may hide.</summary>
    [DataContract(Name = "ExportOptionKind", Namespace = "http://schemas.datacontract.org/2004/07/DevExpress.XtraPrinting")]
    public enum ExportOptionKind
    {
    }
}

namespace DevExpress.XtraPrinting.Native
{
    /// <summary>The export modes a document offers.</summary>
    [DataContract(Name = "AvailableExportModes", Namespace = "http://schemas.datacontract.org/2004/07/DevExpress.XtraPrinting.Native")]
    public class AvailableExportModes
    {
    }

    /// <summary>A node of a document's map (its table of contents).</summary>
    [DataContract(Name = "DocumentMapTreeViewNode", Namespace = "http://schemas.datacontract.org/2004/07/DevExpress.XtraPrinting.Native")]
    public class DocumentMapTreeViewNode
    {
    }
}
