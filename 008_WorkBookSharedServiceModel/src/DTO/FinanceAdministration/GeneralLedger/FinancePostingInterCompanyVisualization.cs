/*
 * Extends the inter-company profit forecast data with a posting date and currency amount. It gives
 * the type value equality over those two and seven inherited members, so instances can be compared
 * or used as hash keys.
 */
using System;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GrossProfitForecast;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger
{
	public class FinancePostingInterCompanyVisualization : ProfitForecastDataInterCompany
	{
		public DateTime PostingDate { get; set; }

		public decimal AmountCurrency { get; set; }

		#region Equality members

		public override bool Equals(object obj)
		{
			// The as-cast gives null for null or for another type, so Equals returns false in both
			// cases.
			var other = obj as FinancePostingInterCompanyVisualization;

			return other != null && Id == other.Id && ProfitForecastId == other.ProfitForecastId && JobId == other.JobId && JobName == other.JobName &&
				JobStatusId == other.JobStatusId && MasterCompanyId == other.MasterCompanyId && VendorCompanyId == other.VendorCompanyId &&
				PostingDate == other.PostingDate && AmountCurrency == other.AmountCurrency;
		}

		public override int GetHashCode()
		{
			// unchecked lets the multiply-by-31-and-add steps wrap on overflow instead of
			// throwing. The hash uses the same members as Equals, and a null JobName adds 0.
			unchecked
			{
				var hashCode = 17;
				hashCode = hashCode * 31 + Id.GetHashCode();
				hashCode = hashCode * 31 + ProfitForecastId.GetHashCode();
				hashCode = hashCode * 31 + JobId.GetHashCode();
				hashCode = hashCode * 31 + (JobName != null ? JobName.GetHashCode() : 0);
				hashCode = hashCode * 31 + JobStatusId.GetHashCode();
				hashCode = hashCode * 31 + MasterCompanyId.GetHashCode();
				hashCode = hashCode * 31 + VendorCompanyId.GetHashCode();
				hashCode = hashCode * 31 + PostingDate.GetHashCode();
				hashCode = hashCode * 31 + AmountCurrency.GetHashCode();
				return hashCode;
			}
		}

		#endregion
	}
}
