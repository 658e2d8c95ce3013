/*
 * Maps one adjustment row of a project-posting suggestion to the
 * FinProjectPostingSuggestionAdjustment table through ServiceStack Alias attributes, which let the
 * C# property names differ from the shorter column names. The row carries the company, job,
 * activity, customer, document number and two permission flags. Each amount has a nullable decimal
 * value paired with an int column whose name ends in Vis.
 */
namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ProjectPosting
{
    using System;
    using WorkBook.Shared.ServiceModel.Attributes;
    using WorkBook.Shared.Constants;
    using ServiceStack.DataAnnotations;
    using WorkBook.Shared.ServiceModel.DTO.Job;
    using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
    using WorkBook.Shared.ServiceModel.DTO.Core;
    using WorkBook.Shared.ServiceModel.DTO.Resources;

    [Alias("FinProjectPostingSuggestionAdjustment")]
    public class AdjustmentsAllVisualization
    {
        [Alias("CompId")]
        [ForeignKeyInformation(typeof(Company), "Id", "")]
        public int CompanyId { get; set; }

        public int PostType { get; set; }

        public DateTime? PostDate { get; set; }

        /// <summary>
        /// Id is read from the JobId column, and RecordId is also marked PrimaryKey, so a row is
        /// identified by the pair rather than by the job alone.
        /// </summary>
        [PrimaryKey]
        [Alias("JobId")]
        public int Id { get; set; }

        [Alias("Aid")]
        [ForeignKeyInformation(typeof(Activity), "Id", "")]
        public int? ActivityId { get; set; }

        [Alias("AmtCost")]
        public decimal? AmountCost { get; set; }

        [Alias("AmtSale")]
        public decimal? AmountSale { get; set; }
        
        /// <summary>
        /// TalratorValue has no Alias, so its column must carry exactly this name; its Vis
        /// counterpart maps to TalratorValueVis.
        /// </summary>
        public decimal? TalratorValue { get; set; }

        [Alias("AmtCostVis")]
        public int AmountCostVise { get; set; }

        [Alias("AmtSaleVis")]
        public int AmountSaleVise { get; set; }

        [Alias("TalratorValueVis")]
        public int TalratorValueVise { get; set; }

        [PrimaryKey]
        [Alias("RecId")]
        public int RecordId { get; set; }

        [Alias("RefResId")]
        public int? ReferenceResourceId { get; set; }

        [Alias("DocNum")]
        public int? DocumentNumber { get; set; }

        [Alias("AllowFinPosting")]
        public bool AllowFinishingPosting { get; set; }

        [Alias("AllowReguReg")]
        public bool AllowAdjustmentsRegistration { get; set; }

        public string JobName { get; set; }

        [Alias("CustName")]
        public string CustomerName { get; set; }

        [Alias("CustId")]
        [ForeignKeyInformation(typeof(Customer), "Id", "")]
        public int CustomerId { get; set; }

    }
}
