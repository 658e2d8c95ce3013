/*
 * Request DTO for the integer list of a client's projects on a contact job template, answered with
 * a List<int>.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Settings.Job;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Job
{
    [Route("/settings/job/contacttemplate/client/projects", Verbs = "GET", Summary = "Get a list of projects for a client on a job template")]
    [Route("/settings/job/contacttemplate/client/{ClientId}/projects", Verbs = "GET", Summary = "Get a list of projects for a client on a job template")]
    public class ContactNewJobTemplateClientProjectsRequest : IReturn<List<int>>
    {
        /// <summary>
        /// ApiMember only documents the field and IsRequired is not checked, so an absent value
        /// becomes 0.
        /// </summary>
        [ApiMember(Name = "ClientId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Query", Description = "Client Id")]
        public int ClientId { get; set; }
    }
}
