/*
 * Defines a depreciation profile row with a generated Id and its name stored in column
 * DeprecationProfileName, also accepted as a PUT body. DeprecationType is non-nullable, so an
 * omitted value binds as 0.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Assets
{
    #region put the asset deprecation profile

    [Route("/finance/asset/deprecationprofile", "PUT", Summary = "Create a new asset deprecation profile")]
    public class AssetDeprecationProfile
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        [Alias("DeprecationProfileName")]
        public string Name { get; set; }

        public int DeprecationType { get; set; }
        public decimal? Percentage { get; set; }
        public int? RecommendedLifespan { get; set; }
    }
    #endregion
}
