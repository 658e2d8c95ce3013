using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Subscriptions
{
    /// <summary>
    /// Deletes a subscription customer dimension
    /// </summary>
    [Route("/subscription/customer/dimension", "DELETE", Summary = "Deletes a subscription dimensions from a subscription customer based on Id")]
    public class SubscriptionCustomerDimensionDeleteRequest : IReturn<GenericBoolResponse>
    {
        /// <summary>
        /// The id of the customer subscription dimension id
        /// </summary>
        [ApiMember(DataType = "integer", Format = "int32", Description = "The id of the record",
            IsRequired = true, Name = "Id", ParameterType = "Query")]
        public int Id { get; set; }
    }
}
