/*
 * Handles bank reconciliation for imported ABR statement lines: patching import rows, flagging or
 * clearing a row's doublet error, approving a reconciliation, running automatic matching and
 * saving reconciliation header items. Finance access is checked through CheckAccessToFinance, and
 * AutoBankABRMatch instead first calls Get with a BankAccessRequest. PatchABRImportWithException
 * writes its change through Patch, so the allowed-field restriction and the statement lookup apply
 * to it too. Approval and matching are stored procedures keyed on the session user and the bank.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.RestEngine;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.Exceptions;
using ServiceStack.Text;
using WorkBook.Shared.Directory;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.DataAccess;
using System.Reflection;
using ServiceStack.Web;
using System.Linq.Expressions;
using WorkBook.Shared.ServiceModel.DTO.Settings;
using WorkBook.Shared.DataAccess.QueryBuilding;
using WorkBook.Shared.Constants;
using WorkBook.RestEngine.Shared.Authentication;
using FinDm = WorkBook.FinanceAdministration.DataAccess.Models;
using System.Transactions;
using ServiceStack.OrmLite.Dapper;
using SetDm = WorkBook.Settings.DataAccess.Models;
using WorkBook.Utility;
using WorkBook.Utility.Abstractions;

namespace WorkBook.FinanceAdministration.Module.Services
{
    [Authenticate]
	public partial class BankService : WorkBookService
	{
        public async Task<ABRImportData> Patch(ABRImportDataPatchRequest request)
        {
            var patchObject = await this.PatchObject<ABRImportData>(_userSessionProvider, request.Patch);

            // Restricts the patch to these fields, so other columns of the import row cannot be
            // changed through this request.
            patchObject.CheckForAllowedChanges<ABRImportData>(x => new
            {
                x.ABR,
                x.EliminationId,
                x.EliminationNumber,
                x.Extracted,
                x.ErrorMessage,
                x.DoubletError,
                x.ErrorNumber
            });

            // Check van access tot financien.
            var impBankAbrStatement = await Db.SingleAsync(Db.From<ABRBankStatementImport>().Join<ABRImportData>((absi, aid) => aid.ABRBankStatementImportId == absi.Id).Where<ABRImportData>(x => x.Id == patchObject.Current.Id));
            // The row's company comes from its parent statement import, falling back to the
            // session company when that is null. A row with no joined statement fails with
            // ImportABRStatementNotFound instead of being patched.
            if (impBankAbrStatement != null)
            {
                await CheckAccessToFinance(impBankAbrStatement.CompanyId ?? base.UserSession.CompanyId);
            }
            else
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.ImportABRStatementNotFound).Fmt(patchObject.Current.Id), MessageEnum.ImportABRStatementNotFound);
            }

            // Reached only after the access check has returned, so nothing is written for a caller
            // without finance access.
            return await patchObject.Execute();
        }

        public async Task<ABRImportData> PatchABRImportWithException(ABRReconciliationChangeStatusRequest request)
        {          
            var abrImport = await Db.SingleByIdAsync<ABRImportData>(request.Id);
            // A missing row returns null without any patch.
            if (abrImport != null)
            {
                // Excluding marks the row as a doublet with the DoubletMessage text and its
                // numeric enum value. Including it again clears all three fields together.
                if (request.Exlude)
                {
                    abrImport.ErrorMessage = GetMessage(MessageEnum.DoubletMessage);
                    abrImport.DoubletError = true;
                    abrImport.ErrorNumber = (int)MessageEnum.DoubletMessage;
                }
                else
                {
                    abrImport.ErrorMessage = null;
                    abrImport.DoubletError = false;
                    abrImport.ErrorNumber = null;
                }
                
                // The result of Patch is discarded, so the caller gets the locally modified
                // entity.
                await this.Patch(new ABRImportDataPatchRequest { Patch = CreatePatchDictionary(abrImport) });
            }

            return abrImport;
        }

        public async Task<bool> ApproveReconciliation(ABRApproveReconciliationRequest request)
        {           
            await CheckAccessToFinance(request.CompanyId);
   
            Bank bank = await Get(new BankRequest() { Id = request.BankId });
            if (bank == null)
                throw new WorkBookMessageException(GetMessage(MessageEnum.ReconciliationBankNotFound), MessageEnum.ReconciliationBankNotFound);

            await CheckFutureReconciliations(bank.Id, request.CurrentDate);

            // Runs synchronously inside the async method. The result is always true, and failures
            // surface only as exceptions.
            using (var cmd = Db.SqlProc("ABRApproveReconciliation", new { UserId = UserSession.UserId, BankId = request.BankId }))
                cmd.ExecNonQuery();

            return true;
        }

        public async Task<bool> AutoBankABRMatch(AutoBankABRMatchRequest request)
        {
            await Get(new BankAccessRequest()
            {
                BankId = request.BankId,
                CompanyId = request.CompanyId
            });

            // Returns true however many lines the procedure matched.
            using (var cmd = Db.SqlProc("ABRAutomaticMatch", new { UserId = UserSession.UserId, BankId = request.BankId, ReconciliationDetailsId = request.ReconciliationDetailsId }))
                cmd.ExecNonQuery();

            return true;
        }

        public async Task<bool> BankReconciliationHeaderAdd(BankReconciliationHeaderAddRequest request)
        {
            // Access is checked against the service's CompanyId, not a company taken from the
            // request.
            await CheckAccessToFinance(CompanyId);

            // At most one item may start end of period. For example, flags true, false, true count
            // 2 and throw before any item is saved.
            var checkEndOfPeriod = request.Items.Where(x => x.EndOfPeriod).Count();
            if (checkEndOfPeriod > 1)
                throw new WorkBookMessageException(GetMessage(MessageEnum.EndOfPeriodAlreadyStarted), MessageEnum.EndOfPeriodAlreadyStarted);

            await Db.SaveAllAsync(request.Items);

            return true;
        }
    }
}
