using System;

namespace WorkBook.Server.Services.SchedulingBook
{
    /// <summary>
    /// What adding a resource to a task gives the client (its JobPlanTaskOutput): the task with its new allocation, a
    /// message and the first date.
    /// </summary>
    public class JobPlanTaskOutput
    {
        public JobPlanTask Task { get; set; }

        public string MsgText { get; set; }

        public DateTime? FirstDate { get; set; }
    }
}
