/*
 * Hidden request asking whether access to a vendor invoice, given by id, is allowed; the answer is
 * a bool.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration {

    [Restrict(VisibilityTo = RequestAttributes.None)]
    public class VendorInvoiceAccessCheckByIdRequest : IReturn<bool>
    {
        public int Id { get; set; }
    }
}
