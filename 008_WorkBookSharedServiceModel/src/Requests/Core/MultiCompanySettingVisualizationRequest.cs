using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.Requests.Core
{
    /// <summary>
    /// Request for getting company settings for any number of companies
    /// </summary>
    [Api(Description = "Get all settings for one or more companies")]
    [Route("/core/visualization/multicompanysettings", "GET")]
    public class MultiCompanySettingVisualizationRequest : IReturn<List<MultiCompanySettingVisualization>>
    {
        /// <summary>
        /// Ids of companies to get settings
        /// </summary>
        public List<int> CompanyIds { get; set; }
    }
}
