using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Subscriptions
{
    /// <summary>
    /// SubscriptionItemForPriceList
    /// </summary>
    [Alias("SubsItemListPrice")]
    public class SubscriptionItemForPriceList
    {
        /// <summary>
        /// Int. PK.
        /// </summary>
        [AutoIncrement]
        [PrimaryKey]
        [Alias("SubsItemPriceID")]
        public int SubscriptionItemPriceId { get; set; }

        /// <summary>
        /// Int. FK
        /// </summary>
        [ForeignKeyInformation(typeof(SubscriptionItemList))]
        [Alias("SubsItemId")]
        public int? SubscriptionItemId { get; set; }

        /// <summary>
        /// Int
        /// </summary>
        [Alias("Qty")]
        public int? Quantity { get; set; }

        /// <summary>
        /// decimal
        /// </summary>
        [Alias("SubsFeePrice")]
        public decimal? SubscriptionFeePrice { get; set; }
    }
}
