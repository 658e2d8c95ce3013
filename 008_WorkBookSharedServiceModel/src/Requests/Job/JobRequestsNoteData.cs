using System.Collections.Generic;
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.Requests.Job
{
    // **************** CONTACT FUNCTION ****************** \\
    [ApiAttribute("Get all contacts avaliable for this job, which are eligible to become the job contact.")]
    [Route("/job/{JobId}/contacts")]
    public class JobContactsRequest : IReturn<List<JobContactList>>
    {
        /// <summary>
        /// The job id of the job you wish to see all contacts from
        /// </summary>
        [ApiMemberAttribute(Name = nameof(JobId), IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path", Description = "The job id of the job you wish to see all contacts from")]
        public int JobId { get; set; }
    }

    // **************** GET ALL CONTACTS ********************\\

    [ApiAttribute("Get all contacts person releated to jobs")]
    [Route("/jobs/contacts")]
    public class JobsContactsRequest : IReturn<List<Resource>>
    {
    }
}
