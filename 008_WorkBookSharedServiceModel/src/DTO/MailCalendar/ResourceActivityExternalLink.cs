/*
 * Maps a link between a resource, one resource activity and an event id, laid out like
 * TaskExternalLink and AbsenceExternalLink.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Pipeline;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.MailCalendar
{
    [Alias("ResourceActivityExternalLink")]
    public class ResourceActivityExternalLink
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
        public int ResourceId { get; set; }

        /// <summary>
        /// Reads the RessourceActivityId column, and the value is declared as a
        /// PipelineActivity.Id.
        /// </summary>
        [Alias("RessourceActivityId")]
        [ForeignKeyInformation(typeof(PipelineActivity), nameof(PipelineActivity.Id))]
        public int ResourceActivityId { get; set; }

        public string EventId { get; set; }
    }
}
