/*
 * Maps one job-closure row of a project-posting suggestion to the
 * FinProjectPostingSuggestionJobClosure table, keyed by the job (Id, read from the JobID column)
 * and RecordId, both marked PrimaryKey.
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

    [Alias("FinProjectPostingSuggestionJobClosure")]
    public class JobClosuresAllVisualization
    {
        [Alias("CompId")]
        [ForeignKeyInformation(typeof(Company), "Id", "")]
        public int CompanyId { get; set; }

        public int PostType { get; set; }

        public DateTime? PostDate { get; set; }

        public DateTime? JobCloseDate { get; set; }

        [PrimaryKey]
        [Alias("JobID")]
        public int Id { get; set; }
        
        [PrimaryKey]
        [Alias("RecId")]
        public int RecordId { get; set; }

        [Alias("DocNum")]
        public int? DocumentNumber { get; set; }

        /// <summary>
        /// FinishPosting reads the AllowFinPosting column, while AllowJobPosting has no Alias and
        /// is a separate column of that exact name.
        /// </summary>
        [Alias("AllowFinPosting")]
        public bool FinishPosting { get; set; }

        public bool AllowJobPosting { get; set; }

        [Alias("CustName")]
        public string CustomerName { get; set; }

        /// <summary>
        /// CustomerId has no Alias here, although CustomerName maps to CustName, so the column must
        /// be named CustomerId.
        /// </summary>
        [ForeignKeyInformation(typeof(Customer), "Id", "")]
        public int CustomerId { get; set; }

        public string JobName { get; set; }        

        public string JobStatus { get; set; }
    }
}
