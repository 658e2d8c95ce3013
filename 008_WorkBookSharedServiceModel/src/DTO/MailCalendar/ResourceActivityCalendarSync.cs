/*
 * Maps calendar sync data for a resource activity: the responsible resource, subject, body and
 * start and end dates.
 */
using System;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Pipeline;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.MailCalendar
{
    [Alias("ResourceActivityCalendarSync")]
    public class ResourceActivityCalendarSync
    {
        /// <summary>
        /// Key column RessourceActivityId has no AutoIncrement, so the caller must set the value.
        /// </summary>
        [PrimaryKey]
        [Alias("RessourceActivityId")]
        public int Id { get; set; }

        public int? ResponsibleResourceId { get; set; }

        public string Subject { get; set; }
        public string Body { get; set; }

        /// <summary>
        /// The start date reads the ActivityDate column, while the end date keeps its own name.
        /// </summary>
        [Alias("ActivityDate")]
        public DateTime? ActivityStartDate { get; set; }
        public DateTime? ActivityEndDate { get; set; }
    }
}
