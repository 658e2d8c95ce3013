/*
 * Defines the GET request for the total hours in a period, returned as one decimal rather than a
 * list. It accepts the same selectors as the daily list request: date, week, record id, task and
 * sequence number, for a resource that defaults to the caller. A client can therefore fetch a list
 * and its sum with one set of query values.
 */
using System;
using WorkBook.Shared.Constants;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.Visualization
{
    /// <summary>
    /// IReturn&lt;decimal&gt; means typed clients receive a bare number, with no wrapper object
    /// that could later carry extra fields.
    /// </summary>
    [Route("/personalexpense/timeentry/visualization/entries/summarized", "GET", Summary = "Get the amount of hours in a given period")]
    public class TimeEntryDailySummarizedVisualizationRequest : IReturn<decimal>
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

        [ApiMember(Description = "Include corrections", IsRequired = false, DataType = "boolean", ParameterType = "query")]
        public bool? IncludeCorrections { get; set; }

        [ApiMember(Description = "Sequence number to be looked after", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "query")]
        public int? SequenceNumber { get; set; }
    }
}
