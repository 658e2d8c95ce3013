/*
 * A flat shape for one voucher summary line built from Bing Ads data. It is marked
 * DatabaseTable(false) and has no key property. Its fields are not nullable, so unset numbers read
 * as 0 and an unset InvoiceDate as DateTime.MinValue.
 */
using System;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;

using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Job;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Import
{
	using ServiceStack.DataAnnotations;

	[DatabaseTable(false)]
    public class CampaignDataBingAdsVoucherSummary
    {
		#region properties
		[ForeignKeyInformation(typeof(Company))]
        public Int32 CompanyId { get; set; }
        public String VoucherNumber { get; set; }
        public DateTime InvoiceDate { get; set; }
        public String AccountNumber { get; set; }
        public String AccountName { get; set; }
		[ForeignKeyInformation(typeof(Job.Job))]
		public Int32 JobId { get; set; }
        /// <summary>
        /// SaleAmount is a plain decimal, so "no amount" and 0 look the same.
        /// </summary>
        public Decimal SaleAmount { get; set; }
        public String Comment { get; set; }
		#endregion
	}
}
