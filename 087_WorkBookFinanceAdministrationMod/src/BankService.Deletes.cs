/*
 * Deletes banking data behind access checks: a bank, a bank reconciliation header together with
 * its detail rows, and an ABR bank statement import. Each delete method loads its target first and
 * returns a false or unsuccessful result if it is missing; otherwise it checks the caller's
 * company access and only then opens a transaction. Inside the transaction, database changes run
 * through OrmLite calls, raw SQL and stored procedures. After the reconciliation and import
 * deletes commit, a channel message announces the change for the affected bank and company.
 */
using System;
using ServiceStack;
using WorkBook.Shared.DataAccess.Constants;
using WorkBook.FinanceAdministration.Logic;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.Settings;
using WorkBook.Shared.ServiceModel.Messages.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Messages.Report;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Requests.Report;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.Messages.Skat;
using WorkBook.Shared.ServiceModel.Messages.Core;
using WorkBook.Shared.ServiceModel.Requests.Settings;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration;
using WorkBook.Utility;
using WorkBook.StorageProvider;
using System.Linq;
using System.Net.Http;
using Newtonsoft.Json;
using WorkBook.Shared.Media;
using WorkBook.FinanceAdministration.DataAccess;
using WorkBook.Report.Logic.Logic;
using WorkBook.Settings.Logic;
using WorkBook.Settings.DataAccess;
using WorkBook.Integration.Skat.Logic;
using WorkBook.Integration.Pagero.Logic;
using WorkBook.AI.Interfaces;
using WorkBook.Integration.Skat.Logic.DataService;
using WorkBook.FinanceAdministration.BusinessModel.Bank;
using WorkBook.Shared.Constants;
using WorkBook.Integration.Skat.Logic.Dk.Ero;
using WorkBook.Integration.Skat.Logic.Dk.Ero.Responses;
using WorkBook.FinanceAdministration.DataAccess.BankReconciliation;
using WorkBook.Shared.Media.BankRecon;
using WorkBook.FinanceAdministration.Logic.Dk;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.DTO.Report;
using System.Data;
using WorkBook.Report.DataAccess.Sql;
using WorkBook.FinanceAdministration.Logic.BankReconcile;
using WorkBook.FinanceAdministration.DataAccess.Bank;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.Requests.PaymentReminder;
using WorkBook.Shared.ServiceModel.DTO.PaymentReminder;

namespace WorkBook.FinanceAdministration.Module.Services
{
    [Authenticate]
    public class BankService : WorkBookService
    {
        /// <summary>
        /// Returns false without touching anything when no bank has the given id; access needs the
        /// Setup level for the bank's company.
        /// </summary>
        public async Task<bool> Delete(BankDeleteRequest request)
        {
            var bank = await Db.SingleByIdAsync<Bank>(request.Id);
            if (bank != null)
            {
                await CheckAccess(bank.CompanyId, CompanyEmployeeAccess.Setup);
                return await CreateTransactionAsync(async () =>
                {
                    // Rows whose BankId points at this bank are removed before the bank row
                    // itself. The Id > 0 condition limits this to rows with positive ids.
                    await DeleteAsync(x => x.BankId == request.Id && x.Id > 0);
                    await DeleteAsync<Bank>(request.Id);

                    // Clearing the AI relevance data for the bank's statements runs inside the
                    // same transaction callback, after both deletes.
                    var relevanceLogic = new AIRelevanceLogic(this);
                    relevanceLogic.ClearBankStatementRelevance(request.Id);

                    return true;
                });
            }

            return false;
        }

