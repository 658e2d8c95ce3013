using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Resources
{
    /// <summary>
    /// A request used for merging two customers 
    /// </summary>
    [Route("/resource/customer/merge", "POST", Summary = "Merge two custormers together")]
    public class ResourceCustomerMergeRequest : IReturnVoid
    { 
        /// <summary>
        /// The Resource Id for the customer that will be merged into ToCustomerId
        /// </summary>
        [ApiMember(Name = "FromCustomerId", Description = "Id for the customer that will be merged to the ToCustomerId", ParameterType = "Query", IsRequired = true, DataType = "integer", Format = "int32")]
        public int FromCustomerId { get; set; }

        /// <summary>
        /// The Resource Id for the customer that the FromCustomerId will merge with.
        /// </summary>
        [ApiMember(Name = "ToCustomerId", Description = "Id for the customer that will be merged with the FromCustomerId", ParameterType = "Query", IsRequired = true, DataType = "integer", Format = "int32")]
        public int ToCustomerId { get; set; }
    }
} 
