using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.Settings.Job;

namespace WorkBook.Shared.ServiceModel.Requests.Job
{
    /// <summary>
    /// Request dto used to get the main folder of a job or a task.
    /// </summary>
    [Route("/job/{Id}/mainfolder", "GET")]
    public class JobMainFolderRequest : IReturn<JobFolder>
    {
        /// <summary>
        /// Job or task id
        /// </summary>
        [ApiMember(Name = "Id", ParameterType = "path",
            DataType = "integer", Format = "int32",
            IsRequired = true, Description = "Task or job id")]
        public int Id { get; set; }

        /// <summary>
        /// The type of the entity.
        /// </summary>
        [ApiAllowableValues("Type", 1, 2)]
        [ApiMember(Name = "Type", ParameterType = "query",
            DataType = "integer", Format = "int32", 
            IsRequired = true, Description = "Type 2 = Job, Type 1 = Task")]
        public int Type { get; set; }
    }
}
