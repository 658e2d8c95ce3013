using WorkBook.Shared.ServiceModel.DTO.Core.IconandColor;

namespace WorkBook.Shared.ServiceModel.Requests.Core.IconandColor;

/// <summary>
/// Request to get the icon and color.
/// </summary>
[Route("/core/iconcolordefinition/{ReferenceType}/{ReferenceId}", "GET")]
public class IconAndColorRequest : IReturn<ObjectReferenceIconColorSchemeSVGDTO>
{
    /// <summary>
    /// Gets or sets the reference type.
    /// </summary>
    /// <value>
    /// The reference type.
    /// </value>
    [ApiMember(DataType = "integer", ParameterType = "path", Name = "ReferenceType", IsRequired = true, Description = "Reference Type")]
    public int? ReferenceType { get; set; }

    /// <summary>
    /// Gets or sets the reference id.
    /// </summary>
    /// <value>
    /// The reference id.
    /// </value>
    [ApiMember(DataType = "integer", ParameterType = "path", Name = "ReferenceId", IsRequired = true, Description = "Reference Id")]
    public int? ReferenceId { get; set; }
}
