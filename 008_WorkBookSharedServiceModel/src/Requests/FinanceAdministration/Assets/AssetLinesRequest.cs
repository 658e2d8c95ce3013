/*
 * GET request returning a list of AssetLine rows for the asset header given by AssetId; AssetId is
 * a non-nullable int, so an omitted value binds as 0.
 */
using System.Collections.Generic;
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Assets;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Assets
{
    #region return the asset line

    [Route("/finance/asset/lines", "GET", Summary = "Get a single asset line")]
    public class AssetLinesRequest : IReturn<List<AssetLine>>
    {
        [ApiMember(DataType = "integer", Format = "int32", Description = "The id of the asset header", IsRequired = true, Name = "AssetId",
            ParameterType = "Query")]
        public int AssetId { get; set; }
    }
    #endregion
}
