/*
 * Records one change to an invoice in JobInvoiceFinalizedLog: the column changed, its old and new
 * values, the resource that made it and when.
 */
using ServiceStack.DataAnnotations;
using System;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.Job.Invoices
{
    [Alias("JobInvoiceFinalizedLog")]
    public class InvoiceFinalizedLog
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        [ForeignKeyInformation(typeof(Invoice), nameof(Invoice.Id))]
        public int InvoiceId { get; set; }

        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
        public int ResourceId { get; set; }
        /// <summary>
        /// OldValue and NewValue are strings, so non-text values must be formatted before logging.
        /// </summary>
        public string Column { get; set; }
        public string OldValue { get; set; }
        public string NewValue { get; set; }
        public DateTime? LogDate { get; set; }
    }
}
