using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.VAT;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Notifications;

namespace WorkBook.FinanceAdministration.Module.Services.CreditorInvoices;

public partial class CreditorInvoiceService : WorkBookService
{
    /// <summary>
    /// Sends notifications via a channel for line type 3 lines of the given creditor invoices. 
    /// </summary>
    /// <param name="invoices">CreditorInvoices to find the lines and send via the channel</param>
    private async Task SendLineType3Notification(IEnumerable<CreditorInvoice> invoices)
    {
        var query = Db.From<CreditorInvoiceDetail>();

        // Each invoice is matched on its CompanyId and VoucherNumber pair, since a voucher number
        // alone can repeat across companies.
        query.WBMultiIn(x => x.CompanyId, x => x.VoucherNumber, invoices
            .Select(y => new WBMultiValues
            {
                Id1 = y.CompanyId,
                Text2 = y.VoucherNumber
            }));
        query.Where(x => x.LineType == 3);

        var lines = await Db.WBSelectAsync(query);

        // Every line type 3 line found is sent as an Insert notification. If no invoice matches,
        // an empty batch is sent.
        SendToChannel<int>([.. lines.Select(x => new CreditorInvoiceDetailNotification(x, NotificationType.Insert))]);
    }

    /// <summary>
    /// Clears the VAT and amount fields of a detail line that gets line type 3, which is not allowed when the invoice has export VAT.
    /// Clears the VAT code of a detail line that leaves line type 3.
    /// </summary>
    /// <param name="request">Patched detail line with its original and current values</param>
    private async Task CheckCreditorInvoiceVat0LineType(IPatchDataObject<CreditorInvoiceDetail> request)
    {
        if (request.Current.LineType == 3)
        {
            // Lines are tied to their invoice by CompanyId plus VoucherNumber. Any invoice with
            // that pair and ExportVAT set blocks line type 3. The exception is thrown before any
            // field is cleared, so the request is left as it was.
            if (await Db.ExistsAsync<CreditorInvoice>(q => q.VoucherNumber == request.Current.VoucherNumber &&
                                                           q.CompanyId == request.Current.CompanyId && q.ExportVAT == true))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.VATTotalMustBeCorrectedFirstToUseLineType3), MessageEnum.VATTotalMustBeCorrectedFirstToUseLineType3);
            }

            // A line type 3 line carries no VAT code, account, rate, deductible share or amounts.
            // Every currency and base amount is set to null here, not to zero.
            request.Current.CreditorVATId = null;
            request.Current.AccountId = null;
            request.Current.VATRate = null;
            request.Current.DeductableShare = null; 
            request.Current.OriginalCurrencyNetAmount = null;
            request.Current.NetCurrencyAmount = null;
            request.Current.VATCurrencyAmount = null;
            request.Current.TotalCurrencyAmount = null;
            request.Current.SaleCurrencyAmount = null;
            request.Current.OriginalNetAmount = null;
            request.Current.NetAmount = null;
            request.Current.VATAmount = null;
            request.Current.SaleAmount = null;
        }
        else if (request.Original.LineType == 3)
        {
            request.Current.CreditorVATId = null;
        }
    }

    /// <summary>
    /// Updates the invoice header from its detail lines and sends notifications for its line type 3 lines.
    /// </summary>
    /// <param name="invoice">Creditor invoice to update</param>
    private async Task BackgroundCreditorInvoiceVouching(CreditorInvoice invoice)
    {
        var wbUserSession = await GetUserSessionAsync();
        // A session UserId of 0 is passed to the procedure as null.
        int? userId = wbUserSession.UserId != 0 ? wbUserSession.UserId : null;

        // The procedure refreshes the header from its detail lines. It runs before the
        // notifications so they are sent after the header is updated.
        using (var command = OrmLiteReadApi.SqlProc(Db, "VendInvDtlUpdateHdr", new { UserId = userId, invoice.CompanyId, invoice.VoucherNumber }))
        {
            await command.ExecuteNonQueryAsync();
        }

        await SendLineType3Notification([invoice]);
    }

    /// <summary>
    /// Validates the activity VAT code of a detail line against the company's sales tax method and the line's VAT correction.
    /// </summary>
    /// <param name="line">Detail line with the activity VAT code</param>
    /// <param name="invoice">Creditor invoice of the line</param>
    /// <param name="nullInvalid">Clears an invalid activity VAT code instead of throwing</param>
    /// <returns>The validated detail line</returns>
    private async Task<CreditorInvoiceDetail> ValidateActivityVAT(CreditorInvoiceDetail line, CreditorInvoice invoice, bool nullInvalid)
    {
        var company = await Db.SingleByIdAsync<Company>(invoice.CompanyId);

        if (company == null)
        {
            throw new WorkBookServerException("Company does not exist");
        }

        // Activity VAT is allowed only when the company's SalesTaxMethodID is 3.
        if (company.SalesTaxMethodID != 3)
        {
            if (!nullInvalid)
            {
                throw new WorkBookServerException("Activity vat cannot be set due to the sales tax method of the company");
            }

            // With nullInvalid set, each failed check clears ActivityVATId instead of throwing.
            // The same line object is changed and returned.
            line.ActivityVATId = null;
        }

        var query = Db.From<ActivityVAT>();
        // The lookup is limited to the invoice's company, so a code belonging to another company
        // counts as not found.
        query.Where(x => x.Id == line.ActivityVATId && x.CompanyId == invoice.CompanyId);

        var activityVAT = await Db.SingleAsync(query);

        if (activityVAT == null)
        {
            if (!nullInvalid)
            {
                throw new WorkBookServerException("Invalid activity vat id, or it belongs to a different company.");
            }

            line.ActivityVATId = null;
        }

        // This check runs only when a matching activity VAT code was found. The line's manual
        // correction flag must equal the code's ManualCorrectionCode. A cleared or missing code is
        // not checked again.
        if (activityVAT != null && line.VATManuallyCorrected != activityVAT.ManualCorrectionCode)
        {
            if (!nullInvalid)
            {
                throw new WorkBookServerException(ServiceStack.StringExtensions.Fmt(
                    "The selected activity vat code is not allowed when vat is {0} manually corrected", line.VATManuallyCorrected ? string.Empty : "not"));
            }

            line.ActivityVATId = null;
        }

        return line;
    }
}
