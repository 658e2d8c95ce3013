/*
 * Declares the GET request for the work capacity of resources on one plan. The plan id is bound
 * from the route and the other values come from the query string. Typed clients receive a list of
 * JobPlanResourceCapacity.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Job;

namespace WorkBook.Shared.ServiceModel.Requests.Job
{
    [Route("/job/plan/{Id}/capacity", "GET", Summary = "Get the work capacity of a resource on a specifc plan")]
    public class JobResourceCapacityRequest : IReturn<List<JobPlanResourceCapacity>>
    {
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", ParameterType = "path", Description = "Id of the plan you wish to see the resource capacity for.", IsRequired = true)]
        public int Id { get; set; }

        /// <summary>
        /// Nullable, so a request that omits it binds to null; the description ties a value to
        /// viewing one specific resource.
        /// </summary>
        [ApiMember(Name = "ResourceId", ParameterType = "query", DataType = "integer", Format = "int32", Description = "The id of the resource you wish to see the capacity for, used for when you wish to view one specific resource.", IsRequired = true)]
        public int? ResourceId { get; set; }

        /// <summary>
        /// According to the description, the current date is used as the start when this is null.
        /// </summary>
        [ApiMember(Name = "StartDate", ParameterType = "query", DataType = "string", Format = "date-time", Description = "Set this if you wish to use a startdate other than the current date.", IsRequired = true)]
        public System.DateTime? StartDate { get; set; }

        /// <summary>
        /// Together with StartDate, it bounds the span over which free capacity is calculated.
        /// </summary>
        [ApiMember(Name = "EndDate", ParameterType = "query", DataType = "string", Format = "date-time", Description = "Used to calculate the free capacity over a timespan.", IsRequired = true)]
        public System.DateTime? EndDate { get; set; }
        
        /// <summary>
        /// When null, the documented default of booking level 5 applies.
        /// </summary>
        [ApiMember(Name = "BookingLevel", ParameterType = "query", DataType = "integer", Format = "int32", Description = "The booking level id. Defaults to 5. (24 hours per day.)", IsRequired = false)]
        public int? BookingLevel { get; set; }
    }
}
