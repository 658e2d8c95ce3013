/*
 * Request DTO that asks the server to convert a prospect resource into a customer through a POST
 * to /resource/prospect/convert. Both ids are read from the query string.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.Requests.Resources
{
    /// <summary>
    /// Route for converting prospect to customer
    /// </summary>
    [Route("/resource/prospect/convert", Verbs = "POST", Summary = "Converts a prospect to a customer")]
    public class ResourceProspectConvertToCustomerRequest : IReturn<ProspectConvertToCustomer>
    {
        /// <summary>
        /// Required id of the prospect resource to convert.
        /// </summary>
        [ApiMember(Name = "ResourceId", Description = "Id for the resource to convert", ParameterType = "Query", IsRequired = true, DataType = "integer", Format = "int32")]
        public int ResourceId { get; set; }
        /// <summary>
        /// Marked optional but declared as a plain int, so when it is left out the handler receives
        /// 0 rather than null.
        /// </summary>
        [ApiMember(Name = "PipelineId", Description = "Id for the pipeline being converted", ParameterType = "Query", IsRequired = false, DataType = "integer", Format = "int32")]
        public int PipelineId { get; set; }
    }
}
