using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Visualizations;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;

namespace WorkBook.FinanceAdministration.Module.Services.CreditorInvoices;

// 008's creditor invoice voucher routes whose only handlers stand in the left-out
// FennoRel/.../CreditorInvoices/CreditorInvoiceService.cs (another product line's copy, written against other
// versions of these requests and answering response types no part declares).
public partial class CreditorInvoiceService : WorkBookService
{
    /// <summary>
    /// A creditor's invoices from the voucher list view (CreditorInvoiceVoucherList), limited to the request's voucher
    /// statuses when it gives any. The FennoRel handler of this request (a VAT export visualization of a company) reads
    /// members 008's request and view lack; this one reads the view 008's answer names by the request's creditor id.
    /// </summary>
    public async Task<List<CreditorInvoiceVisualization>> Get(CreditorInvoiceVoucherVisualizationRequest request)
    {
        var query = Db.From<CreditorInvoiceVisualization>().Where(x => x.VendorId == request.Id);

        if (request.Statuses != null && request.Statuses.Count > 0)
            query.Where(x => request.Statuses.Contains(x.VoucherStatusId));

        return await Db.SelectAsync(query);
    }
}
