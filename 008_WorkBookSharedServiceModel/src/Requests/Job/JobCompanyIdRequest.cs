using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Settings.Job;

namespace WorkBook.Shared.ServiceModel.Requests.Job
{
    /// <summary>
    /// Request dto used to get the company id of a job.
    /// </summary>
    [Api("Retrieve the company id of a job. Use this when you don't have job access.")]
    [Route("/job/{Id}/company/id", "GET")]
    public class JobCompanyIdRequest : IReturn<int>
    {
        /// <summary>
        /// Job id
        /// </summary>
        [ApiMember(Name = "Id", ParameterType = "Path",
            DataType = "integer", Format = "int32",
            IsRequired = true, Description = "Job id")]
        public int Id { get; set; }
    }
}
