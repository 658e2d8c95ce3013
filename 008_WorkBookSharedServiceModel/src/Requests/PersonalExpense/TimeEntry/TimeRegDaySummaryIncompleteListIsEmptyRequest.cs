/*
 * GET request asking whether the incomplete-day list for a scope is empty, answered with a bool.
 * It takes the same three inputs as the first-day request, with Scope bound from the {Scope} route
 * segment.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry
{
    [Route("/personalexpense/timeentry/summaries/incomplete/{Scope}/isempty", "GET")]
    public class TimeRegDaySummaryIncompleteListIsEmptyRequest : IReturn<bool>
    {
        [ApiMember(Description = "Scope: 1 = Single day, 2 = Week, 3 = Month, 4 = Value if system variable 794", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "path")]
        public int Scope { get; set; }

        [ApiMember(Name = "ResourceId", Description = "Resource Id", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? ResourceId { get; set; }

        /// <summary>
        /// Nullable, so null, meaning not sent, is kept apart from an explicit false.
        /// </summary>
        [ApiMember(Name = "LoadUnapproved", Description = "If true, the list will include days in the interval that have time entry but are not approved yet", ParameterType = "query", DataType = "boolean", IsRequired = false)]
        public bool? LoadUnapproved { get; set; }
    }
}
