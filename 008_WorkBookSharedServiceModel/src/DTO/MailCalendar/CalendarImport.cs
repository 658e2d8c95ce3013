/*
 * Maps one row of the CalendarImport table, which is one calendar event for a resource with its
 * subject, body, times and flags. The Create, Update and Delete flags sit beside flags with
 * optional ids that tie the event to a task, an absence, a pipeline activity or an application
 * link. Most column names differ from the property names, so the Alias attributes decide which
 * column each value comes from.
 */
using System;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core.Navigation;
using WorkBook.Shared.ServiceModel.DTO.Pipeline;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.MailCalendar
{
    [Alias("CalendarImport")]
    public class CalendarImport
    {
        /// <summary>
        /// The key is the RecordId column, generated by the database on insert and held as a long.
        /// </summary>
        [Alias("RecordId")]
        [PrimaryKey]
        [AutoIncrement]
        public long Id { get; set; }

        public string EventId { get; set; }

        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
        public int? ResourceId { get; set; }

        public string Subject { get; set; }
        public string Body { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }

        [Alias("IsPrivat")]
        public bool Private { get; set; }

        [Alias("DoDelete")]
        public bool Delete { get; set; }

        [Alias("DoCreate")]
        public bool Create { get; set; }

        [Alias("DoUpdate")]
        public bool Update { get; set; }

        public bool AllDay { get; set; }

        /// <summary>
        /// The IsTask column is exposed as NoBookings, so keep the alias if the property is
        /// renamed.
        /// </summary>
        [Alias("IsTask")]
        public bool NoBookings { get; set; }

        public int? TaskId { get; set; }

        [Alias("IsWorkBook")]
        public bool WorkBook { get; set; }

        [Alias("IsAbsence")]
        public bool Absence { get; set; }
        public int? AbsenceId { get; set; }

        [Alias("IsPipelineActivity")]
        public bool PipelineActivity { get; set; }

        [ForeignKeyInformation(typeof(PipelineActivity), nameof(Pipeline.PipelineActivity.Id))]
        public int? PipelineActivityId { get; set; }

        [ForeignKeyInformation(typeof(ApplicationLink), "Id")]
        public int? ApplicationLinkId { get; set; }
        public int? Priority { get; set; }
    }
}
