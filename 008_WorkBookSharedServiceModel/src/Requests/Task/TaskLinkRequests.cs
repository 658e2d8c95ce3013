using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Task;

namespace WorkBook.Shared.ServiceModel.Requests.Task
{
    /// <summary>
    /// Insert a task link
    /// </summary>
    [Route("/task/link", Verbs = "PUT")]
    public class TaskLinkInsertRequest : TaskLink, IReturn<TaskLink>
    {
    }

    /// <summary>
    /// Insert a batch of task links
    /// </summary>
    [Restrict(VisibilityTo = RequestAttributes.None)]
    public class TaskLinkInsertBatchInternalRequest : IReturn<List<TaskLink>>
    {
        /// <summary>
        /// The task links to insert
        /// </summary>
        public TaskLinkInsertRequest[] Requests { get; set; }
    }

    /// <summary>
    /// Delete a task link
    /// </summary>
    [Route("/task/link", Verbs = "DELETE")]
    public class TaskLinkDeleteRequest : TaskLink, IReturn<bool>
    {
    }

    /// <summary>
    /// Get a task link by id
    /// </summary>
    [Route("/task/link/{Id}", Verbs = "GET", Summary = "Get link by id")]
    public class TaskLinkRequest : IReturn<TaskLink>
    {
        /// <summary>
        /// The id of the task link
        /// </summary>
        [ApiMember(DataType = "string", IsRequired = true, Description = "Task link by Id")]
        public string Id { get; set; }
    }

    /// <summary>
    /// Get task links by source and target
    /// </summary>
    [Route("/task/links", Verbs = "GET", Summary = "Get task links based on source id")]
    public class TaskLinksRequest : IReturn<List<TaskLink>>
    {
        /// <summary>
        /// The source id of the task links
        /// </summary>
        [ApiMember(DataType = "integer", Format = "int32", IsRequired = true, Description = "The task links source id")]
        public int Source { get; set; }
        /// <summary>
        /// The target id of the task links
        /// </summary>
        [ApiMember(DataType = "integer", Format = "int32", IsRequired = true, Description = "The task links target id")]
        public int Target { get; set; }
    }

    /// <summary>
    /// Update a task link (dependency)
    /// </summary>
    [Route("/task/link", Verbs = "PATCH", Summary = "Update the task links (Dependencies)")]
    public class TaskLinkPatchRequest : IReturn<TaskLink>
    {
        /// <summary>
        /// The values to patch
        /// </summary>
        public Dictionary<string, string> Patch { get; set; }
    }
}
