/*
 * Holds an amount per company, account, posting date and finance period, read from FinPostingDay,
 * with an optional update resource, date and type.
 */
using System;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger
{
	[Alias("FinPostingDay")]
	public class FinancePostingDay
	{
		[Alias("CompId")]
		public int CompanyId { get; set; }

		[Alias("AccId")]
		public int AccountId { get; set; }

		public DateTime PostDate { get; set; }

		[Alias("FinPeriodId")]
		public int FinancePeriodId { get; set; }

		public decimal Amount { get; set; }

		public int? UpdateResId { get; set; }

		public DateTime? UpdateDate { get; set; }

		public int? UpdateType { get; set; }

		/// <summary>
		/// RecId is a long, unlike the int ids used elsewhere in these types.
		/// </summary>
		public long RecId { get; set; }
	}
}
