/*
 * GET request DTO for the list of price quote templates, returned as a List<Template>.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Job;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Job
{
    [Route("/settings/job/templates", Verbs = "GET", Summary = "Get all price quote templates")]
    public class JobSettingsPriceTemplatesRequest : IReturn<List<Template>>
    {
        /// <summary>
        /// Type is nullable, so an omitted value stays null instead of 0.
        /// </summary>
        [ApiMember(Name = "Type", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "Query")]
        public int? Type { get; set; }
    }
}
