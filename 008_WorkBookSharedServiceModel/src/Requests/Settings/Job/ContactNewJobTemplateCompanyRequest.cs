/*
 * Request DTO that addresses one contact job template company row by its path Id.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Settings.Job;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Job
{
    /// <summary>
    /// GET and DELETE both bind to this DTO, so the HTTP verb decides the action.
    /// </summary>
    [Route("/settings/job/contacttemplate/company/{Id}", Verbs = "GET, DELETE", Summary = "Get a single contact job template company")]
    public class ContactNewJobTemplateCompanyRequest : IReturn<ContactNewJobCompany>
    {
        [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path", Description = "Contact job template company row Id")]
        public int Id { get; set; }
    }
}
