using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Subscriptions
{
    /// <summary>
    /// SubscriptionCustomerShare
    /// </summary>
    [Alias("SubsCustShare")]
    public class SubscriptionCustomerShare
    {
        /// <summary>
        /// Int. Pk.
        /// </summary>
        [AutoIncrement]
        [PrimaryKey]
        [Alias("SubsShareId")]
        public int Id { get; set; }

        /// <summary>
        /// String
        /// </summary>
        [Alias("ShareName")]
        public string Name { get; set; }

        /// <summary>
        /// Int. FK
        /// </summary>
        [ForeignKeyInformation(typeof(SubscriptionCustomer))]
        [Alias("SubsCustId")]
        public int SubscriptionCustomerId { get; set; }
    }
}
