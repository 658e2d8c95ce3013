/*
 * Holds two GET requests for pinned timesheet entries. The first lists TimeRegistrationFavourite
 * records filtered by four optional query values. The second fetches one record by the id in its
 * route.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry
{
    [Api("Get job/task to favourite time reg")]
    [Route("/personalexpense/timeentry/pinned/", "GET")]
    public class TimeRegistrationFavouritesRequest : IReturn<List<TimeRegistrationFavourite>>
    {
        /// <summary>
        /// Every filter here is nullable, so null marks one that was not sent; for Pinned, this
        /// keeps null apart from an explicit false.
        /// </summary>
        [ApiMember(Name = "ResourceId", Description = "Resource Id", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? ResourceId { get; set; }

        [ApiMember(Name = "JobId", Description = "Job Id", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? JobId { get; set; }

        [ApiMember(Name = "TaskId", Description = "Task Id", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? TaskId { get; set; }

        [ApiMember(Name = "Pinned", Description = "Is pinned", ParameterType = "query", DataType = "boolean", IsRequired = false)]
        public bool? Pinned { get; set; }
    }

    /// <summary>
    /// Has the same Api text as the list request, but binds a single id from the {Id} route segment
    /// and is typed to return one favourite.
    /// </summary>
    [Api("Get job/task to favourite time reg")]
    [Route("/personalexpense/timeentry/{Id}/pinned/", "GET")]
    public class TimeRegistrationFavouriteRequest : IReturn<TimeRegistrationFavourite>
    {
        [ApiMember(Name = "Id", Description = "Time Reg Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }
}
