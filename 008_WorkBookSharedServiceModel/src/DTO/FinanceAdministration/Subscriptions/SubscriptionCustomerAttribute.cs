/*
 * Maps SubsCustAttribute, where each row attaches one Attribute with a free-text Value to a
 * SubscriptionCustomer. The same class also serves as a ServiceStack request DTO.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core.Attribute;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Subscriptions
{
    /// <summary>
    /// The Route attribute binds PUT requests on /CustomerSubscription/Attribute to this type, so
    /// the request body deserialises into these properties. The Summary text only documents the
    /// route.
    /// </summary>
    [Alias("SubsCustAttribute")]
    [Route("/CustomerSubscription/Attribute", Verbs = "PUT", Summary = "Add a new SubscriptionCustomerAttribute")]
    [RetryOnDeadlock]
    public class SubscriptionCustomerAttribute
    {
        [Alias("RecordId")]
        [AutoIncrement]
        [PrimaryKey]
        public int Id { get; set; }

        [Alias("SubsCustId")]
        [ForeignKeyInformation(typeof(SubscriptionCustomer), "Id", "", 0)]
        public int SubscriptionCustomerId { get; set; }

        [ForeignKeyInformation(typeof(DTO.Core.Attribute.Attribute), "Id", "", 0)]
        public int AttributeId { get; set; }

        public string Value { get; set; }
    }
}
