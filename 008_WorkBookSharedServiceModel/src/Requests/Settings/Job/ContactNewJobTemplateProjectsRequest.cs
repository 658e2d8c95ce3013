/*
 * Request DTO that lists contact job template projects as ContactNewProject objects and takes one
 * optional template id.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Settings.Job;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Job
{
    [Route("/settings/job/contacttemplate/projects", Verbs = "GET", Summary = "Get a list of contact job template projects")]
    public class ContactNewJobTemplateProjectsRequest : IReturn<List<ContactNewProject>>
    {
        /// <summary>
        /// The value is nullable, so leaving it out yields null rather than 0.
        /// </summary>
        [ApiMember(Name = "NewJobRequestId", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "Query", Description = "Contact job template id")]
        public int? NewJobRequestId { get; set; }
    }
}
