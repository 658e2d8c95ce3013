using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.Integration.SageMAS500;

namespace WorkBook.Shared.ServiceModel.Requests.Integration.SageMAS500
{
    /// <summary>
    /// Counterpart of the close request, with the same fields and the same MASJob reply, posted to
    /// reopen a job. Instance, Company and Division must name the same environment, company and
    /// division the job was created under, and Comment is the only optional field here.
    /// </summary>
    [Route("/integration/mas/job/open", "POST")]
    public class MASOpenJobRequest : IReturn<MASJob>
    {
        /// <summary>
        /// Instance of the Sage500 environment the RAA is set up against
        /// </summary>
        [ApiMember(Name = nameof(Instance), DataType = "string", IsRequired = true)]
        public string Instance { get; set; }

        /// <summary>
        /// The AR Company that contains the Job
        /// </summary>
        [ApiMember(Name = nameof(Company), DataType = "string", IsRequired = true)]
        public string Company { get; set; }

        /// <summary>
        /// The AR Division that contains the Job
        /// </summary>
        [ApiMember(Name = nameof(Division), DataType = "string", IsRequired = true)]
        public string Division { get; set; }

        /// <summary>
        /// Mandatory
        /// Integer
        /// The Job Id in WorkBook
        /// </summary>
        [ApiMember(Name = nameof(JobId), DataType = "integer", Format = "int32", IsRequired = true)]
        public int JobId { get; set; }

        /// <summary>
        /// Optional User message for use when opening a Job.
        /// If provided, the note will be added to the Job in Sage500
        /// </summary>
        [ApiMember(Name = nameof(Comment), DataType = "string", IsRequired = false)]
        public string Comment { get; set; }
    }
}
