/*
 * Request DTO that updates a task recurrence with a string patch map sent by PATCH; the response
 * is the updated recurrence.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Task;

namespace WorkBook.Shared.ServiceModel.Requests.Task
{
    /// <summary>
    /// Update a task recurrence record
    /// </summary>
    [Route("/task/recurrence", Verbs = VerbConstants.Patch, Summary = "Update a task recurrence record")]
    public class TaskRecurrencePatchRequest : IReturn<TaskRecurrence>
    {
        /// <summary>
        /// Values are strings regardless of the target field types.
        /// </summary>
        public Dictionary<string, string> Patch { get; set; }
        /// <summary>
        /// A public field rather than a property, initialised to true, so any instance that does
        /// not set it carries true.
        /// </summary>
        public bool SendToChannel = true;

    }
}
