/*
 * Bank reconciliation and ABR import endpoints of the bank service keep linked records'
 * reconciliation, ABR and elimination flags consistent before delegating to a patch object, or
 * delete records. Patching a reconciliation adjusts dependent flags in the database first, then
 * runs the requested patch. Deleting eliminations patches each linked reconciliation row and
 * import row back to an unlinked state before deleting the elimination itself. Creating a
 * single-entry journal builds a new entry from company defaults, saves it to get an Id, and
 * attaches a bank-side row and a contra row.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using ServiceStack.Text;
using WorkBook.FinanceAdministration.Logic;
using WorkBook.Integration.Pagero.Logic.Abstractions;
using WorkBook.Integration.Skat.Logic.NemSubscription;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Attribute;
using WorkBook.Settings.Logic;
using WorkBook.Settings.Logic.Abstractions.Authentication;
using WorkBook.Settings.Logic.Abstractions.SystemSettingPreferences;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.Media;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Descriptor;
using WorkBook.Shared.ServiceModel.Response;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.Descriptor;
using WorkBook.Shared.Utility;
using WorkBook.Utility;
using static WorkBook.Shared.Constants.Core.AuthenticationRole;

namespace WorkBook.FinanceAdministration.Module.Services
{
    public partial class BankService : WorkBookService
    {
        /// <summary>
        /// Dependent flags are written directly with UpdateOnlyAsync before po.Execute runs, so
        /// both the direct writes and the requested patch affect the same row.
        /// </summary>
        public async Task<BankReconciliation> Patch(BankReconciliationPatchRequest request)
        {
            return await request.ToPatchDataObject<BankReconciliation>().Perform(async po =>
            {
                if (po.Changed(x => x.Reconciled))
                {
                    // A null Reconciled counts as false. Clearing it also clears ReconcileSubTotal
                    // and ABR; setting it only clears ABR.
                    if (!po.Current.Reconciled.GetValueOrDefault())
                        await Db.UpdateOnlyAsync(new BankReconciliation
                        {
                            ReconcileSubTotal = false,
                            ABR = false,
                        }, x => new { x.ReconcileSubTotal, x.ABR }, x => x.Id == po.Current.Id);
                    else
                        await Db.UpdateOnlyAsync(new BankReconciliation
                        {
                            ABR = false,
                        }, x => new { x.ABR }, x => x.Id == po.Current.Id);
                }
                // This check runs after the Reconciled block, so its writes come last when both
                // fields change. For example, Reconciled=true with ReconcileSubTotal=false first
                // clears ABR, then sets all three flags to false.
                if (po.Changed(x => x.ReconcileSubTotal))
                {
                    // Copying the value into po.Current keeps the Reconciled value the patch
                    // object holds in line with the flags just written.
                    po.Current.Reconciled = po.Current.ReconcileSubTotal;
                    await Db.UpdateOnlyAsync(new BankReconciliation
                    {
                        Reconciled = po.Current.ReconcileSubTotal,
                        ReconcileSubTotal = po.Current.ReconcileSubTotal,
                        ABR = po.Current.ReconcileSubTotal
                    }, x => new { x.Reconciled, x.ReconcileSubTotal, x.ABR }, x => x.Id == po.Current.Id);
                }

                // Perform actual patch
                await po.Execute();
            });
        }

        public async Task Patch(ABRImportsDataRequest request)
        {
            // Removes every ABRImportData row whose Id is absent from request.ids. An empty list
            // matches every row.
            await Db.DeleteWhere<ABRImportData>(x => !request.ids.Contains(x.Id));
        }

        /// <summary>
        /// Each elimination matched by the request is handled one at a time: its links are undone
        /// through the patch overloads, then the row is deleted.
        /// </summary>
        public async Task Delete(BankEliminationDeleteRequest request)
        {
            var items = await Db.LoadSelectAsync(request.ToSqlExpression());
            foreach (var item in items)
            {
                // An Id of zero passes this check. The patch resets ABR and Extracted to false,
                // and sets the elimination fields to a null string.
                if (item.BankReconcileId >= 0)
                    await Patch(new BankReconciliationPatchRequest
                    {
                        Patch = new Dictionary<string, string>
                        {
                            {"Id", item.BankReconcileId.ToString()},
                            {"ABR", bool.FalseString},
                            {"EliminationId", default},
                            {"EliminationNumber", default},
                            {"Extracted", bool.FalseString},
                        }
                    });

                // The linked import record gets the same reset through the
                // ABRImportDataPatchRequest overload.
                if (item.ABRImportDataRecordId >= 0)
                    await Patch(new ABRImportDataPatchRequest
                    {
                        Patch = new Dictionary<string, string>
                        {
                            {"Id", item.ABRImportDataRecordId.ToString()},
                            {"ABR", bool.FalseString},
                            {"EliminationId", default},
                            {"EliminationNumber", default},
                            {"Extracted", bool.FalseString},
                        }
                    });

                // Deletion comes after both patches, so the elimination Id and number are cleared
                // on the linked rows before the elimination row disappears.
                await Db.DeleteAsync(item);
            }
        }

        public async Task Patch(BankAccessRequest request)
        {
            // The bank is synchronised with its financial partners after the patch executes, using
            // the patched po.Current.
            await request.ToPatchDataObject<Bank>().Perform(async po =>
            {
                // Perform actual patch
                await po.Execute(true);

                // Perform patch on bank financial partners
                await SynchroniseBankFinancialPartner(new List<Bank>
                {
                    po.Current
                });
            });
        }

        /// <summary>
        /// Returns an empty response with no EntryId when either the statement import or the import
        /// entry is not found. No journal entry is created in that case.
        /// </summary>
        public async Task<BankReconciliationImportJournalizeSingleEntryResponse> Create(BankReconciliationImportJournalizeSingleEntry request)
        {
            var response = new BankReconciliationImportJournalizeSingleEntryResponse();

            var bankStatementImport = await Db.SingleByIdAsync<ABRBankStatementImport>(request.ABRBankStatementId);

            // No import means, no JE! 
            if (bankStatementImport is null)
                return response;

            var bankReconciliationImportEntry = await Db.SingleByIdAsync<ABRImportData>(request.ABRBankReconciliationImportEntryId);

            // No entry means no JE! 
            if (bankReconciliationImportEntry is null)
                return response;

            // The entry is saved before rows are attached so that SaveReferencesAsync can link the
            // rows to its Id.
            var newJournalEntry = await NewJournalEntry();
            await Db.SaveAsync(newJournalEntry);

            // If the bank is missing, only an error message is set. The saved entry still gets the
            // Seqno 20 row and its Id is returned.
            var bank = await Db.SingleByIdAsync<Bank>(bankStatementImport.BankId.GetValueOrDefault());
            if (bank is null)
                response.ErrorMessage = "Der skulle være en bankstatementimport entry med et bank-link, men systemet kan ikke finde bank-entiteten.";
            else
            {
                // The sign picks the side of the bank row. An amount of 250 debits 250 on the
                // bank's account, while -250 credits 250.
                if (bankReconciliationImportEntry.Amount >= 0)
                    await Db.SaveReferencesAsync(newJournalEntry, new FinanceJournalRow
                    {
                        DebitAmount = bankReconciliationImportEntry.Amount,
                        FinanceAccountId = bank.FinanceAccountId,
                        FinanceAccount = bank.FinanceAccount,
                        Posted = false,
                        Seqno = 10
                    });
                else
                    await Db.SaveReferencesAsync(newJournalEntry, new FinanceJournalRow
                    {
                        CreditAmount = -bankReconciliationImportEntry.Amount,
                        FinanceAccountId = bank.FinanceAccountId,
                        FinanceAccount = bank.FinanceAccount,
                        Posted = false,
                        Seqno = 10
                    });
            }

            // The contra row has no account and credits the raw amount, so -250 becomes a credit
            // of -250. Seqno 20 orders it after the bank row.
            await Db.SaveReferencesAsync(newJournalEntry, new FinanceJournalRow
            {
                CreditAmount = bankReconciliationImportEntry.Amount,
                Description = bankReconciliationImportEntry.Commentary,
                Posted = false,
                Seqno = 20
            });

            // These header fields are set after the rows exist and then written with
            // UpdateOnlyAsync.
            newJournalEntry.JournalMiscellaneous = false;
            newJournalEntry.Annotation = Texts.Description_ImportFromBankReconciliationImport;
            await Db.UpdateOnlyAsync(newJournalEntry);
            response.EntryId = newJournalEntry.Id;

            return response;
        }

        /// <summary>
        /// Builds an unsaved entry in local currency with exchange rate 1. Entry code, tax method
        /// and posting-text prefix come from the company's settings, and the caller must save it.
        /// </summary>
        public async Task<FinanceJournalEntry> NewJournalEntry()
        {
            // Business1–3 are copied from the company loaded by the cached id, while CompanyId
            // uses SessionCompanyId.
            var company = await this.Company(CachedCompanyId());

            return new FinanceJournalEntry
            {
                CompanyId = SessionCompanyId,

                Seqno = 0,

                Business1 = company.Business1,
                Business2 = company.Business2,
                Business3 = company.Business3,

                CurrencyId = await Settings.Get<int>(Key.LocalCurrency, SessionCompanyId),
                EntryCode = await Settings.Get<int>(Key.FinanceDefaultEntryCode, SessionCompanyId),
                ExchangeRate = 1,
                FinanceJournalId = await Db.FinanceJournalIdOrNullAsync(FinanceDefaultBankReconciliationAccessCode()),
                MainType = FaEntryType.General,
                PrefixPostingText = await Settings.Get<string>(Key.FinancePostingTextPrefix, SessionCompanyId),
                PrefixPostingTextAuto = await Settings.Get<bool>(Key.FinancePostingTextPrefixAuto, SessionCompanyId),
                Quantity = 0,
                Status = 1,
                TaxExempt = false,
                TaxMethod = await Settings.Get<int>(Key.FinanceDefaultTaxMethod, SessionCompanyId),
                UnitPriceCurrency = 0,
            };
        }
    }
}
