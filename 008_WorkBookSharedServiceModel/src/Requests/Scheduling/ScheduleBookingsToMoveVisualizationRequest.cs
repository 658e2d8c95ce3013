/*
 * Carries the criteria for listing the bookings of a set of resources, sent as a POST body and
 * answered with a list of visualization rows. Every filter except ResourceIds is nullable, so an
 * omitted value stays null and can be told apart from an explicit false or date.
 */
using System;
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Scheduling.Visualization;

namespace WorkBook.Shared.ServiceModel.Requests.Scheduling
{
    [Route("/schedule/bookings/move/visualization", Verbs = "POST", Summary = "Returns all bookings that are to be moved")]
    public class ScheduleBookingsToMoveVisualizationRequest : IReturn<List<ScheduleBookingsToMoveVisualization>>
    {
        /// <summary>
        /// The route has no placeholders, so this list comes from the request body. ApiMember's
        /// IsRequired only documents the field, so a body without it leaves the property null.
        /// </summary>
        [ApiMember(Name = "ResourceIds", DataType = "array", IsRequired = true, Description = "List of resource to find bookings for")]
        public List<int> ResourceIds { get; set; }

        [ApiMember(Name = "JobId", DataType = "integer", Format = "int32", IsRequired = false, Description = "Job id to limit bookings to")]
        public int? JobId { get; set; }

        [ApiMember(Name = "IncludeInactiveSchedules", DataType = "boolean", IsRequired = false, Description = "If bookings on inactive schedules should be included")]
        public bool? IncludeInactiveSchedules { get; set; }

        [ApiMember(Name = "IncludeOnHold", DataType = "boolean", IsRequired = false, Description = "If bookings on on-hold tasks should be included")]
        public bool? IncludeOnHold { get; set; }

        [ApiMember(Name = "FromDate", DataType = "string", Format = "date-time", IsRequired = false, Description = "Earliest date to include bookings from")]
        public DateTime? FromDate { get; set; }

        [ApiMember(Name = "ToDate", DataType = "string", Format = "date-time", IsRequired = false, Description = "Latest date to include bookings to")]
        public DateTime? ToDate { get; set; }
    }
}
