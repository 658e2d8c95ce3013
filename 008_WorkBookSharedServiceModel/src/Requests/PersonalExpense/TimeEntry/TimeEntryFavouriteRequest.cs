/*
 * Holds two POST requests that pin or unpin a time entry on a timesheet, each returning an int.
 * The first takes both values from the route. The admin variant takes the entry id from the route
 * and the resource and pin state from the query.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry
{
    [Api("Add job/task to favourite time reg")]
    [Route("/personalexpense/timeentry/{Id}/pinned/{Pinned}", "POST", Summary = "Pin/unpin to timesheet. Doing this for other users pipes through TimeEntryAdminFavouriteRequest.")]
    public class TimeRegFavouriteRequest : IReturn<int>
    {
        [ApiMember(Description = "The time reg id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "path")]
        public int Id { get; set; }

        [ApiMember(Description = "If the time entry is to be pinned", IsRequired = true, DataType = "boolean", ParameterType = "path")]
        public bool Pinned { get; set; }
    }

    [Route("/personalexpense/timeentry/{Id}/admin/pin", "POST", Summary = "An admin call to add job/task to favorite time entry for specific resource")]
    public class TimeEntryAdminFavouriteRequest : IReturn<int>
    {
        [ApiMember(Description = "The Id of the time entry", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "path")]
        public int Id { get; set; }

        /// <summary>
        /// A plain int, so a request without it carries 0, and the handler cannot tell an absent
        /// value from an explicit 0.
        /// </summary>
        [ApiMember(Name = "ResourceId", Description = "The Id of the selected resource", ParameterType = "Query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int ResourceId { get; set; }

        /// <summary>
        /// Non-nullable, so an omitted value arrives as false.
        /// </summary>
        [ApiMember(Description = "If the time entry is to be pinned", IsRequired = true, DataType = "boolean", ParameterType = "Query")]
        public bool Pinned { get; set; }
    }
}
