using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Subscriptions
{
    /// <summary>
    /// SubscriptionItemGroup
    /// </summary>
    [Alias("SubsItemGroup")]
    public class SubscriptionItemGroup
    {
        /// <summary>
        /// Int. PK.
        /// </summary>
        [AutoIncrement]
        [PrimaryKey]
        [Alias("ItemGroupId")]
        public int Id { get; set; }

        /// <summary>
        /// String
        /// </summary>
        [Alias("GroupName")]
        public string Name { get; set; }
    }
}
