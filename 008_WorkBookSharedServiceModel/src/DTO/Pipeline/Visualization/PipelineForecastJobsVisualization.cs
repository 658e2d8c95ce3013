/*
 * Maps rows of PipelineForecastJobDetailsTmp, one forecast line per job. Each row holds the job
 * status, company, customer, project manager, job dates, price, plan and remaining amounts, and
 * twelve monthly amounts between MonthStart and MonthEnd. Many properties rename short or
 * irregular column names through Alias, and the foreign key annotations tie the ids to JobStatus,
 * Company, Customer and Job. Only Id, JobId and LineType are non-nullable.
 */
using System;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.Pipeline.Visualization
{
    [ServiceStack.DataAnnotations.Alias("PipelineForecastJobDetailsTmp")]
    public class PipelineForecastJobsVisualization
    {
        /// <summary>
        /// RecordId is the key but has no AutoIncrement, so its values come from the table itself.
        /// </summary>
        [ServiceStack.DataAnnotations.Alias("RecordId")]
        [ServiceStack.DataAnnotations.PrimaryKey()]
        public int Id { get; set; }
        [ServiceStack.DataAnnotations.Alias("JobstatusId")]
        [ForeignKeyInformation(typeof(JobStatus), nameof(JobStatus.Id), displayProperty: "")]
        public int? JobStatusId { get; set; }
        public string JobStatusDescription { get; set; }
        [ServiceStack.DataAnnotations.Alias("CompId")]
        [ForeignKeyInformation(typeof(Company), nameof(Company.Id), displayProperty: "")]
        public int? CompanyId { get; set; }    
        /// <summary>
        /// The alias CompInital is the column name as it stands, while the property keeps the
        /// CompanyInitial spelling; only the alias has to match the column.
        /// </summary>
        [ServiceStack.DataAnnotations.Alias("CompInital")]
        public string CompanyInitial { get; set; }
        [ServiceStack.DataAnnotations.Alias("CustId")]
        [ForeignKeyInformation(typeof(Customer), nameof(Customer.Id), displayProperty: "")]
        public int? CustomerId { get; set; }
        [ServiceStack.DataAnnotations.Alias("CustName")]
        public string CustomerName { get; set; }
        [ForeignKeyInformation(typeof(Job.Job), nameof(Job.Job.Id), displayProperty: "")]
        public int JobId { get; set; }
        [ServiceStack.DataAnnotations.Alias("Jobname")]
        public string JobName { get; set; }
        [ServiceStack.DataAnnotations.Alias("ProjectmanagerId")]
        public int? ProjectManagerId { get; set; }
        public string ProjectManagerName { get; set; }
        public DateTime? JobStartDate { get; set; }
        public DateTime? JobEndDate { get; set; }
        public decimal? PriceAmount { get; set; }
        public decimal? TalratorAmount { get; set; }
        public decimal? PlanAmount { get; set; }
        [ServiceStack.DataAnnotations.Alias("RestAmount")]
        public decimal? RemainingAmount { get; set; }
        /// <summary>
        /// RemainingAmountPerDay is read as stored; this class does not compute it from
        /// RemainingAmount or the job dates.
        /// </summary>
        [ServiceStack.DataAnnotations.Alias("RestAmountPerDay")]
        public decimal? RemainingAmountPerDay { get; set; }
        public DateTime? MonthStart { get; set; }
        public DateTime? MonthEnd { get; set; }
        /// <summary>
        /// Month1 to Month12 have no alias here, unlike in Pipeline12MonthEstimateVisualization, so
        /// the column names must equal the property names.
        /// </summary>
        public decimal? Month1 { get; set; }
        public decimal? Month2 { get; set; }
        public decimal? Month3 { get; set; }
        public decimal? Month4 { get; set; }
        public decimal? Month5 { get; set; }
        public decimal? Month6 { get; set; }
        public decimal? Month7 { get; set; }
        public decimal? Month8 { get; set; }
        public decimal? Month9 { get; set; }
        public decimal? Month10 { get; set; }
        public decimal? Month11 { get; set; }
        public decimal? Month12 { get; set; }
        /// <summary>
        /// As with CompInital, InoviceOnAccount is the column's own spelling, and InvoiceOnAccount
        /// maps only while that alias is kept.
        /// </summary>
        [ServiceStack.DataAnnotations.Alias("InoviceOnAccount")]
        public decimal? InvoiceOnAccount { get; set; }
        public int LineType { get; set; }
    }
}
