/*
 * Carries the weekly capacity query for in-process calls, with the same four fields as the public
 * weekly capacity request.
 */
using ServiceStack;
using System;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Scheduling.Week;

namespace WorkBook.Shared.ServiceModel.Requests.Scheduling.Visualization
{
    /// <summary>
    /// VisibilityTo None hides the request from service metadata, and AccessTo InProcess rejects
    /// external callers.
    /// </summary>
    [RestrictAttribute(VisibilityTo = RequestAttributes.None, AccessTo = RequestAttributes.InProcess)]
    public class WeeklyScheduleCapacityInternalRequest : IReturn<List<WeeklyScheduleCapacity>>, IGet
    {
        public int? Interval { get; set; }
        public int PeriodType { get; set; }
        public List<int> ResourceIds { get; set; }
        public DateTime? StartDate { get; set; }
    }
}
