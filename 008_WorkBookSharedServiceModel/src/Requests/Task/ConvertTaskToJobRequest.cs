/*
 * Request contract for turning a task into a job: a GET on /task/{Id}/convert/job fills Id from
 * the path and every other property from the query string, and the typed reply is an int.
 * ServiceStack reads the Route, Api and ApiMember attributes both to bind the request and to
 * describe it in the generated API metadata.
 */
using System;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Task
{
    [Route("/task/{Id}/convert/job", "GET", Summary = "Make a job based on a task, and then move the task to the newly created job.")]
    [Api("Make a job based on a task, and then move the task to the newly created job.")]
    public class ConvertTaskToJobRequest : IReturn<int>
    {
        /// <summary>
        /// Id is bound from the {Id} route segment, so the property name must keep matching the
        /// placeholder in the Route template.
        /// </summary>
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "Integer", IsRequired = true, Description = "Id of task to convert to a job.")]
        public int Id { get; set; }
        [ApiMember(Name = "Name", ParameterType = "query", DataType = "String", IsRequired = true, Description = "Name for the newly created job.")]
        public string Name { get; set; }
        [ApiMember(Name = "StatusId", ParameterType = "query", DataType = "Integer", IsRequired = true, Description = "Job status id for the newly created job.")]
        public int StatusId { get; set; }
        [ApiMember(Name = "ProjectManagerId", ParameterType = "query", DataType = "Integer", IsRequired = true, Description = "Resource id of the project manager for the newly created job.")]
        public int ProjectManagerId { get; set; }
        [ApiMember(Name = "ContactId", ParameterType = "query", DataType = "Integer", IsRequired = true, Description = "Resource id for the job contact for the newly created job.")]
        public int ContactId { get; set; }
        /// <summary>
        /// CloseDate is a non-nullable DateTime, so an omitted query value binds as
        /// DateTime.MinValue rather than null.
        /// </summary>
        [ApiMember(Name = "CloseDate", ParameterType = "query", DataType = "string", Format = "date", IsRequired = true, Description = "Close date for the newly created job.")]
        public DateTime CloseDate { get; set; }
        /// <summary>
        /// Like the int properties above, an omitted Chargable binds to its type default, here
        /// false.
        /// </summary>
        [ApiMember(Name = "Chargable", ParameterType = "query", DataType = "boolean", IsRequired = true, Description = "Whether the newly created job should be chargable.")]
        public bool Chargable { get; set; }
        [ApiMember(Name = "PriceListId", ParameterType = "query", DataType = "Integer", IsRequired = true, Description = "Id of the price list for the newly created job.")]
        public int PriceListId { get; set; }
    }
}
