/*
 * Describes a ServiceStack GET request on /schedule/filter that is answered with a list of task
 * ids. Each criterion is nullable or a reference type, so a client sets only the filters it needs
 * and the rest bind as null. The class is marked obsolete, so any code that uses it gets a
 * compiler warning.
 */
using ServiceStack;
using System;
using System.Collections.Generic;

namespace WorkBook.Shared.ServiceModel.Requests.Scheduling
{
    /// <summary>
    /// Apply filter to schedule based on submitted parameters
    /// </summary>

    [Api("Get TaskIds based on filter")]
    [Route("/schedule/filter", "GET")]
    [Obsolete("This request is obsolute from version 10.3.0.")]
    public class ScheduleTaskListFilterOutputRequest : IReturn<List<int>>
    {
        [ApiMember(Description = "See enum 729")] public int? PeriodState { get; set; }

        [ApiMember(Description = "Only required if PeriodState is 15")]
        public System.DateTime? PeriodBegin { get; set; }

        [ApiMember(Description = "Only required if PeriodState is 15")]
        public System.DateTime? PeriodEnd { get; set; }

        [ApiMember(Description = "See enum 452 and 33")]
        public List<int> JobStatus { get; set; }

        [ApiMember(Description = "See enum 117")]
        public List<int> TaskPriority { get; set; }

        [ApiMember(Description = "See enum 118")]
        public List<int> TaskStatus { get; set; }

        [ApiMember(Description = "Task type to be shown")]
        public int? TaskType { get; set; }

        [ApiMember(Description = "Tags to be shown")]
        public List<int> Tags { get; set; }

        /// <summary>
        /// This is a single string, not a list, so splitting it into several resources is left to
        /// the code that handles the request.
        /// </summary>
        [ApiMember(Description = "The resources to filter on")]
        public string Scopes { get; set; }

        [ApiMember(Description = "True if the filter should do a 'AND' and not a 'OR'")]
        public bool? ScopesAND { get; set; }
    }
}
