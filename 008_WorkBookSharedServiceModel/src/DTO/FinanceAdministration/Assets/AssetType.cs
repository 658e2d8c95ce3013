/*
 * Defines an asset type with a generated Id and its name in column AssetTypeName, accepted as a
 * PUT body; Asset.AssetTypeId points to it, and the three account ids carry no foreign-key
 * attribute.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Assets
{
    #region put the asset type

    [Route("/finance/asset/type", "PUT")]
    public class AssetType
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        [Alias("AssetTypeName")]
        public string Name { get; set; }
        public int? AssetAccountId { get; set; }
        public int? BalanceDepreciationAccountId { get; set; }
        public int? OperatingDepreciationAccountId { get; set; }
    }    
    #endregion
}
