/*
 * Request DTO that fetches one client's contact job template as a single ContactNewJob.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Settings.Job;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Job
{
    /// <summary>
    /// Unlike the list routes under /client, this route has only the {ClientId} path form and no
    /// query form.
    /// </summary>
    [Route("/settings/job/contacttemplate/client/{ClientId}", Verbs = "GET", Summary = "Get a single contact job template for a specific client")]
    public class ContactNewJobTemplateForClientRequest : IReturn<ContactNewJob>
    {
        [ApiMember(Name = "ClientId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path", Description = "Client Id")]
        public int ClientId { get; set; }
    }
}
