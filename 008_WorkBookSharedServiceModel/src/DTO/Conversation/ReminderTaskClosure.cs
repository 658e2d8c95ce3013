using System;
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Conversation
{
    /// <summary>
    /// Represents a task closure reminder.
    /// </summary>
    [Route("/reminder/taskclosure", "PUT")]
    [Alias("ReminderTaskClosure")]
    public class ReminderTaskClosure
    {
        /// <summary>
        /// The record unique identifier.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        /// <summary>
        /// The task ID.
        /// </summary>
        public int TaskId { get; set; }

        /// <summary>
        /// The create resource ID.
        /// </summary>
        public int CreateResourceId { get; set; }

        /// <summary>
        /// The reminder text.
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// The create date.
        /// </summary>
        public DateTime CreateDate { get; set; } = DateTime.UtcNow;

        /// <summary>
        /// Is this a private reminder.
        /// </summary>
        public bool Private { get; set; } = true;

        /// <summary>
        /// The reference type that the reminder is connected to.
        /// </summary>
        public int ReferenceType { get; set; }

        /// <summary>
        /// The reference Id that the reminder is connected to.
        /// </summary>
        public int ReferenceId { get; set; }

        /// <summary>
        /// A list of all persons mentioned.
        /// </summary>
        public string ResourceIdList { get; set; }
    }
}
