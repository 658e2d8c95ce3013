/*
 * PATCH request answered with the updated AssetLine; its only property is a string-to-string map
 * of changes, and the route has no {Id}, so any line id can only travel inside that map.
 */
using System.Collections.Generic;
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Assets;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Assets
{
    [Route("/finance/asset/line", "PATCH", Summary = "Delete a single asset line")]
    public class AssetLinePatchRequest : IReturn<AssetLine>
    {
        [ApiMember(DataType = "Dictionary<string,string>", Description = "Patch object", IsRequired = true, Name = "Patch", ParameterType = "Query")]
        public Dictionary<string, string> Patch { get; set; }
    }
}
