/*
 * Handles patch requests for two VAT record types: activity VAT and receivable-or-payable VAT.
 * Each handler applies the patch to the stored record, checks that CompanyId is not being changed,
 * and verifies company access. It then validates only the fields the patch changed. Finally it
 * executes the patch inside a transaction and returns the updated record.
 */
using ServiceStack;
// using WorkBook.FinanceAdministration.BusinessModel.Modules.VAT; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.Constants;
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Company; (namespace held by no part)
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

    #endregion VATRate

    #region ActivityVAT

    /// <summary>
    /// Patch ActivityVAT.
    /// </summary>
    public async Task<ActivityVAT> Patch(ActivityVATPatchRequest request)
    {
        var patchResult = await this.PatchObject<ActivityVAT>(_userSessionProvider, request.Patch, MessageEnum.Activity_VAT_could_not_be_found);

        patchResult.CheckForDisallowedChanges(x => new { x.CompanyId });

        // Access is checked against the company on the patched object, at the accounts-admin
        // level, before any field validation runs.
        await CheckAccess(patchResult.Current.CompanyId, CompanyEmployeeAccess.AccountsAdmin);

        // Only changed fields are validated below, so a patch that leaves the name or correction
        // code untouched skips those checks.
        var changes = patchResult.GetChangedFields();

        if (changes.Contains(nameof(ActivityVAT.VATName)))
        {
            ActivityVatNameCheck(patchResult.Current.VATName);
        }

        if (changes.Contains(nameof(ActivityVAT.ManualCorrectionCode)))
        {
            await ActivityManualCorrectionCheck(patchResult.Current.ManualCorrectionCode, patchResult.Original.CompanyId, patchResult.Current.Id);
        }

        // Execute runs inside the transaction callback, so the write and the returned object come
        // from that one transaction.
        return await CreateTransactionAsync(async () => await patchResult.Execute(true));
    }

    #endregion ActivityVAT

    #region AccountReceiveableOrPayableVAT

    /// <summary>
    /// Patch AccountReceiveableOrPayableVAT.
    /// </summary>
    public async Task<AccountReceiveableOrPayableVAT> Patch(ARPVATPatchRequest request)
    {
        // Rejects a missing patch before anything is loaded, with an exception that names the
        // parameter patch.
        if (request.Patch == null)
        {
            throw new ArgumentNullException("patch");
        }

        var patchResult = await this.PatchObject<AccountReceiveableOrPayableVAT>(_userSessionProvider, request.Patch, MessageEnum.Account_receiveable_or_payable_VAT_could_not_be_found);

        patchResult.CheckForDisallowedChanges(x => new { x.CompanyId });

        // Access is checked against the company stored before the patch.
        await CheckAccessToFinance(patchResult.Original.CompanyId, true);

        var changes = patchResult.GetChangedFields();

        if (changes.Contains(nameof(AccountReceiveableOrPayableVAT.VATName)))
        {
            ArApVatNameCheck(patchResult.Current.VATName);
        }

        // External code and type are validated separately, so a patch that changes only one of
        // them checks only that one.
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
            await ArApManualCorrectionCheck(patchResult.Current.ManualCorrectionCode, patchResult.Original.CompanyId);
        }

        return await CreateTransactionAsync(async () => await patchResult.Execute(true));
    }

    #endregion AccountReceiveableOrPayableVAT
}
