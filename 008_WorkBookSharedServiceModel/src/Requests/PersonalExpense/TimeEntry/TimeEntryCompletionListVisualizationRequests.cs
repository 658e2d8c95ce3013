/*
 * Declares four requests that only in-process callers may send, because the Restrict attribute
 * limits access to in-process calls and hides them from metadata. Two return, for a scope, the
 * incomplete-day visualization list or its first entry. One returns an OrmLite SqlExpression over
 * Capacity instead of data, and one returns the list for an explicit resource and date range.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry
{
    [Restrict(AccessTo = RequestAttributes.InProcess, VisibilityTo = RequestAttributes.None)]
    public class TimeEntryIncompleteListVisualizationRequest : IReturn<List<TimeEntryCompletionListVisualization>>, IGet
    {
        [ApiMember(Description = "Scope: 1 = Single day, 2 = Week, 3 = Month, 4 = Value of system variable 794", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "path")]
        public int Scope { get; set; }

        [ApiMember(Name = "ResourceId", Description = "Resource Id", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? ResourceId { get; set; }
    }

    /// <summary>
    /// Takes the same inputs as the list request above, but is typed to return a single
    /// TimeEntryCompletionListVisualization instead of a list.
    /// </summary>
    [Restrict(AccessTo = RequestAttributes.InProcess, VisibilityTo = RequestAttributes.None)]
    public class TimeEntryIncompleteListFirstVisualizationRequest : IReturn<TimeEntryCompletionListVisualization>, IGet
    {
        [ApiMember(Description = "Scope: 1 = Single day, 2 = Week, 3 = Month, 4 = Value if system variable 794", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "path")]
        public int Scope { get; set; }

        [ApiMember(Name = "ResourceId", Description = "Resource Id", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? ResourceId { get; set; }
    }

    /// <summary>
    /// Has no inputs and returns an OrmLite SqlExpression&lt;Capacity&gt;. This is a query builder
    /// rather than rows, so the in-process caller can extend it and run it itself.
    /// </summary>
    [Restrict(AccessTo = RequestAttributes.InProcess, VisibilityTo = RequestAttributes.None)]
    public class GetTimeEntryCompletionListExpressionRequest : IReturn<SqlExpression<Capacity>>, IGet
    {
    }

    /// <summary>
    /// Unlike the scope-based requests, this one takes an explicit range. ResourceId and both dates
    /// are non-nullable, so omitted values bind as 0 and DateTime.MinValue.
    /// </summary>
    [Restrict(AccessTo = RequestAttributes.InProcess, VisibilityTo = RequestAttributes.None)]
    public class TimeEntryDayListVisualizationRequest : IReturn<List<TimeEntryCompletionListVisualization>>
    {
        [ApiMember(Description = "The Id of the resource", IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32")]
        public int ResourceId { get; set; }
        [ApiMember(Description = "The start date of the period", IsRequired = true, ParameterType = "query", DataType = "string", Format = "date-time")]
        public DateTime StartDate { get; set; }
        [ApiMember(Description = "The end date of the period", IsRequired = true, ParameterType = "query", DataType = "string", Format = "date-time")]
        public DateTime EndDate { get; set; }
    }
}
