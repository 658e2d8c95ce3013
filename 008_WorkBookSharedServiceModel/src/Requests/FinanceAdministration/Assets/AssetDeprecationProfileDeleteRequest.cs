using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Assets
{
    /// <summary>
    /// Delete an asset deprecation profile
    /// </summary>
    [Route("/finance/asset/deprecationprofile/{Id}", "DELETE", Summary = @"Delete a single asset deprecation profile")]
    public class AssetDeprecationProfileDeleteRequest : IReturn<bool>
    {
        /// <summary>
        /// The id of the asset deprecation profile
        /// </summary>
        [ApiMember(DataType = "integer", Format = "int32", Description = "The id of the asset deprecation profile",
            IsRequired = true, Name = "Id", ParameterType = "Path")]
        public int Id { get; set; }
    }
}
