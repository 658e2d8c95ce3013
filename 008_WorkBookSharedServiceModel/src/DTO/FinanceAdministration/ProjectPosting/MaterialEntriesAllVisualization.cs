/*
 * Maps one material-entry row of a project-posting suggestion to the
 * FinProjectPostingSuggestionMaterial table. The row holds cost and sale amounts, the job, its
 * customer and status, and the flags that permit posting and material registration. As in the
 * adjustment row, it is keyed by Id (read from JobID) and RecordId, both marked PrimaryKey.
 */
namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ProjectPosting
{
    using System;
    using WorkBook.Shared.ServiceModel.Attributes;
    using WorkBook.Shared.Constants;
    using ServiceStack.DataAnnotations;
    using WorkBook.Shared.ServiceModel.DTO.Job;
    using WorkBook.Shared.ServiceModel.DTO.Core;
    using WorkBook.Shared.ServiceModel.DTO.Resources;

    [Alias("FinProjectPostingSuggestionMaterial")]
    public class MaterialEntriesAllVisualization
    {
        [Alias("CompId")]
        [ForeignKeyInformation(typeof(Company), "Id", "")]
        public int CompanyId { get; set; }

        public int PostType { get; set; }

        public DateTime? PostDate { get; set; }

        [PrimaryKey]
        [Alias("JobID")]
        public int Id { get; set; }

        [Alias("AmtCost")]
        public decimal? AmountCost { get; set; }

        [Alias("AmtSale")]
        public decimal? AmountSale { get; set; }

        [PrimaryKey]
        [Alias("RecId")]
        public int RecordId { get; set; }

        /// <summary>
        /// ReferenceResId is nullable, so a material row may carry no referenced resource.
        /// </summary>
        [Alias("RefResId")]
        public int? ReferenceResId { get; set; }

        [Alias("DocNum")]
        public int? DocumentNumber { get; set; }

        [Alias("AllowFinPosting")]
        public bool AllowPosting { get; set; }

        [Alias("AllowMatReg")]
        public bool AllowMaterialRegistration { get; set; }

        [Alias("CustName")]
        public string CustomerName { get; set; }

        [Alias("CustId")]
        [ForeignKeyInformation(typeof(Customer), "Id", "")]
        public int CustomerId { get; set; }

        public string JobName { get; set; }

        /// <summary>
        /// The job status arrives twice: JobStatusId from JobStatusID, linked to JobStatus's Id,
        /// and JobStatus as text with no Alias.
        /// </summary>
        [Alias("JobStatusID")]
        [ForeignKeyInformation(typeof(JobStatus), "Id", "")]
        public int JobStatusId { get; set; }
        
        public string JobStatus { get; set; }

        public string ActivityText { get; set; }
    }
}
