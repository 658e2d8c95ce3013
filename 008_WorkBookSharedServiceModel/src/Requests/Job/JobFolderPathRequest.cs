using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Job;
// using Route = ServiceStack.RouteAttribute; (the part imports ServiceStack project-wide; the alias made [Route] ambiguous)

namespace WorkBook.Shared.ServiceModel.Requests.Job
{
    /// <summary>
    ///      Job folder paths request dto.
    /// </summary>
    [Api("Get the job folder path.")]
    [Route("/job/{Id}/mainfolder/path", "GET")]
    public class JobFolderPathRequest : IReturn<string>
    {
        /// <summary>
        ///     Id of the job.
        /// </summary>
        [ApiMember(Name = "Id", ParameterType = "path",
            DataType = "integer", Format = "int32",
            IsRequired = true, Description = "Job id")]
        public int Id { get; set; }
    }
}
