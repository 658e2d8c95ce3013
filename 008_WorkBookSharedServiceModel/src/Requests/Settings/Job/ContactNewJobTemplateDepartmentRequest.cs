/*
 * Request DTO that addresses one contact job template department row by its path Id and returns a
 * ContactNewDepartment.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Settings.Job;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Job
{
    /// <summary>
    /// GET and DELETE share this DTO, so the HTTP verb picks the operation on the same row.
    /// </summary>
    [Route("/settings/job/contacttemplate/department/{Id}", Verbs = "GET, DELETE", Summary = "Get a single contact job template department")]
    public class ContactNewJobTemplateDepartmentRequest : IReturn<ContactNewDepartment>
    {
        [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path", Description = "Contact job template department row Id")]
        public int Id { get; set; }
    }
}
