/*
 * Maps the JobInvoiceSum source, one row per invoice keyed by FakturaID, giving its job, its
 * invoice and job currency ids, and net, VAT and total amounts.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;

namespace WorkBook.Shared.ServiceModel.DTO.Job.Invoices
{
    [AliasAttribute("JobInvoiceSum")]
    public class JobInvoiceSum
    {
        [AliasAttribute("JobID")]
        [ForeignKeyInformation(typeof(Job), nameof(Job.Id))]
        public int JobId { get; set; }

        public int CurrencyId { get; set; }

        public int JobCurrencyId { get; set; }

        [AliasAttribute("FakturaID")]
        [PrimaryKey]
        public int Id { get; set; }

        /// <summary>
        /// The three amounts are nullable and are carried exactly as read; nothing here checks that
        /// net plus VAT equals the total.
        /// </summary>
        [AliasAttribute("AmtNet")]
        public decimal? AmountNet { get; set; }

        [AliasAttribute("AmtVat")]
        public decimal? AmountVat { get; set; }

        [AliasAttribute("AmtTot")]
        public decimal? AmountTotal { get; set; }
    }
}
