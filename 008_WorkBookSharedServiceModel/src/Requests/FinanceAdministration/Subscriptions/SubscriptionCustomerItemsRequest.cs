using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Subscriptions;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Subscriptions
{
    /// <summary>
    /// Gets the list of customer subscription items
    /// </summary>
    [Route("/subscription/customer/items", "GET", Summary = "Get a list of customer subscription items")]
    public class SubscriptionCustomerItemsRequest : IReturn<List<SubscriptionCustomerItem>>
    {
        /// <summary>
        /// The id of the customer subscription id
        /// </summary>
        [ApiMember(DataType = "integer", Format = "int32", Description = "The id of the customer subscription id",
            IsRequired = true, Name = "SubscriptionCustomerId", ParameterType = "query")]
        public int SubscriptionCustomerId { get; set; }

        /// <summary>
        /// Whether deleted items are included
        /// </summary>
        [ApiMember(DataType = "boolean",
            Description = "Filter list of customer subscription items to include blocked items", IsRequired = true, Name = "IncludeDeleted",
            ParameterType = "query")]
        public bool IncludeDeleted { get; set; }
    }
}
