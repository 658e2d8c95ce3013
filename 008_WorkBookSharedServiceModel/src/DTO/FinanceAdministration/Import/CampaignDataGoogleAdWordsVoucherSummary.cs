/*
 * A flat voucher summary line for Google AdWords data, marked DatabaseTable(false) and without a
 * key. Its fields are not nullable, so unset values default to 0, null or DateTime.MinValue.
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
    public class CampaignDataGoogleAdWordsVoucherSummary
    {
		#region properties
		[ForeignKeyInformation(typeof(Company))]
		public int CompanyId { get; set; }
        public String VoucherNumber { get; set; }
        public DateTime InvoiceDate { get; set; }
        public String AccountNumber { get; set; }
        public String AccountName { get; set; }
        [ForeignKeyInformation(typeof(Job.Job))]
        public int JobId { get; set; }
        /// <summary>
        /// CurrencyId exists here but not in the Bing summary. An unset value reads as 0, so
        /// callers cannot tell "no currency" apart from an Id of 0.
        /// </summary>
        public int CurrencyId { get; set; }
        public Decimal SaleAmount { get; set; }
        public String Comment { get; set; }
		#endregion
	}
}
