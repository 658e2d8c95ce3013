/*
 * Request DTO that addresses one contact job template by its path Id and returns a ContactNewJob.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Settings.Job;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Job
{
    /// <summary>
    /// The route is bound for both GET and DELETE, and the verb selects the action.
    /// </summary>
    [Route("/settings/job/contacttemplate/{Id}", Verbs = "GET, DELETE", Summary = "Get a single contact job template")]
    public class ContactNewJobTemplateRequest : IReturn<ContactNewJob>
    {
        [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path", Description = "Contact job template Id")]
        public int Id { get; set; }
    }
}
