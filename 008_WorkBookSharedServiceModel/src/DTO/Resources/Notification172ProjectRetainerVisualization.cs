/*
 * Two row shapes mapped by alias onto database views, one for the summary and one for the details,
 * with hour figures per job. The summary shape is keyed by project and job together and carries
 * company and customer links. The details shape is keyed by job and project. Both carry the same
 * three nullable hour values.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using System;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Job;

namespace WorkBook.Shared.ServiceModel.DTO.Resources
{
    #region Notification172View
    /// <summary>
    /// [Alias("View172ExpHoursExceedPQHours")]
    /// </summary>
    [Alias("View172ExpHoursExceedPQHours")]
    public class Notification172ProjectRetainerVisualization 
    {
        /// <summary>
        /// [PrimaryKey]
        /// [Alias: "ProjectId"]
        /// </summary>
        [PrimaryKey]
        [Alias("ProjectId")]
        public int Id { get; set; }

        public string ProjectName { get; set; }

        public int? ProjectResponsibleEmployeeId { get; set; }

        /// <summary>
        /// A second PrimaryKey beside Id, which maps to the ProjectId column, so a summary row is
        /// identified by the project and job pair together.
        /// </summary>
        [PrimaryKey]
        [ForeignKeyInformation(typeof(Job.Job), "Id")]
        public int JobId { get; set; }

        public string JobName { get; set; }

        public int JobStatus { get; set; }

        public DateTime StartDate { get; set; }

        public DateTime EndDate { get; set; }

        /// <summary>
        /// Non-nullable here, while the project responsible employee is nullable; the details shape
        /// names this field ProjectManagerEmployeeId.
        /// </summary>
        public int JobProjectManagerEmployeeId { get; set; }

        /// <summary>
        /// Only the summary shape links a job to a company and a customer; the details shape has
        /// neither field.
        /// </summary>
        [ForeignKeyInformation(typeof(Core.Company), "Id")]
        public int CompanyId { get; set; }

        [ForeignKeyInformation(typeof(Customer), "Id")]
        public int CustomerId { get; set; }

        /// <summary>
        /// The hour figures are nullable decimals, so a NULL column arrives as null rather than
        /// zero.
        /// </summary>
        public decimal? JobPriceHours { get; set; }

        public decimal? TimeRegistrationHours { get; set; }

        /// <summary>
        /// No computation happens here: the comparison figure is read as the view returns it.
        /// </summary>
        public decimal? JobPriceHoursVsTimeRegistrationHours { get; set; }
    }
    #endregion

    #region Notification172View Details
    /// <summary>
    /// [Alias("View172ExpHoursExceedPQHoursDetails")]
    /// </summary>
    [Alias("View172ExpHoursExceedPQHoursDetails")]
    public class Notification172ProjectRetainerDetailsVisualization
    {
        /// <summary>
        /// [PrimaryKey]
        /// [Alias:"JobId"]
        /// </summary>
        [PrimaryKey]
        [Alias("JobId")]
        public int Id { get; set; }

        public int JobStatus { get; set; }

        public DateTime StartDate { get; set; }

        public DateTime EndDate { get; set; }

        public string JobName { get; set; }

        public int ProjectManagerEmployeeId { get; set; }

        /// <summary>
        /// Joins Id, which maps to the JobId column, as the key, so the key order is the reverse of
        /// the summary shape.
        /// </summary>
        [PrimaryKey]
        public int ProjectId { get; set; }

        public int? ProjectResponsibleEmployeeId { get; set; }

        public decimal? JobPriceHours { get; set; }

        public decimal? TimeRegistrationHours { get; set; }

        public decimal? JobPriceHoursVsTimeRegistrationHours { get; set; }
    }
    #endregion
}
