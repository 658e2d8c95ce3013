using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.Requests.Core
{
    /// <summary>
    /// Gets all company setting groups
    /// </summary>
    [Api("Get all company setting groups")]
    [Route("/core/companysetting/visualization/group", Verbs = "GET")]
    public class CompanySettingGroupVisualizationRequest : IReturn<List<CompanySettingGroupVisualization>>
    {
    }
}
