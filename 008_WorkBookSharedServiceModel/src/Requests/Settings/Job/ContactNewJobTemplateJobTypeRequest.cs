/*
 * Request DTO that addresses one contact job template job type row by its path Id and returns a
 * ContactNewJobType.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Settings.Job;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Job
{
    /// <summary>
    /// GET and DELETE both arrive here, and the verb chooses between reading and removal.
    /// </summary>
    [Route("/settings/job/contacttemplate/jobtype/{Id}", Verbs = "GET, DELETE", Summary = "Get a single contact job template job type")]
    public class ContactNewJobTemplateJobTypeRequest : IReturn<ContactNewJobType>
    {
        [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path", Description = "Contact job template job type row Id")]
        public int Id { get; set; }
    }
}
