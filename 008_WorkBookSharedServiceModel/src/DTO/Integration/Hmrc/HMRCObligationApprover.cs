using System;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Integration.Hmrc
{
	/// <summary>
	/// An approver of a VAT obligation (HMRCObligation) in the HMRC obligation approval workflow. Written from its callers
	/// in 031's HMRCApproverUpdateService (and 057's HmrcService), in the form of the other approver tables: rows are kept
	/// by obligation, role and resource, soft-deleted through Deleted.
	/// </summary>
	public class HMRCObligationApprover
	{
		[PrimaryKey]
		[AutoIncrement]
		public int Id { get; set; }

		public int HMRCObligationId { get; set; }

		public int RoleId { get; set; }

		public int ResourceId { get; set; }

		public int? Priority { get; set; }

		public bool Approved { get; set; }

		public bool Deleted { get; set; }

		public int? RejectedResourceId { get; set; }

		public int? AddedByResourceId { get; set; }

		public DateTime? UpdateDate { get; set; }

		public int? UpdateResourceId { get; set; }
	}
}
