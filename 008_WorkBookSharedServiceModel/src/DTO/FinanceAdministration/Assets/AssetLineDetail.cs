/*
 * Defines one dated amount booked against an asset line, stored in table AssetLineDtl; AssetLineId
 * is not a key, so many rows can share one line.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Assets
{
    [AliasAttribute("AssetLineDtl")]
    public class AssetLineDetail
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        [ForeignKeyInformation(typeof(AssetLine), "Id", "", 0)]
        public int AssetLineId { get; set; }

        /// <summary>
        /// DeprecationDate and Amount are non-nullable, so every row carries both, while
        /// JournalNumber may stay null.
        /// </summary>
        [Alias("DepriciuationDate")]
        public System.DateTime DeprecationDate { get; set; }

        public decimal Amount { get; set; }

        public int? JournalNumber { get; set; }
    }
}