        /// <summary>
        /// Deletes one reconciliation header with its details, frees the import lines matched to
        /// them, and then runs clean-up and calculation procedures. Success is false when the
        /// header does not exist.
        /// </summary>
        public async Task<GenericBoolResponse> Delete(BankReconciliationHeaderDeleteRequest request)
        {
            var bankReconcileHeader = await Db.SingleByIdAsync<BankReconciliationHeader>(request.Id);
            if (bankReconcileHeader != null)
            {
                var bank = await Db.SingleByIdAsync<Bank>(bankReconcileHeader.BankId);
                // The access check runs against the bank that owns the header, which is why the
                // bank is loaded first.
                await bank.AssertAccess(this, nameof(request.Id), CompanyEmployeeAccess.Setup);

                try
                {
                    var res = await CreateTransactionAsync(async () =>
                    {
                        if (bankReconcileHeader == null)
                            return false;
                        // Collects both the details that belong directly to the header and those
                        // whose ParentId is the header id.
                        var toDelete = await Db.SelectAsync(Db.From<BankReconciliationDetail>().Where(x => (x.BankReconciliaitonHeaderId == bankReconcileHeader.Id) || x.ParentId == bankReconcileHeader.Id));
                        using (var command = Db.CreateCommand())
                        {
                            command.CommandType = CommandType.Text;

                            if (toDelete.Count > 0)
                            {
                                // Import lines still marked ABR and linked to a collected detail
                                // are unlinked and unmarked rather than deleted, so they stay
                                // available after their details are gone.
                                var bimport = await Db.SelectAsync(Db.From<ABRImportData>().Where(x => toDelete.Select(y => y.Id).Contains(x.BankReconciliationDetailId) && x.ABR == true));
                                if (bimport != null)
                                {
                                    foreach (var y in bimport)
                                    {
                                        y.ABR = false;
                                        y.BankReconcileHeaderId = null;
                                        y.BankReconciliationDetailId = null;
                                    }
                                    await Db.SaveAllAsync(bimport);
                                }

                                // All detail ids go in a single parameter. SQL Server's
                                // string_split breaks the cast text at commas, so one statement
                                // covers every id.
                                command.AddParameter("Ids", toDelete.Select(x => x.Id).ToArray());
                                command.CommandText = "DELETE FROM BankReconciliationDetail WHERE Id IN (SELECT * FROM string_split(CAST(@Ids as nvarchar(max)), ','))";
                                await command.ExecuteNonQueryAsync();
                                command.CommandText = "DELETE FROM BankReconciliationDetail WHERE Id IN (SELECT * FROM string_split(CAST(@Ids as nvarchar(max)), ','))";
                                await command.ExecuteNonQueryAsync();
                            }
                        }

                        // The header is removed only after its details, so no detail row is left
                        // pointing at a missing header.
                        await DeleteAsync<BankReconciliationHeader>(bankReconcileHeader.Id);

                        // Both procedures run on the same command. The BankId parameter is added
                        // only after the first call, so BR_RemoveOrphanedImportLines runs with no
                        // parameters and BR_RemoveOrphanedHeaders gets the bank id.
                        await (await Db.GetConnectionAsync()).CommandAsync(async command =>
                        {
                            command.CommandType = CommandType.StoredProcedure;
                            command.CommandText = "dbo.BR_RemoveOrphanedImportLines";
                            await command.ExecuteNonQueryAsync();

                            command.CommandText = "dbo.BR_RemoveOrphanedHeaders";
                            // The parameter name comes from nameof, giving "BankId", but its value
                            // is the loaded bank's id, not the one in the request.
                            command.AddParameter(nameof(request.BankId), bank.Id);
                            await command.ExecuteNonQueryAsync();
                        });

                        using var readConnection = await Db.GetReadConnectionAsync();
                        using var command1 = readConnection.CreateCommand();

                        command1.CommandType = CommandType.StoredProcedure;
                        // The procedure name is taken from the enum member's name. It is called
                        // with the bank's company, a fixed STANDARD calculation type and the
                        // balance date range from the request.
                        command1.CommandText = nameof(StoredProcedures.BR_CalculateStandard);
                        command1.AddParameter("CompanyId", bank.CompanyId);
                        command1.AddParameter("CalculationType", "STANDARD");
                        command1.AddParameter("StartBalanceDate", request.StartBalanceDate);
                        command1.AddParameter("EndBalanceDate", request.EndBalanceDate);
                        await command1.ExecuteNonQueryAsync();

                        return true;
                    });

                    if (bank != null)
                    {
                        // The notification goes out only after the transaction callback has
                        // returned, and it carries IsDelete so listeners can tell a removal from
                        // an import.
                        SendToChannel("BankReconciliationImportsUpdated", new { BankId = bank.Id, CompanyId = bank.CompanyId, IsDelete = true });
                    }

                    return new GenericBoolResponse { Success = res };
                }
                catch (Exception)
                {
                    throw;
                }
            }
            return new GenericBoolResponse { Success = false };
        }

        /// <summary>
        /// Deletes an ABR bank statement import by delegating the removal to a stored procedure.
        /// </summary>
        public async Task<bool> Delete(ABRBankStatementImportDeleteRequest request)
        {
            var import = await Db.SingleAsync(Db.From<ABRBankStatementImport>().Where(y => y.Id == request.Id));
            if (import != null)
            {
                // Imports without a company fall back to the finance access check that takes no
                // company argument.
                if (import.CompanyId.HasValue)
                {
                    await CheckAccessToFinance((int)import.CompanyId);
                }
                else
                    await CheckAccessToFinance();

                // The delete is refused with a localized message if any line of this import is
                // still marked ABR, tied to an elimination, or attached to a reconciliation
                // header. The check runs before the transaction opens, so nothing changes when it
                // throws.
                if (await ServiceStackHacks.ExistsAsync<ABRImportData>(Db, Db.From<ABRImportData>().Where(x => x.ABRBankStatementImportId == request.Id && (x.ABR == true || x.EliminationId != null || x.BankReconcileHeaderId != null)))) { throw new WorkBookMessageException(GetMessage(MessageEnum.bankReconciliation_componentsPreventsDeletingLink), MessageEnum.bankReconciliation_componentsPreventsDeletingLink); }
                await CreateTransactionAsync(async () =>
                {
                    await (await Db.GetConnectionAsync()).CommandAsync(async command =>
                    {
                        command.CommandType = CommandType.StoredProcedure;
                        command.CommandText = "BR_RemoveABRBankStatementImport";
                        // The procedure gets the import id plus the bank id and balance date range
                        // from the request; these request values are passed through unchecked
                        // against the loaded import.
                        command.AddParameter(nameof(request.Id), request.Id);
                        command.AddParameter(nameof(request.BankId), request.BankId);
                        command.AddParameter(nameof(request.StartBalanceDate), request.StartBalanceDate);
                        command.AddParameter(nameof(request.EndBalanceDate), request.EndBalanceDate);
                        await command.ExecuteNonQueryAsync();
                    });
                });

                // The update message is sent only for imports linked to a bank, using the bank and
                // company stored on the import rather than those in the request.
                if (import.BankId != null)
                {
                    SendToChannel("BankReconciliationABRImportDataUpdated", new { BankId = import.BankId.Value, CompanyId = import.CompanyId.Value });
                }
            }

            return true;
        }
    }
}
