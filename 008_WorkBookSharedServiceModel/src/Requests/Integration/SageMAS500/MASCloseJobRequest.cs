using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.Integration.SageMAS500;

namespace WorkBook.Shared.ServiceModel.Requests.Integration.SageMAS500
{
    /// <summary>
    /// Posted to close a WorkBook job against its Sage500 record and answers with the job as a
    /// MASJob. Instance, Company and Division together pick out where the job lives, so all three
    /// must be sent alongside JobId; Comment alone may be left out.
    /// </summary>
    [Route("/integration/mas/job/close", "POST")]
    public class MASCloseJobRequest : IReturn<MASJob>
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
        /// Optional User message for use when closing a Job.
        /// If provided, the note will be added to the Job in Sage500
        /// </summary>
        [ApiMember(Name = nameof(Comment), DataType = "string", IsRequired = false)]
        public string Comment { get; set; }
    }
}
