/*
 * Maps one JobInvJoinSubInvList row, joining a sub-invoice to its main invoice and job. It splits
 * the sale into hours, material, external and extra parts and carries the net amount, the
 * consolidated sale and remainder, the invoice type name and the currency. ForeignKeyInformation
 * ties JobId to Job.Id and InvoiceId to Invoice.Id.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.Job.Invoices
{
    [Alias("JobInvJoinSubInvList")]
    public class ConsolidatedVisualisation
    {
        /// <summary>
        /// Read from MainInvId and nullable, while the row's InvId column goes to InvoiceId
        /// instead.
        /// </summary>
        [Alias("MainInvId")]
        public int? Id { get; set; }

        [Alias("JobID")]
        [ForeignKeyInformation(typeof(Job), nameof(Job.Id))]
        public int JobId { get; set; }

        public string JobName { get; set; }

        [Alias("InvId")]
        [ForeignKeyInformation(typeof(Invoice), nameof(Invoice.Id))]
        public int InvoiceId { get; set; }

        [Alias("InvNo")]
        public string InvoiceNumber { get; set; }
        public short? InvTypeId { get; set; }

        [Alias("HrsSale")]
        public decimal? HourSale { get; set; }
        [Alias("MatSale")]
        public decimal? MaterialSale { get; set; }
        [Alias("ExtSale")]
        public decimal? ExternalSale { get; set; }
        [Alias("ExtraSale")]
        public decimal? ExtraSale { get; set; }
        [Alias("AmtNet")]
        public decimal? AmountNet { get; set; }

        [Alias("ConsSale")]
        public decimal? ConsolidatedSale { get; set; }

        [Alias("ConsRest")]
        public decimal? ConsolidatedRemaining { get; set; }
        public string InvoiceTypeName { get; set; }

        [Alias("CurrencyID")]
        public int? CurrencyID { get; set; }
        public string CurrencyCode { get; set; }
    }
}
