using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Settings.Dimensions;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Assets
{
    /// <summary>
    /// Information od dimension on fixed assets
    /// </summary>
    public class AssetDimensionValue
    {
        [PrimaryKey]
        [AutoIncrement]
        /// <summary>
        /// Dimension value primary key
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Holds the asset's Id, not its AssetNumber, as the foreign key information shows.
        /// </summary>
        [ForeignKeyInformation(typeof(Asset),"Id","",0)]
        /// <summary>
        /// Asset number
        /// </summary>
        public int AssetId { get; set; }

        /// <summary>
        /// Dimension number
        /// </summary>
        public int DimensionNumber { get; set; }

        /// <summary>
        /// Nullable, so a dimension number can be stored without a chosen detail.
        /// </summary>
        [ForeignKeyInformation(typeof(DimensionDetail), "Id", "", 0)]
        /// <summary>
        /// DimensionDetailNumber number
        /// </summary>
        public int? DimensionDetailId { get; set; }
    }
}
