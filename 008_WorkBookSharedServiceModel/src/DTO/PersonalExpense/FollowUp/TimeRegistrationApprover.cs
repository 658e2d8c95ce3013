/*
 * Maps one row of the TimeRegApprover table: one approver assigned to one time record. A row holds
 * the approver's role from enum header 676, the approving resource, and its priority and authority
 * amount. It also holds approve, reject and update audit fields, the original role and resource
 * for a substitute, a notified flag, and a soft-delete flag. By deriving from
 * ApproverBase<TimeRegistrationApprover>, the class supplies a Constructor that builds a row from
 * a generic ApproverBase. It also supplies expression properties that point each approval concept
 * at the matching property here, so code that holds the base type can read or query these fields.
 * [Ignore] and [IgnoreDataMember] keep those overrides out of the table columns and out of
 * serialized payloads.
 */
using System;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using WorkBook.Shared.ServiceModel.Abstract.Approval;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;

namespace WorkBook.Shared.ServiceModel.DTO.PersonalExpense.FollowUp
{
    [Alias("TimeRegApprover")]
    public class TimeRegistrationApprover : ApproverBase<TimeRegistrationApprover>
    {
        [PrimaryKey]
        [Alias("RecordID")]
        [AutoIncrement]
        public int Id { get; set; }

        /// <summary>
        /// Stored in column IsDeleted. Deleting an approver sets this flag instead of removing the
        /// row, and DeletedExpr exposes it to base-type code.
        /// </summary>
        [Alias("IsDeleted")]
        public bool Deleted { get; set; }

        /// <summary>
        /// Links the approver to the time record, stored in column TimeRecId. The Constructor fills
        /// this value from ApproverBase.ItemId.
        /// </summary>
        [Alias("TimeRecId")]
        [ForeignKeyInformation(typeof(TimeRegDTO), nameof(TimeRegDTO.Id), "", 0)]
        public int TimeRecordId { get; set; }

        /// <summary>
        /// The role comes from enum header 676, the same header used by SubstituteOriginalRoleId.
        /// </summary>
        [ForeignKeyInformation(typeof(wbEnum), nameof(wbEnum.HeaderId), "", 676)]
        public int RoleId { get; set; }

