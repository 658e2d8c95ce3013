/*
 * Describes one activity row of the ResourceActivity table, attached to a resource and optionally
 * to a pipeline and company, and serves as the request body for the PUT and POST routes on
 * /pipeline/activity.
 */
namespace WorkBook.Shared.ServiceModel.DTO.Pipeline
{
    using System;
    using ServiceStack;
    using ServiceStack.DataAnnotations;
    using WorkBook.Shared.ServiceModel.Attributes;
    using DTO.Resources;

    [Alias("ResourceActivity")]
    [Route("/pipeline/activity", "POST", Summary = "Update an existing pipeline activity")]
    [Route("/pipeline/activity", "PUT", Summary = "Create a new pipeline activity")]
    public class PipelineActivity
    {
        /// <summary>
        /// The database generates this value on insert, so a create request leaves it at zero; it
        /// is stored in the column named by the alias.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [Alias("RessourceActivityId")]
        public int Id { get; set; }

        [ForeignKeyInformation(typeof(Resource), "Id")]
        public int ResourceId { get; set; }

        [ForeignKeyInformation(typeof(Resource), "Id")]
        public int? ResponsibleResourceId { get; set; }

        [Alias("ResourceActivityTypeId")]
        [ForeignKeyInformation(typeof(PipelineActivityType), "Id")]
        public int TypeId { get; set; }

        /// <summary>
        /// Date, StartTime and EndTime are independent nullable values, and each is stored in the
        /// column given by its alias.
        /// </summary>
        [Alias("ActivityDate")]
        public DateTime? Date { get; set; }

        [Alias("ActivityStartDate")]
        public DateTime? StartTime { get; set; }

        [Alias("ActivityEndDate")]
        public DateTime? EndTime { get; set; }

        [ForeignKeyInformation(typeof(Resource), "Id")]
        public int? ContactResourceId { get; set; }

        /// <summary>
        /// Nullable, so an activity can exist without a linked pipeline; unlike the resource
        /// references, it carries no ForeignKeyInformation.
        /// </summary>
        [Alias("AssociatedPipelineId")]
        public int? PipelineId { get; set; }

        public int? CompanyId { get; set; }

        [Alias("ActivityText")]
        public string Text { get; set; }

        public bool Done { get; set; }

        public bool ExportToCalendar { get; set; }

        [ForeignKeyInformation(typeof(PipelineResourceSearch), "Id")]
        public int? ResourceSearchId { get; set; }

        [ForeignKeyInformation(typeof(Resource), "Id")]
        public int? UpdateResourceId { get; set; }
        public DateTime? UpdateDate { get; set; }
    }
}
