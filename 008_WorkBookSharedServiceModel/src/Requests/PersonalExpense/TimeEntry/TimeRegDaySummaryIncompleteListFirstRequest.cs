/*
 * GET request for the first day in the incomplete-day period of a scope, typed to return one
 * TimeRegDaySummaryListDTO. Scope comes from the {Scope} route segment. ResourceId and
 * LoadUnapproved are nullable query values, so null marks one the caller left out.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry
{
    [Route("/personalexpense/timeentry/summaries/incomplete/{Scope}/first", Verbs = "GET", Summary = "Return the first day in the period of incomplete days")]
    public class TimeRegDaySummaryIncompleteListFirstRequest : IReturn<TimeRegDaySummaryListDTO>
    {
        /// <summary>
        /// A plain int bound from the path, so every matching route supplies it. Values beyond
        /// those listed are not rejected by this class.
        /// </summary>
        [ApiMember(Description = "Scope: 1 = Single day, 2 = Week, 3 = Month, 4 = Value if system variable 794", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "path")]
        public int Scope { get; set; }

        [ApiMember(Name = "ResourceId", Description = "Resource Id", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? ResourceId { get; set; }

        [ApiMember(Name = "LoadUnapproved", Description = "If true, the list will include days in the interval that have time entry but are not approved yet", ParameterType = "query", DataType = "boolean", IsRequired = false)]
        public bool? LoadUnapproved { get; set; }
    }
}
