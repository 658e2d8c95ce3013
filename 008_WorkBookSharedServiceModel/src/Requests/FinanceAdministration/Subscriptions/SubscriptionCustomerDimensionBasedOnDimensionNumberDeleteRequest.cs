using System.Linq;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Subscriptions
{
    /// <summary>
    /// Deletes a subscription dimensions from a subscription
    /// </summary>
    [Route("/subscription/customer/dimension/number", "DELETE", Summary = "Deletes a subscription dimensions from a subscription based on DimensionNumber")]
    public class SubscriptionCustomerDimensionBasedOnDimensionNumberDeleteRequest : IReturn<GenericBoolResponse>
    {
        /// <summary>
        /// The id of the dimension
        /// </summary>
        [ApiMember(DataType = "integer", Format = "int32", Description = "The id of the dimension",
            IsRequired = true, Name = "DimensionId", ParameterType = "Query")]
        public int DimensionId { get; set; }

        /// <summary>
        /// The id of the customer subscription id 
        /// </summary>
        [ApiMember(DataType = "integer", Format = "int32", Description = "The Subscription customer id",
            IsRequired = true, Name = "SubscriptionCustomerId", ParameterType = "Query")]
        public int SubscriptionCustomerId { get; set; }
    }
}
