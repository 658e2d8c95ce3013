using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Settings.Job;

namespace WorkBook.Shared.ServiceModel.Requests.Job
{
    /// <summary>
    /// Request to add job folders to a job
    /// </summary>
    [Route("/job/{Id}/folder/path/add", "PUT")]
    public class JobFolderAddRequest : IReturn<List<JobFolder>>
    {
        /// <summary>
        /// The job to add the job folders to
        /// </summary>
        [ApiMember(Name = "Id", ParameterType = "path",
            DataType = "integer", Format = "int32",
            IsRequired = true, Description = "Job id")]
        public int Id { get; set; }

        /// <summary>
        /// Id's of job folders to add to job
        /// </summary>
        [ApiMember(Name = "FolderIds", ParameterType = "query",
            DataType = "array", IsRequired = true,
            Description = "List of the job folder ids that should be added to selected job")]
        public List<int> FolderIds { get; set; }
    }
}
