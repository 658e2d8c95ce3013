/*
 * Adds an approver to a purchase order and returns an int. Two routes map to this message: one
 * takes the approver from a path segment and one does not.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.FollowUp
{
    [Route("/FollowUp/purchaseorder/{Id}/approver", "POST", Summary = "Add approver")]
    [Route("/FollowUp/purchaseorder/{Id}/approver/resource/{ResourceId}", "POST", 
        Summary = "Add approver to purchase order request.")]
    public class FollowUpPurchaseAddApproverRequest : IReturn<int>
    {
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true,
             Description = "ID of the purchase request to add the approver to.")]
        public int Id { get; set; }
		
        /// <summary>
        /// When the second route matches, this is filled from the {ResourceId} segment. On the
        /// first route it can only arrive through the query string or the body.
        /// </summary>
        [ApiMember(Name = "ResourceId", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true,
             Description = "New Approver Id")]
        public int? ResourceId { get; set; }
    }
}
