/*
 * Describes a ServiceStack GET request for one employee that fills ResourceId and the status Id
 * from the route path and is answered with a list of integers. The two Hide flags are plain bools,
 * so an omitted value binds as false. The three filter strings stay null when they are not sent.
 */
using ServiceStack;
using System.Collections.Generic;

namespace WorkBook.Shared.ServiceModel.Requests.Scheduling.Visualization
{
    [Route("/schedule/employee/{ResourceId}/visualization/tasks/summary/{Id}", HttpMethods.Get, Summary = "Get task summary for a given employee")]
    public class TaskCalculatedResourceProgressSummaryRequest : IReturn<List<int>>
    {
        public int ResourceId { get; set; }
        /// <summary>
        /// The Id route segment picks one status from the codes in the description; for example, a
        /// request to .../summary/2 asks for started tasks.
        /// </summary>
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", Description = "Status Id, 1 = Overdue, 2 = Started, 3 = Not started, 4 = Active, 5 = Future, 6 = OnHold, 7 = Done", IsRequired = true)]
        public int Id { get; set; }
        public bool HideLowPrioTask { get; set; }
        public bool HideImportedCalendar { get; set; }

        /// <summary>
        /// Task specific filter
        /// </summary>
        [ApiMember(Name = "TaskFilter", DataType = "string", IsRequired = false,
            Description = "Task specific filter")]
        public string TaskFilter { get; set; }

        /// <summary>
        /// Project specific filter
        /// </summary>
        [ApiMember(Name = "ProjectFilter", DataType = "string", IsRequired = false,
            Description = "Project specific filter")]
        public string ProjectFilter { get; set; }

        /// <summary>
        /// Job Dimension Filter
        /// </summary>
        [ApiMember(Name = "JobDimension", DataType = "string", IsRequired = false,
            Description = "Dimension specific filter")]
        public string JobDimension { get; set; }
    }
}
