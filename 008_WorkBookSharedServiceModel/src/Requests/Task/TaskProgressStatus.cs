/*
 * Request contracts for two separate status lists: progress statuses of task resources and
 * progress statuses of tasks. Each list has a GET, a PUT to add an entry, a DELETE by Id and a
 * PATCH whose body is a string-keyed dictionary of string values. The task resource GET serves
 * both the whole list and a single entry by Id through two routes on one class, and it replies
 * with a list in both cases. The two PUT requests differ in shape: the task resource one sets
 * default and done flags and a background color, while the task one sets an icon id and icon
 * color.
 */
using System;
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Task;
using System.Collections.Immutable;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.Requests.Task
{
    /// <summary>
    /// Both routes bind to this class; on the first one no Id is supplied and it stays null, on the
    /// second it is filled from the path, so null marks the listing route.
    /// </summary>
    [Route("/task/resource/progressstatuses", "GET")]
    [Route("/task/resource/progressstatus/{Id}", "GET")]
    public class TaskResourceProgressStatusRequest : IReturn<List<TaskResourceProgressStatus>>
    {
        public int? Id { get; set; }
    }


    [Route("/task/resource/progressstatus", "PUT")]
    [Api("Add new task progress status")]
    public class TaskResourceProgressStatusPutRequest : IReturn<TaskResourceProgressStatus>
    {
        [ApiMember(Name = "ProgressStatus", Description = "Name of the progress status", IsRequired = true, DataType = "string", ParameterType = "query")]
        public string ProgressStatus { get; set; }

        /// <summary>
        /// SortIndex is a non-nullable int, so leaving it out binds 0; the task status PUT below
        /// uses int? instead.
        /// </summary>
        [ApiMember(Name = "SortIndex", Description = "Index for sorting", DataType = "integer", Format = "int32", IsRequired = false, ParameterType = "query")]
        public int SortIndex { get; set; }

        [ApiMember(Name = "DefaultStatus", Description = "If true, the status is the default task resource progress status. Setting this as the default status will set any other default statuses to false.", IsRequired = true, DataType = "boolean", ParameterType = "query")]
        public bool DefaultStatus { get; set; }

        [ApiMember(Name = "DoneStatus", Description = "If true, the status is the done task resource progress status. Setting this as the done status will set any other default statuses to false.", IsRequired = true, DataType = "boolean", ParameterType = "query")]
        public bool DoneStatus { get; set; }

        [ApiMember(Name = "BackgroundColor", Description = "Color to use for the icons for the progress status. Html formatted.", IsRequired = true, DataType = "string", ParameterType = "query")]
        public string BackgroundColor { get; set; }
    }


    [Route("/task/resource/progressstatus/{Id}", "DELETE")]
    [Api("Delete a task resource progress status")]
    public class TaskResourceProgressStatusDeleteRequest : IReturn<bool>
    {
        [ApiMember(Name = "Id", Description = "Id of the task resource progress status", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "path")]
        public int Id { get; set; }
    }


    [Route("/task/resource/progressstatus", "PATCH")]
    [Api("Update a task resource progress status")]
    public class TaskResourceProgressStatusPatchRequest : IReturn<TaskResourceProgressStatus>
    {
        /// <summary>
        /// No Id property exists; the dictionary is the whole request body.
        /// </summary>
        public Dictionary<string, string> Patch { get; set; }
    }


    [Route("/task/progressstatus/{Id}", "GET")]
    [Api("Get specific task progress status")]
    public class TaskProgressStatusRequest : IReturn<TaskProgressStatus>
    {
        [ApiMember(Name = "Id", Description = "Id of the task progress status", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "path")]
        public int Id { get; set; }
    }

    [Route("/task/progressstatuses", "GET")]
    [Api("Get all task progress status")]
    public class TaskProgressStatusesRequest : IReturn<List<TaskProgressStatus>>
    {
        /// <summary>
        /// Empty constructor on a request with no properties, so nothing narrows the listing.
        /// </summary>
        public TaskProgressStatusesRequest()
        {
        }
    }

    [Route("/task/progressstatus", "PUT")]
    [Api("Add new task progress status")]
    public class TaskProgressStatusPutRequest : IReturn<TaskProgressStatus>
    {
        [ApiMember(Name = "Title", Description = "Name of the progress status", IsRequired = true, DataType = "string", ParameterType = "query")]
        public string Title { get; set; }

        /// <summary>
        /// Nullable, so an omitted SortIndex stays null instead of becoming 0.
        /// </summary>
        [ApiMember(Name = "SortIndex", Description = "Index for sorting", DataType = "integer", Format = "int32", IsRequired = false, ParameterType = "query")]
        public int? SortIndex { get; set; }

        [ApiMember(Name = "IconId", Description = "Id of the icon to use for the progress status", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "query")]
        public int IconId { get; set; }

        [ApiMember(Name = "IconColorHTML", Description = "Color to use for the icons for the progress status. Html formatted.", IsRequired = true, DataType = "string", ParameterType = "query")]
        public string IconColorHTML { get; set; }
    }


    [Route("/task/progressstatus/{Id}", "DELETE")]
    [Api("Delete a task progress status")]
    public class TaskProgressStatusDeleteRequest : IReturn<bool>
    {
        [ApiMember(Name = "Id", Description = "Id of the task progress status", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "path")]
        public int Id { get; set; }
    }


    [Route("/task/progressstatus", "PATCH")]
    [Api("Update a task progress status")]
    public class TaskProgressStatusPatchRequest : IReturn<TaskProgressStatus>
    {
        public Dictionary<string, string> Patch { get; set; }
    }
}
