/*
 * Request DTO for the integers listed for a client's custom codes on a contact job template; typed
 * clients receive a List<int>.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Settings.Job;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Job
{
    [Route("/settings/job/contacttemplate/client/customcodes", Verbs = "GET", Summary = "Get a list of custom codes for a client on a job template")]
    [Route("/settings/job/contacttemplate/client/{ClientId}/customcodes", Verbs = "GET", Summary = "Get a list of custom codes for a client on a job template")]
    public class ContactNewJobTemplateClientCustomCodesRequest : IReturn<List<int>>
    {
        /// <summary>
        /// ServiceStack does not enforce IsRequired, so when neither the path segment nor the query
        /// supplies ClientId it keeps its default of 0.
        /// </summary>
        [ApiMember(Name = "ClientId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Query", Description = "Client Id")]
        public int ClientId { get; set; }
    }
}
