/*
 * GET request with no parameters, so every call asks for the same list; the typed reply is a List
 * of AssetType.
 */
using System.Collections.Generic;
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Assets;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Assets
{
    #region return a list of assets

    [Route("/finance/asset/types", "GET", Summary = "Get a list of all asset types")]
    public class AssetTypesRequest : IReturn<List<AssetType>>
    {
    }
    #endregion
}
