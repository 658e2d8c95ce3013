/*
 * Serves requests for banks, bank reconciliation headers and lines, and ABR import data. Each
 * handler first checks the caller's finance access, then reads or writes through OrmLite or a
 * stored procedure. Several handlers use Get(BankAccessRequest) as an access gate: it throws
 * unless the bank exists and belongs to the given company, so returning from it means the check
 * passed. Deleting a header unwinds its links in one transaction, and patching a reconciliation
 * line either recomputes or clears its subtotal before the patch runs. Changes to reconciliation
 * lines are then broadcast on the BankReconciliationManualUpdated channel.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using ServiceStack.OrmLite.SqlServer;
using WorkBook.Shared.Constants;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Requests.Settings;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.DTO.Settings;
using System.Data;
using System.Threading.Tasks;
using System.Linq;
using WorkBook.Shared.DataAccess.Extensions;
// using WorkBook.Shared.DataAccess.FilterExtensions; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Report;
using System.Collections.Generic;
using BankElimination = WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.BankReconciliationElimination;

namespace WorkBook.FinanceAdministration.Module.Services
{

    public partial class BankService : WorkBookService
    {

        #region Bank Stuff

        /// <summary>
        /// Loads the banks named by each request's Id in one query; ids with no row add no entry,
        /// so the list can be shorter than the input.
        /// </summary>
        public async Task<List<Bank>> Get(BankRequest[] requests)
        {
            return await Db.SelectByIdsAsync<Bank>(requests.Select(x => x.Id));
        }

        #endregion

        #region Bank Visualisation Stuff

        public async Task<List<BankVisualization>> Get(BanksVisualizationRequest request)
        {
            // FinanceLogic builds the visualisation synchronously for the session's company, and
            // Task.FromResult only wraps it to fit the async signature.
            return await Task.FromResult(FinanceLogic.CreateBankVisualization(UserSession.CompanyId, Db));
        }

        #endregion

        #region Bank Reconciliation Header

        [RequiredRole("2")]
        public async Task<List<BankReconciliationHeader>> Get(BankReconciliationHeadersRequest request)
        {
            // If we have access to the bank then we will get all bank headers
            await Get(new BankAccessRequest { CompanyId = request.CompanyId, BankId = request.Id });

            // Reached only when the access check did not throw; returns every header of the bank,
            // or an empty list when it has none.
            var data = await Db.SelectAsync<BankReconciliationHeader>(x => x.BankId == request.Id);

            return data;
        }

        [RequiredRole("2")]
        public async Task<GenericBoolResponse> Delete(BankReconciliationHeaderDeleteRequest request)
        {
            var data = await Db.SingleAsync(Db.From<BankReconciliationHeader>().Where(x => x.Id == request.Id)); ;

            // A header that is already gone counts as success, so deleting the same id twice does
            // not fail.
            if (data == null)
                return new GenericBoolResponse { Success = true };

            // Check access
            var bank = await Db.SingleAsync(Db.From<Bank>().Where(x => x.Id == data.BankId));

            if (bank == null) throw new WorkBookMessageException(GetMessage(MessageEnum.MissingBank), MessageEnum.MissingBank);

            // Access is checked against the request's company, which must own the header's bank.
            await Get(new BankAccessRequest { BankId = bank.Id, CompanyId = request.CompanyId });

            // Selects the import rows tied to this header through eliminations and reconciliation
            // lines; it joins on BankReconciliation.BankReconcileHeaderId, so it only matches
            // while the lines still point at the header.
            SqlExpression<ABRImportData> undoABRImport = Db.From<ABRImportData>();
            undoABRImport.Join<ABRImportData, BankReconciliationElimination>((x, y) => x.Id == y.ABRImportDataRecordId);
            undoABRImport.Join<BankReconciliationElimination, BankReconciliation>((bre, br) => bre.BankReconcileId == br.Id);
            undoABRImport.Where<BankReconciliation>(x => x.BankReconcileHeaderId == request.Id);

            SqlExpression<BankReconciliation> undoABR = Db.From<BankReconciliation>().Where(x => x.BankReconcileHeaderId == request.Id);

            // Lines that are reconciled or subtotal-reconciled keep their ABR flag; only the other
            // lines of the header are reset.
            SqlExpression<BankReconciliation> matchedRecords = Db.From<BankReconciliation>().Where(x => x.BankReconcileHeaderId == request.Id && x.Reconciled == false && x.ReconcileSubTotal == false);

            // Order inside the transaction matters: the import rows and the ABR reset both find
            // their rows through the lines' header link. Clearing that link first would make both
            // updates match nothing.
            await CreateTransactionAsync(async () =>
            {
                // The serializable hint keeps a newer header from being added during the
                // transaction. Only the latest header of a bank can be deleted: with two headers,
                // deleting the older one throws.
                if (await ServiceStackHacks.ExistsAsync(Db, Db.WBFrom<BankReconciliationHeader>(SqlServerTableHint.Serializable).Where(x => x.BankId == data.BankId && x.LatestDate > data.LatestDate))) 
                    throw new WorkBookMessageException(GetMessage(MessageEnum.ABRMoreRecentHeaders), MessageEnum.ABRMoreRecentHeaders);

                // Clear ABR import data

                await Db.WBUpdateOnlyAsync(new ABRImportData
                {
                    BankReconcileHeaderId = null
                }, x => new
                {
                    x.BankReconcileHeaderId
                }, undoABRImport, false);

                // UnReconcile bank lines

                await Db.WBUpdateOnlyAsync(new BankReconciliation
                {
                    ABR = false
                }, x => new
                {
                    x.ABR
                }, matchedRecords, false);

                // Clear Bank Rec lines

                await Db.WBUpdateOnlyAsync(new BankReconciliation
                {
                    BankReconcileHeaderId = null
                }, x => new
                {
                    x.BankReconcileHeaderId
                }, undoABR, false);

                // delete header
                await Db.DeleteByIdAsync<BankReconciliationHeader>(request.Id);
            });

            // Sent after the transaction has completed, so listeners are not told about a delete
            // that was rolled back.
            SendToChannel("BankReconciliationManualUpdated", new { id = request.Id, action = "Delete" });

            return new GenericBoolResponse { Success = true };
        }

        #endregion

        #region Bank Reconciliation

        [RequiredRole("2")]
        public async Task<BankReconciliation> Patch(BankReconciliationPatchRequest request)
        {
            IPatchDataObject<BankReconciliation> po = await this.PatchObject(_userSessionProvider, request.Patch);

            // A patch that touches any field other than these two is rejected.
            po.CheckForAllowedChanges(x => new
            {
                x.ReconcileSubTotal,
                x.ReconcileSubTotalAmount
            });

            // Loads the stored line by the patched id and checks access through the bank it
            // belongs to.
            BankReconciliation model = await Db.GetModelAndCheckForAccess<Bank, BankReconciliation, BankReconciliationPatchRequest>(this, po.Current.Id);

            // We need to sum up the 
            if (po.Patch.Count == 1 && po.Patch.Any(x => x.Key == nameof(BankReconciliation.ReconcileSubTotal)) == true && po.Patch[nameof(BankReconciliation.ReconcileSubTotal)] is bool && (bool)po.Patch[nameof(BankReconciliation.ReconcileSubTotal)] == true)
            {
                // Always clear out Reconcile subtotal in parent records
                await Db.UpdateOnlyAsync(new BankReconciliation
                {
                    ReconcileSubTotal = false,
                    ReconcileSubTotalAmount = 0
                }, x => new
                {
                    x.ReconcileSubTotal,
                    x.ReconcileSubTotalAmount
                }, where: x => x.BankReconcileHeaderId == model.BankReconcileHeaderId && x.ReconcileSubTotalParentId == model.ReconcileSubTotalParentId && x.Id != model.Id);

                // Retrieve the individual records
                List<BankReconciliation> children = await Db.SelectAsync<BankReconciliation>(Db.From<BankReconciliation>().Where(x => x.BankReconcileHeaderId == model.BankReconcileHeaderId && x.ReconcileSubTotalParentId == model.ReconcileSubTotalParentId));

                // Reached only when the patch sets ReconcileSubTotal to true and nothing else. The
                // other lines with the same header and parent were just cleared, so only this line
                // carries the subtotal, and the children list includes this line itself.
                if (children != null && children.Count > 0)
                {
                    // Null bank amounts count as zero: children with 100, -40 and null give a
                    // subtotal of 60.
                    model.ReconcileSubTotalAmount = children.Sum(x => x.BankAmount ?? 0);
                    model.ReconcileSubTotal = true;
                }
            }
            else
            {
                // When any other property is updated remove the sum!
                model.ReconcileSubTotalAmount = 0m;
                // Any other patch ends up here, including setting ReconcileSubTotal to false or
                // changing only ReconcileSubTotalAmount.
                model.ReconcileSubTotal = false;
            }

            // The result returned is what the patch execution yields, not the model adjusted
            // above.
            model = await po.Execute();

            SendToChannel("BankReconciliationManualUpdated", new { id = po.Current.Id, action = RestEngineAction.Patch }); // Do not send back to source client: the notifier sends the source client's communication id with it (092 has no exclude argument).

            return model;
        }


        [RequiredRole("2")]
        public async Task<decimal> Get(ReconcileBalanceRequest request)
        {
            // Check access
            await Get(new BankAccessRequest { CompanyId = request.CompanyId, BankId = request.Id });

            // The stored procedure computes the balance for the user and bank, and only the
            // Balance column of its first row is returned.
            using (IDbCommand sp = Db.SqlProc("ABRGetReconcileBalance", new { UserId = UserSession.UserId, BankId = request.Id }))
                return (await sp.ConvertToListAsync<dynamic>()).FirstOrDefault().Balance;
        }



        #endregion

        #region ABR Import Data

        [RequiredRole("2")]
        public async Task<List<ABRImportData>> Get(ABRImportsDataRequest request)
        {
            // Checks access without a company id, unlike the handlers that pass the request's
            // CompanyId.
            await CheckAccessToFinance(true, true);

            SqlExpression<ABRImportData> query = Db.From<ABRImportData>();

            query.Where(x => x.ABRBankStatementImportId == request.ABRBankStatementImportId);

            // A null Error returns every row of the import; true keeps only rows marked as doublet
            // errors; false keeps rows not marked that way.
            if (request.Error.HasValue == true)
            {
                if (request.Error == true)
                    query.Where(x => x.DoubletError == true);
                else
                    query.Where(x => x.DoubletError != true);
            }

            return await Db.SelectAsync(query);
        }


        [RequiredRole("2")]
        public async Task<ABRImportData> Patch(ABRImportDataPatchRequest request)
        {
            IPatchDataObject<ABRImportData> po = await this.PatchObject(_userSessionProvider, request.Patch);

            po.CheckForAllowedChanges(x => new
            {
                x.ABR,
                x.EliminationId,
                x.EliminationNumber,
                x.Extracted,
                x.ErrorMessage,
                x.DoubletError,
                x.ErrorNumber
            });

            // Get our company id for verification
            SqlExpression<ABRBankStatementImport> query = Db.From<ABRBankStatementImport>();
            // Finds the statement import that owns the patched line, because the company to check
            // is stored on the import.
            query.Join<ABRImportData>((absi, aid) => aid.ABRBankStatementImportId == absi.Id); ;
            query.Where<ABRImportData>(x => x.Id == po.Current.Id);

            ABRBankStatementImport abr = await Db.SingleAsync(query);
            // An import with no company falls back to the session's company for the access check.
            if (abr != null)
                await CheckAccessToFinance(abr.CompanyId ?? UserSession.CompanyId, true);
            else
                throw new WorkBookMessageException(string.Format(GetMessage(MessageEnum.MissingABRBankStatementImportedLine), po.Current.Id), MessageEnum.MissingABRBankStatementImportedLine);

            return await po.Execute(true);
        }

        [RequiredRole("2")]
        public async Task<ABRImportData> Post(ABRReconciliationChangeStatusRequest request)
        {
            // An unknown id returns null without patching anything.
            var data = await Db.SingleByIdAsync<ABRImportData>(request.Id);

            if(data != null)
            {
                // Excluding marks the row as a doublet error with the exclusion message and its
                // number as the error number; including clears all three fields.
                if (request.Exlude)
                {
                    data.ErrorMessage = GetMessage(MessageEnum.ABRStatementMessageExclusionResolution);
                    data.DoubletError = true;
                    data.ErrorNumber = (int)MessageEnum.ABRStatementMessageExclusionResolution;
                }
                else
                {
                    data.ErrorMessage = null;
                    data.DoubletError = false;
                    data.ErrorNumber = null;
                }

                // Routed through Patch so the field whitelist and the company check apply to this
                // change too.
                await Patch(new ABRImportDataPatchRequest { Patch = CreatePatchDictionary(data) });
            }

            // Returns the locally modified row, not the result of the patch.
            return data;
        }

        #endregion


        #region ABR Stuff

        [RequiredRole("2")]
        public async Task<bool> Post(ABRApproveReconciliationRequest request)
        {
            // Check access
            await CheckAccessToFinance(request.CompanyId, true);

            Bank record = await Get(new BankRequest { Id = request.BankId });

            if (record == null)
                throw new WorkBookMessageException(GetMessage(MessageEnum.MissingBank), MessageEnum.MissingBank);

            // The requested date is validated against the bank before approval; the stored
            // procedure itself receives only the user and bank ids.
            await ValidateBankReconcileFromDate(record.Id, request.CurrentDate);

            using (IDbCommand sp = Db.SqlProc("ABRApproveReconciliation", new { UserId = UserSession.UserId, BankId = request.BankId }))
                sp.ExecNonQuery();

            return true;
        }

        [RequiredRole("2")]
        public async Task<bool> Delete(BankEliminationDeleteRequest request)
        {
            // Deleting an id that does not exist is not treated as an error; true is returned
            // either way.
            await CheckAccessToFinance(true, true);

            // Delete Record
            await Db.DeleteByIdAsync<BankElimination>(request.Id);

            return true;
        }

        #endregion

        #region BankBase Stuff

        /// <summary>
        /// Access gate reused by other handlers; it returns true or throws, and never returns
        /// false.
        /// </summary>
        public async Task<bool> Get(BankAccessRequest request)
        {
            await CheckAccessToFinance(request.CompanyId, true);

            Bank bank = await Db.SingleAsync(Db.From<Bank>().Where(x => x.Id == request.BankId));

            // Thrown when no bank has the id; the next check then covers a bank that belongs to a
            // different company.
            if (bank == null)
                throw new WorkBookMessageException(string.Format(GetMessage(MessageEnum.MissingCompanyRecord), request.CompanyId), MessageEnum.MissingCompanyRecord);

            if (bank != null && bank.CompanyId != request.CompanyId)
                throw new WorkBookMessageException(string.Format(GetMessage(MessageEnum.NoBankInCompany), request.CompanyId), MessageEnum.NoBankInCompany);

            return true;
        }

        #endregion


        [RequiredRole("2")]
        public async Task<bool> Post(AutoBankABRMatchRequest request)
        {
            // Check access
            await Get(new BankAccessRequest { BankId = request.BankId, CompanyId = request.CompanyId });

            // Matching is done entirely by the stored procedure for the user, bank and
            // reconciliation details id, after the bank's ownership has been checked.
            using (IDbCommand sp = Db.SqlProc("ABRAutomaticMatch", new { UserId = UserSession.UserId, BankId = request.BankId, ReconciliationDetailsId = request.ReconciliationDetailsId }))
                sp.ExecNonQuery();

            return true;

        }
    }
}
