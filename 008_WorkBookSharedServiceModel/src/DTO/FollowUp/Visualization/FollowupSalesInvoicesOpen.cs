/*
 * Maps one open job invoice from the OpenJobInvoices source onto named properties. It renames
 * short column names such as CustName, Stat, StatusDescr and AmtNet, and returns approver
 * information as two strings.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.FollowUp.Visualization
{
    [Alias("OpenJobInvoices")]
    public class FollowupSalesInvoicesOpen
    {
        /// <summary>
        /// Id comes from InvoiceId. CustomerId and JobId are also flagged PrimaryKey and
        /// AutoIncrement.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [Alias("InvoiceId")]
        public int Id { get; set; }

        [PrimaryKey]
        [AutoIncrement]
        [Alias("CustId")]
        [ForeignKeyInformation(typeof(Customer), "Id")]
        public int CustomerId { get; set; }

        [Alias("CustName")]
        public string CustomerName { get; set; }

        [Alias("JobStatusID")]
        [ForeignKeyInformation(typeof(Job.JobStatus), "Id")]
        public int JobStatusId { get; set; }

        [PrimaryKey]
        [AutoIncrement]
        [Alias("JobID")]
        [ForeignKeyInformation(typeof(Job.Job), "Id")]
        public int JobId { get; set; }

        public string JobName { get; set; }

        /// <summary>
        /// Status holds the raw Stat integer; StatusDescription and StatusIcon carry its text and
        /// icon.
        /// </summary>
        [Alias("Stat")]
        public int Status { get; set; }

        [Alias("StatusDescr")]
        public string StatusDescription { get; set; }

        public string StatusIcon { get; set; }

        /// <summary>
        /// Nullable, so an invoice may have no responsible resource.
        /// </summary>
        public int? ResponsibleResourceId { get; set; }
        public string ResponsibleName { get; set; }

        public string CurrencyCode { get; set; }

        /// <summary>
        /// The net amount comes from AmtNet and is null when the source supplies none, which is
        /// distinct from zero.
        /// </summary>
        [Alias("AmtNet")]
        public decimal? AmmountNet { get; set; }

        public string HasApproved { get; set; }
        public string HasNotApproved { get; set; }
    }
}
