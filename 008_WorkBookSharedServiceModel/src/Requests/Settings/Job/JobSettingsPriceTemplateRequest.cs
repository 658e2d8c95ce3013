/*
 * GET request DTO for one price quote template, returned as a Template.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Job;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Job
{
    /// <summary>
    /// The path is shared with the DELETE DTO, so only GET reaches this class.
    /// </summary>
    [Route("/settings/job/template/{Id}", Verbs = "GET", Summary = "Get a single prite quote template")]
    public class JobSettingsPriceTemplateRequest : IReturn<Template>
    {
        [ApiMember(Name = "Id", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "Path")]
        public int Id { get; set; }
    }
}
