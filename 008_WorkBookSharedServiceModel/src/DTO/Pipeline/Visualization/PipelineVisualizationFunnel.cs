/*
 * Read shapes for pipeline and job dashboards. PipelineVisualizationFunnel holds one pipeline per
 * row, keyed by PipelineId, with its stage, amounts and currency. PipelineJobVisualization pairs a
 * job with its status. JobOverallEconomyVisualization maps JobOverallEconomyView, with a customer
 * and job per row plus price, probability, invoiced amounts and an optional pipeline.
 */
using ServiceStack.DataAnnotations;
using System;
using System.Runtime.Serialization;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Job;

namespace WorkBook.Shared.ServiceModel.DTO.Pipeline.Visualization
{
    public class PipelineVisualizationFunnel
    {
        [PrimaryKey]
        [Alias("PipelineId")]
        public int Id { set; get; }

        [ForeignKeyInformation(typeof(Resource))]
        public int ResourceId { set; get; }

        /// <summary>
        /// ResourceTypeId is read from the PipelineOverviewRessTypeID column.
        /// </summary>
        [Alias("PipelineOverviewRessTypeID")]
        public int ResourceTypeId { set; get; }
        public int PipelineStage { set; get; }
        public string PipelineStageName { set; get; }
        
        public decimal? Amount { set; get; }
        public decimal? Probability { set; get; }
        public decimal? ProfitAmountValue { set; get; }
        public decimal? ProfitAmountMonthValue { set; get; }

		public DateTime? CreateDate { set; get; }
		
        [ForeignKeyInformation(typeof(CurrencyDTO))]
		public int CurrencyId { set; get; }
        [Alias("CurrencyName")]
		public string CurrencyName { set; get; }
	}

    public class PipelineJobVisualization
    {
        [Alias("JobId")]
        public int Id { set; get; }
        public string JobName { set; get; }

        [ForeignKeyInformation(typeof(JobStatus))]
        public int JobStatusId { set; get; }
        public string JobStatus { set; get; }
    }

    [Alias("JobOverallEconomyView")]
    public class JobOverallEconomyVisualization
    {
        /// <summary>
        /// Id is computed, not stored: CustomerId 12 and JobId 345 give "12_345". Ignore keeps it
        /// out of OrmLite mapping.
        /// </summary>
        [Ignore]
        public string Id { get { return CustomerId.ToString() + "_" + JobId.ToString(); } }

        /// <summary>
        /// CustomerId and JobId both carry PrimaryKey, matching the two parts that make up Id.
        /// </summary>
        [PrimaryKey]
        [Alias("CustId")]
        [ForeignKeyInformation(typeof(Customer))]
        public int CustomerId { set; get; }
        public string CustomerName { set; get; }

		[PrimaryKey]
		[Alias("JobID")]
        [ForeignKeyInformation(typeof(Job.Job))]
        public int JobId { set; get; }
        public string JobName { set; get; }

		[Alias("JobStatusID")]
        [ForeignKeyInformation(typeof(Job.JobStatus))]
        public int JobStatusId { set; get; }
		[Alias("JobStatusDescr")]
		public string JobStatusDescription { set; get; }

		public int CurrencyId { set; get; }
		public string CurrencyCode { set; get; }

		public decimal? PriceAmount { set; get; }
        /// <summary>
        /// The PriceProbabilityPercent column is read into this property, and IgnoreDataMember
        /// hides it from serialization; clients see PriceProbabilityPercentage instead.
        /// </summary>
        [Alias("PriceProbabilityPercent")]
        [IgnoreDataMember]
        public decimal? PriceProbabilityZeroToOne { set; get; }

		/// <summary>
		/// Scales by 100 each way: a stored 0.25 reads as 25, and setting 40 stores 0.4. A null on
		/// either side stays null through the lifted decimal operators.
		/// </summary>
		[Ignore]
		public decimal? PriceProbabilityPercentage { set { PriceProbabilityZeroToOne = value / 100; } get { return PriceProbabilityZeroToOne * 100; } }

		public decimal? PriceProbabilityAmount { set; get; }

		public decimal? InvoiceRealizedAmount { set; get; }
		public decimal? InvoiceDraftAmount { set; get; }

        [ForeignKeyInformation(typeof(Pipeline))]
		public int? PipelineId { set; get; }
		public string Title { set; get; }
	}
}
