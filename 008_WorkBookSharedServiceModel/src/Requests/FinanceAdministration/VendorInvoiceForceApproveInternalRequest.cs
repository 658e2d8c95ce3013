/*
 * Internal-network request that force-approves several vendor invoices at once with one Status
 * value, answered with a GenericBoolResponse.
 */
using ServiceStack;
using System.Collections.Generic;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration {
    
    [Restrict(VisibilityTo = RequestAttributes.None, AccessTo = RequestAttributes.InternalNetworkAccess)]
    public class VendorInvoiceForceApproveInternalRequest : IReturn<DTO.Core.GenericBoolResponse>
    {
        public List<int> Ids { get; set; }
        public int Status { get; set; }
    }
}
