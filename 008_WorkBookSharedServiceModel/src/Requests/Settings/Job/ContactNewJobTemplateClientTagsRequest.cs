/*
 * Request DTO for the integer list of a client's tags on a contact job template, returned as a
 * List<int>.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Settings.Job;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Job
{
    /// <summary>
    /// Two routes share this DTO, so ClientId can come from the path segment or from the query
    /// string.
    /// </summary>
    [Route("/settings/job/contacttemplate/client/tags", Verbs = "GET", Summary = "Get a list of tags for a client on a job template")]
    [Route("/settings/job/contacttemplate/client/{ClientId}/tags", Verbs = "GET", Summary = "Get a list of tags for a client on a job template")]
    public class ContactNewJobTemplateClientTagsRequest : IReturn<List<int>>
    {
        [ApiMember(Name = "ClientId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Query", Description = "Client Id")]
        public int ClientId { get; set; }
    }
}
