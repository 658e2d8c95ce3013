/*
 * Holds the POST requests that start and stop a timer for a task or job. Start returns a DateTime
 * and stop returns a TaskTimerStop. Both requests identify the target through nullable TaskId and
 * JobId, so either one may be sent alone.
 */
using ServiceStack;
using System;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry
{
    [Api("Start timer")]
    [Route("/personalexpense/timeentry/timer/start", "POST")]
    public class TimerStartRequest : IReturn<DateTime>
    {
        public int? TaskId { get; set; }
        public int? JobId { get; set; }
    }

    [Api("Stop timer")]
    [Route("/personalexpense/timeentry/timer/stop", "POST")]
    public class TimerStopRequest : IReturn<TaskTimerStop>
    {
        [ApiMember(Description = "The task id to stop for timer for", IsRequired = false, DataType = "integer", Format = "int32")]
        public int? TaskId { get; set; }

        [ApiMember(Description = "The job id to stop for timer for", IsRequired = false, DataType = "integer", Format = "int32")]
        public int? JobId { get; set; }

        /// <summary>
        /// Both descriptions are reference types that stay null when not sent.
        /// </summary>
        public string InternalDescription { get; set; }
        public string ExternalDescription { get; set; }

        /// <summary>
        /// Nullable, so null (not sent) is kept distinct from an explicit false.
        /// </summary>
        [ApiMember(Description = "Prevents the time stopping from creating time entry", IsRequired = false, DataType = "boolean")]
        public bool? PreventTimeInput { get; set; }
    }
}
