/*
 * Applies a partial update to a bank record. The patch is loaded and limited to a fixed list of
 * properties, and the caller's admin-settings access to the bank's company is checked. Each
 * changed property is then validated against the database, and the first failure throws a message
 * or server exception. Only after every check passes is the change written inside a transaction. A
 * BankUpdated notification is then sent, and the bank is read again through Get so the caller
 * receives the stored state.
 */
using Newtonsoft.Json;
using ServiceStack;
using ServiceStack.OrmLite;
using ServiceStack.OrmLite.SqlServer;
using ServiceStack.Text;
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using WorkBook.Core.Logic.Routing;
using WorkBook.FinanceAdministration.Logic.Notifications.Senders.Sender.Banks.Create;
using WorkBook.FinanceAdministration.Logic.Services.Banks.Update;
using WorkBook.Integration.Pagero.Logic.ApiEndpoints;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.RestEngine.Shared.DataAccess.Checkers;
using WorkBook.RestEngine.Shared.HttpResult;
using WorkBook.Settings.Logic.ApiEndpoints.CompanySettingApi;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.VAT;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.PatchContexts.FinanceAdministration.BankPatchContext;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.VAT;
using WorkBook.Shared.ServiceModel.Requests.Settings;
using WorkBook.Shared.ServiceModel.Security;

namespace WorkBook.FinanceAdministration.Module.Services;

