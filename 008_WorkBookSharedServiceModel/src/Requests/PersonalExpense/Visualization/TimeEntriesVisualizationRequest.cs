/*
 * Defines the GET request that returns a list of time entry visualizations for one resource. The
 * entries are chosen by a date, the week containing that date, one record id, a task or a sequence
 * number. Every filter is nullable, so an omitted value can be told apart from a supplied default
 * such as false or 0.
 */
using System;
using System.Collections.Generic;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Visualization;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.Visualization
{
    /// <summary>
    /// Shares its query fields with TimeEntryDailyRequest and
    /// TimeEntryDailySummarizedVisualizationRequest, and only the route and response type differ,
    /// so a filter added here is not seen by the other two.
    /// </summary>
    [Route("/personalexpense/timeentry/visualization/timeentries", "GET", Summary = "Get time entries from date or the week where the date is in or just one base in id")]
    public class TimeEntriesVisualizationRequest : IReturn<List<TimeEntryVisualization>>
    {
        /// <summary>
        /// Null, not 0, is the value that means no resource was given.
        /// </summary>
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

        [ApiMember(Description = "Include corrections", IsRequired = false, DataType = "boolean", ParameterType = "query")]
        public bool? IncludeCorrections { get; set; }

        [ApiMember(Description = "Sequence number to be looked after", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "query")]
        public int? SequenceNumber { get; set; }
    }
}
