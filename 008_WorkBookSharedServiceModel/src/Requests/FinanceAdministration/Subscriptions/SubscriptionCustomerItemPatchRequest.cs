using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Subscriptions;
using System.Collections.Generic;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Subscriptions
{
    /// <summary>
    /// Updates a single customer subscription item
    /// </summary>
    [Route("/subscription/customer/items", "PATCH", Summary = "update a single customer subscription item")]
    public class SubscriptionCustomerItemPatchRequest : IReturn<SubscriptionCustomerItem>
    {
        /// <summary>
        /// The patch object
        /// </summary>
        [ApiMember(DataType = "Dictionary<string,string>",
            Description = "The patch object", IsRequired = true,
            Name = "Patch", ParameterType = "body")]
        public Dictionary<string, string> Patch { get; set; }
    }
}
