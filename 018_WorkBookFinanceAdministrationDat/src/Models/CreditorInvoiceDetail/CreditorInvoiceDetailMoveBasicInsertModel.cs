/*
 * Defines the insert form of a creditor invoice detail move row on top of its basic model. Several
 * inherited properties are re-declared with `new` so they carry their own column aliases, foreign
 * key information and API metadata. In that metadata, four fields are marked required and one new
 * job id is optional.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.Constants;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Job;
// using WorkBook.Shared.ServiceModel.DTO.JobAdministration; (namespace held by no part; its JobDTO is 008's Job)
using Employee = WorkBook.Shared.ServiceModel.DTO.Core.Employee;

namespace WorkBook.FinanceAdministration.DataAccess.Models.CreditorInvoiceDetail;

/// <summary>
/// Insert operations on this type map to the VendInvDtlMoveDtl table.
/// </summary>
[Alias("VendInvDtlMoveDtl")]
public class CreditorInvoiceDetailMoveBasicInsertModel : CreditorInvoiceDetailMoveBasicModel
{
    /// <summary>
    /// Because these properties use `new` rather than override, code holding a base-typed reference
    /// reads and writes the base property and not the ones declared here.
    /// </summary>
    [Alias("SessionNum")]
    [ApiMember(Name = nameof(SessionNumber), 
               DataType = ApiMemberDataType.Integer, 
               Format = DataFormat.Int32, 
               IsRequired = true,
               Description = "The associated session number.")]
    public new int SessionNumber { get; set; }
    
    /// <summary>
    /// The foreign key information ties this column to Employee.Id, and the API metadata marks it
    /// required.
    /// </summary>
    [Alias("SessionEmpId")]
    [ForeignKeyInformation(typeof(Employee), nameof(Employee.Id))]
    [ApiMember(Name = nameof(SessionEmployeeId), 
               DataType = ApiMemberDataType.Integer, 
               Format = DataFormat.Int32, 
               IsRequired = true,
               Description = "The identifier of the associated session employee.")]
    public new int SessionEmployeeId { get; set; }
    
    /// <summary>
    /// Each row points back to the creditor invoice detail it came from, by that detail's Id.
    /// </summary>
    [Alias("RefRecId")]
    [ForeignKeyInformation(typeof(CreditorInvoiceDetailBasicModel), nameof(CreditorInvoiceDetailBasicModel.Id))]
    [ApiMember(Name = nameof(ReferenceRecordId), 
               DataType = ApiMemberDataType.Integer, 
               Format = DataFormat.Int32, 
               IsRequired = true,
               Description = "The identifier of the associated reference record.")]
    public new int ReferenceRecordId { get; set; }
    
    /// <summary>
    /// The original job is required and mapped to the JobIdOrigin column.
    /// </summary>
    [Alias("JobIdOrigin")]
    [ForeignKeyInformation(typeof(Job), nameof(Job.Id))]
    [ApiMember(Name = nameof(JobIdOriginal), 
               DataType = ApiMemberDataType.Integer, 
               Format = DataFormat.Int32, 
               IsRequired = true,
               Description = "The identifier of the associated original job.")]
    public new int JobIdOriginal { get; set; }
    
    /// <summary>
    /// Nullable and not required, so a row can be inserted without a new job. With no Alias
    /// attribute, the column takes the property name.
    /// </summary>
    [ForeignKeyInformation(typeof(Job), nameof(Job.Id))]
    [ApiMember(Name = nameof(JobIdNew), 
               DataType = ApiMemberDataType.Integer, 
               Format = DataFormat.Int32, 
               IsRequired = false,
               Description = "The identifier of the associated new job.")]
    public new int? JobIdNew { get; set; }
}
