/*
 * Re-runs approver assignment for every record of one approval type that is still awaiting
 * approval. Post checks settings access, rejects an unknown company id, and then, for each known
 * approval type, queries the ids of pending records and passes them as one batch of per-record
 * update requests to ResolveAsync. Any other approval type is handed to a stored procedure.
 * Afterwards a notification carries the approval type and the primary ids joined with semicolons.
 * A known type with nothing pending throws a not-found message instead of returning.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
// using WorkBook.Settings.Logic.ApprovalFlow.Tasks.Commands; (namespace held by no part)
// using WorkBook.Settings.Logic.BusinessPartner.Commands; (namespace held by no part)
// using WorkBook.Settings.Logic.Finance.Account.Commands; (namespace held by no part)
// using WorkBook.Settings.Logic.Finance.Account.Payable.Commands; (namespace held by no part)
// using WorkBook.Settings.Logic.Job.PurchaseOrders.Commands; (namespace held by no part)
// using WorkBook.Settings.Logic.PersonalExpense.TimeEntry.Commands; (namespace held by no part)
// using WorkBook.Settings.Logic.Resources.Commands; (namespace held by no part)
// using WorkBook.Settings.Logic.ThirdPartyIntegration.Hmrc.Commands; (namespace held by no part)
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Utility;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.DTO.Integration.Hmrc;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.Requests.Settings.ApprovalFlow;
using Approval = WorkBook.Shared.Constants.ApprovalStatus;

namespace WorkBook.Settings.Module.Services.ApprovalFlow
{
    /// <summary>
    /// ServiceStack's Authenticate attribute rejects requests without an authenticated session
    /// before Post runs.
    /// </summary>
    [Authenticate]
    public class ApproverUpdateService : WorkBookService
    {
        /// <summary>
        /// Returns false only when a CompanyId is given that matches no Company row; it returns
        /// true after a successful update and throws when a known approval type has no pending
        /// records.
        /// </summary>
        public async Task<bool> Post(ApprovalSetupReAssignRequest request)
        {
            // Assigned only after the switch, because every branch fills recordIds first.
            string stringifiedIds;

            // Awaited before any query or update, so the access check comes ahead of all database
            // work.
            await CheckAccessToSettings();

            // Only these primary ids reach the notification; in the stored-procedure branch the
            // list stays empty, so the notification then carries an empty id string.
            List<int> recordIds = new List<int>();
            // Filled only by the debtor and creditor branches, for pending change requests; these
            // ids are resolved but never added to the notification.
            List<int> secondaryRecordIds = new List<int>(); // Needed for specific approval cases

            //Check if company id is valid
            if (request.CompanyId.HasValue && !await Db.ExistsAsync<Company>(c => c.Id == request.CompanyId))
                return false;

            //Decide case
            switch (request.ApprovalTypeId)
            {
                // Time registrations are picked by ApprovalStatus value 20; the CompanyId filter
                // applies only here and in the purchase order branch, and all other known types
                // ignore it after validation.
                case ApproverType.TimeEntry:
                    {
                        var q = Db.From<TimeRegDTO>()
                            .Where<TimeRegDTO>(tr => tr.ApprovalStatus == 20);

                        // The join to Job and the company filter are applied to q in place, so
                        // their return values can be discarded.
                        if (request.CompanyId.HasValue)
                        {
                            q.Join<TimeRegDTO, Shared.ServiceModel.DTO.Job.Job>((tr, j) => tr.JobId == j.JobID)
                            .Where<Shared.ServiceModel.DTO.Job.Job>(j => j.CompanyId == request.CompanyId);
                        }

                        // The select comes after the optional join, so the single column read is
                        // still the time registration id.
                        q.Select<TimeRegDTO>(tr => tr.Id);

                        // ColumnAsync returns the first selected column as a list of ints.
                        recordIds = await Db.ColumnAsync<int>(q);
                        // Throwing here happens before any update or notification, so an empty
                        // result changes nothing.
                        if (recordIds.Count == 0)
                        {
                            throw MessageException(MessageEnum.NOT_FOUND_404_01);
                        }
                        // One request is built per id, and the whole array goes to ResolveAsync in
                        // a single call.
                        await ResolveAsync(recordIds.Select(x => new TimeEntryApproverUpdateRequest { Id = x }).ToArray());
                        break;
                    }
                // Only blocked partners with AccountType 0 that still have a non-deleted,
                // unapproved DebtorCreation approver row qualify. SelectDistinct collapses
                // duplicates: partner 5 with two open approver rows yields 5 once.
                case ApproverType.DebtorCreation:
                    {
                        var q = Db.From<Shared.ServiceModel.DTO.FinanceAdministration.FinancialPartner>()
                            .Join<Shared.ServiceModel.DTO.FinanceAdministration.FinancialPartner, FinanceGeneralApprover>(
                                (fp, fga) => fp.Id == fga.ReferenceId && fga.ApproveType == ApproverType.DebtorCreation && fga.Deleted == false && fga.Approved == false)
                            .Where<Shared.ServiceModel.DTO.FinanceAdministration.FinancialPartner>(x => x.Blocked == true && x.AccountType == 0)
                            .SelectDistinct(x => x.Id);

                        recordIds = await Db.ColumnAsync<int>(q);
                        // An empty result does not throw here, because pending change requests
                        // below may still need updating.
                        if (recordIds.Count != 0)
                            await ResolveAsync(recordIds.Select(x => new DebtorCreationApproverUpdateRequest { Id = x }).ToArray());

                        // Debtor change requests are resolved separately from partner creation,
                        // using a different request type.
                        var secondaryQuery = Db.From<FinancialPartnerChangeRequest>()
                            .Where<FinancialPartnerChangeRequest>(x => x.ApprovalStatus == Approval.Pending && x.AccountType == (int)AccountType.DEBTOR)
                            .Select(x => x.Id);

                        secondaryRecordIds = await Db.ColumnAsync<int>(secondaryQuery);

                        if (secondaryRecordIds.Count != 0)
                            await ResolveAsync(secondaryRecordIds.Select(x => new FinancialPartnerChangeRequestApproverUpdateRequest() { Id = x }).ToArray());

                        // The not-found error comes only when both lists are empty, so no update
                        // has run before it is thrown.
                        if (recordIds.Count == 0 && secondaryRecordIds.Count == 0)
                        {
                            throw MessageException(MessageEnum.NOT_FOUND_404_01);
                        }
                        break;
                    }
                // Mirrors the debtor branch, with AccountType 1 for partners and the CREDITOR
                // account type for change requests.
                case ApproverType.CreditorCreation:
                    {
                        var q = Db.From<Shared.ServiceModel.DTO.FinanceAdministration.FinancialPartner>()
                            .Join<Shared.ServiceModel.DTO.FinanceAdministration.FinancialPartner, FinanceGeneralApprover>(
                                (fp, fga) => fp.Id == fga.ReferenceId && fga.ApproveType == ApproverType.CreditorCreation && fga.Deleted == false && fga.Approved == false)
                            .Where<Shared.ServiceModel.DTO.FinanceAdministration.FinancialPartner>(x => x.Blocked == true && x.AccountType == 1)
                            .SelectDistinct(x => x.Id);

                        recordIds = await Db.ColumnAsync<int>(q);
                        if (recordIds.Count != 0)
                            await ResolveAsync(recordIds.Select(x => new CreditorCreationApproverUpdateRequest { Id = x }).ToArray());

                        var secondaryQuery = Db.From<FinancialPartnerChangeRequest>()
                            .Where<FinancialPartnerChangeRequest>(x => x.ApprovalStatus == Approval.Pending && x.AccountType == (int)AccountType.CREDITOR)
                            .Select(x => x.Id);

                        secondaryRecordIds = await Db.ColumnAsync<int>(secondaryQuery);

                        if (secondaryRecordIds.Count != 0)
                            await ResolveAsync(secondaryRecordIds.Select(x => new FinancialPartnerChangeRequestApproverUpdateRequest() { Id = x }).ToArray());

                        if (recordIds.Count == 0 && secondaryRecordIds.Count == 0)
                        {
                            throw MessageException(MessageEnum.NOT_FOUND_404_01);
                        }
                        break;
                    }
                // Finance accounts have no account type filter; any blocked account with an open
                // FinanceAccountCreation approver row is included.
                case ApproverType.FinanceAccountCreation:
                    {
                        var q = Db.From<FinanceAccount>()
                            .Join<FinanceAccount, FinanceGeneralApprover>(
                                (fa, fga) => fa.Id == fga.ReferenceId && fga.ApproveType == ApproverType.FinanceAccountCreation && fga.Deleted == false && fga.Approved == false)
                            .Where<FinanceAccount>(x => x.Blocked == true)
                            .SelectDistinct(x => x.Id);

                        recordIds = await Db.ColumnAsync<int>(q);
                        if (recordIds.Count == 0)
                        {
                            throw MessageException(MessageEnum.NOT_FOUND_404_01);
                        }

                        await ResolveAsync(recordIds.Select(x => new FinanceAccountCreationApproverUpdateRequest { Id = x }).ToArray());
                        break;
                    }
                // Every task resource with a pending approval status is picked, with no company
                // restriction.
                case ApproverType.DoneTask:
                    {
                        var q = Db.From<TaskResDTO>()
                            .Where(x => x.ApprovalStatus == Approval.Pending)
                            .Select(x => x.Id);

                        recordIds = await Db.ColumnAsync<int>(q);
                        if (recordIds.Count == 0)
                        {
                            throw MessageException(MessageEnum.NOT_FOUND_404_01);
                        }

                        await ResolveAsync(recordIds.Select(x => new TaskResourceDoneApproverUpdateRequest { Id = x }).ToArray());
                        break;
                    }
                // Same pattern as the task branch: every pending row is collected, and the branch
                // throws when none exist.
                case ApproverType.RequiredResourceField:
                    {
                        var q = Db.From<ResourceRequiredApproval>()
                            .Where<ResourceRequiredApproval>(rra => rra.ApprovalStatus == Approval.Pending)
                            .Select<ResourceRequiredApproval>(rra => rra.Id);

                        recordIds = await Db.ColumnAsync<int>(q);
                        if (recordIds.Count == 0)
                        {
                            throw MessageException(MessageEnum.NOT_FOUND_404_01);
                        }
                        await ResolveAsync(recordIds.Select(x => new RequiredResourceFieldApproverUpdateRequest { Id = x }).ToArray());
                        break;
                    }
                // HMRC obligations follow the same pending-status pattern, with no company
                // restriction.
                case ApproverType.HMRCObligation:
                    {
                        var q = Db.From<HMRCObligation>()
                            .Where(x => x.ApprovalStatus == Approval.Pending)
                            .Select(x => x.Id);

                        recordIds = await Db.ColumnAsync<int>(q);
                        if (recordIds.Count == 0)
                        {
                            throw MessageException(MessageEnum.NOT_FOUND_404_01);
                        }

                        await ResolveAsync(recordIds.Select(x => new HMRCObligationApproverUpdateRequest { Id = x }).ToArray());
                        break;
                    }
                // Purchase orders are picked by Status value 20, with the same optional company
                // join through Job as time entries.
                case ApproverType.PurchaseOrder:
                    {
                        var q = Db.From<PurchaseOrder>()
                            .Where<PurchaseOrder>(po => po.Status == 20);

                        if (request.CompanyId.HasValue)
                        {
                            q.Join<PurchaseOrder, Shared.ServiceModel.DTO.Job.Job>((po, j) => po.JobId == j.JobID)
                            .Where<Shared.ServiceModel.DTO.Job.Job>(j => j.CompanyId == request.CompanyId);
                        }

                        q.Select(po => po.Id);

                        recordIds = await Db.ColumnAsync<int>(q);
                        if (recordIds.Count == 0)
                        {
                            throw MessageException(MessageEnum.NOT_FOUND_404_01);
                        }

                        await ResolveAsync(recordIds.Select(x => new PurchaseOrderApproverUpdateRequest { Id = x }).ToArray());
                        break;
                    }
                // Payment proposal headers are matched by their pending approval status; each id
                // becomes one CreditorPaymentProposalApproverUpdateRequest.
                case ApproverType.CreditorPaymentProposalHeader:
                    {
                        var q = Db.From<FinancialPartnerPayableHeader>()
                            .Where<FinancialPartnerPayableHeader>(x => x.ApprovalStatus == Approval.Pending)
                            .Select(x => x.Id);

                        recordIds = await Db.ColumnAsync<int>(q);
                        if (recordIds.Count == 0)
                        {
                            throw MessageException(MessageEnum.NOT_FOUND_404_01);
                        }

                        await ResolveAsync(recordIds.Select(x => new CreditorPaymentProposalApproverUpdateRequest { Id = x }).ToArray());
                        break;
                    }
                // Any approval type without its own case is handled entirely in the database by
                // the stored procedure, given the current user and the type.
                default:
                    {
                        using var sp = Db.SqlProc("ApprovelRoleUpdateAllEntries", new { UserId = UserSession.UserId, ApproverType = request.ApprovalTypeId });
                        // The timeout is 60 × 60 = 3600 seconds, one hour, to allow long runs over
                        // all entries.
                        sp.CommandTimeout = 60 * 60;

                        // No ids come back from the procedure, so recordIds stays empty for these
                        // types.
                        await sp.ExecuteNonQueryAsync();
                        break;
                    }
            }

            //Send notification to update approvers
            stringifiedIds = "";
            // Ids 3, 7 and 12 give "3;7;12"; with no primary ids the string stays empty.
            if (recordIds.Any())
                stringifiedIds = string.Join(";", recordIds.Select(n => n.ToString()).ToArray());

            // Id carries the approval type rather than a record id; the record ids travel in
            // StringifiedIds.
            SendToChannel(new ApprovalSetupApproverNotification
            {
                Id = request.ApprovalTypeId,
                StringifiedIds = stringifiedIds,
                Type = NotificationType.GeneralApproverUpdate
            });

            // Reached only when the chosen branch finished without throwing.
            return true;
        }
    }
}