[Authenticate]
public partial class BankService : WorkBookService
{
    public async Task<Bank> Patch(BankPatchRequest request)
    {
        // The checks below read the patched values in bank.Current and use Changed to test each
        // property.
        var bank = await this.PatchObject(_userSessionProvider, request.Patch);
        bank.DisableTriggers = true;

        // Every property validated later in this method appears in this anonymous projection.
        bank.CheckForAllowedChanges(x => new
        {
            x.BankCodeShort,
            x.Title,
            x.AccountId,
            x.RegistrationNumber,
            x.AccountNumber,
            x.SwiftBIC,
            x.IBAN,
            x.BankCode,
            x.UseAsCreditor,
            x.AccountReceivablePayableVatId,
            x.CurrencyId,
            x.BankStatementNumber,
            x.Active,
            x.UseReconsiliation,
            x.ABRImportFormat,
            x.FromDateOffset,
            x.ToDateOffset,
            x.BankReferenceId,
            x.SortDirection,
            x.ReconciliationDate,
            x.ReconciliationAmount
        });

        // Access is checked against the company in Current, after patching and before any database
        // lookup.
        await CheckAccess(bank.Current.CompanyId, CompanyEmployeeAccess.Admin_Settings);

        // A new short code must be non-empty and unique within the company. The existence query
        // does not filter by Id, but it runs only when the code changed.
        if (bank.Changed(x => x.BankCodeShort))
        {
            if (String.IsNullOrEmpty(bank.Current.BankCodeShort))
                throw new WorkBookMessageException($"{GetMessage(MessageEnum.Error_PleaseFillOutAllFields)}{Environment.NewLine}BankCodeShort", MessageEnum.Error_PleaseFillOutAllFields);

            // The Serializable table hint is applied to this existence read.
            var exists = await this.Db.WBFrom<Bank>(SqlServerTableHint.Serializable).Where(x => x.CompanyId == bank.Current.CompanyId && x.BankCodeShort == bank.Current.BankCodeShort).WBExistsAsync();

            if (exists)
                throw MessageException(MessageEnum.Error_BankWithCodeExists);
        }

        if (bank.Changed(x => x.Title) && String.IsNullOrEmpty(bank.Current.Title))
            throw new WorkBookMessageException($"{GetMessage(MessageEnum.Error_PleaseFillOutAllFields)}{Environment.NewLine}Title", MessageEnum.Error_PleaseFillOutAllFields);

        // For example, moving the bank to account 5 runs the availability check with the bank's
        // current Active and UseReconsiliation flags. Clearing AccountId to null skips the check.
        if (bank.Changed(x => x.AccountId) && bank.Current.AccountId.HasValue)
            await BankAccountAvailableCheck(bank.Current.Id, bank.Current.AccountId.Value, bank.Current.Active, bank.Current.UseReconsiliation);

        // Turning reconciliation off is refused once the bank has any reconciliation or ABR
        // statement import rows in the same company.
        if (bank.Changed(x => x.UseReconsiliation) && !bank.Current.UseReconsiliation)
        {
            var reconciliationQuery = this.Db.From<BankReconciliation>().Where(x => x.BankId == bank.Current.Id && x.CompanyId == bank.Current.CompanyId);
            var importQuery = this.Db.From<ABRBankStatementImport>().Where(x => x.BankId == bank.Current.Id && x.CompanyId == bank.Current.CompanyId);

            var exists = await this.Db.ExistsAsync(reconciliationQuery);

            // The import query runs only when no reconciliation row was found.
            if (!exists)
                exists = await this.Db.ExistsAsync(importQuery);

            if (exists)
                throw new WorkBookMessageException(GetMessage(MessageEnum.Error_BankReconciliationCannotBeTurnedOff), MessageEnum.Error_BankReconciliationCannotBeTurnedOff);
        }

        // && binds tighter than ||, so this runs when reconciliation was switched on or the bank
        // was switched on. AccountId.Value is read here, so this runs only when the bank has an
        // account set.
        if (bank.Current.AccountId.HasValue && (bank.Changed(x => x.UseReconsiliation) && bank.Current.UseReconsiliation || bank.Changed(x => x.Active) && bank.Current.Active))
            await BankAccountAvailableCheck(bank.Current.Id, bank.Current.AccountId.Value, bank.Current.Active, bank.Current.UseReconsiliation);

        // A newly set VAT code must exist and belong to the bank's company. It must be neither a
        // manual-correction code nor a vendor invoice VAT line code. Clearing it to null skips all
        // of these checks.
        if (bank.Changed(x => x.AccountReceivablePayableVatId) && bank.Current.AccountReceivablePayableVatId.HasValue)
        {
            var arpvat = await ResolveAsync<AccountReceiveableOrPayableVAT>(new ARPVATRequest { Id = bank.Current.AccountReceivablePayableVatId.Value });

            if (arpvat == null)
                throw MessageException(MessageEnum.Error_NoResults);

            if (arpvat.CompanyId != bank.Current.CompanyId)
                throw new WorkBookServerException($"The creditor/debtor vat code {arpvat.VATCode} belongs to a different company than the holding account");

            if (arpvat.ManualCorrectionCode)
                throw new WorkBookServerException($"The creditor/debtor vat code {arpvat.VATCode} is only for manual corrections of creditor invoices");

            if (arpvat.VendorInvoiceVatLine)
                throw new WorkBookServerException($"The creditor/debtor vat code {arpvat.VATCode} is only for VAT lines on creditor invoices");
        }

        if (bank.Changed(x => x.CurrencyId))
        {
            // This reads the patched flag, so a patch that switches reconciliation on and sets a
            // currency in the same request is also refused.
            if (bank.Current.UseReconsiliation)
                throw new WorkBookMessageException(GetMessage(MessageEnum.Error_CannotDefineCurrencyWhenUsingReconciliation), MessageEnum.Error_CannotDefineCurrencyWhenUsingReconciliation);

            // Clearing the currency to null needs no lookup.
            if (bank.Current.CurrencyId.HasValue)
            {
                var exists = await this.Db.WBFrom<CurrencyDTO>(SqlServerTableHint.Serializable).Where(x => x.Id == bank.Current.CurrencyId.Value).WBExistsAsync();

                if (!exists)
                    throw MessageException(MessageEnum.Error_CurrencyNotFound);
            }
        }

        // Fmt fills {0}, giving the message "ABRImportFormat does not exist".
        if (bank.Changed(x => x.ABRImportFormat) && bank.Current.ABRImportFormat.HasValue && !await this.Db.WBFrom<FinanceJournalFileImportSpecification>(SqlServerTableHint.Serializable).Where(x => x.Id == bank.Current.ABRImportFormat.Value).WBExistsAsync())
            throw new WorkBookServerException("{0} does not exist".Fmt("ABRImportFormat"));

        // The write is the last step and runs inside the transaction. Any check that throws above
        // returns before bank.Patch is reached.
        await CreateTransactionAsync(async () =>
        {
            await bank.Patch();
        });

        // The notification is sent only after the transaction call has completed.
        SendToChannel(new BankUpdated(bank.Current, NotificationType.Changed));
        // The method returns a fresh read through Get rather than bank.Current.
        return await Get(new BankRequest { Id = bank.Current.Id });
    }
}
