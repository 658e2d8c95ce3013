/*
 * Recomputes and stores the approvers for creditor payment proposals. A batch of proposal ids goes
 * to the shared generic-approver lookup, which is given three callbacks for items, roles and
 * approvers. Inside one transaction, the service then brings the FinancialPartnerPayableApprover
 * rows in line with that result. Stale rows are removed, new ones are added, and each header's
 * ApprovalStatus is moved between its two states. The order matters: cleanup runs before the
 * duplicate filter, and inserts run before the status check, because each step reads what the
 * previous one wrote.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.RestEngine.Static.ApproverUpdate;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Settings.Company;
using WorkBook.Shared.ServiceModel.DTO.ApprovalFlow;
using static WorkBook.RestEngine.Static.ApproverUpdate.ApproverUpdateStaticMethods;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Settings.ApprovalFlow;

namespace WorkBook.Settings.Module.Services.ApprovalFlow
{
    /// <summary>
    /// This approval service handles Creditor Payment Proposal approvals.
    /// </summary>
    [Authenticate]
    internal partial class CreditorPaymentProposalApprovalService : WorkBookService
    {
        public async Task<bool> Post(Shared.ServiceModel.Requests.Settings.ApprovalFlow.CreditorPaymentProposalApproverUpdateRequest request)
        {
            // Wraps the single request in an array so both overloads share the same transactional
            // path.
            await Post(new CreditorPaymentProposalApproverUpdateRequest[] { request });
            return true;
        }
        public async Task<bool> Post(Shared.ServiceModel.Requests.Settings.ApprovalFlow.CreditorPaymentProposalApproverUpdateRequest[] requests)
        {
            // Duplicate request ids collapse here, so each proposal is processed once.
            var ids = requests.Select(x => x.Id).ToWBHashSet();

            IEnumerable<GenericApprover> approvers = await ApproverUpdateStaticMethods.GetGenericApprovers(Db,
                                                                                  ApprovalType.CreditorPaymentProposal,
                                                                                  ids,
                                                                                  getCreditorPaymentProposalApprovalItems,
                                                                                  filterCreditorPaymentProposalApprovalRoles,
                                                                                  getCreditorPaymentProposalApprovers);



            // All four table steps and the substitute procedure commit or roll back together, so
            // no half-updated approver set can be left behind.
            await CreateTransactionAsync(async () =>
            {
                await updateCreditorPaymentProposalApproverTable(approvers, ids);
                // This must follow the table update: only rows still not deleted count as
                // existing, so a triple whose row was just removed or hidden is inserted again.
                approvers = await filterExistingCreditorPaymentProposalApprovers(approvers);
                await insertNewCreditorPaymentProposalApprovers(approvers);
                // Runs after the insert so that newly added unapproved rows are counted as
                // outstanding.
                await CreditorPaymentProposalUpdateApprovalStatus(ids);

                using var sp = Db.SqlProc("ApprovalSubstituteUpdate", new { ResourceId = UserSession.UserId, ApprovalTypeId = 20 });
                await sp.ExecuteNonQueryAsync();
            });


            return true;
        }
        public async Task<bool> Post(CreditorPaymentProposalApproverReassignRequest request)
        {
            // Delegates to the generic reassign request for this approval type and returns its
            // result.
            return await ResolveAsync<bool>(new ApprovalSetupReAssignRequest
            {
                ApprovalTypeId = (int)ApprovalType.CreditorPaymentProposal
            });

        }


        /// <summary>
        /// Two passes that move headers in opposite directions; a header qualifies for at most one
        /// of them. Example: a header at 40 with one unapproved, undeleted approver goes to 20,
        /// while a header at 20 whose approvers are all approved or deleted goes to 40.
        /// </summary>
        private async Task CreditorPaymentProposalUpdateApprovalStatus(HashSet<int> ids)
        {
            const int WaitingForApproval = 40,
                Pending = 20;

            var notApproved = Db.From<FinancialPartnerPayableHeader>();
            notApproved.WBIn(x => x.Id, ids);
            notApproved.Join<FinancialPartnerPayableHeader, FinancialPartnerPayableApprover>((payment, approver) => payment.Id == approver.ArpPayId);
            notApproved.Where<FinancialPartnerPayableHeader>(x => x.ApprovalStatus == WaitingForApproval);
            notApproved.Where<FinancialPartnerPayableApprover>(x => x.Approved == false && x.Deleted == false);



            await Db.WBUpdateOnlyAsync(new FinancialPartnerPayableHeader { ApprovalStatus = Pending },
                                       x => new { x.ApprovalStatus },
                                       notApproved);

            var approved = Db.From<FinancialPartnerPayableHeader>();
            approved.WBIn(x => x.Id, ids);
            approved.Where<FinancialPartnerPayableHeader>(x => x.ApprovalStatus == Pending);
            // The approved and deleted conditions sit in the join itself rather than in a Where,
            // so a header that has only approved rows still gets a null-extended row and is
            // matched by the check below.
            approved.LeftJoin<FinancialPartnerPayableHeader, FinancialPartnerPayableApprover>(
                                           (payment, approver) => payment.Id == approver.ArpPayId &&
                                                                  approver.Approved == false &&
                                                                  approver.Deleted == false);
            approved.Where<FinancialPartnerPayableApprover>(x => x.Id == null);


            await Db.WBUpdateOnlyAsync(new FinancialPartnerPayableHeader { ApprovalStatus = WaitingForApproval },
                                       x => new { x.ApprovalStatus },
                                       approved);


        }


        private SqlExpression<FinancialPartnerPayableApprover> CreditorPaymentProposalApproversToKeep(IEnumerable<GenericApprover> approvers)
        {
            // Each computed approver is keyed by the triple (proposal id, role, resource),
            // compared against ArpPayId, RoleId and ResourceId.
            var keeps = approvers.Select(x => new WBMultiIds { Id1 = x.Id, Id2 = x.RoleId, Id3 = x.ResourceId });


            var query = Db.From<FinancialPartnerPayableApprover>();
            query.Where(x => x.Deleted == false);
            query.WBMultiIn(x => x.ArpPayId, x => x.RoleId, x => x.ResourceId, keeps);

            return query;
        }
        /// <summary>
        /// Rows with role 30 and rows carrying a RejectedResourceId are never touched.
        /// CreditorPaymentProposalApproverIds is matched against ArpPayId, so it holds proposal
        /// ids.
        /// </summary>
        private async Task updateCreditorPaymentProposalApproverTable(IEnumerable<GenericApprover> approvers, IEnumerable<int> CreditorPaymentProposalApproverIds)
        {
            const int CreditorApprovalRoleId = 30;

            var keepers = CreditorPaymentProposalApproversToKeep(approvers);
            // Select changes the query in place, so keepers now returns only row ids.
            keepers.Select(x => x.Id);

            var keeperIds = await Db.WBSelectAsync<FinancialPartnerPayableApprover, int>(keepers);

            var deleteq = Db.From<FinancialPartnerPayableApprover>();
            // Hard-deletes undecided rows for these proposals whose triple is no longer computed.
            // Since keeperIds only holds rows that are not deleted, an already soft-deleted
            // matching row is removed here too.
            deleteq.Where(x => x.RoleId != CreditorApprovalRoleId && x.Approved == false && x.RejectedResourceId == null);
            deleteq.WBIn(x => x.ArpPayId, CreditorPaymentProposalApproverIds);
            deleteq.WBNotIn(x => x.Id, keeperIds);
            await Db.ParameterizeDeleteAsync(deleteq);

            var fsq = Db.From<FinancialPartnerPayableApprover>();
            var keepers2 = approvers.Select(x => new WBMultiIds { Id1 = x.Id, Id2 = x.RoleId, Id3 = x.ResourceId });

            // The keeper set is rebuilt without the Deleted filter, because rows removed just
            // above are gone anyway.
            fsq.WBMultiIn(x => x.ArpPayId, x => x.RoleId, x => x.ResourceId, keepers2);
            fsq.Select(x => x.Id);


            keeperIds = await Db.WBSelectAsync<FinancialPartnerPayableApprover, int>(fsq);

            var nakedq = Db.From<FinancialPartnerPayableApprover>();
            // What is left outside the keepers is mostly approved rows; these are soft-deleted
            // with the user and time stamped, not removed, so the record of the approval is kept.
            nakedq.Where(x => x.RoleId != CreditorApprovalRoleId && x.Deleted == false && x.RejectedResourceId == null);
            nakedq.WBIn(x => x.ArpPayId, CreditorPaymentProposalApproverIds);
            nakedq.WBNotIn(x => x.Id, keeperIds);

            await Db.WBUpdateOnlyAsync(new FinancialPartnerPayableApprover { Deleted = true, UpdateDate = DateTime.UtcNow, UpdateResourceId = UserSession.UserId },
                                       x => new { x.Deleted, x.UpdateDate, x.UpdateResourceId },
                                       nakedq);
        }

        private async Task insertNewCreditorPaymentProposalApprovers(IEnumerable<GenericApprover> approvers)
        {
            // Duplicate triples become one row with the smallest priority. Example: two entries
            // for the same proposal, role and resource with priorities 2 and 1 give one row with
            // priority 1.
            var toinsert = approvers.GroupBy(x => new { x.Id, x.RoleId, x.ResourceId })
                                    .Select(x => new FinancialPartnerPayableApprover
                                    {
                                        ArpPayId = x.Key.Id,
                                        RoleId = x.Key.RoleId,
                                        ResourceId = x.Key.ResourceId,
                                        Priority = x.Min(y => y.Priority),
                                        UpdateDate = DateTime.UtcNow,
                                        UpdateResourceId = UserSession.UserId,
                                        AddedByResourceId = UserSession.UserId
                                    });

            await Db.BulkInsertAsync(toinsert.ToList());
        }

        private async Task<IEnumerable<GenericApprover>> filterExistingCreditorPaymentProposalApprovers(IEnumerable<GenericApprover> approvers)
        {
            var fetchq = Db.From<FinancialPartnerPayableApprover>();

            fetchq.Where(x => x.Deleted == false);
            fetchq.SelectDistinct(x => new { x.ArpPayId, x.RoleId, x.ResourceId });

            var keeps = approvers.Select(x => new WBMultiIds { Id1 = x.Id, Id2 = x.RoleId, Id3 = x.ResourceId });

            fetchq.WBMultiIn(x => x.ArpPayId, x=> x.RoleId, x => x.ResourceId, keeps);

            var existing = await Db.WBSelectAsync<FinancialPartnerPayableApprover>(fetchq);

            // The key is an anonymous type with the same member names and order as the one built
            // below, so ContainsKey compares the triples by value.
            var alreadyexists = existing.GroupBy(x => new { Id = x.ArpPayId, x.RoleId, x.ResourceId })
                              .ToDictionary(x => x.Key, x => x);

            // The result is lazy and is enumerated only when the insert step calls ToList.
            approvers = approvers.Where(x => !alreadyexists.ContainsKey(new { x.Id, x.RoleId, x.ResourceId}));

            return approvers;
        }

        private async Task<List<GenericApprovalRole>> filterCreditorPaymentProposalApprovalRoles(SqlExpression<ApprovalRole> arquery, IEnumerable<GenericApprovalItem> items)
        {
            // Only a parameter named "Filter" holding (CompanyId, Priority) pairs is attached
            // here; no condition is added, so any filtering by these pairs depends on the supplied
            // role query referencing that name.
            var filter = items.Select(x => new WBMultiIds { Id1 = x.CompanyId, Id2 = x.Priority });
            arquery.Params.Add(WBIds.CreateMultiUniqueIdsSqlParameter("Filter", filter));

            return await Db.WBSelectAsync<ApprovalRole, GenericApprovalRole>(arquery);
        }
    }
}
