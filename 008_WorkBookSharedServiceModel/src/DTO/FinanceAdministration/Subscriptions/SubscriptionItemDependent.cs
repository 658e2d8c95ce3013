using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Subscriptions
{
    /// <summary>
    /// SubscriptionItemDependent
    /// </summary>
    [Alias("SubsItemDependent")]
    public class SubscriptionItemDependent
    {
        /// <summary>
        /// Int. PK.
        /// </summary>
        [AutoIncrement]
        [PrimaryKey]
        [Alias("DepItemId")]
        public int Id { get; set; }

        /// <summary>
        /// Int. FK
        /// </summary>
        [ForeignKeyInformation(typeof(SubscriptionItem))]
        public int ItemId { get; set; }

        /// <summary>
        /// Int. FK
        /// </summary>
        [ForeignKeyInformation(typeof(SubscriptionItem))]
        public int DependentItemId { get; set; }
    }
}
