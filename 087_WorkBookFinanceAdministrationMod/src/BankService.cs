// using WorkBook.FinanceAdministration.Logic.Logic; (namespace held by no part)
using System.Collections.Immutable;
using Newtonsoft.Json;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Utility;
// using WorkBook.Settings.Logic.Logic.Core; (namespace held by no part)
// using WorkBook.Settings.Logic.Logic; (namespace held by no part)
using WorkBook.Report.Logic;
// using WorkBook.Report.DataAccess.DataModel; (namespace held by no part)
using WorkBook.Integration.Skat.Logic;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentMode;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.VAT;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.VAT;
using WorkBook.Shared.ServiceModel.Responses;
using WorkBook.RestEngine.Patching;
// using WorkBook.StorageProvider.Shared; (namespace held by no part)
using WorkBook.StorageProvider;
// using BankCsvRecord = WorkBook.FinanceAdministration.Logic.ImportAndExportFunctionality.BankCsvRecord; (namespace held by no part)
using System.Linq;
using ResponseStatus = ServiceStack.ResponseStatus;
using SqlServer = ServiceStack.OrmLite.SqlServer;

namespace WorkBook.FinanceAdministration.Module.Services
{
    [Authenticate]
    public partial class BankService : WorkBookService
    {
        /// <summary>
        /// Wraps the single request in a one-element collection and passes it to the Get overload
        /// that takes several requests. FirstOrDefault gives null when that overload returns
        /// nothing, so callers such as Patch and Put must allow for a null result.
        /// </summary>
        [RequiredRole(EmployeeGlobalRoles.MANAGEMENT)]
        public async Task<Bank> Get(BankRequest request)
        {
            return (await Get([request])).FirstOrDefault();
        }

        [RequiredRole(EmployeeGlobalRoles.MANAGEMENT)]
        public async Task<Bank> Patch(BankPatchRequest request)
        {
            // The checks below read po.Current and po.Changed to inspect the patched values.
            // Nothing is written until po.Execute runs inside the transaction further down, so any
            // exception thrown before that point leaves the stored bank untouched.
            var po = await this.PatchObject<Bank>(_userSessionProvider, request.Patch);
            po.DisableTriggers = true;
            // Lists the only properties this patch may change. CompanyId, Id and BankNameId are
            // not in the list, so the company used for the access check and the uniqueness queries
            // below is still the bank's own company.
            po.CheckForAllowedChanges(x => new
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
                x.ReconciliationAmount,
            });
                
            // Access is checked after the patch object is built because the company id is read
            // from po.Current. It runs before any of the field validations.
            await CheckAccess(po.Current.CompanyId, CompanyEmployeeAccess.FinPostConfiguration);

