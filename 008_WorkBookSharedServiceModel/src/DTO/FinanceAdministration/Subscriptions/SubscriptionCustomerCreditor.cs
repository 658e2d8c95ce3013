/*
 * Maps SubsCustCreditor, which lists account Ids attached to a SubscriptionCustomer, each with a
 * primary flag and a comment.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Subscriptions
{
    [Alias("SubsCustCreditor")]
    public class SubscriptionCustomerCreditor
    {
        [AutoIncrement]
        [PrimaryKey]
        [Alias("RecordId")]
        public int Id { get; set; }

        [Alias("SubsCustId")]
        [ForeignKeyInformation(typeof(SubscriptionCustomer), "Id", "", 0)]
        public int SubscriptionCustomerId { get; set; }//FK

        /// <summary>
        /// ArpAccId is a bare int with no foreign key information. Nothing here limits IsPrimary to
        /// one row per subscription customer.
        /// </summary>
        public int ArpAccId { get; set; }

        public bool IsPrimary { get; set; }

        public string CreditorComment { get; set; }
    }
}
