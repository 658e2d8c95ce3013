/*
 * Returns a task's stored backlog priority value together with an integer order position. It has
 * no table, key or alias attributes, unlike TaskBacklogPriority.
 */
namespace WorkBook.Shared.ServiceModel.DTO.Task
{
    using ServiceStack;

    public class TaskBacklogPriorityOrderView
    {
        /// <summary>
        /// TaskId is not marked as a key here.
        /// </summary>
        [ApiMember(Name = "TaskId", DataType = "integer", IsRequired = true, Format = "int32", Description = "The identifier of the task.")]
        public int TaskId { get; set; }

        /// <summary>
        /// Same 64-bit value that TaskBacklogPriority stores.
        /// </summary>
        [ApiMember(Name = "BacklogPriorityValue", DataType = "long", IsRequired = true, Format = "int64", Description = "The backlog priority order of the task.")]
        public long BacklogPriorityValue { get; set; }

        /// <summary>
        /// An int32 position. TaskBacklogPriority has no such column, so this value comes from
        /// whatever fills this view.
        /// </summary>
        [ApiMember(Name = "BacklogPriorityOrder", DataType = "integer", IsRequired = true, Format = "int32", Description = "The backlog priority order of the task.")]
        public int BacklogPriorityOrder { get; set; }
    }
}
