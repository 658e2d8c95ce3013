using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Job.Virtualization;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Virtualization
{
    /// <summary>
    /// Visualization request dto for a debtor for a job
    /// </summary>
    [Route("/job/{JobId}/visualization/debtorlist/{Id}", "GET", Summary = "Get a specific debtors available on a job")]
    public class JobDebtorListRequest : IReturn<JobDebtorList>
    {
        /// <summary>
        /// The debtor.
        /// </summary>
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "Path", Description = "The id of a specific debtor")]
        public int Id { get; set; }

        /// <summary>
        /// The job.
        /// </summary>
        [ApiMember(Name = "JobId", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "Path", Description = "The id of the job on a specific debtor")]
        public int JobId { get; set; }
    }
}
