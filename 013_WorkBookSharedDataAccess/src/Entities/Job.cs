using System;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.DataAccess.Entities
{
    /// <summary>
    /// A job as the Sage MAS 500 integration (073) reads it: the table [Jobs] that its SQL joins (p.JobID = j.ID), with
    /// the job's MAS keys (instance, company, division, customer, project number, user), its label and the totals that the
    /// budget export sends. Columns carry the property names.
    /// </summary>
    [Alias("Jobs")]
    public class Job
    {
        [PrimaryKey]
        public int Id { get; set; }

        public int? CompanyId { get; set; }

        public int? CustomerId { get; set; }

        public int? ResponsibleId { get; set; }

        public string Label { get; set; }

        public string Description { get; set; }

        public string CustomerName { get; set; }

        public int Status { get; set; }

        public DateTime? JobDateTime { get; set; }

        public DateTime? LastUpdateTimeStamp { get; set; }

        public string ProjectGrouping { get; set; }

        public bool IsProjectCompany { get; set; }

        public string SageMASInstance { get; set; }

        public string SageMASCompany { get; set; }

        public string SageMASDivision { get; set; }

        public string SageMASCustomerId { get; set; }

        public string SageMASProjectNumber { get; set; }

        public int? SageMASUserId { get; set; }

        public decimal? TotalInvoiced { get; set; }

        public decimal? TotalExcludingVAT { get; set; }

        public decimal? TotalDirectCost { get; set; }

        public decimal? StandardCost { get; set; }
    }
}
