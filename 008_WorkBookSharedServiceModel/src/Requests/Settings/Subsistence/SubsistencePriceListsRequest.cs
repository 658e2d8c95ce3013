using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Settings.Subsistence;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Subsistence
{
    /// <summary>
    /// Get a list of all Subsistence prices
    /// </summary>
    [Route("/settings/subsistence/price", Verbs = "GET", Summary = "Get a list of subsistence prices")]
    public class SubsistencePriceListsRequest : IReturn<List<SubsistencePriceList>>
    {
        
    }
}
