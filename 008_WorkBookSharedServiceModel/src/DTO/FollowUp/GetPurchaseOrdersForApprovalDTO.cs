/*
 * Maps one row of GetJobRequisitionForApproval: a purchase order awaiting approval. Each row
 * carries the ordering resource, customer, job, responsible person, vendor, currency, cost and
 * sale, approver text and order details. The ReqId column is the auto-increment key, and aliases
 * bind prefixed columns such as ReqCost and ReqSale to plain property names.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.FollowUp;

[DatabaseFunctionOutput("GetJobRequisitionForApproval")]
public class GetPurchaseOrdersForApprovalDTO
{
    [PrimaryKey, AutoIncrement, Alias("ReqId")]
    public int Id { get; set; }                                             //Id

    [Alias("ResourceID"), ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
    public int ResourceId { get; set; }                                     //ResourceId

    [Alias("Initials")]
    public string? ResourceInitials { get; set; }                           //ResourceInitials

    [Alias("CustName")]
    public string? CustomerName { get; set; }                               //CustomerName

    /// <summary>
    /// JobId is nullable and has no alias, so it binds to a JobId column and may hold null.
    /// </summary>
    [ForeignKeyInformation(typeof(DTO.Job.Job), nameof(DTO.Job.Job.Id))]
    public int? JobId { get; set; }                                         //JobId

    public string? JobName { get; set; }                                    //JobName

    /// <summary>
    /// ResponsibleName and ResponsibleId read the ReqResponsibleName and ReqResponsibleId columns,
    /// and ResponsibleId is a plain int, so an unset value reads 0.
    /// </summary>
    [Alias("ReqResponsibleName")]
    public string? ResponsibleName { get; set; }                            //ResponsibleResourceName

    [Alias("ReqResponsibleId")]
    public int ResponsibleId { get; set; }                                  //ResponsibleResourceId

    [Alias("ApproverResourceList")]
    public string? ApproversString { get; set; }                            //ApproverList

    public string? VendorName { get; set; }                                 //VendorName

    public string? CurrencyCode { get; set; }                               //CurrencyCode

    [Alias("ReqCost")]
    public decimal? Cost { get; set; }                                      //Cost

    [Alias("ReqSale")]
    public decimal? Sale { get; set; }                                      //Sale

    [Alias("ApproverResourceList")]
    public string? ApproversList { get; set; }                              //ApproverResourceList

    public string? OrderInfo { get; set; }                                  //OrderInfo
}
