/*
 * Maps one approver row of the FinGeneralApprover table and plugs it into the generic
 * ApproverBase<FinanceGeneralApprover> contract. The Constructor override turns any ApproverBase
 * into a new row of this type. The expression overrides hand back expression trees, one per
 * column, so code written against the base type can name this type's properties. Every override
 * carries Ignore and IgnoreDataMember, which keeps it out of the table mapping and out of
 * serialized payloads. Only the plain properties below them are persisted. Those columns hold the
 * approval, rejection, update and substitution state.
 */
using System;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using ServiceStack;
using ServiceStack.DataAnnotations;
// using WorkBook.Shared.Constants.DataAnnotations; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Abstract.Approval;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Resources;
// using WorkBook.Shared.ServiceModel.Extentions; (namespace held by no part)

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor
{
    [Alias("FinGeneralApprover")]
    public class FinanceGeneralApprover : ApproverBase<FinanceGeneralApprover>
    {
        /// <summary>
        /// Copies six fields from the generic approver: ItemId becomes ReferenceId and
        /// ReferenceType becomes ApproveType. Every other field keeps its default: Id 0, Approved,
        /// Deleted and Notified false, dates and the remaining ids null. So a converted approver
        /// starts as a pending, undeleted, unnotified row whose Id is still unassigned.
        /// </summary>
        [Ignore]
        [IgnoreDataMember]
        public override Func<ApproverBase, FinanceGeneralApprover> Constructor => x => new FinanceGeneralApprover
        {
            ReferenceId = x.ItemId,
            RoleId = x.RoleId,
            ResourceId = x.ResourceId,
            Priority = x.Priority,
            AddedByResourceId = x.AddedByResourceId,
            ApproveType = x.ReferenceType
        };

        /// <summary>
        /// Each getter builds a new expression tree on every read. The expression names the C#
        /// property, not its column alias, so the alias attributes below can change without
        /// touching these.
        /// </summary>
        [Ignore]
        [IgnoreDataMember]
        public override Expression<Func<FinanceGeneralApprover, int>> IdExpr => x => x.Id;
        /// <summary>
        /// Pairs ReferenceId with ApproveType as the item key. This is the same pair the
        /// Constructor fills from ItemId and ReferenceType, so renaming either side means updating
        /// both places.
        /// </summary>
        [Ignore]
        [IgnoreDataMember]
        public override ItemIdentifier<FinanceGeneralApprover> ItemIdAndReferenceTypeExpr => new ItemIdentifier<FinanceGeneralApprover>(x => x.ReferenceId, x => x.ApproveType);
        [Ignore]
        [IgnoreDataMember]
        public override Expression<Func<FinanceGeneralApprover, int>> ResourceIdExpr => x => x.ResourceId;
        [Ignore]
        [IgnoreDataMember]
        public override Expression<Func<FinanceGeneralApprover, int?>> PriorityExpr => x => x.Priority;
        [Ignore]
        [IgnoreDataMember]
        public override Expression<Func<FinanceGeneralApprover, int>> RoleIdExpr => x => x.RoleId;
        [Ignore]
        [IgnoreDataMember]
        public override Expression<Func<FinanceGeneralApprover, DateTime?>> ApproveDateExpr => x => x.ApproveDate;
        [Ignore]
        [IgnoreDataMember]
        public override Expression<Func<FinanceGeneralApprover, int?>> ApproveResourceIdExpr => x => x.ApproveResourceId;
        [Ignore]
        [IgnoreDataMember]
        public override Expression<Func<FinanceGeneralApprover, bool>> ApprovedExpr => x => x.Approved;
        [Ignore]
        [IgnoreDataMember]
        public override Expression<Func<FinanceGeneralApprover, bool>> DeletedExpr => x => x.Deleted;
        /// <summary>
        /// The two substitute expressions point at the properties that keep the role and resource
        /// an approval originally belonged to.
        /// </summary>
        [Ignore]
        [IgnoreDataMember]
        public override Expression<Func<FinanceGeneralApprover, int?>> SubstituteOriginalRoleIdExpr => x => x.SubstituteOriginalRoleId;
        [Ignore]
        [IgnoreDataMember]
        public override Expression<Func<FinanceGeneralApprover, int?>> SubstituteOriginalResourceIdExpr => x => x.SubstituteOriginalResourceId;
        
        [Ignore]
        [IgnoreDataMember]
        public override Expression<Func<FinanceGeneralApprover, DateTime?>> UpdateDateExpr => x => x.UpdateDate;
        [Ignore]
        [IgnoreDataMember]
        public override Expression<Func<FinanceGeneralApprover, int?>> UpdateResourceIdExpr => x => x.UpdateResourceId;
        [Ignore]
        [IgnoreDataMember]
        public override Expression<Func<FinanceGeneralApprover, int?>> AddedByResourceIdExpr => x => x.AddedByResourceId;
        
        [Ignore]
        [IgnoreDataMember]
        public override Expression<Func<FinanceGeneralApprover, string>> RejectCommentExpr => x => x.RejectComment;
        [Ignore]
        [IgnoreDataMember]
        public override Expression<Func<FinanceGeneralApprover, DateTime?>> RejectDateExpr => x => x.RejectDate;
        [Ignore]
        [IgnoreDataMember]
        public override Expression<Func<FinanceGeneralApprover, int?>> RejectResourceIdExpr => x => x.RejectResourceId;

        /// <summary>
        /// Stored in the RecordID column. AutoIncrement with PrimaryKey lets the database generate
        /// the key, which is why the Constructor leaves it at 0.
        /// </summary>
        [Alias("RecordID")]
        [AutoIncrement]
        [PrimaryKey]
        public int Id { get; set; }
        
        /// <summary>
        /// ApproveType and RoleId both point into wbEnum by HeaderId, each under its own enum
        /// header, so their values are enum entries and not free integers.
        /// </summary>
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", wbEnumHeader.ApproveTypes)]
        public int ApproveType { get; set; }
        
        [Alias("RefId")]
        public int ReferenceId { get; set; }
        
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", wbEnumHeader.ResourceApprovalRoleAssignments)]
        public int RoleId { get; set; }
        
        /// <summary>
        /// ResourceId is non-nullable and required, while the other resource references below are
        /// nullable because they are only filled once that action happens.
        /// </summary>
        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
        public int ResourceId { get; set; }
        
        public int? Priority { get; set; }
        
        /// <summary>
        /// AuthorityAmount has no expression override and is not set by the Constructor, so the
        /// base contract never reaches it.
        /// </summary>
        public decimal? AuthorityAmount { get; set; }

        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
        public int? AddedByResourceId { get; set; }

        /// <summary>
        /// Persisted as IsApproved. ApprovedExpr still points at the Approved property.
        /// </summary>
        [Alias("IsApproved")]
        public bool Approved { get; set; }
        public DateTime? ApproveDate { get; set; }

        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
        public int? ApproveResourceId { get; set; }

        /// <summary>
        /// Deleted is a flag column named by a shared constant, so rows are marked rather than
        /// removed; DeletedExpr exposes it to the base contract.
        /// </summary>
        [Alias(DataMember.BaseOption.IsDeleted)]
        public bool Deleted { get; set; }
		
        /// <summary>
        /// RejectResourceId, RejectComment and RejectDate each have an expression override.
        /// </summary>
        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
        public int? RejectResourceId { get; set; }
        
        public string RejectComment { get; set; }

        public DateTime? RejectDate { get; set; }

        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
        public int? UpdateResourceId { get; set; }
        
        public DateTime? UpdateDate { get; set; }

        /// <summary>
        /// Notified has no expression override, so only code that uses this concrete type reads or
        /// sets it.
        /// </summary>
        [Alias(DataMember.Resource.IsNotified)]
        public bool Notified { get; set; }
        
        /// <summary>
        /// Both substitute columns stay null unless something other than the Constructor sets them.
        /// </summary>
        public int? SubstituteOriginalRoleId { get; set; }

        public int? SubstituteOriginalResourceId { get; set; }	   	
    }
}
