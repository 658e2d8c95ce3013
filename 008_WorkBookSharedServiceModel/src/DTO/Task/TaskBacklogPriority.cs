/*
 * Holds one backlog priority value per task. Because TaskId alone is the primary key, a task can
 * have at most one row here.
 */
namespace WorkBook.Shared.ServiceModel.DTO.Task
{
    using ServiceStack;
    using ServiceStack.DataAnnotations;
    using WorkBook.Shared.ServiceModel.Attributes;

    public class TaskBacklogPriority
    {
        /// <summary>
        /// The key doubles as a reference to Task.Id, so this row cannot be identified apart from
        /// its task.
        /// </summary>
        [PrimaryKey]
        [ApiMember(Name = "TaskId", DataType = "integer", IsRequired = true, Format = "int32", Description = "The identifier of the task.")]
        [ForeignKeyInformation(typeof(Task), "Id")]
        public int TaskId { get; set; }

        /// <summary>
        /// Stored and documented as a 64-bit integer.
        /// </summary>
        [ApiMember(Name = "BacklogPriorityValue", DataType = "long", IsRequired = true, Format = "int64", Description = "The backlog priority order of the task.")]
        public long BacklogPriorityValue { get; set; }
    }
}
