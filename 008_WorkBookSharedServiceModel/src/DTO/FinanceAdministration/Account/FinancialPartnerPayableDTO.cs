/*
 * Maps a payable payment header (table ArpPayHdr) and its approver rows (ArpPayHdrApprover) onto
 * the generic approval base classes. Each class overrides abstract properties that hand the base
 * an expression tree selecting one of its own columns, so code in the bases can reach ids, status,
 * priority and approval fields through those expressions. Approver rows carry the header's key in
 * ArpPayId, the same column name the header's Id maps to. Every such property carries Ignore and
 * IgnoreDataMember, so OrmLite does not store it as a column and it is not serialized.
 */
using ServiceStack.DataAnnotations;
using System;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Abstract.Approval;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentMode;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account
{
	/// <summary>
	/// The primary key Id is stored as ArpPayId and auto-incremented; the class passes itself as
	/// the type argument, so the base's expression properties are typed to this class.
	/// </summary>
	[Alias("ArpPayHdr")]
	public class FinancialPartnerPayableHeader : ApprovalItemBase<FinancialPartnerPayableHeader>
	{
        [Alias("ArpPayId")]
        [PrimaryKey]
		[AutoIncrement]
		public int Id { get; set; }
		
		[Alias("CompId")]
		[ForeignKeyInformation(typeof(Company))]
		public int CompanyId { get; set; }
		
		public DateTime CreateDate { get; set; }
		
		[Alias("CreateResId")]
		[ForeignKeyInformation(typeof(Resource))]
		public int CreateResourceId { get; set; }
		
		public DateTime? BookDate { get; set; }
		
		[Alias("BookResId")]
		[ForeignKeyInformation(typeof(Resource))]
		public int? BookResourceId { get; set; }
		
		[Alias("JournNo")]
		public int JournalNumber { get; set; }
		
		public string Comment { get; set; }
		
		/// <summary>
		/// Unlike the other foreign keys here, this attribute names PaymentModeId as a second
		/// argument alongside PaymentModeCreditorCompany.
		/// </summary>
		[ForeignKeyInformation(typeof(PaymentModeCreditorCompany), "PaymentModeId")]
		public int? PayModeId { get; set; }
		
		[Alias("CurrId")]
		[ForeignKeyInformation(typeof(CurrencyDTO))]
		public int? CurrrencyId { get; set; }
		
		public DateTime? PayUntilDate { get; set; }
		
		public DateTime? FirstPayDate { get; set; }
		
		public int? PayInterval { get; set; }
		
		public int? MaxAdvanceDays { get; set; }
		
		public int? MaxDelayDays { get; set; }
		
		[Alias("CrFilterPayGroupId")]
		public int? CreditorFilterPayGroupId { get; set; }
		
		[Alias("CrFilterArpAccId")]
		[ForeignKeyInformation(typeof(FinancialPartner))]
		public int? CreditorFilterArpAccId { get; set; }
		
		public string PaymentFileData { get; set; }
		
		public bool Transfered { get; set; }
		
		public bool FixedPaymentDate { get; set; }
		
		/// <summary>
		/// A plain int here, while ApprovalStatusExpr exposes it as int? to match the base
		/// signature.
		/// </summary>
		public int ApprovalStatus { get; set; }


        [Ignore]
        [IgnoreDataMember]
        public override Expression<Func<FinancialPartnerPayableHeader, int>> IdExpr
        {
            // The lambda becomes an expression tree, not a compiled delegate, so the receiver can
            // inspect which member it selects.
            get { return x => x.Id; }
        }

        [Ignore]
        [IgnoreDataMember]
        public override Expression<Func<FinancialPartnerPayableHeader, int?>> ApprovalStatusExpr
        {
            // The int column is lifted to int? inside the expression, which adds a conversion
            // node, because the base declares a nullable result.
            get { return x => x.ApprovalStatus; }
        }
    }

    /// <summary>
    /// Stored in ArpPayHdrApprover with an auto-incremented Id, and holds priority, role, approval
    /// and rejection details, a Deleted flag and the substitute's original role and resource.
    /// </summary>
    [Alias("ArpPayHdrApprover")]
    public class FinancialPartnerPayableApprover : ApproverBase<FinancialPartnerPayableApprover>
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }
        public int ArpPayId { get; set; }
        public int ResourceId { get; set; }
        public int Priority { get; set; }
        public int RoleId { get; set; }
        public bool Approved { get; set; }
        public int? ApprovedResourceId { get; set; }
        public DateTime? ApprovedDate { get; set; }
        public int? RejectedResourceId { get; set; }
        public DateTime? RejectedDate { get; set; }
        public string RejectedComment { get; set; }
        public int? UpdateResourceId { get; set; }
        public DateTime? UpdateDate { get; set; }
        public bool Notified { get; set; }
        public bool Deleted { get; set; }
        public int AddedByResourceId { get; set; }
        public int? SubstituteOriginalRoleId { get; set; }
        public int? SubstituteOriginalResourceId { get; set; }

        [Ignore]
        [IgnoreDataMember]
        public override Func<ApproverBase, FinancialPartnerPayableApprover> Constructor
        {
            // Builds a new approver row from any ApproverBase: ItemId becomes ArpPayId, and
            // RoleId, ResourceId, Priority and AddedByResourceId are copied. Every other field
            // keeps its default, so Id is 0, Approved, Notified and Deleted are false, and the
            // approval, rejection, update and substitute fields are null.
            get { return x => new FinancialPartnerPayableApprover() { ArpPayId = x.ItemId, RoleId = x.RoleId, ResourceId = x.ResourceId, Priority = x.Priority, AddedByResourceId = x.AddedByResourceId }; }
        }

        [Ignore]
        [IgnoreDataMember]
        public override Expression<Func<FinancialPartnerPayableApprover, int>> IdExpr
        {
            get { return x => x.Id; }
        }

        [Ignore]
        [IgnoreDataMember]
        public override ItemIdentifier<FinancialPartnerPayableApprover> ItemIdAndReferenceTypeExpr
        {
            // Identifies the approved item by ArpPayId and passes null as the second argument, so
            // no reference-type selector is supplied for this approver type.
            get { return new ItemIdentifier<FinancialPartnerPayableApprover>(y => y.ArpPayId, null); }
        }

        [Ignore]
        [IgnoreDataMember]
        public override Expression<Func<FinancialPartnerPayableApprover, int>> ResourceIdExpr
        {
            get { return x => x.ResourceId; }
        }

        [Ignore]
        [IgnoreDataMember]
        public override Expression<Func<FinancialPartnerPayableApprover, int?>> PriorityExpr
        {
            // Priority is an int, so the lambda lifts it to int? to fit the base signature; a
            // stored value of 3 comes back as 3 and never as null.
            get { return x => x.Priority; }
        }

        [Ignore]
        [IgnoreDataMember]
        public override Expression<Func<FinancialPartnerPayableApprover, int>> RoleIdExpr
        {
            get { return x => x.RoleId; }
        }

        [Ignore]
        [IgnoreDataMember]
        public override Expression<Func<FinancialPartnerPayableApprover, DateTime?>> ApproveDateExpr
        {
            // Here and below, base property names differ from column names: ApproveDateExpr
            // selects ApprovedDate, and the reject expressions select RejectedComment,
            // RejectedDate and RejectedResourceId.
            get { return x => x.ApprovedDate; }
        }

        [Ignore]
        [IgnoreDataMember]
        public override Expression<Func<FinancialPartnerPayableApprover, int?>> ApproveResourceIdExpr
        {
            get { return x => x.ApprovedResourceId; }
        }

        [Ignore]
        [IgnoreDataMember]
        public override Expression<Func<FinancialPartnerPayableApprover, bool>> ApprovedExpr
        {
            get { return x => x.Approved; }
        }

        [Ignore]
        [IgnoreDataMember]
        public override Expression<Func<FinancialPartnerPayableApprover, bool>> DeletedExpr
        {
            get { return x => x.Deleted; }
        }

        [Ignore]
        [IgnoreDataMember]
        public override Expression<Func<FinancialPartnerPayableApprover, int?>> SubstituteOriginalRoleIdExpr
        {
            get { return x => x.SubstituteOriginalRoleId; }
        }

        [Ignore]
        [IgnoreDataMember]
        public override Expression<Func<FinancialPartnerPayableApprover, int?>> SubstituteOriginalResourceIdExpr
        {
            get { return x => x.SubstituteOriginalResourceId; }
        }

        [Ignore]
        [IgnoreDataMember]
        public override Expression<Func<FinancialPartnerPayableApprover, DateTime?>> UpdateDateExpr
        {
            get { return x => x.UpdateDate; }
        }

        [Ignore]
        [IgnoreDataMember]
        public override Expression<Func<FinancialPartnerPayableApprover, int?>> UpdateResourceIdExpr
        {
            get { return x => x.UpdateResourceId; }
        }

        [Ignore]
        [IgnoreDataMember]
        public override Expression<Func<FinancialPartnerPayableApprover, int?>> AddedByResourceIdExpr
        {
            // AddedByResourceId is a non-nullable int lifted to int? here, as in PriorityExpr.
            get { return x => x.AddedByResourceId; }
        }

        [Ignore]
        [IgnoreDataMember]
        public override Expression<Func<FinancialPartnerPayableApprover, string>> RejectCommentExpr
        {
            get { return x => x.RejectedComment; }
        }

        [Ignore]
        [IgnoreDataMember]
        public override Expression<Func<FinancialPartnerPayableApprover, DateTime?>> RejectDateExpr
        {
            get { return x => x.RejectedDate; }
        }

        [Ignore]
        [IgnoreDataMember]
        public override Expression<Func<FinancialPartnerPayableApprover, int?>> RejectResourceIdExpr
        {
            get { return x => x.RejectedResourceId; }
        }
    }
}
