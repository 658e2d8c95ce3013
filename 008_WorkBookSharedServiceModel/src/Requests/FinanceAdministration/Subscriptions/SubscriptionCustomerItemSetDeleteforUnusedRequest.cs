using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Subscriptions;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Subscriptions
{
    /// <summary>
    /// Sets is Delete to true on unused customer subscription items
    /// </summary>
    [Route("/subscription/customer/items/unused", "POST", Summary = "Sets is deleted for unused customer subscription items")]
    public class SubscriptionCustomerItemSetDeleteforUnusedRequest : IReturn<List<SubscriptionCustomerItem>>
    {
        /// <summary>
        /// The id of the subscription customer id
        /// </summary>
        [ApiMember(DataType = "integer", Format = "int32",
            Description = "The id of the customer subscription id", IsRequired = true,
            Name = "SubscriptionCustomerId", ParameterType = "query")]
        public int SubscriptionCustomerId { get; set; }
    }
}
