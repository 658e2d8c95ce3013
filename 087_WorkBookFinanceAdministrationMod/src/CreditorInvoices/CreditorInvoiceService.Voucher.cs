using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Visualizations;
using WorkBook.Shared.ServiceModel.Exceptions;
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

    /// <summary>
    /// Replaces an invoice's voucher: the invoice is copied (with its voucher file and purchase order links, amounts
    /// and posting date kept) to the new voucher number under the request's new invoice number, the old invoice is
    /// deleted and the copy then takes the old invoice number. Notifications are suppressed meanwhile. The FennoRel
    /// handler cancels a temporary voucher instead when automatic voucher deletion is on; no built piece holds that
    /// cancel (VendorInvoiceCancelRequest's stands only in the left-out CreditorInvoiceService.Cancel.cs), so the old invoice is always deleted,
    /// through the delete logic that deletes or cancels each invoice by its kind.
    /// </summary>
    public async Task<CreditorInvoice> Put(CreditorInvoiceReplaceVoucherRequest request)
    {
        if (request.VoucherNumber is null)
            throw new ArgumentNullException(nameof(request.VoucherNumber));

        var oldInvoice = await Db.SingleAsync<CreditorInvoice>(x => x.Id == request.Id);

        var invoice = await Put(new VendorInvoiceCopyRequest
        {
            CopyVoucherFile = true,
            InvoiceNumber = request.NewInvoiceNumber,
            Id = oldInvoice!.Id,
            ReverseAmount = false,
            SetPostingDate = false,
            VoucherNumber = request.VoucherNumber,
            CopyPurchaseOrderDetailLinks = true
        });

        var notificationChannels = new List<string>
        {
            "VendorInvoiceNotification",
            "VendorInvoiceDetailNotification"
        };
        SuppressNotificationChannels(notificationChannels);

        var deleted = await _creditorInvoiceDeleteLogic.Delete(new[] { oldInvoice.Id });
        if (deleted.IsError)
            throw new WorkBookServerException(deleted.ErrorDetailsPlain);

        //Set the 'old' invoice number first then the copied invoice will be blocked by the unique constraint
        var patch = new Dictionary<string, string>
        {
            { "Id", invoice.Id.ToString() },
            { "InvoiceNumber", oldInvoice.InvoiceNumber }
        };

        invoice = await PatchCreditorInvoiceInternalRequest(new VendorInvoicePatchRequest
        {
            Patch = patch
        });

        UnSuppressNotificationChannels(notificationChannels);

        return invoice;
    }
}
