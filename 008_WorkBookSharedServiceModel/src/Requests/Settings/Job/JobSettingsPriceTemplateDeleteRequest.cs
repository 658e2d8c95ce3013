/*
 * DELETE request DTO for one template, answered with a bool.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Job;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Job
{
    /// <summary>
    /// This DTO has the same path as JobSettingsPriceTemplateRequest, and ServiceStack tells the
    /// two apart by verb, which is DELETE here.
    /// </summary>
    [Route("/settings/job/template/{Id}", Verbs = "DELETE", Summary = "Delete a single template")]
    public class JobSettingsPriceTemplateDeleteRequest : IReturn<bool>
    {
        [ApiMember(Name = "Id", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "Path")]
        public int Id { get; set; }
    }
}
