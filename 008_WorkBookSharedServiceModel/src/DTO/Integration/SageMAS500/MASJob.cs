/*
 * Describes one job as exchanged with MAS. Local ids (company, job type, budget currency and
 * journal number) are excluded from data contract serialization, and the text fields beside them
 * (Company, JobType, ProjectBudgetCurrency) carry the readable values. Id and Finalized are
 * read-only views computed from JobId and JournalNumber.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.DTO.Integration.SageMAS500
{
	[Description("NoTest")]
    public class MASJob
    {
	    /// <summary>
	    /// Id only mirrors JobId, so setting JobId changes both.
	    /// </summary>
	    public int Id => JobId;

        /// <summary>
        /// JobId is both the primary key and marked as auto-increment, so a new row gets its id
        /// from the database.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [ForeignKeyInformation(typeof(Job.Job), "Id")]
        public int JobId { get; set; }
        public string MASProjectId { get; set; }
        public string Customer { get; set; }
        public string Instance { get; set; }
        public string Company { get; set; }

	    [IgnoreDataMember]
        [ForeignKeyInformation(typeof(Company), "Id")]
        public int CompanyId { get; set; }
        public string Division { get; set; }
        public string JobType { get; set; }

	    [IgnoreDataMember]
        [ForeignKeyInformation(typeof(Settings.Job.JobType), "Id")]
        public int JobTypeId { get; set; }
        public bool Billable { get; set; }
        public string Name { get; set; }
        public DateTime StartDate { get; set; }
        /// <summary>
        /// ReviewDate is the only nullable date; StartDate and CompletionDate default to
        /// DateTime.MinValue when not set.
        /// </summary>
        public DateTime? ReviewDate { get; set; }
        public DateTime CompletionDate { get; set; }
	    
	    public int JobStatus { get; set; }
        public string ProjectNumber { get; set; }
        public string CustomerPONumber { get; set; }
	    public decimal? ProjectBudget { get; set; }
	    [IgnoreDataMember]
	    public int ProjectBudgetCurrencyId { get; set; }
	    public string ProjectBudgetCurrency { get; set; }

		public string BudgetStatus { get; set; }
        public decimal PercentComplete { get; set; }
        public string ContactName { get; set; }
        public string ContactPhone { get; set; }
        public string ContactEmail { get; set; }
        public string ProjectManager { get; set; }
		[IgnoreDataMember]
	    public int JournalNumber { get; set; }
		/// <summary>
		/// Finalized is true for any nonzero journal number: a JournalNumber of 0 gives false, 1532
		/// gives true, and a negative number also gives true.
		/// </summary>
		public bool Finalized => JournalNumber != 0;
	    public bool Error { get; set; }
	    public string ErrorMessages { get; set; }
		public bool Master { get; set; }
		public bool Delivery { get; set; }

		// What the job list of the integration (073, Get(MASJobsRequest)) sends besides: the job's label and name, its MAS
		// customer and salesperson, its date as ISO 8601 text, the MAS user, the milestones, the status as its code string,
		// the project grouping and whether the company is a project company.
		public string JobLabel { get; set; }
		public string JobName { get; set; }
		public string MASCustomerId { get; set; }
		public string CustomerName { get; set; }
		public string MASSalespersonId { get; set; }
		public string JobDateTime { get; set; }
		public int? MASUserId { get; set; }
		/// <summary>
		/// Milestones is not initialized, so it stays null until the job list fills it.
		/// </summary>
		public List<MASMilestone> Milestones { get; set; }
		public string Status { get; set; }
		public string ProjectGrouping { get; set; }
		public bool IsProjectCompany { get; set; }
    }
}
