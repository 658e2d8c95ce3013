/*
 * Reads debtor-related finance data. Elimination transactions come from the ArpEqTmpList stored
 * procedure, called with the session user's id. Residual cost codes are filtered by company after
 * a finance access check. A job's debtor row is read before the job access check. Interest groups
 * are read directly, and entry approver initials come from a table-valued SQL function. Each
 * method builds its own query on the shared Db connection, so there is no required call order.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using FennoRel.RestEngine;
using FennoRel.Shared.DataAccess.Extensions;
using FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;
using FennoRel.Shared.ServiceModel.Exceptions;
using FennoRel.Shared.ServiceModel.Requests.FinanceAdministration.Debtor;
using FennoRel.Shared.ServiceModel.Requests.Job;

namespace FennoRel.FinanceAdministration.Module.Services.Debtor
{
    public partial class DebtorService : FennoRelService
    {
        public async Task<EliminationTransaction> GetEliminationTransaction(EliminationTransactionRequest request)
        {
            using (var cmd = Db.SqlProc("ArpEqTmpList", new { UserId = UserSession.UserId, request.AccountTransactionId, request.JournalId, request.Sign, request.Residual }))
            {
                var q = await cmd.ConvertToListAsync<EliminationTransaction>();

                // Single throws if the procedure returns no row for the requested transaction id,
                // or more than one. Any rows for other ids are dropped.
                return q.Single(x => x.AccountTransactionId == request.AccountTransactionId);
            }
        }

        /// <summary>
        /// Uses the same procedure and parameters as GetEliminationTransaction but returns every
        /// row unfiltered.
        /// </summary>
        public async Task<List<EliminationTransaction>> GetEliminationTransactions(EliminationTransactionsRequest request)
        {
            using (var cmd = Db.SqlProc("ArpEqTmpList", new { UserId = UserSession.UserId, request.AccountTransactionId, request.JournalId, request.Sign, request.Residual }))
            {
                return await cmd.ConvertToListAsync<EliminationTransaction>();
            }
        }

        public async Task<List<ResidualCostCode>> GetResidualCostCodes(ResidualCostCodesRequest request)
        {
            // The company access check is awaited before any query is built.
            await CheckAccessToFinance(request.CompanyId);

            var queryInfo = Db.From<ResidualCostCode>();
            var qi = queryInfo;

            qi.Where(x => x.CompanyId == request.CompanyId)
                .OrderBy(x => x.EqualizedCostCode);

            // A null or empty Scope adds no filter, so all of the company's codes come back.
            // Otherwise only rows whose Scope is in the list are kept.
            if (request.Scope != null && request.Scope.Any())
                qi.WBIn(x => x.Scope, request.Scope);

            return await Db.WBSelectAsync(qi);
        }

        public async Task<ResidualCostCode> GetResidualCostCode(ResidualCostCodeRequest request)
        {
            await CheckAccessToFinance(request.CompanyId);

            var queryInfo = Db.From<ResidualCostCode>();
            var qi = queryInfo;

            // Because CompanyId is also matched, an Id from another company gives no row, and
            // Single then throws.
            qi.Where(x => x.Id == request.Id && x.CompanyId == request.CompanyId);

            return (await Db.WBSelectAsync(qi)).Single();
        }

        public async Task<DebtorListJob> GetJobDebtor(JobDebtorRequest request)
        {
            var job = await Db.SingleAsync<DebtorListJob>(x => x.Id == request.Id && x.JobId == request.JobId);
            // When no matching row exists, null is returned without any job access check.
            if (job != null)
            {
                // Job access is checked by resolving a JobAccessCheckRequest for the job id, and
                // its bool result is not used.
                if (job.JobId == request.JobId)
                    await ResolveAsync<bool>(new JobAccessCheckRequest() { Id = request.JobId });
                else
                    throw new FennoRelMessageException("Debtor: " + request.Id + " Does not belong to JobId" + request.JobId);
            }
            return job;
        }

        public async Task<List<DebtorInterestGroup>> GetDebtorInterestGroups(DebtorInterestGroupsRequest request)
        {
            return await Db.SelectAsync(Db.From<DebtorInterestGroup>());
        }

        public async Task<DebtorInterestGroup> GetDebtorInterestGroup(DebtorInterestGroupRequest request)
        {
            return await Db.SingleByIdAsync<DebtorInterestGroup>(request.Id);
        }

        public async Task<List<EntryApproverInitialsVisualization>> GetEntryApproverInitials(EntryApproverInitialVisualizationRequest request)
        {
            // typeId is passed to the SQL function and entryId filters its output, both bound as
            // parameters.
            return await Db.SqlListAsync<EntryApproverInitialsVisualization>("select * from GetEntryApproverInitials (@typeId) where entryId = @entryId", new { typeId = request.TypeId, entryId = request.Id });
        }
    }
}
