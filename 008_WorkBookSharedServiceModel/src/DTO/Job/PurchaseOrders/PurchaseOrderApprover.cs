/*
 * Maps one row of the JobReqApprover table: a resource assigned in a role to approve a purchase
 * order, with its approve, reject, update and substitution trail. Several properties carry an
 * Alias, so the C# name differs from the column, e.g. Deleted reads IsDeleted and PurchaseId reads
 * ReqId.
 */
using System;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;

[Alias("JobReqApprover")]
public class PurchaseOrderApprover
{
    [PrimaryKey]
    [AutoIncrement]
    [Alias("RecordID")]
    public int Id { get; set; }

    [Alias("IsDeleted")]
    public bool Deleted { get; set; }
    
    [ForeignKeyInformation(typeof(PurchaseOrder), "Id")]
    [Alias("ReqId")]
    public int PurchaseId { get; set; }
    
    /// <summary>
    /// The role is a wbEnum value looked up by HeaderId 676; SubstituteOriginalRoleId uses the same
    /// enum header.
    /// </summary>
    [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 676)]
    public int RoleId { get; set; }

    [ForeignKeyInformation(typeof(Resource), "Id")]
    [Alias("ResourceID")]
    public int ResourceId { get; set; }
    
    public int? Priority { get; set; }
    
    public decimal? AuthorityAmount { get; set; }
    
    [Alias("IsApproved")]
    public bool Approved { get; set; }
    
    /// <summary>
    /// Approve and reject each keep their own resource and date pair, and all of them are nullable,
    /// so an approver that has not acted has none of them set.
    /// </summary>
    public DateTime? ApproveDate { get; set; }
    
    [ForeignKeyInformation(typeof(Resource), "Id")]
    public int? ApproveResourceId { get; set; }

    [ForeignKeyInformation(typeof(Resource), "Id")]
    public int? RejectResourceId { get; set; }
    
    /// <summary>
    /// The reject text sits beside the general Comment property; both are free text with no length
    /// limit set in this class.
    /// </summary>
    public string RejectComment { get; set; }
    
    public DateTime? RejectDate { get; set; }
    
    [ForeignKeyInformation(typeof(Resource), "Id")]
    public int? UpdateResourceId { get; set; }
    
    public DateTime? UpdateDate { get; set; }
    
    [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 676)]
    public int? SubstituteOriginalRoleId { get; set; }
    
    [ForeignKeyInformation(typeof(Resource), "Id")]
    public int? SubstituteOriginalResourceId { get; set; }
    
    [Alias("IsNotified")]
    public bool Notified { get; set; }
    
    public string Comment { get; set; }

    /// <summary>
    /// The approval phase the approver belongs to (compared with the purchase order's ApprovalPhasesRequired).
    /// </summary>
    public int? ApprovalPhaseId { get; set; }

    /// <summary>
    /// The approver's place in the order of approval within the phase.
    /// </summary>
    public int? AccOrder { get; set; }

    /// <summary>
    /// True when the approver stands outside the approval flow (not waited for).
    /// </summary>
    public bool? NoApprovalFlow { get; set; }
}
