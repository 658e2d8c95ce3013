using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.Requests.Resources
{
    /// <summary>
    /// Deprecated: Use ResourcesRequest, to get favorite resources instead.
    /// </summary>
    [Route("/resource/all/favorite", "GET", Summary = "Get a list of all favorite items for a user.")]
    public class FavoriteItemsVisualizationRequest : IReturn<List<FavoriteItemsVisualization>>
    {
    }
}
