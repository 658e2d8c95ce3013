/*
 * Defines the GET that returns the hours used on one day as a single decimal, for a resource that
 * defaults to the caller, with corrections optional.
 */
using System;
using ServiceStack;
using WorkBook.Shared.Constants;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.Visualization
{
    [Route("/personalexpense/timeentry/visualization/today/summarized", "GET", Summary = "Get the amount of hours used today")]
    public class TimeEntryTodaySummarizedVisualizationRequest : IReturn<decimal>
    {
        [ApiMember(Description = "Resource id to look at. Fall to current user if no value is given", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "query")]
        public int? ResourceId { get; set; }

        [ApiMember(Description = "Include corrections", IsRequired = false, DataType = "boolean", ParameterType = "query")]
        public bool? IncludeCorrections { get; set; }

        /// <summary>
        /// Nullable, so leaving it out can be told apart from any real date.
        /// </summary>
        [ApiMember(Description = "The date that should be looked at, defaults to today server time", IsRequired = false, DataType = "string", Format = "date", ParameterType = "query")]
        public DateTime? Date { get; set; }
    }
}
