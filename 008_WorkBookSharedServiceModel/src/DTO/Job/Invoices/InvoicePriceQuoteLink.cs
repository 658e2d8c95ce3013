/*
 * Links an invoice to a price quote; both ids carry PrimaryKey and ForeignKeyInformation to
 * Invoice.Id and JobPrice.Id.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;

namespace WorkBook.Shared.ServiceModel.DTO.Job.Invoices
{
    public class InvoicePriceQuoteLink
    {
        [PrimaryKey]
        [ForeignKeyInformation(typeof(Invoice), nameof(Invoice.Id))]
        public int InvoiceId { get; set; }

        [PrimaryKey]
        [ForeignKeyInformation(typeof(JobPrice), nameof(JobPrice.Id))]
        public int PriceQuoteId { get; set; }
    }
}
