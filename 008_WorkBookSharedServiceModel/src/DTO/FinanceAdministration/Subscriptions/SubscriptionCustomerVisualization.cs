/*
 * Reduces a SubscriptionCustomer to the fields a list needs: Id, customer Id, subscription number,
 * delivery comment and key. It also has a CustomerName that the mapping constructor leaves null.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Subscriptions
{
    public class SubscriptionCustomerVisualization
    {
        /// <summary>
        /// Declaring the mapping constructor removes the implicit parameterless one. This explicit
        /// constructor keeps new SubscriptionCustomerVisualization() available for callers and
        /// serializers.
        /// </summary>
        public SubscriptionCustomerVisualization()
        {
        }

        /// <summary>
        /// The projection of one subscription customer row (087's widget list); the customer's name is not on that row.
        /// </summary>
        public SubscriptionCustomerVisualization(SubscriptionCustomer customer)
        {
            // customer must not be null, because reading customer.Id throws
            // NullReferenceException. Note that Number is renamed to SubscriptionNumber in this
            // projection.
            Id = customer.Id;
            CustomerId = customer.CustomerId;
            SubscriptionNumber = customer.Number;
            SubscriptionDeliveryComment = customer.DeliveryComment;
            SubscriptionKey = customer.SubscriptionKey;
        }

        [AutoIncrement]
        [PrimaryKey]

        public int Id { get; set; }

        public int CustomerId { get; set; }

        public string CustomerName { get; set; }

        public string SubscriptionNumber { get; set; }

        public string SubscriptionDeliveryComment { get; set; }

        public string SubscriptionKey { get; set; }
    }
}
