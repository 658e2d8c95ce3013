/*
 * Describes a typed reference read from ResourceReferences.
 */
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Resources.Visualization;

[Alias("ResourceReferences")]
public class ResourceReferencesVisualization
{
    /// <summary>
    /// Ignore keeps this computed Id out of column mapping. ReferenceId 42 with ReferenceType 3
    /// gives "42_3", and a null ReferenceId gives "_3".
    /// </summary>
    [Ignore]
    public string Id => ReferenceId + "_" + ReferenceType;

    [Alias("RefType")]
    public int ReferenceType { get; set; }

    [Alias("RefId")]
    public int? ReferenceId { get; set; }

    [Alias("RefDescr")]
    public string ReferenceDescription { get; set; }
}
