/*
 * Declares a POST on a fixed route that approves one financial partner change request, given by
 * Id, with an administrative-approval flag, and returns no response body.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Company
{
    [Route("/finance/financialpartner/changerequest/approve", "POST")]
    public class FinancialPartnerChangeApproveRequest : IReturnVoid
    {
        /// <summary>
        /// The route has no {Id} segment, so this value has to come from the query or the body.
        /// </summary>
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true,
            Description = "Id of the request.")]
        public int Id { get; set; }
        
        /// <summary>
        /// A plain bool, so a request that leaves it out binds as false.
        /// </summary>
        [ApiMember(Name = "AdministrativeApproval", IsRequired = true, DataType = "boolean", Description = "Is it administrative approval", ParameterType = "Path")]
        public bool AdministrativeApproval { get; set; }
    }
}
