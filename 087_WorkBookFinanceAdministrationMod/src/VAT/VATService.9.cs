using ServiceStack;
using WorkBook.FinanceAdministration.BusinessModel.Modules.VAT;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Company;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.VAT;
using WorkBook.Shared.ServiceModel.DTO.Settings;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.VAT;
using WorkBook.Shared.ServiceModel.Requests.Settings;
using WorkBook.Utility;

namespace WorkBook.FinanceAdministration.Module.Services.VAT;

/// <summary>
/// Vat Service.
/// </summary>
public partial class VATService : WorkBookService
{
    #region VATRate

    /// <summary>
    /// Insert VATRate.
    /// </summary>
    public async Task<VATRate> Post(VATRateInsertRequest request)
    {
        // A missing header is reported before any access check, because the company to check is
        // only known from the header.
        if (await Get(new VATHeaderRequest { Id = request.VATHeaderId }) is not { } vatHeader)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.VAT_header_could_not_be_found).Replace("{HeaderId}", request.VATHeaderId.ToString()), MessageEnum.VAT_header_could_not_be_found);
        }

        // Finance access is checked against the header's company, not a company from the request,
        // so a caller cannot pick the company being checked.
        await CheckAccessToFinance(vatHeader.CompanyId, true);

        if (await Get(new ARPVATRequest { Id = vatHeader.ArpVATId }) is not { } arpvat)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.Account_receiveable_or_payable_VAT_could_not_be_found), MessageEnum.Account_receiveable_or_payable_VAT_could_not_be_found);
        }

        // The rate is validated against the parent receivable/payable VAT's VendorInvoiceVatLine,
        // so the header must resolve to an existing ARPVAT first.
        VatRateRateCheck(request.Rate, arpvat.VendorInvoiceVatLine);
        VatRateDeductableShareCheck(request.DeductableShare);

        // The new rate is built inside the transaction callback; nothing is persisted by this
        // service before the validations above have passed.
        return await CreateTransactionAsync(async () => await Task.FromResult(new VATRate
            {
                VATHeaderId = request.VATHeaderId,
                ActivityVatId = request.ActivityVatId,
                Rate = request.Rate,
                DeductableShare = request.DeductableShare,
            }));
    }

    #endregion VATRate

    #region ActivityVAT

    /// <summary>
    /// Insert ActivityVAT.
    /// </summary>
    public async Task<ActivityVAT> Post(ActivityVATInsertRequest request)
    {
        await CheckAccessToFinance(request.CompanyId, true);

        ActivityVatNameCheck(request.VATName);
        // A null ManualCorrectionCode is treated as false, both for the check and for the stored
        // value, so the two always agree.
        await ActivityManualCorrectionCheck(request.ManualCorrectionCode ?? false, request.CompanyId);

        return await CreateTransactionAsync(async () => await Task.FromResult(new ActivityVAT
        {
            VATName = request.VATName,
            CompanyId = request.CompanyId,
            IsActive = request.IsActive,
            ManualCorrectionCode = request.ManualCorrectionCode ?? false,
        }));
    }

    /// <summary>
    /// Patch ActivityVAT.
    /// </summary>
    public async Task<ActivityVAT> Patch(ActivityVATPatchRequest request)
    {
        var patchResult = await this.PatchObject(_userSessionProvider, request.Patch, MessageEnum.Activity_VAT_could_not_be_found);

        // CompanyId may not change through a patch; the later access and uniqueness checks rely on
        // the company staying fixed.
        patchResult.CheckForDisallowedChanges(x => new { x.CompanyId });

        // Unlike the other operations, patching an activity VAT requires the AccountsAdmin
        // employee access rather than the finance access check.
        await CheckAccess(patchResult.Current.CompanyId, CompanyEmployeeAccess.AccountsAdmin);

        var changes = patchResult.GetChangedFields();

        // Only changed fields are revalidated, so a stored value that fails a newer rule does not
        // block unrelated edits.
        if (changes.Contains(nameof(ActivityVAT.VATName)))
        {
            ActivityVatNameCheck(patchResult.Current.VATName);
        }

        if (changes.Contains(nameof(ActivityVAT.ManualCorrectionCode)))
        {
            // The current Id is passed so the manual correction check can leave this record out
            // when looking at the company's other activity VAT codes.
            await ActivityManualCorrectionCheck(patchResult.Current.ManualCorrectionCode, patchResult.Original.CompanyId, patchResult.Current.Id);
        }

        return await CreateTransactionAsync(async () => await Task.FromResult(patchResult.Current));
    }

    #endregion ActivityVAT

    #region AccountReceiveableOrPayableVAT

    /// <summary>
    /// Insert AccountReceiveableOrPayableVAT.
    /// </summary>
    public async Task<AccountReceiveableOrPayableVAT> Post(ARPVATInsertRequest request)
    {
        if (request == null)
        {
            throw new ArgumentNullException(nameof(request));
        }

        // The result of the access check is tested here as well, and anything other than true
        // stops the insert with an access error.
        if (await CheckAccessToFinance(request.CompanyId, true) is not true)
        {
            throw new WorkBookException(GetMessage(MessageEnum.Operation_denied_insuffient_access_rights));
        }

        ArApVatNameCheck(request.VATName);
        ArApExternalCodeCheck(request.ExternalCode);
        ArApExternalTypeCheck(request.ExternalType);
        await ArApManualCorrectionCheck(request.ManualCorrectionCode, request.CompanyId);

        return await CreateTransactionAsync(async () => await Task.FromResult(new AccountReceiveableOrPayableVAT
        {
            VATName = request.VATName,
            CompanyId = request.CompanyId,
            ExternalCode = request.ExternalCode,
            ExternalType = request.ExternalType,
            ManualCorrectionCode = request.ManualCorrectionCode,
            VendorInvoiceVatLine = request.VendorInvoiceVatLine,
            IsActive = request.IsActive,
        }));
    }

    /// <summary>
    /// Patch AccountReceiveableOrPayableVAT.
    /// </summary>
    public async Task<AccountReceiveableOrPayableVAT> Patch(ARPVATPatchRequest request)
    {
        // Validated before PatchObject, since the patch cannot be applied without it.
        if (request.Patch == null)
        {
            throw new ArgumentNullException("patch");
        }

        var patchResult = await this.PatchObject(_userSessionProvider, request.Patch, MessageEnum.Account_receiveable_or_payable_VAT_could_not_be_found);

        patchResult.CheckForDisallowedChanges(x => new { x.CompanyId });

        await CheckAccessToFinance(patchResult.Original.CompanyId, true);

        var changes = patchResult.GetChangedFields();

        if (changes.Contains(nameof(AccountReceiveableOrPayableVAT.VATName)))
        {
            ArApVatNameCheck(patchResult.Current.VATName);
        }

        if (changes.Contains(nameof(AccountReceiveableOrPayableVAT.ExternalCode)))
        {
            ArApExternalCodeCheck(patchResult.Current.ExternalCode);
        }

        if (changes.Contains(nameof(AccountReceiveableOrPayableVAT.ExternalType)))
        {
            ArApExternalTypeCheck(patchResult.Current.ExternalType);
        }

        if (changes.Contains(nameof(AccountReceiveableOrPayableVAT.ManualCorrectionCode)))
        {
            // No record Id is passed here, unlike the activity VAT patch, so this check gets no
            // way to tell the record being edited apart from others.
            await ArApManualCorrectionCheck(patchResult.Current.ManualCorrectionCode, patchResult.Original.CompanyId);
        }

        return await CreateTransactionAsync(async () => await Task.FromResult(patchResult.Current));
    }

    #endregion AccountReceiveableOrPayableVAT
}
