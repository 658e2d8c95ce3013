/*
 * Declares ServiceStack request DTOs for the visualization endpoints of absence, holiday, capacity
 * flex, billable-job follow-up, personal expense status and time entries. Each class binds a URL
 * and HTTP verb through its Route attribute and names its response type through IReturn<T>, so a
 * typed ServiceStack client can call the endpoint and deserialize the result without extra
 * mapping. The ApiMember attributes only describe parameters for the generated API metadata; they
 * do not enforce IsRequired or the defaults their descriptions state. No class depends on another,
 * and none holds state beyond its own properties.
 */
using System;
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Visualization;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Absence;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.Visualization
{
    /// <summary>
    /// Only GET is bound. ServiceStack fills a GET request's properties from the path and the query
    /// string. The ParameterType values in the ApiMember attributes below change the metadata, not
    /// that binding.
    /// </summary>
    [Route("/personalexpense/absence/holiday/visualization/overview", "GET", Summary = "Gets the current holiday overview for an employee")]
    public class AbsenceVisualizationHolidayOverviewRequest : IReturn<EmployeeHolidayPeriodSimpleDetailsVisualization>
    {
        /// <summary>
        /// Resource Id. Default is the current logged in user.
        /// </summary>
        [ApiMember(
            Name = "Id",
            Description = "ResourceId, defaults to current user.",
            ParameterType = "Body",
            DataType = "integer",
            Format = "int32",
            IsRequired = false)]
        public int? Id { get; set; }

        /// <summary>
        /// Holiday period Identifier
        /// </summary>
        [ApiMember(
            Name = "HolidayPeriodId",
            Description = "Holiday period identifier.",
            ParameterType = "Body",
            DataType = "integer",
            Format = "int32",
            IsRequired = false)]
        public int? HolidayPeriodId { get; set; }

        /// <summary>
        /// The resource whose holidays are shown when no existing period Id is given (029's AbsenceVisualizationService;
        /// default the current user).
        /// </summary>
        [ApiMember(Name = "ResourceId", Description = "Resource id, defaults to current user.", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? ResourceId { get; set; }

        /// <summary>
        /// First day of the overview (required when no Id is given; the months from StartDate to EndDate are shown).
        /// </summary>
        [ApiMember(Name = "StartDate", Description = "Start of the overview.", ParameterType = "query", DataType = "string", Format = "date", IsRequired = false)]
        public DateTime StartDate { get; set; }

        /// <summary>
        /// EndDate is nullable but StartDate is not. An omitted StartDate deserializes to
        /// DateTime.MinValue, so a handler cannot tell "not sent" from that date. An omitted
        /// EndDate stays null.
        /// </summary>
        [ApiMember(Name = "EndDate", Description = "End of the overview.", ParameterType = "query", DataType = "string", Format = "date", IsRequired = false)]
        public DateTime? EndDate { get; set; }
    }

    /// <summary>
    /// {ResourceId} is taken from the path segment. For example,
    /// /resource/42/absence/visualization/flexoverview sets ResourceId to 42, and a non-numeric
    /// segment cannot bind to the int property.
    /// </summary>
    [Route("/resource/{ResourceId}/absence/visualization/flexoverview", "GET", Summary = "Gets the capacity profile flex overview for a given resource.")]
    public class CapacityFlexOverviewByResourceRequest : IReturn<List<CapacityFlexVisualization>>
    {
        /// <summary>
        /// Resource ID.
        /// </summary>
        [ApiMember(
            Name = "ResourceId",
            Description = "Id of the resource to find the capacity profile flex overview for",
            ParameterType = "path",
            DataType = "integer",
            Format = "int32",
            IsRequired = true)]
        public int ResourceId { get; set; }
    }

    /// <summary>
    /// ResourceId is nullable, so a request without it reaches the service with null. Unlike most
    /// resource-scoped requests in this file, its description states no fallback to the current
    /// user.
    /// </summary>
    [Route("/personalexpense/absence/visualization/chartdata", Verbs = "GET", Summary = "Get a list absence periods for a given resource.")]
    public class AbsenceVisualizationChartRequest : IReturn<List<AbsenceVisualizationChart>>
    {
        /// <summary>
        /// Resource Id
        /// </summary>
        [ApiMember(Name = "ResourceId", Description = "Id of the resource to find the capacity chart for", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? ResourceId { get; set; }
    }

    /// <summary>
    /// Carries no properties, so every call to this route asks for the same full list and has no
    /// filter a caller can set.
    /// </summary>
    [Route("/followup/billablejobs", Verbs = "GET", Summary = "Get all billable jobs ready for invoicing.")]
    public class BillableJobsRequest : IReturn<List<BillableJob>> {}

    /// <summary>
    /// The literal "resource" segment gives this template four segments, against three for
    /// /followup/billablejobs/{Id}. The two routes therefore never match the same URL:
    /// /followup/billablejobs/resource/5 lands here and /followup/billablejobs/7 lands on
    /// BillableJobRequest.
    /// </summary>
    [Route("/followup/billablejobs/resource/{Id}", Verbs = "GET", Summary = "Get all billable jobs ready for invoicing for the resource with the given resource id.")]
    public class ResourceBillableJobsRequest : IReturn<List<BillableJob>>
    {

        /// <summary>
        /// id of the resource to get billable jobs ready for invoicing for.
        /// </summary>
        [ApiMember(Name = "Id",IsRequired = true, ParameterType = "Path", DataType = "integer", Format = "int32", Description = "The resource id of the resource you wish to "+
         "see the billable jobs ready for invoicing entries for.")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Id is the billable job's own id, not a resource id, and it is always present because the
    /// template requires the segment.
    /// </summary>
    [Route("/followup/billablejobs/{Id}", Verbs = "GET", Summary = "Get a billable job ready for invoicing with a certain id.")]
    public class BillableJobRequest : IReturn<BillableJob>
    {
        /// <summary>
        /// the id of the BillableJobReadyForInvoicing to find info about
        /// </summary>
        [ApiMember(
            Name = "Id", 
            IsRequired = true, 
            ParameterType = "Path", 
            DataType = "integer", Format = "int32", 
            Description = "Id of the billable job ready for invoicing you wish to see the info of.")]
        public int Id { get; set; }
    }

    /// <summary>
    /// ResourceId and FromDate are nullable, so either one reaches the service as null when the
    /// caller leaves it out.
    /// </summary>
    [Route("/personalexpense/visualization/status", Verbs = "GET", Summary = "Personal outlays status")]
    public class ExpenseEntryStatusVisualizationRequest : IReturn<List<PersonalExpenseStatusVisualization>>
    {
        /// <summary>
        /// Resource identifier
        /// </summary>
        [ApiMember(
            Name = "ResourceId",
            ParameterType = "Body",
            DataType = "integer", Format = "int32",
            IsRequired = true)]
        public int? ResourceId { get; set; }
        /// <summary>
        /// From date.
        /// </summary>
        [ApiMember(
            Name = "FromDate",
            ParameterType = "Body",
            DataType = "string", Format = "date-time",
            IsRequired = false)]
        public DateTime? FromDate { get; set; }
        /// <summary>
        /// ShowStatus has no description here. A null value means the caller sent no status, while
        /// any number is passed through as sent.
        /// </summary>
        [ApiMember(
            Name = "ShowStatus",
            ParameterType = "Body",
            DataType = "integer",
            Format = "int32",
            IsRequired = false)]
        public int? ShowStatus {get; set;}
    }

    /// <summary>
    /// One record id still yields a List&lt;TimeEntryDetails&gt;, so callers should expect a
    /// collection even for a single time entry.
    /// </summary>
    [Route("/personalexpense/timeentry/visualization/detail", Verbs = "GET", Summary = "Get the details for a time entry")]
    public class TimeEntryDetailRequest : IReturn<List<TimeEntryDetails>>
    {
        /// <summary>
        /// RecordId is a non-nullable int, so a query string without it binds as 0 rather than
        /// null.
        /// </summary>
        [ApiMember(Name = "RecordId", Description = "The unique Id of a time entry record", ParameterType = "Query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int RecordId { get; set; }
    }

    /// <summary>
    /// The template requires the {ResourceId} segment, so every request routed here has ResourceId
    /// set even though the property is nullable.
    /// </summary>
    [Route("/timeentry/employee/{ResourceId}/graph/visualization/statistics", Verbs = "GET")]
    public class TimeEntryEmployeeStatisticsRequest : IReturn<List<TimeEntryEmployeeStatisticsVisualization>>
    {
        /// <summary>
        /// Days stays null when omitted, which leaves the length of the span to the service.
        /// </summary>
        [ApiMember(Name = "Days", ParameterType = "Query", DataType = "integer", Format = "int32", IsRequired= false, Description = "How many days to show statistics for")]
        public int? Days { get; set; }
        /// <summary>
        /// OnlyWeek is a plain bool, so leaving it out of the query string gives false.
        /// </summary>
        [ApiMember(Name = "OnlyWeek", ParameterType = "Query", DataType = "boolean", IsRequired = false, Description = "Show week or month")]
        public bool OnlyWeek { get; set; }
        [ApiMember(Name = "ResourceId", ParameterType = "Path", DataType = "integer", Format = "int32", IsRequired= false, Description = "Show for what employee?")]
        public int? ResourceId { get; set; }
    }

    /// <summary>
    /// The Api attribute supplies the class-level description for the API metadata. The request
    /// carries no date range, so the 30-day span it names is not something a caller can change.
    /// </summary>
    [Api("Get Time entry Distribution data for a user over the past 30 days.")]
    [Route("/personalexpense/timeentry/visualization/distribution", "GET")]
    public class TimeEntryDistributionRequest : IReturn<List<TimeEntryDistributionDTO>>
    {
        [ApiMember(Name = "ResourceId", Description = "Get result set for given resource. Fallback to Current user if no value is given", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? ResourceId { get; set; }
    }

    /// <summary>
    /// The two interval ends are separate nullable values, so a caller can send one and leave the
    /// other null.
    /// </summary>
    [Route("/personalexpense/timeentry/visualization/suggestion", Verbs = "GET", Summary = "Get a list of time entry suggestions")]
    public class TimeEntrySuggestionRequest : IReturn<List<TimeEntrySuggestionVisualization>>
    {
        [ApiMember(Name = "ResourceId", Description = "Get a list of time entry suggestions based on resource id. Fall to current user if no value is given", ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? ResourceId { get; set; }
        [ApiMember(Name = "SuggestionIntervalStart", Description = "The date for which to get suggestions from. Defaults to a week before today.", ParameterType = "body", DataType = "string", Format = "date-time", IsRequired = false)]
        public DateTime? SuggestionIntervalStart { get; set; }
        [ApiMember(Name = "SuggestionIntervalEnd", Description = "The date for which to get suggestions from. Defaults to today.", ParameterType = "body", DataType = "string", Format = "date-time", IsRequired = false)]
        public DateTime? SuggestionIntervalEnd { get; set; }
        /// <summary>
        /// Without it, suggestions of the internal order source are left out (029's suggestion handler).
        /// </summary>
        [ApiMember(Name = "IncludeCustomerWork", Description = "Include the suggestions of internal orders.", ParameterType = "body", DataType = "boolean", IsRequired = false)]
        public bool IncludeCustomerWork { get; set; }
    }

    /// <summary>
    /// All three filters are nullable, so a bare GET to this route is a valid request, and each
    /// unset filter reaches the service as null.
    /// </summary>
    [Route("/personalexpense/timeentry/visualization/sheet", Verbs = "GET", Summary = "Get a list of time entry suggestions")]
    public class TimeEntrySheetVisualizationRequest : IReturn<List<TimeEntrySheetVisualization>>
    {
        [ApiMember(Description = "Resource id to look at. Fall to current user if no value is given", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "query")]
        public int? ResourceId { get; set; }
        /// <summary>
        /// Per its description, Date picks the week by any day inside it, so any two days of the
        /// same week ask for the same sheet.
        /// </summary>
        [ApiMember(Description = "Date in the week to look at", IsRequired = false, DataType = "string", Format = "date", ParameterType = "query")]
        public DateTime? Date { get; set; }

        /// <summary>
        /// The task to look at (all tasks of the resource when not given). Written for 029's sheet handler, which reads it.
        /// </summary>
        [ApiMember(Description = "Task id to look at", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "query")]
        public int? TaskId { get; set; }
    }
}
