using System.Collections.Generic;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Subscriptions
{
    /// <summary>
    /// Concentrates customer subscription items
    /// </summary>
    [Route("/subscription/customer/items", "POST", Summary = "Concentrate customer subscription items")]
    public class SubscriptionCustomerItemConcentrateRequest : IReturnVoid
    {
        /// <summary>
        /// The id of the subscription customer id
        /// </summary>
        [ApiMember(DataType = "integer", Format = "int32",
            Description = "The id of the customer subscription id", IsRequired = true,
            Name = "SubscriptionCustomerId", ParameterType = "query")]
        public int SubscriptionCustomerId { get; set; }

        /// <summary>
        /// The id of the customer subscription item
        /// </summary>
        [ApiMember(DataType = "integer", Format = "int32",
            Description = "itemId of the customer subscription item", IsRequired = true,
            Name = "ItemId", ParameterType = "Path")]
        public int ItemId { get; set; }

        /// <summary>
        /// The list of customer subscription item ids
        /// </summary>
        [ApiMember(DataType = "array",
            Description = "list of customer subscription item ids", IsRequired = false,
            Name = "LineListId", ParameterType = "Path")]
        public List<int> LineListId { get; set; }

        /// <summary>
        /// Days before expiry, handed to the concentrate procedure (usp_WB_SubscriptionCustomerItem_concentrate)
        /// </summary>
        [ApiMember(DataType = "integer", Format = "int32",
            Description = "Days before expiry", IsRequired = false,
            Name = "DaysBeforeExpire", ParameterType = "query")]
        public int DaysBeforeExpire { get; set; }
    }
}
