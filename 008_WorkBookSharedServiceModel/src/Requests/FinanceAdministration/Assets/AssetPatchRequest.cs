/*
 * PATCH request answered with the updated Asset; its only property is a string-to-string map of
 * changes, and the route has no {Id}, so any asset id can only travel inside that map.
 */
using System.Collections.Generic;
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Assets;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Assets
{
    [Route("/finance/asset", "PATCH", Summary = "Update an asset")]
    public class AssetPatchRequest : IReturn<Asset>
    {
        [ApiMember(DataType = "Dictionary<string, string>", Description = "The patch objet", IsRequired = true, Name = "Patch", ParameterType = "Query")]
        public Dictionary<string, string> Patch { get; set; }
    }
}
