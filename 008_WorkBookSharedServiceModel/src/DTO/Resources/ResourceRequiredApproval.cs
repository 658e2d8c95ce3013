/*
 * Records the approval status of one resource in the ResourceRequiredApproval table.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.Resources;

[Alias("ResourceRequiredApproval")]
public class ResourceRequiredApproval
{
    /// <summary>
    /// Id is both the primary key and a reference to Resource.Id, so the table holds at most one
    /// status row per resource.
    /// </summary>
    [PrimaryKey]
    [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
    [Description("The resource ID.")]
    public int Id { get; set; }

    [Description("The approval status of the resource. Available status are: '10 - Under preparation' and '20 - For approval'.")]
    public int ApprovalStatus { get; set; }
}
