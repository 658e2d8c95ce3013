/*
 * POST request carrying two ids, both documented as query parameters, and answered with a bool. Id
 * names the asset being converted and AssetId the asset it is converted to, so mixing them up
 * converts the wrong record.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Assets
{
    [Route("/finance/asset/convert", "POST", Summary = "Convert an asset to an asset line")]
    public class AssetConvertToLineRequest : IReturn<bool>
    {
        [ApiMember(DataType = "integer", Format = "int32", Description = "Id of the asset being converted", IsRequired = true, Name = "Id",
            ParameterType = "Query")]
        public int Id { get; set; }

        [ApiMember(DataType = "integer", Format = "int32", Description = "Id of the asset being converted to", IsRequired = true, Name = "AssetId",
            ParameterType = "Query")]
        public int AssetId { get; set; }
    }
}
