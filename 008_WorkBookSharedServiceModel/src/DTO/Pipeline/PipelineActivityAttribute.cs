/*
 * Stores one attribute value for a pipeline activity as a row of ResourceActivityAttribute,
 * linking an activity to an attribute definition, and serves as the body for the insert, update
 * and delete routes under an activity.
 */
namespace WorkBook.Shared.ServiceModel.DTO.Pipeline
{
    using Attributes;
    using DTO.Core.Attribute;
    using ServiceStack;
    using ServiceStack.DataAnnotations;

    [Alias("ResourceActivityAttribute")]
    [Route("/pipeline/activity/{PipelineActivityId}/attribute", "POST", Summary = "Update an existing pipeline activity attribute")]
    [Route("/pipeline/activity/{PipelineActivityId}/attribute", "DELETE", Summary = "Deletes a pipeline activity attribute")]
    [Route("/pipeline/activity/{PipelineActivityId}/attribute", "PUT", Summary = "Inserts a pipeline activity attribute")]
    public class PipelineActivityAttribute
    {
        [PrimaryKey]
        [AutoIncrement]
        [Alias("RecordId")]
        public int Id { get; set; }

        /// <summary>
        /// Filled from the {PipelineActivityId} segment of the route and stored in the
        /// ResourceActivityId column.
        /// </summary>
        [Alias("ResourceActivityId")]
        [ForeignKeyInformation(typeof(PipelineActivity), "Id")]
        public int PipelineActivityId { get; set; }

        [ForeignKeyInformation(typeof(Attribute), "Id")]
        public int AttributeId { get; set; }

        public string Value { get; set; }
    }
}