        [Alias("ResourceID")]
        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id), "", 0)]
        public int ResourceId { get; set; }

        public int? Priority { get; set; }

        /// <summary>
        /// The Constructor does not copy this value, so a freshly built approver has a null
        /// AuthorityAmount.
        /// </summary>
        public decimal? AuthorityAmount { get; set; }

        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id), "", 0)]
        public int? AddedByResourceId { get; set; }

        /// <summary>
        /// Stored in column IsApproved. It defaults to false, so every approver created through the
        /// Constructor starts unapproved.
        /// </summary>
        [Alias("IsApproved")]
        public bool Approved { get; set; }

        public DateTime? ApproveDate { get; set; }

        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id), "", 0)]
        public int? ApproveResourceId { get; set; }

        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id), "", 0)]
        public int? RejectResourceId { get; set; }

        public string RejectComment { get; set; }

        public DateTime? RejectDate { get; set; }

        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id), "", 0)]
        public int? UpdateResourceId { get; set; }

        public DateTime? UpdateDate { get; set; }

        /// <summary>
        /// Holds the original role and resource when this approver stands in as a substitute. Both
        /// fields stay null for a direct assignment.
        /// </summary>
        [ForeignKeyInformation(typeof(wbEnum), nameof(wbEnum.HeaderId), "", 676)]
        public int? SubstituteOriginalRoleId { get; set; }

        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id), "", 0)]
        public int? SubstituteOriginalResourceId { get; set; }

        /// <summary>
        /// Stored in column IsNotified. It defaults to false on creation, and no expression
        /// override maps it.
        /// </summary>
        [Alias("IsNotified")]
        public bool Notified { get; set; }

        /// <summary>
        /// Copies five values from the generic approver: ItemId into TimeRecordId, plus RoleId,
        /// ResourceId, Priority and AddedByResourceId. For example, an input with ItemId 42 and
        /// ResourceId 7 produces TimeRecordId 42 and ResourceId 7, with Id 0, Approved false,
        /// Deleted false, and every audit field null. The getter returns a new delegate on each
        /// access.
        /// </summary>
        [Ignore]
        [IgnoreDataMember]
        public override Func<ApproverBase, TimeRegistrationApprover> Constructor { get { return x => new TimeRegistrationApprover {TimeRecordId = x.ItemId, RoleId = x.RoleId, ResourceId = x.ResourceId, Priority = x.Priority, AddedByResourceId = x.AddedByResourceId}; } }

        /// <summary>
        /// The expressions from here down are expression trees, not plain delegates, so callers can
        /// translate them into queries as well as compile and run them.
        /// </summary>
        [Ignore]
        [IgnoreDataMember]
        public override Expression<Func<TimeRegistrationApprover, int>> IdExpr => x => x.Id;

        /// <summary>
        /// Identifies the approved item by TimeRecordId, which matches the Constructor's mapping of
        /// ItemId. The second argument is passed as null.
        /// </summary>
        [Ignore]
        [IgnoreDataMember]
        public override ItemIdentifier<TimeRegistrationApprover> ItemIdAndReferenceTypeExpr => new ItemIdentifier<TimeRegistrationApprover>((x => x.TimeRecordId), null);

        [Ignore]
        [IgnoreDataMember]
        public override Expression<Func<TimeRegistrationApprover, int>> ResourceIdExpr => x => x.ResourceId;

        /// <summary>
        /// Maps to a nullable int, so base-type code must handle approvers that have no priority.
        /// </summary>
        [Ignore]
        [IgnoreDataMember]
        public override Expression<Func<TimeRegistrationApprover, int?>> PriorityExpr => x => x.Priority;

        [Ignore]
        [IgnoreDataMember]
        public override Expression<Func<TimeRegistrationApprover, int>> RoleIdExpr => x => x.RoleId;

        [Ignore]
        [IgnoreDataMember]
        public override Expression<Func<TimeRegistrationApprover, DateTime?>> ApproveDateExpr => x => x.ApproveDate;

        [Ignore]
        [IgnoreDataMember]
        public override Expression<Func<TimeRegistrationApprover, int?>> ApproveResourceIdExpr => x => x.ApproveResourceId;

        [Ignore]
        [IgnoreDataMember]
        public override Expression<Func<TimeRegistrationApprover, bool>> ApprovedExpr => x => x.Approved;

        [Ignore]
        [IgnoreDataMember]
        public override Expression<Func<TimeRegistrationApprover, bool>> DeletedExpr => x => x.Deleted;

        /// <summary>
        /// Together with the next override, exposes the substitute's original role and resource,
        /// which stay null unless the approver stands in for someone.
        /// </summary>
        [Ignore]
        [IgnoreDataMember]
        public override Expression<Func<TimeRegistrationApprover, int?>> SubstituteOriginalRoleIdExpr => x => x.SubstituteOriginalRoleId;

        [Ignore]
        [IgnoreDataMember]
        public override Expression<Func<TimeRegistrationApprover, int?>> SubstituteOriginalResourceIdExpr => x => x.SubstituteOriginalResourceId;

        /// <summary>
        /// Exposes the last-update date, paired with UpdateResourceIdExpr, which follows.
        /// </summary>
        [Ignore]
        [IgnoreDataMember]
        public override Expression<Func<TimeRegistrationApprover, DateTime?>> UpdateDateExpr => x => x.UpdateDate;

        [Ignore]
        [IgnoreDataMember]
        public override Expression<Func<TimeRegistrationApprover, int?>> UpdateResourceIdExpr => x => x.UpdateResourceId;

        [Ignore]
        [IgnoreDataMember]
        public override Expression<Func<TimeRegistrationApprover, int?>> AddedByResourceIdExpr => x => x.AddedByResourceId;

        /// <summary>
        /// The reject comment, date and resource expressions map onto the three optional reject
        /// fields. On a row that was never rejected, all three are null.
        /// </summary>
        [Ignore]
        [IgnoreDataMember]
        public override Expression<Func<TimeRegistrationApprover, string>> RejectCommentExpr => x => x.RejectComment;

        [Ignore]
        [IgnoreDataMember]
        public override Expression<Func<TimeRegistrationApprover, DateTime?>> RejectDateExpr => x => x.RejectDate;

        [Ignore]
        [IgnoreDataMember]
        public override Expression<Func<TimeRegistrationApprover, int?>> RejectResourceIdExpr => x => x.RejectResourceId;
    }
}
