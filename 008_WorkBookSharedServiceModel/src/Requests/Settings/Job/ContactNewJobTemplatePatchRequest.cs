/*
 * Request DTO for a PATCH of a contact job template, answered with a ContactNewJob.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Settings.Job;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Job
{
    [Route("/settings/job/contacttemplate", Verbs = "PATCH", Summary = "Update a contact job template")]
    public class ContactNewJobTemplatePatchRequest : IReturn<ContactNewJob>
    {
        /// <summary>
        /// Every value is a string, so typed fields travel as text.
        /// </summary>
        [ApiMember(IsRequired = true, DataType = "object", Name = "Patch", Description = "Patch dictionary")]
        public Dictionary<string, string> Patch { get; set; }
    }
}
