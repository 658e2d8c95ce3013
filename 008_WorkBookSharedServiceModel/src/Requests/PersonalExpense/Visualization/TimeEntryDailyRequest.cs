/*
 * Defines the GET request for a list of daily time entry visualizations. Entries are picked by
 * date, the week of that date, record id, task or sequence number, for a resource that defaults to
 * the caller. Its query fields mirror TimeEntriesVisualizationRequest, but the route ends in
 * /entries and each element is the daily visualization type.
 */
using System;
using System.Collections.Generic;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Visualization;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.Visualization
{
    /// <summary>
    /// The Summary text matches the other list route word for word, so the generated API docs show
    /// the two endpoints with the same description.
    /// </summary>
    [Route("/personalexpense/timeentry/visualization/entries", "GET", Summary = "Get time entries from date or the week where the date is in or just one base in id")]
    public class TimeEntryDailyRequest : IReturn<List<TimeEntryDailyVisualization>>
    {
        [ApiMember(Description = "Resource id to look at. Fall to current user if no value is given", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "query")]
        public int? ResourceId { get; set; }

        [ApiMember(Description = "Date to look at or date in the week to look at", IsRequired = false, DataType = "string", Format = "date", ParameterType = "query")]
        public DateTime? Date { get; set; }

        [ApiMember(Description = "This will default to false and if true get data from the week where date is in", IsRequired = false, DataType = "boolean", ParameterType = "query")]
        public bool? Week { get; set; }

        [ApiMember(Description = "RecordId to look at, if date is sendt with this will be ignored", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "query")]
        public int? Id { get; set; }

        [ApiMember(Description = "TaskId to look at", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "query")]
        public int? TaskId { get; set; }

        /// <summary>
        /// Nullable, so leaving it out can be handled differently from an explicit false.
        /// </summary>
        [ApiMember(Description = "Include corrections", IsRequired = false, DataType = "boolean", ParameterType = "query")]
        public bool? IncludeCorrections { get; set; }

        [ApiMember(Description = "Sequence number to be looked after", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "query")]
        public int? SequenceNumber { get; set; }
    }
}
