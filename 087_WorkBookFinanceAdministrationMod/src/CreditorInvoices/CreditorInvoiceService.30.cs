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
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;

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

    // Moved here from the left-out CreditorInvoiceService.4.cs (its detail patch runs an internal patch no piece holds): the
    // line type patch and its checks, which the line type handler below runs.
    private async Task<IPatchDataObject<CreditorInvoiceDetail>> PatchInvoiceLineType(Dictionary<int, Company> companies, IEnumerator<VendorInvoiceDetailLineTypeRequest> enumerator)
    {
        var keyFields = new Dictionary<string, string>
        {
            { "Id", enumerator.Current.Id.ToString() },
            { "LineType", enumerator.Current.LineType.ToString() }
        };
        var po = await this.PatchObject<CreditorInvoiceDetail>(this._userSessionProvider, keyFields);

        // Nothing else here runs when the type is unchanged. No rule checks, no field clearing
        // and no procedure call happen, and the patch object is returned as loaded.
        if (!po.Changed(q => q.LineType))
        {
            return po;
        }

        this.CheckIfLineTypeIsValidEnumValue(po.Current.LineType);

        Company comp;
        // The dictionary is shared across the caller's enumeration, so each company is read
        // from the database at most once per batch. A company id that is not found is stored
        // as null and reused.
        if (!companies.TryGetValue(po.Original.CompanyId, out Company c))
        {
            comp = await this.Db.SingleByIdAsync<Company>(po.Original.CompanyId);
            companies.Add(po.Original.CompanyId, comp);
        }
        else
        {
            comp = c;
        }

        this.CheckIfLineTypeIsAllowed(po, comp);

        // A type change drops every project link (activity, job, requisition, task). The
        // line-type-specific setters below may then clear more fields, such as the account.
        po.Current.ActivityId = default;
        po.Current.JobId = default;
        po.Current.RequisitionId = default;
        po.Current.TaskId = default;
        await this.SetValueForVatLine(po);
        SetValuesForFixedAssetLine(po);
        SetActivityVatIdBasedOnLineType(po, comp);

        // The stored procedure rewrites the line type in the database, so the in-memory values
        // set above are only kept if the refresh and execute below do not overwrite them with
        // the stored row.
        using (var sqlProc = this.Db.SqlProc("VendInvDtlLinetypeUpdate",
            new
            {
                SysUserId = this.UserSession.UserId,
                Id = po.Current.Id,
                LineType = po.Current.LineType
            }))
        {
            await sqlProc.ExecuteNonQueryAsync();
        }

        // Refresh reloads the row after the procedure has run, so the amount calculation works
        // on what the database now holds rather than on the patch object's earlier state.
        await po.Refresh();
        await this._creditorInvoiceCalculateAmountsExecutor.CreditorInvoiceDetailCalculateAmounts(po.Current);
        // Execute writes the cleared fields and recalculated amounts. It must come after the
        // refresh, or the procedure's result would be lost.
        await po.Execute();

        return po;
    }

    /// <summary>
    /// When the company is null, ActivityVATId keeps its current value. Types 2, 3 and 4 take
    /// the company's finance activity VAT id, and every other type takes ActVatId.
    /// </summary>
    private static void SetActivityVatIdBasedOnLineType(IPatchDataObject<CreditorInvoiceDetail> po, Company comp)
    {
        if (comp != null)
        {
            if (po.Current.LineType == 2 ||
                po.Current.LineType == 3 ||
                po.Current.LineType == 4)
            {
                po.Current.ActivityVATId = comp.ActivityVATIDFinance;
            }
            else
            {
                po.Current.ActivityVATId = comp.ActVatId;
            }
        }
    }

    /// <summary>
    /// A fixed asset line keeps no price factor and no account.
    /// </summary>
    private static void SetValuesForFixedAssetLine(IPatchDataObject<CreditorInvoiceDetail> po)
    {
        if (po.Current.LineType == 4)
        {
            po.Current.PriceFactor = default;
            po.Current.AccountId = default;
        }
    }

    private async Task SetValueForVatLine(IPatchDataObject<CreditorInvoiceDetail> po)
    {
        if (po.Current.LineType == 3)
        {
            // A line cannot become a VAT line while an invoice with the same voucher number
            // and company has ExportVAT set. The check runs before any field is cleared, so a
            // refused change leaves the line untouched.
            if (await this.Db.ExistsAsync<CreditorInvoice>(
                q => q.VoucherNumber == po.Current.VoucherNumber &&
                     q.CompanyId == po.Current.CompanyId &&
                     q.ExportVAT == true))
            {
                throw new WorkBookMessageException(
                    this.GetMessage(MessageEnum.CreditorInvoiceLineTypeModificationNotAllowedDueToInvoiceContainingVATLine),
                    MessageEnum.CreditorInvoiceLineTypeModificationNotAllowedDueToInvoiceContainingVATLine);
            }

            // A VAT line carries no account, VAT code, rate, deductible share or amounts of
            // its own, so all of these are reset to their defaults.
            po.Current.CreditorVATId = default;
            po.Current.AccountId = default;
            po.Current.VATRate = default;
            po.Current.DeductableShare = default;
            po.Current.OriginalCurrencyNetAmount = default;
            po.Current.NetCurrencyAmount = default;
            po.Current.VATCurrencyAmount = default;
            po.Current.TotalCurrencyAmount = default;
            po.Current.SaleCurrencyAmount = default;
            po.Current.OriginalNetAmount = default;
            po.Current.NetAmount = default;
            po.Current.VATAmount = default;
            po.Current.SaleAmount = default;
        }
        else if (po.Original.LineType == 3)
        {
            po.Current.CreditorVATId = default;
        }
    }

    /// <summary>
    /// Type 3 needs a SalesTaxMethodID of at least 3 and the
    /// AllowAdjustmentOfManuallyCreatedVATRow company variable. Type 4 needs
    /// AllowAdjustmentOfLineTypeFixedAsset. Every other type passes without a check. A null
    /// company makes this method throw.
    /// </summary>
    private void CheckIfLineTypeIsAllowed(IPatchDataObject<CreditorInvoiceDetail> po, Company comp)
    {
        if (po.Current.LineType == 3)
        {
            if (comp.SalesTaxMethodID < 3 ||
                !this.GetCompanyVariable<bool>(comp.Id, CompanyVariableEnum.AllowAdjustmentOfManuallyCreatedVATRow))
            {
                throw new WorkBookMessageException(
                    this.GetMessage(MessageEnum.CreditorInvoiceLineTypeModificationNotAllowedDueToVariableSetting),
                    MessageEnum.CreditorInvoiceLineTypeModificationNotAllowedDueToVariableSetting);
            }
        }

        if (po.Current.LineType == 4 &&
            !this.GetCompanyVariable<bool>(comp.Id, CompanyVariableEnum.AllowAdjustmentOfLineTypeFixedAsset))
        {
            throw new WorkBookMessageException(
                this.GetMessage(MessageEnum.CreditorInvoiceLineTypeFixedAssetNotAllowedDueToVariableSetting),
                MessageEnum.CreditorInvoiceLineTypeFixedAssetNotAllowedDueToVariableSetting);
        }
    }

    /// <summary>
    /// lineType.Value throws on null, so callers must pass a value.
    /// </summary>
    private void CheckIfLineTypeIsValidEnumValue(int? lineType)
    {
        if (!this.EnumValueCheck(WBEnumsEnum.CreditorInvoiceDetailLineType, lineType.Value))
        {
            throw new WorkBookServerException("Invalid line type, see enum 371");
        }
    }

    // Written: no file handles 008's line type route (the left-out .19 sends line type changes there; the other product
    // line's SetLineType, FennoRel CreditorInvoiceService.SetLineType.cs, left out, shows the job: the line's access check, then the
    // line type patch for each request). It runs the line type patch moved here from .4.
    public async Task<CreditorInvoiceDetail> Post(VendorInvoiceDetailLineTypeRequest request)
    {
        await _creditorInvoiceSharedLogic.CreditorInvoiceDetailAccessCheckById(new VendorInvoiceDetailAccessCheckByIdRequest { Id = request.Id });

        using var requests = ((IEnumerable<VendorInvoiceDetailLineTypeRequest>)new[] { request }).GetEnumerator();
        requests.MoveNext();

        var patch = await PatchInvoiceLineType(new Dictionary<int, Company>(), requests);
        return patch.Current;
    }
}
