/*
 * Hidden bool access check for a vendor invoice detail by id, with a SkipAccessCheck switch.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration {

    [Restrict(VisibilityTo = RequestAttributes.None)]
    public class VendorInvoiceDetailAccessCheckByIdRequest : IReturn<bool> {
        public int Id { get; set; }

        public bool SkipAccessCheck { get; set; }
    }
}
