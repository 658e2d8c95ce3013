/*
 * Maps one row of GetJobRequisitionApproverList: one approver entry for a purchase order. Each row
 * carries the resource, the role, whether the approval is required, approve and reject details and
 * a deleted flag. Each row is keyed by its own auto-increment RowId, while the record id from
 * RecordID sits in the nullable Id.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.FollowUp;

[DatabaseFunctionOutput("GetJobRequisitionApproverList")]
public class GetPurchaseOrdersApproversListDTO
{
    [PrimaryKey, AutoIncrement]
    public int RowId { get; set; }                       //RowId

    [Alias("RecordID")]
    public int? Id { get; set; }                         //RecordId

    [Alias("ResourceID"), ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
    public int ResourceId { get; set; }                  //ResourceId

    public string? ResourceName { get; set; }            //ResoureceName

    [Alias("RoleID")]
    public int RoleId { get; set; }                      //RoleId

    [Alias("RoleDescr")]
    public string? RoleDescription { get; set; }          //RoleDescription

    [Alias("IsRequired")]
    public bool Required { get; set; }                   //Required

    /// <summary>
    /// ApproveDate and RejectDate are non-nullable DateTime values, so an unset one is
    /// DateTime.MinValue rather than null.
    /// </summary>
    public DateTime ApproveDate { get; set; }            //ApproveDate

    public string? Icon { get; set; }                    //Icon

    public DateTime RejectDate { get; set; }             //RejectDate

    public string? RejectResourceName { get; set; }      //RejectResourceName

    public string? RejectComment { get; set; }           //RejectComment

    [Alias("IsDeleted")]
    public bool Deleted { get; set; }                    //Deleted
}
