using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration {

    /// <summary>
    /// Internal-only. Looks up the invoice by company and voucher number rather than by record Id.
    /// </summary>
    [Restrict(VisibilityTo = RequestAttributes.None)]
    public class VendorInvoiceAccessCheckRequest : IReturn<bool> {
        /// <summary>
        /// Id of the company owning the vendor invoice.
        /// </summary>
        public int CompanyId {get;set;}
        /// <summary>
        /// Voucher number of the vendor invoice.
        /// </summary>
        public string VoucherNumber {get;set;}
    }
}
