/*
 * Holds one approver on a finance account, stored in FinAccountApprover, with a priority, an
 * optional trigger amount, and flags for moving and for being active.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.Settings.Company
{
	[Alias("FinAccountApprover")]
	public class FinanceAccountApprover
	{
		[Alias("RecordId"), PrimaryKey, AutoIncrement]
		public int Id { get; set; }

		[Alias("AccId")]
		[ForeignKeyInformation(typeof(FinanceAccount), "Id")]
		public int AccountId { get; set; }

		/// <summary>
		/// ResourceId is not nullable here, so every row names a resource, unlike the
		/// receivable/payable approver.
		/// </summary>
		[ForeignKeyInformation(typeof(DTO.Resources.Resource), nameof(DTO.Resources.Resource.Id))]
		public int ResourceId { get; set; }

		public int? Priority { get; set; }

		public decimal? TriggerAmount { get; set; }

		public bool AllowMove { get; set; }

		[Alias("IsActive")]
		public bool Active { get; set; }
	}
}
