/*
 * Request DTO that addresses one contact job template project row by its path Id and is answered
 * with a ContactNewProject.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Settings.Job;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Job
{
    /// <summary>
    /// One DTO handles both GET and DELETE, and the HTTP verb decides the action.
    /// </summary>
    [Route("/settings/job/contacttemplate/project/{Id}", Verbs = "GET, DELETE", Summary = "Get a single contact job template project")]
    public class ContactNewJobTemplateProjectRequest : IReturn<ContactNewProject>
    {
        [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path", Description = "Contact job template project row Id")]
        public int Id { get; set; }
    }
}
