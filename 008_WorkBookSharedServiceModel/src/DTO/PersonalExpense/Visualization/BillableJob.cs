/*
 * Maps rows of BillableCustomerJobsReadyForInvoicing, one row per job, with the customer, job
 * status, end date, company, currency, project manager and nullable sale figures. Several
 * properties carry an Alias so that OrmLite reads abbreviated column names such as CustId,
 * CompInitial and JobStatusID.
 */
using System;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Visualization
{
    [Alias("BillableCustomerJobsReadyForInvoicing")]
    public class BillableJob
    {
        [Alias("CustId")]
        [ForeignKeyInformation(typeof(Customer), nameof(Customer.Id), displayProperty: "")]
        public int CustomerId { get; set; }
        [Alias("CustName")]
        public string CustomerName { get; set; }
        /// <summary>
        /// Read-only mirror of JobId. [Ignore] keeps OrmLite from treating it as a column, so Id
        /// never needs a source column of its own.
        /// </summary>
        [Ignore]
        public int Id => JobId;
        /// <summary>
        /// JobId is the auto-incremented primary key and is read from the JobID column.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [Alias("JobID")]
        [ForeignKeyInformation(typeof(Job.Job), nameof(Job.Job.Id), displayProperty: "")]
        public int JobId { get; set; }
        public string JobName { get; set; }
        [Alias("JobStatusID")]
        [ForeignKeyInformation(typeof(JobStatus), nameof(JobStatus.Id), displayProperty: "")]
        public int JobStatusId { get; set; }
        public DateTime JobEndDate { get; set; }
        [Alias("CompInitial")]
        public string CompanyInitials { get; set; }
        public string CurrencyCode { get; set; }
        /// <summary>
        /// The three sale amounts are nullable, so a job with no price or expenses reads as null
        /// rather than zero.
        /// </summary>
        public decimal? PriceSale { get; set; }
        public decimal? TotalExpenseSale { get; set; }
        public decimal? InvoiceDraftSale { get; set; }
        public int ProjectManagerId { get; set; }
    }
}
