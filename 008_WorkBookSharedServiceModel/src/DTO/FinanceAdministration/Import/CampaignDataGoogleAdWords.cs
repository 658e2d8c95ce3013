/*
 * A ServiceStack OrmLite row class for one imported Google AdWords campaign line. It is a smaller
 * metric set than the Bing class, but the import bookkeeping is the same: the source detail, the
 * job, an error number and message, an administration percent, the voucher, the company and the
 * currency. With no class Alias, the table name is the class name.
 */
using System;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Job;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Import
{
	public class CampaignDataGoogleAdWords
	{
		#region properties
		[PrimaryKey]
		[AutoIncrement]
		[Alias("ID")]
		public Int32 Id { get; set; }
		public String Campaign { get; set; }
		public String AccountName { get; set; }
		public DateTime? FromDate { get; set; }
		public DateTime? ToDate { get; set; }
		public Int32? Status { get; set; }
		public String CampaignState { get; set; }
		public Decimal? Budget { get; set; }
		public String GoogleStatus { get; set; }
		public Int32? Impressions { get; set; }
		public Int32? Clicks { get; set; }
		public Decimal? Cost { get; set; }
		[Alias("AvgCPC")]
		public Decimal? AverageCostPerClick { get; set; }
		[Alias("DataImportDtlId")]
		public Int32? DataImportDetailId { get; set; }
		[ForeignKeyInformation(typeof(Job.Job))]
		public Int32? JobId { get; set; }
		[Alias("ErrorNo")]
		public Int32? ErrorNumber { get; set; }
		[Alias("ErrorMsg")]
		public String ErrorMessage { get; set; }
		/// <summary>
		/// The CTR alias matches the Bing class, so the same column name appears in both tables.
		/// </summary>
		[Alias("CTR")]
		public Decimal? ClickThroughRate { get; set; }
		public Int32? ImportMethod { get; set; }
		public Decimal? AdministrationPercent { get; set; }
		/// <summary>
		/// The column is VouchNo as in the Bing class, but the property is VouchNumber rather than
		/// VoucherNumber. Code that copies between the two classes by property name will miss it.
		/// </summary>
		[Alias("VouchNo")]
		public String VouchNumber { get; set; }
		[ForeignKeyInformation(typeof(Company))]
		public Int32? CompanyId { get; set; }
		[Alias("CurrencyCD")]
		public String CurrencyCode { get; set; }
		#endregion
	}
}
