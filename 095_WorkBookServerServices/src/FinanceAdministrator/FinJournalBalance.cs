/*
 * Plain data holder for balance and tooltip values, not mapped to any table. All four properties
 * are nullable, so null means no value was set.
 */
namespace WorkBook.Server.Services.FinanceAdministrator
{
	using System;
	using System.Web;
	using System.Web.Hosting;
	using ServiceStack.Text;
	using System.Net.Security;
	using System.ServiceModel;
	using System.Xml.Serialization;

	#region FinJournalBalance

	public class FinJournalBalance
	{
		#region  properties

		public decimal? JournBalanceAmount { get; set; }

		public decimal? VouchBalanceAmount { get; set; }

		public string TooltipVouchNo { get; set; }

		public DateTime? TooltipDate { get; set; }

		#endregion
	}

	#endregion
}
