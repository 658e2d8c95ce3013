/*
 * Asks which items must be confirmed before a price quote can be approved. The quote is chosen by
 * the {Id} route segment, and the reply is a list of strings.
 */
using System.Collections.Generic;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.FollowUp
{
    [Route("/FollowUp/pricequote/{Id}/requiredapproval", "GET",
         Summary =
             "Returns a collection of items that should be confirmed prior to approval. Returns empty string if no confirmation is needed.")]
    public class FollowupPriceQuoteRequiredApprovalConfirmation : IReturn<List<string>>
    {
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true,
             Description = "Price quote id.")]
        public int Id { get; set; }

        /// <summary>
        /// The route template holds only {Id}, so this value reaches the service through the query
        /// string or the body, not through the path.
        /// </summary>
        [ApiMember(Name = "StatusId", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true,
             Description = "Price quote current status id.")]
        public int StatusId { get; set; }
    }
}
