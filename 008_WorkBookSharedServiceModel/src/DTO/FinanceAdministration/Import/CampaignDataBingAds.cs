/*
 * A ServiceStack OrmLite row class for one imported Bing Ads campaign line. It holds the
 * campaign's metrics as downloaded, along with import bookkeeping: the import detail it came from,
 * the job and company it is booked to, a voucher number, a currency and an error slot. With no
 * Alias on the class, OrmLite uses the class name as the table name, while Alias attributes give
 * several properties shorter column names.
 */
using System;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;

using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Job;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Import
{
	public class CampaignDataBingAds
	{
		#region properties
		/// <summary>
		/// The database generates Id on insert, in the column ID. A new object's Id of 0 is
		/// therefore not a stored key.
		/// </summary>
		[PrimaryKey]
		[AutoIncrement]
		[Alias("ID")]
		public Int32 Id { get; set; }
		public String Campaign { get; set; }
		public String AccountName { get; set; }
		/// <summary>
		/// Every metric is nullable, so a row can be stored even when the source left a value
		/// blank.
		/// </summary>
		public DateTime? FromDate { get; set; }
		public DateTime? ToDate { get; set; }
		public Int32? Status { get; set; }
		public String Delivery { get; set; }
		public String BingStatus { get; set; }
		public Int32? QualScore { get; set; }
		public String ExpectedClickThroughRate { get; set; }
		public String LandingPageExperience { get; set; }
		public String AdRelevance { get; set; }
		public Decimal? Budget { get; set; }
		public String BudgetType { get; set; }
		public Decimal? Spend { get; set; }
		public Int32? Clicks { get; set; }
		public Int32? Impressions { get; set; }
		/// <summary>
		/// Here and below, SQL written by hand must use the alias (CTR, AvgPosition, AvgCPC and so
		/// on), not the property name.
		/// </summary>
		[Alias("CTR")]
		public Decimal? ClickThroughRate { get; set; }
		[Alias("AvgPosition")]
		public Decimal? AveragePosition { get; set; }
		public Int32? Conversions { get; set; }
		[Alias("AvgCPC")]
		public Decimal? AverageCostPerClick { get; set; }
		[Alias("AvgCPM")]
		public Decimal? AverageCostPerThousandImpressions { get; set; }
		[Alias("CPA")]
		public Decimal? CostPerAcquisition { get; set; }
		[Alias("ConvRate")]
		public Decimal? ConversionRate { get; set; }
		public Decimal? Revenue { get; set; }
		public Decimal? ReturnOnAdSpend { get; set; }
		public Decimal? PhoneSpend { get; set; }
		public Decimal? ManualCalls { get; set; }
		public Decimal? ClickCalls { get; set; }
		[Alias("PhoneImpr")]
		public Decimal? PhoneImpressions { get; set; }
		[Alias("PTR")]
		public Decimal? PhoneThroughRate { get; set; }
		[Alias("AvgCPP")]
		public Decimal? AverageCostPerPhoneCall { get; set; }
		public Decimal? TotalSpend { get; set; }

		/// <summary>
		/// DataImportDetailId and JobId are nullable, so a row can be saved before it is tied to an
		/// import detail or a job.
		/// </summary>
		[Alias("DataImportDtlId")]
		public Int32? DataImportDetailId { get; set; }
		[ForeignKeyInformation(typeof(Job.Job))]
		public Int32? JobId { get; set; }
		/// <summary>
		/// ErrorNumber and ErrorMessage (ErrorNo and ErrorMsg) carry a per-row failure, so one bad
		/// row need not stop the rest being stored.
		/// </summary>
		[Alias("ErrorNo")]
		public Int32? ErrorNumber { get; set; }
		[Alias("ErrorMsg")]
		public String ErrorMessage { get; set; }
		public Int32? ImportMethod { get; set; }
		public Decimal? AdministrationPercent { get; set; }
		/// <summary>
		/// This is the VouchNo column, which the Google class exposes under a different property
		/// name.
		/// </summary>
		[Alias("VouchNo")]
		public String VoucherNumber { get; set; }
		[ForeignKeyInformation(typeof(Company))]
		public Int32? CompanyId { get; set; }
		[Alias("CurrencyCD")]
		public String CurrencyCode { get; set; }
		#endregion
	}
}
