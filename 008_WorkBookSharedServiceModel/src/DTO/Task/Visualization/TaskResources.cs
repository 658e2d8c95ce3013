/*
 * Holds four flat row shapes about tasks and their resources. The first describes a task a
 * resource could be moved to, with its job, its customer and the current resource's hours. The
 * second says whether a resource can be assigned to a task, with a reason. The last two have
 * identical fields: a resource's hours, time registered, dates and priority on a task. Apart from
 * ForeignKeyInformation tags on resource ids, none of them carries attributes.
 */
using ServiceStack.DataAnnotations;
using System;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.Task.Visualization
{
    public class ResourceMoveTaskVisualization
    {
        public int Id { get; set; }

        public int TaskId { get; set; }

        public string TaskName { get; set; }

        public int TaskBookingLevel { get; set; }

        public int JobId { get; set; }

        public string JobName { get; set; }

        public DateTime? TaskEndDate { get; set; }

        public int CustomerId { get; set; }

        public string CustomerName { get; set; }

        /// <summary>
        /// Allocated, used and remaining hours are separate nullable values, so remaining is read
        /// as given rather than derived here.
        /// </summary>
        public decimal? CurrentResourceHoursAllocated { get; set; }

        public decimal? CurrentResourceHoursUsed { get; set; }

        public decimal? CurrentResourceHoursRemaining { get; set; }

        public bool CurrentResourceDone { get; set; }

        public int? CurrentResourceId { get; set; }
    }

    public class TaskResourceAssignableStatusVisualization
    {
        /// <summary>
        /// Id is a string here, unlike the int ids of the other three shapes in this file.
        /// </summary>
        public string Id { get; set; }
        public int TaskId { get; set; }
        [ForeignKeyInformation(typeof(Resource))]
        public int ResourceId { get; set; }
        public bool Assignable { get; set; }
        public string Reason { get; set; }
    }

    public class TaskResourceCalculatedProgressVisualization
    {
        public int Id { get; set; }
        public int TaskId { get; set; }
        [ForeignKeyInformation(typeof(Resource))]
        public int ResId { get; set; }

        public decimal Hours { get; set; }
        public decimal HoursTimeRegistration { get; set; }

        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public int PriorityId { get; set; }
    }

    public class TaskResourceValidationVisualization
    {
        public int Id { get; set; }
        public int TaskId { get; set; }
        [ForeignKeyInformation(typeof(Resource))]
        public int ResId { get; set; }

        public decimal Hours { get; set; }
        public decimal HoursTimeRegistration { get; set; }

        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public int PriorityId { get; set; }
    }
}
