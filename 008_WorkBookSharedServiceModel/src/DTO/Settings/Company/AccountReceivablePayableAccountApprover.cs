/*
 * Holds one approver on a receivable/payable account. ServiceStack maps it to the
 * ArpAccountApprover table, and each Alias gives the stored column name where it differs from the
 * member name.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.Settings.Company
{
	[Alias("ArpAccountApprover")]
	public class AccountReceivablePayableAccountApprover
	{
		[Alias("RecordId"), PrimaryKey, AutoIncrement]
		public int Id { get; set; }

		[Alias("ArpAccId")]
		[ForeignKeyInformation(typeof(FinancialPartner), "Id")]
		public int AccountId { get; set; }

		/// <summary>
		/// ResourceId is nullable here, unlike in FinanceAccountApprover, so a row may name no
		/// resource.
		/// </summary>
		[ForeignKeyInformation(typeof(DTO.Resources.Resource), nameof(DTO.Resources.Resource.Id))]
		public int? ResourceId { get; set; }

		public int? Priority { get; set; }

		public decimal? TriggerAmount { get; set; }

		public bool AllowMove { get; set; }

		[Alias("IsActive")]
		public bool Active { get; set; }
	}
}
