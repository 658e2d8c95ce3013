/*
 * Describes one open price estimate row read from the BillableCustomerOpenPriceEstimates source.
 * It joins customer, job, job status and company with approval status, responsible resource,
 * currency and net amount. Approver information comes back as plain strings in HasApproved and
 * HasNotApproved.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.FollowUp.Visualization
{
    [Alias("BillableCustomerOpenPriceEstimates")]
    public class BillableJobsVisualization
    {
        /// <summary>
        /// Id maps to PriceId. CustomerId and JobId below carry the same PrimaryKey and
        /// AutoIncrement pair, so all three are marked as key columns.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [Alias("PriceId")]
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

        [Alias("SelID")]
        [ForeignKeyInformation(typeof(Company), "Id")]
        public int CompanyId { get; set; }

        public string JobName { get; set; }

        [Alias("Stat")]
        public int ApprovalStatus { get; set; }

        [Alias("StatusDescr")]
        public string StatusDescription { get; set; }

        public string StatusIcon { get; set; }

        /// <summary>
        /// Nullable, so a row may come with no responsible resource.
        /// </summary>
        public int? ResponsibleResouceId { get; set; }

        public string ResponsibleName { get; set; }

        public string CurrencyCode { get; set; }

        [Alias("AmtNet")]
        public decimal? NetAmount { get; set; }

        /// <summary>
        /// These are strings, not id lists, and the text is passed through as the source supplies
        /// it.
        /// </summary>
        public string HasApproved { get; set; }

        public string HasNotApproved { get; set; }
    }
}
