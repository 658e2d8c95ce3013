/*
 * Request DTO that addresses one contact job template dimension row by its path Id and is answered
 * with a ContactNewJobDimension.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Settings.Job;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Job
{
    /// <summary>
    /// GET reads the row and DELETE removes it, both through this single DTO.
    /// </summary>
    [Route("/settings/job/contacttemplate/dimension/{Id}", Verbs = "GET, DELETE", Summary = "Get a single contact job template dimension")]
    public class ContactNewJobTemplateDimensionRequest : IReturn<ContactNewJobDimension>
    {
        [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path", Description = "Contact job template dimension row Id")]
        public int Id { get; set; }
    }
}
