/*
 * Describes one row of the JobInvJoinAddJobList output: a job with its end date, status,
 * consolidated and approved amounts, project, invoice and data source types, a message, a checked
 * flag, primary contact, customer order number and internal note. ServiceStack Alias attributes
 * map each renamed property to its column.
 */
using ServiceStack.DataAnnotations;
using System;

namespace WorkBook.Shared.ServiceModel.DTO.Job.Invoices
{
    [DatabaseStoredProcedureOutput("JobInvJoinAddJobList")]
    public class ConsolidatedInvoiceJobs
    {
        [PrimaryKey]
        [AutoIncrement]
        [Alias("JobId")]
        public int? Id { get; set; }

        public string JobName { get; set; }

        [Alias("JobEndDate")]
        public DateTime? EndDate { get; set; }

        [Alias("JobStatusID")]
        public int? StatusId { get; set; }

        [Alias("ConsAmt")]
        public decimal? ConsolidatedAmount { get; set; }
        public decimal? ApprovedPriceAmount { get; set; }
        public string ProjectName { get; set; }

        public int? InvoiceType { get; set; }

        public int? DataSourceType { get; set; }
        /// <summary>
        /// Non-nullable, unlike the fields around it, so it stays 0 when never set.
        /// </summary>
        public int MessageId { get; set; }
        public string MessageText { get; set; }
        public bool? Checked { get; set; }

        [Alias("KonID")]
        public int? JobPrimaryContactId { get; set; }

        [Alias("CustOrderNo")]
        public string CustomerOrderNumber { get; set; }

        public string InternalNote { get; set; }
    }
}