            // The short code must stay non-empty and unique within the company. The empty check
            // comes first, so an empty value fails as a required field and never reaches the
            // lookup.
            if (po.Changed(x=>x.BankCodeShort))
            {
                if (string.IsNullOrEmpty(po.Current.BankCodeShort))
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.RequiredField) + Environment.NewLine + "BankCodeShort", MessageEnum.RequiredField);
                }

                // The existence query uses the Serializable table hint. Any row in the same
                // company that already holds the new short code rejects the change.
                var bankQuery = Db.WBFrom<Bank>(SqlServer.SqlServerTableHint.Serializable);
                bankQuery.Where(x => x.CompanyId == po.Current.CompanyId && x.BankCodeShort == po.Current.BankCodeShort);

                if (await Db.WBExistsAsync(bankQuery))
                {
                    throw this.MessageException(MessageEnum.BankCodeShortExistsException);
                }
            }

            // Title is checked only when the patch touches it, and only for null or empty. A
            // whitespace-only title passes here, whereas Put rejects it through
            // IsNullOrWhiteSpace.
            if (po.Changed(x=>x.Title) && string.IsNullOrEmpty(po.Current.Title))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.RequiredField) + Environment.NewLine + "Title", MessageEnum.RequiredField);
            }

            // A changed account is validated against the Active and UseReconsiliation values as
            // they stand after the patch. Clearing AccountId to null skips validation entirely.
            if (po.Changed(x => x.AccountId))
            {
                if (po.Current.AccountId != null)
                {
                    await this.ValidateBankLinkAccounts(po.Current.Id, po.Current.AccountId.Value, po.Current.Active, po.Current.UseReconsiliation);
                }
            }

            #region Valdiations - no mutations should happen in validation step

            // Switching reconciliation off is refused once the bank has reconciliation rows or
            // statement imports. The import query runs only when no reconciliation row was found.
            // Switching it on is handled by the account recheck below.
            if (po.Changed(x=>x.UseReconsiliation))
            {
                if (po.Current.UseReconsiliation == false)
                {
                    var reconcileInUseQuery = Db.From<BankReconciliation>().Where(x => x.BankId == po.Current.Id && x.CompanyId == po.Current.CompanyId);
                    var bankImportQuery = Db.From<ABRBankStatementImport>().Where(x => x.BankId == po.Current.Id && x.CompanyId == po.Current.CompanyId);

                    var reconcileInUse = await Db.ExistsAsync(reconcileInUseQuery);

                    if (!reconcileInUse)
                    {
                        reconcileInUse = await Db.ExistsAsync(bankImportQuery);
                    }

                    if (reconcileInUse)
                    {
                        throw new WorkBookMessageException(GetMessage(MessageEnum.ChangingBankReconciliationStatusImpact), MessageEnum.ChangingBankReconciliationStatusImpact);
                    }
                }
            }

            if (po.Current.AccountId != null && ((po.Changed(x => x.UseReconsiliation) && po.Current.UseReconsiliation) || (po.Changed(x => x.Active) && po.Current.Active)))
            {
                // Runs again when reconciliation or Active is switched on, even if the account is
                // unchanged, so the account is rechecked under the new flags. AccountId is taken
                // with .Value here, so this path runs only when the bank has an account set.
                await this.ValidateBankLinkAccounts(po.Current.Id, po.Current.AccountId.Value, po.Current.Active, po.Current.UseReconsiliation);
            }

            // A new creditor/debtor VAT id is loaded through an internal GET of ARPVATRequest. It
            // must exist, belong to the bank's company, and be neither a manual-correction code
            // nor a vendor-invoice VAT line. Setting the id to null skips all four checks.
            if (po.Changed(x=>x.AccountReceivablePayableVatId))
            {
                if (po.Current.AccountReceivablePayableVatId != null)
                {
                    var blockingAccount = await ResolveAsync<AccountReceiveableOrPayableVAT>(new ARPVATRequest { Id = po.Current.AccountReceivablePayableVatId.Value }, "GET", null);

                    if (blockingAccount == null)
                    {
                        throw this.MessageException(MessageEnum.HoldingAccountNotFoundException);
                    }
                    if (blockingAccount.CompanyId != po.Current.CompanyId)
                    {
                        throw new WorkBookServerException("The creditor/debtor vat code {0} belongs to a different company than the holding account".Fmt(blockingAccount.VATCode));
                    }
                    if (blockingAccount.ManualCorrectionCode)
                    {
                        throw new WorkBookServerException("The creditor/debtor vat code {0} is only for manual corrections of creditor invoices".Fmt(blockingAccount.VATCode));
                    }
                    if (blockingAccount.VendorInvoiceVatLine)
                    {
                        throw new WorkBookServerException("The creditor/debtor vat code {0} is only for VAT lines on creditor invoices".Fmt(blockingAccount.VATCode));
                    }
                }
            }

            // The currency cannot change while reconciliation is on, and the value tested is the
            // patched one. For example, a single patch that sets UseReconsiliation to false and
            // changes CurrencyId passes this test, provided the earlier check found no
            // reconciliation data.
            if (po.Changed(x => x.CurrencyId))
            {
                if (po.Current.UseReconsiliation)
                {
                    throw new WorkBookMessageException(this.GetMessage(MessageEnum.ChangeCurrencyOfInReconciliationBankAccountImpact), MessageEnum.ChangeCurrencyOfInReconciliationBankAccountImpact);
                }
                if(po.Current.CurrencyId != null && !await Db.WBExistsAsync(Db.WBFrom<CurrencyDTO>(SqlServer.SqlServerTableHint.Serializable).Where(x=>x.Id == po.Current.CurrencyId.Value)))
                {
                    throw this.MessageException(MessageEnum.CurrencyNotFoundException);
                }
            }

            // A non-null import format must match an existing
            // FinanceJournalFileImportSpecification row. Clearing it to null is always accepted.
            if (po.Changed(x=>x.ABRImportFormat))
            {
                if(po.Current.ABRImportFormat != null)
                {
                    if(!await Db.WBExistsAsync(Db.WBFrom<FinanceJournalFileImportSpecification>(SqlServer.SqlServerTableHint.Serializable).Where(x=>x.Id == po.Current.ABRImportFormat.Value)))
                    {
                        throw new WorkBookServerException("{0} does not exist".Fmt(nameof(po.Current.ABRImportFormat)));
                    }
                }
            }

            #endregion

            // The patch write and the financial-partner sync are passed together to
            // CreateTransactionAsync. All validation has already finished before this point.
            await CreateTransactionAsync
            (
                async () =>
                {
                    await po.Execute();
                    await SynchroniseBankFinancialPartner(new List<Bank> { po.Current });
                }
            );

            // The notification carries po.Current and is sent only after CreateTransactionAsync
            // has returned without throwing.
            SendToChannel(new BankUpdated(po.Current, NotificationType.Modify));

            // The bank is returned through a fresh Get rather than po.Current, so the response
            // reflects what is stored after the sync.
            return await Get(new BankRequest { Id = po.Current.Id });
        }

        /// <summary>
        /// Creates a bank from the posted object. The access check and the title check both run
        /// before the transaction starts.
        /// </summary>
        [RequiredRole(EmployeeGlobalRoles.MANAGEMENT)]
        public async Task<Bank> Put(Bank request)
        {
            await CheckAccess(request.CompanyId, CompanyEmployeeAccess.FinPostConfiguration);

            if (string.IsNullOrWhiteSpace(request.Title))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.TitleNullOrEmpty), MessageEnum.TitleNullOrEmpty);
            }

            #region Variables

                // Assigned inside the transaction lambda and read after it. It is always set once
                // CreateTransactionAsync returns normally.
                int? bankId = null;

            #endregion

            await CreateTransactionAsync
            (
                async () =>
                {
                    // The company must exist. A missing CurrencyId is then filled from the
                    // company's CurrencyID before the currency is looked up, so a bank created
                    // without a currency takes its company's currency.
                    if(!await Db.WBExistsAsync(Db.WBFrom<Company>(SqlServer.SqlServerTableHint.Serializable).Where(x=>x.Id == request.CompanyId)))
                    {
                        throw this.MessageException(MessageEnum.CompanyNotFoundException);
                    }
                    
                    //Set the currency to be the same of the company if not set
                    request.CurrencyId ??= await Db.ScalarAsync<int>(Db.From<Company>().Where(x => x.Id == request.CompanyId).Select(x => x.CurrencyID));
                    
                    //Check the currency when set and it does not exist
                    if(request.CurrencyId != null && !await Db.WBExistsAsync(Db.WBFrom<CurrencyDTO>(SqlServer.SqlServerTableHint.Serializable).Where(x=>x.Id == request.CurrencyId)))
                    {
                        throw this.MessageException(MessageEnum.CurrencyNotFoundException);
                    }

                    // Unlike Patch, only the existence of the VAT id is checked here. Its company
                    // and its manual-correction or vendor-line flags are not examined.
                    if (request.AccountReceivablePayableVatId != null && !await Db.WBExistsAsync(Db.WBFrom<AccountReceiveableOrPayableVAT>(SqlServer.SqlServerTableHint.Serializable).Where(x => x.Id == request.AccountReceivablePayableVatId)))
                    {
                        throw this.MessageException(MessageEnum.HoldingAccountNotFoundException);
                    }

                    // The bank name reference is optional, but when it is given it must exist.
                    if (request.BankNameId != null && !await Db.WBExistsAsync(Db.WBFrom<BankName>(SqlServer.SqlServerTableHint.Serializable).Where(x => x.Id == request.BankNameId)))
                    {
                        throw new WorkBookServerException("BankName does not exist");
                    }

                    // Uses the same per-company short-code uniqueness rule as Patch, but with no
                    // empty-value check before the lookup.
                    var bankQuery = Db.WBFrom<Bank>(SqlServer.SqlServerTableHint.Serializable);
                    bankQuery.Where(x => x.BankCodeShort == request.BankCodeShort && x.CompanyId == request.CompanyId);

                    if (await Db.WBExistsAsync(bankQuery))
                    {
                        throw this.MessageException(MessageEnum.BankCodeShortExistsException);
                    }

                    // save bank
                    var id = await Db.ParameterizeInsertAsync(request, true);
                    // The id returned by the insert is cast to int and written back to request.Id.
                    // The account validation and the sync below need the new bank's id, which is
                    // why they run after the insert.
                    bankId = (int)id;
                    request.Id = bankId.Value;

                    // check account (again)
                    if (request.AccountId != null)
                    {
                        // An invalid account throws here, after the insert but still inside the
                        // transaction.
                        await this.ValidateBankLinkAccounts(request.Id, request.AccountId.Value, request.Active, request.UseReconsiliation);
                    }

                    // Runs for the newly inserted bank, reusing the same sync helper that Patch
                    // calls after its write.
                    await SynchroniseBankFinancialPartner(new List<Bank> { request });
                }
            );
            // bankId.Value is safe here because an exception from the transaction would have ended
            // the method before this line.
            var result = await Get(new BankRequest { Id = bankId.Value });

            // The Add notification is sent only when the re-read actually finds the bank.
            if (result != null)
            {
                SendToChannel(new BankUpdated(result, NotificationType.Add));
            }

            return result;
        }

        /// <summary>
        /// A missing bank returns false rather than throwing. The access check uses the stored
        /// bank's company, not anything taken from the request.
        /// </summary>
        [RequiredRole(EmployeeGlobalRoles.MANAGEMENT)]
        public async Task<bool> Delete(BankDeleteRequest request)
        {
            var bank = await Db.SingleByIdAsync<Bank>(request.Id); 
            if (bank == null)
            {
                return false;
            }

            await CheckAccess(bank.CompanyId, CompanyEmployeeAccess.FinPostConfiguration);

            return await CreateTransactionAsync(
                async () =>
                {
                    // The in-use check and the delete run in the same CreateTransactionAsync call.
                    // A bank that is still referenced throws BankInUseException and is never
                    // deleted.
                    if (await this.CheckBankInUse(bank.Id))
                    {
                        throw this.MessageException(MessageEnum.BankInUseException);
                    }
                    await Db.DeleteByIdAsync<Bank>(request.Id);
                    // The Delete notification is sent from inside the lambda, carrying the bank as
                    // it was loaded before deletion.
                    SendToChannel(new BankUpdated(bank, NotificationType.Delete));
                    return true;
                });
        }

        /// <summary>
        /// Returns true as soon as any referencing row is found. The existence queries are joined
        /// with ||, so they run in order and stop at the first hit. Journal entries count only when
        /// their account or offset account id equals the bank id and the matching entry type is
        /// Bank. For example, an entry with AccountId 5 and EntryType Bank blocks deleting bank 5,
        /// while the same AccountId with another entry type does not.
        /// </summary>
        private async Task<bool> CheckBankInUse(int bankId)
        {
            return await CreateTransactionAsync(
                async () => await Db.ExistsAsync(Db.From<FinancialPartner>().Where(x => x.BankId == bankId)) ||
                            await Db.ExistsAsync(Db.From<PayMode>().Where(x => x.BankId == bankId)) ||
                            await Db.ExistsAsync(Db.From<FinanceJournalHeader>().Where(x => x.BankId == bankId))||
                            await Db.ExistsAsync(Db.From<PaymentModeCreditorCompany>().Where(x => x.BankId == bankId))||
                            await Db.ExistsAsync(Db.From<ABRBankReconcileRule>().Where(x => x.BankId == bankId))||
                            await Db.ExistsAsync(Db.From<ABRBankStatementImport>().Where(x => x.BankId == bankId))||
                            await Db.ExistsAsync(Db.From<BankReconciliation>().Where(x => x.BankId == bankId))||
                            await Db.ExistsAsync(Db.From<BankReconciliationHeader>().Where(x => x.BankId == bankId))||
                            await Db.ExistsAsync(Db.From<FinanceJournalEntry>().Where(x => x.AccountId == bankId && x.EntryType ==(int)EntryType.Bank))||
                            await Db.ExistsAsync(Db.From<FinanceJournalEntry>().Where(x => x.OffsetAccountId == bankId && x.OffsetEntryType ==(int)EntryType.Bank))
                );

        }
    }
}
