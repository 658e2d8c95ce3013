/*
 * Request DTO that addresses one contact job template custom code row by its path Id and is
 * answered with a ContactNewCustomCode.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Settings.Job;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Job
{
    /// <summary>
    /// One DTO serves both GET and DELETE, and the verb selects the operation.
    /// </summary>
    [Route("/settings/job/contacttemplate/customcode/{Id}", Verbs = "GET, DELETE", Summary = "Get a single contact job template custom code")]
    public class ContactNewJobTemplateCustomCodeRequest : IReturn<ContactNewCustomCode>
    {
        [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path", Description = "Contact job template custom code row Id")]
        public int Id { get; set; }
    }
}
