/*
 * Describes one job row with its close date, progress, resources, customer and company. Aliases
 * map Id, JobName, ProjectId, EndDate and ResourceId to the columns JobId, JobNavn, ProjektID,
 * AfslutningsDato and RessID. The class carries a System.ComponentModel Description of NoTest and
 * has no primary key attribute.
 */
namespace WorkBook.Shared.ServiceModel.DTO.FollowUp
{
    using System;
    using System.ComponentModel;
    using ServiceStack.DataAnnotations;
    using WorkBook.Shared.ServiceModel.Attributes;
    using WorkBook.Shared.ServiceModel.DTO.Core;
    using WorkBook.Shared.ServiceModel.DTO.Job;
    using WorkBook.Shared.ServiceModel.DTO.Resources;

    [System.ComponentModel.Description("NoTest")]
    public class FollowUpJobOutdatedCloseDate
    {
        [Alias("JobId")]
        public int Id { get; set; }
    
        [Alias("JobNavn")]
        public string JobName { get; set; }

        [Alias("ProjektID")]
        public int? ProjectId { get; set; }

        [ForeignKeyInformation(typeof(JobStatus), "Id")]
        public int? JobStatusId { get; set; }

        /// <summary>
        /// Nullable: a job without a stored end date reads as null.
        /// </summary>
        [Alias("AfslutningsDato")]
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// Non-nullable, unlike ResourceId, so it defaults to 0 on a new instance.
        /// </summary>
        public int ResponsibleId { get; set; }

        /// <summary>
        /// A float, unlike the decimal amounts in the other types here, so values are binary
        /// approximations.
        /// </summary>
        public float CompletePhase { get; set; }

        public int JournalNumber { get; set; }

        [Alias("RessID")]
        [ForeignKeyInformation(typeof(Resource), "Id")]
        public int? ResourceId { get; set; }

        public string ResourceName { get; set; }

        public string ResourceInitials { get; set; }

        [Alias("CustomerDTOId")]
        [ForeignKeyInformation(typeof(Customer), "Id")]
        public int? CustomerId { get; set; }

        [Alias("CustName")]
        public string CustomerName { get; set; }

        [Alias("CompID")]
        [ForeignKeyInformation(typeof(Company), "Id")]
        public int CompanyId { get; set; }

        public string CompanyName { get; set; }

        public string CompanyInitials { get; set; }
    }
}
