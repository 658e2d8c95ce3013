/*
 * ServiceStack GET request for company setting visualizations; all four filter values are
 * optional.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.Requests.Core
{
    /// <summary>
    /// Request for getting a company settings
    /// </summary>
    [Api(Description = "Get company settings by filter")]
    [Route("/core/visualization/companysettings", "GET")]
    public class CompanySettingsVisualizationRequest : IReturn<List<CompanySettingVisualization>>
    {
        /// <summary>
        /// Group name to filter by; as a string it is null when omitted.
        /// </summary>
        public string FilterByGroup { get; set; }
        /// <summary>
        /// Nullable so the company filter can be left out of the request.
        /// </summary>
        public int? FilterByCompany { get; set; }
        public string SearchByName { get; set; }
        /// <summary>
        /// The API docs show this enum as a 32-bit integer, its numeric value; it is nullable so
        /// the filter can be omitted.
        /// </summary>
        [ApiMember(DataType = "integer", Format = "int32")]
        public CompanyVariableEnum? SearchByNumber { get; set; }
    }
}
