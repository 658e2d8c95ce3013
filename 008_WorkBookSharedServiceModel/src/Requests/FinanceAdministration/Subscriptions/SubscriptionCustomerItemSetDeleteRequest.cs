using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Subscriptions;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Subscriptions
{
    /// <summary>
    /// Sets is Delete to true on a customer subscription item
    /// </summary>
    [Route("/subscription/customer/item/{Id}", "POST", Summary = "Sets is deleted for a customer subscription item")]
    public class SubscriptionCustomerItemSetDeleteRequest : IReturn<SubscriptionCustomerItem>
    {
        /// <summary>
        /// The id of the subscription customer item
        /// </summary>
        [ApiMember(DataType = "integer", Format = "int32", Description = "The id of the customer subscription item",
            IsRequired = true, Name = "Id", ParameterType = "Path")]
        public int Id { get; set; }
    }
}
