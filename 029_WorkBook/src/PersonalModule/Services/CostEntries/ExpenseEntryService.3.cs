/*
 * Handles deleting expense entries, several reads over entries and their approvers, and adding or
 * changing approvers. Most queries start from GetExpenseEntryExpression, which builds a base
 * expression from the current user's id, so reads and approver changes only reach entries that
 * expression returns. A delete removes the entry's justification and runs a stored procedure
 * inside one transaction. It then notifies listeners and may drop the user from an approval
 * conversation once no not-approved entries remain. Adding an approver raises the priority of
 * pending approvers, then inserts the new one through an in-process-only request that fills a
 * message template.
 */
using ServiceStack;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Extensions;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.ExpenseEntry;
using WorkBook.Shared.ServiceModel.Requests.Resources;
// using WorkBook.Shared.ServiceModel.Responses.PersonalExpense.CostEntries.ExpenseEntry; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry.Visualization;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries;
// using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Account; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Document; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Resources;
using ServiceStack.OrmLite;
using System.Linq;
using System.Linq.Expressions;
using System;
using System.Threading.Tasks;
using WorkBook.Shared.Constants;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.Requests.Conversation;
// using WorkBook.Shared.ServiceModel.Requests.Utility; (namespace held by no part)
// using WorkBook.RestEngine.Shared.Model.Enums; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.PersonalExpense.DataAccess;
using WorkBook.PersonalExpense.Logic.ExpenseEntryJustification;
// using WorkBook.Shared.ServiceModel.Responses.Conversation; (namespace held by no part)
using WorkBook.Shared.DataAccess.Extensions;
using WBIds = WorkBook.Shared.DataAccess.Extensions.WBIds;
namespace WorkBook.PersonalModule.Services.CostEntries
{
    public partial class ExpenseEntryService : WorkBookService
    {
        public async Task<bool> Delete(DeleteExpenseEntryRequest request)
        {
            // The justification removal and the stored procedure share one transaction, so a
            // failure in either rolls back the other.
            await CreateTransactionAsync(async () =>
            {
                await _expenseEntryJustificationLogic.DeleteExpenseEntryJustification(request.Id);

                // The procedure receives the session's user and company ids along with the entry
                // id; any filtering on them happens inside the procedure.
                using (var sp = Db.SqlProc("ExpenseEntryDelete", new { userId = UserSession.UserId, companyId = UserSession.CompanyId, id = request.Id }))
                {
                    await sp.ExecuteNonQueryAsync();
                }
            });

            // This runs only after CreateTransactionAsync has returned, so the channel is told
            // about the delete after the transaction work is done.
            SendToChannel("ExpenseEntryUpdated", new { id = request.Id, method = "Delete" });

            // Both null and false run the check; only an explicit true skips it.
            if (request.SkipConversationRemovalCheck == null || request.SkipConversationRemovalCheck == false)
            {
                // Uses the ExpenseEntriesRequest filters handled by Get below, limited to the
                // current user and NotApproved status. A count of zero means the user has no
                // entries left awaiting approval.
                if ((await ResolveAsync<List<ExpenseEntry>>(new ExpenseEntriesRequest
                {
                    ResourceIds = new List<int> { UserSession.UserId },
                    StatusId = ApprovalStatus.NotApproved
                })).Count == 0)
                {
                    // Only the reference type is passed, with ReferenceId left null, so the lookup
                    // does not name this entry.
                    var convo = await ResolveAsync<WorkBook.Shared.ServiceModel.DTO.Conversation.ConversationDTO>(new ConversationRequest
                    {
                        ReferenceType = TranslationEntityType.ExpenseEntry,
                        ReferenceId = null
                    });

                    // With no conversation found, no notification is sent and nothing is removed.
                    if (convo != null)
                    {
                        SendToUser(UserSession.UserId, "ConversationApprovalNotification", convo.Id);
                        SendToUser(UserSession.UserId, "ApprovalsUpdated", new
                        {
                            id = request.Id,
                            method = "Remove",
                            conversationId = convo.Id,
                            conversationReferenceType = 144
                        });

                        // The user is removed from the conversation only after both notifications
                        // have gone out.
                        await ResolveAsync(new RemoveConversationRequest
                        {
                            ConversationId = convo.Id,
                            ResourceId = UserSession.UserId
                        });
                    }
                }
            }


            // Always true; failures surface as exceptions from the awaited calls.
            return true;
        }

        /// <summary>
        /// Deletes run one after another, each in its own transaction, so a failure partway leaves
        /// earlier entries deleted. An empty array returns true without touching the database.
        /// </summary>
        public async Task<bool> Delete(DeleteExpenseEntryRequest[] requests)
        {
            foreach (var i in requests)
            {
                await Delete(i);
            }

            return true;
        }

        /// <summary>
        /// Each supplied filter is added to the same expression, so all of them must match. Null or
        /// empty lists and null ids add no filter, and with none set the result is everything the
        /// base expression returns.
        /// </summary>
        public async Task<List<ExpenseEntry>> Get(ExpenseEntriesRequest request)
        {
            SqlExpression<ExpenseEntry> sqlExp = await GetExpenseEntryExpression().ConfigureAwait(false);

            if (request.ResourceIds != null && request.ResourceIds.Count > 0)
            {
                sqlExp.WBIn(x => x.ResourceId, request.ResourceIds.ToList());
            }
            if (request.StatusId != null)
            {
                sqlExp.Where(x => x.ApprovalStatus == request.StatusId);
            }
            if (request.ImportId != null)
            {
                sqlExp.Where(x => x.ImportId == request.ImportId);
            }
            if (request.Ids != null && request.Ids.Count > 0)
            {
                sqlExp.WBIn(x => x.Id, request.Ids.ToList());
            }

            return await Db.WBSelectAsync(sqlExp);
        }

        /// <summary>
        /// Left joins keep the entry even when it has no job, project, creditor mapping or company
        /// type row. OrmLite's SingleAsync yields null when no entry with the id is visible.
        /// </summary>
        public async Task<ExpenseEntryVisualization> Get(ExpenseEntryVisualizationRequest request)
        {
            SqlExpression<ExpenseEntry> sqlExp = await GetExpenseEntryExpression().ConfigureAwait(false);

            sqlExp.LeftJoin<WorkBook.Shared.ServiceModel.DTO.Job.Job>((x, y) => x.JobId == y.JobID);
            // This joins CustomerProject through the Job join above, matching on the job's
            // ProjectId, so it depends on that join being added first.
            sqlExp.LeftJoin<WorkBook.Shared.ServiceModel.DTO.Job.Job, WorkBook.Shared.ServiceModel.DTO.Job.CustomerProject>((j, cp) => j.ProjectId == cp.Id);
            // The mapping must match on both the creditor account and the entry's employee, so a
            // creditor mapped to another employee does not join.
            sqlExp.LeftJoin<EmployeeCreditorMappingVisualization>((expenseEntry, employeeCreditor) => expenseEntry.CreditorId == employeeCreditor.AccountId && expenseEntry.ResourceId == employeeCreditor.EmployeeId);
            sqlExp.LeftJoin<ExpenseEntryTypeCompany>((expenseEntry, expenseEntryTypeCompany) => expenseEntry.ExpenseEntryTypeId == expenseEntryTypeCompany.ExpenseEntryTypeId && expenseEntry.CompanyId == expenseEntryTypeCompany.CompanyId);            
            sqlExp.Where(x => x.Id == request.Id );

            return await Db.SingleAsync<ExpenseEntryVisualization>(sqlExp);
        }

        /// <summary>
        /// Method to return the expense entries
        /// </summary>
        /// <param name="request">The expense query</param>
        /// <returns>Response</returns>
        public async Task<List<ExpenseEntryVisualization>> Get(ExpenseEntriesVisualizationRequest request)
        {
            // The comment lookup runs first because its result is an input to building the
            // visualization expression.
            var hasComments = await GetWhichEntriesHaveComments(request);

            var expression = await GetExpenseEntriesVisualizationExpressionFromRequest(request, hasComments);

            return await Db.SelectHydratedAsync(expression);
        }

        /// <summary>
        /// Returns null both when the approver row is missing and when its entry is not visible
        /// under the user's base expression. An id of zero throws instead.
        /// </summary>
        private async Task<ExpenseEntryApprover> getExpenseEntryApprover(int id)
        {
            if (id == 0)
            {
                throw new ArgumentNullException("An ID must be provided for getExpenseEntryApprover()");
            }

            ExpenseEntryApprover approver = await Db.SingleByIdAsync<ExpenseEntryApprover>(id);
            if (approver == null) return null;

            // The approver exists, but it is returned only if its expense entry passes the
            // user-scoped expression.
            if (!await ServiceStackHacks.ExistsAsync(Db, await GetExpenseEntryExpression(expenseEntryId: approver.ExpenseEntryId))) return null;

            return approver;
        }

        public async Task<ExpenseEntryApprover> Get(ExpenseEntryApproverRequest request)
        {
            ExpenseEntryApprover response = await getExpenseEntryApprover(request.Id);
            // Both null cases from getExpenseEntryApprover end up as the same ExpenseEntryMissing
            // message.
            if (response == null) throw MessageException(MessageEnum.ExpenseEntryMissing);

            return response;
        }

        public Task<List<ExpenseEntryApprover>> Get(ExpenseEntryApproversRequest request)
        {
            // Wraps the single request in a one-element array and reuses the batch query.
            return Get([request]);
        }

        /// <summary>
        /// Joins approvers to the visible entries and filters by each request's ExpenseEntryId, not
        /// its Id. It drops soft-deleted approvers and returns only approver columns. All approvers
        /// of a matching entry are returned, and repeated entry ids just repeat an IN value.
        /// </summary>
        public async Task<List<ExpenseEntryApprover>> Get(ExpenseEntryApproversRequest[] requests)
        {
            if (requests == null) throw new ArgumentNullException("requests");
            // An empty batch returns an empty list without querying.
            if (requests.Length == 0) return [];

            SqlExpression<ExpenseEntry> expressionExpense = await GetExpenseEntryExpression().ConfigureAwait(false);
            expressionExpense.Join<ExpenseEntry, ExpenseEntryApprover>((ee, eea) => ee.Id == eea.ExpenseEntryId);
            expressionExpense.WBIn((ExpenseEntryApprover eea) => eea.ExpenseEntryId, requests.Select(x => x.ExpenseEntryId));
            expressionExpense.Where<ExpenseEntryApprover>(eea => eea.Deleted == false);
            expressionExpense.Select<ExpenseEntryApprover>(eea => eea);

            return await Db.WBSelectAsync<ExpenseEntry, ExpenseEntryApprover>(expressionExpense);
        }

        /// <summary>
        /// Returns the credit card names of the expense entries
        /// </summary>
        /// <param name="request">The expense request</param>
        /// <returns>Response</returns>
        public async Task<List<ExpenseEntryCreditCardVisualization>> Get(ExpenseEntryCreditCardNameRequest request)
        {
            var expression = await GetExpenseEntryExpression();
            // The stored FromAccount is lowercased before comparing, while the request value is
            // used as supplied.
            if (!String.IsNullOrEmpty(request.CreditCardName))
            {
                expression
                     .Where(x => x.FromAccount.ToLower() == request.CreditCardName);
            }

            // Entries without an account are excluded, and only the account text is projected as
            // CreditCardName.
            expression.Where(x => x.FromAccount != null)
                       .Select(x => new { CreditCardName = x.FromAccount });

            var ret = await Db.SelectAsync<ExpenseEntryCreditCardVisualization>(expression);

            // Duplicates are removed and sorted in memory after the query. For example, rows Visa,
            // Amex, Visa become Amex, Visa.
            ret = ret
                .DistinctBy(erc => erc.CreditCardName)
                .OrderBy(erc => erc.CreditCardName)
                .ToList();

            return ret;
        }

        /// <summary>
        /// The user id comes from the session and is passed with the optional entry id and user
        /// type to the db context, which builds the expression.
        /// </summary>
        private async Task<SqlExpression<ExpenseEntry>> GetExpenseEntryExpression(int? expenseEntryId = null, int? userType = null)
        {
            int userId = (await GetUserSessionAsync()).UserId;

            return await _expenseEntryDbContext.GetExpenseEntryExpression(userId, expenseEntryId, userType);
        }

        /// <summary>
        /// The request is checked in order: entry id present, entry visible to the user, target
        /// resource active. An existing non-deleted approver with the same resource and approver
        /// role is returned unchanged, with no priority changes or notifications.
        /// </summary>
        public async Task<ExpenseEntryApprover> Put(ExpenseEntryApproverInsertRequest request)
        {
            if (request == null || request.EntryId == 0)
            {
                throw new ArgumentNullException("Invalid request format");
            }

            SqlExpression<ExpenseEntry> expressionExpense = await GetExpenseEntryExpression(expenseEntryId: request.EntryId).ConfigureAwait(false);
            if (!await ServiceStackHacks.ExistsAsync(Db, expressionExpense))
            {
                throw MessageException(MessageEnum.ExpenseEntryMissing);
            }

            if (!await Db.ExistsAsync<Resource>(r => r.Id == request.ResourceId && r.Active == true))
            {
                throw MessageException(MessageEnum.UnableToFindMatchingEmployee);
            }

            // check for earlier identical approver
            ExpenseEntryApprover approver = await Db.SingleAsync<ExpenseEntryApprover>(x => x.ExpenseEntryId == request.EntryId && x.ResourceId == request.ResourceId && x.RoleId == (int)RoleId.Approver.ID && x.Deleted == false);
            if (approver != null)
            {
                return approver;
            }

            // update any existing approvers (do not update approvers who have already approved)
            var notificationUserIds = (await (await Db.SelectAsync<ExpenseEntryApprover>(x => x.ExpenseEntryId == request.EntryId && x.Deleted == false && x.Approved == false))
                .SelectAsync(async approver =>
                {
                    approver.Priority = (approver.Priority ?? 1) + 1;

                    await Db.UpdateAsync(approver);

                    return approver.ResourceId;
                })).ToWBHashSet();

            // The current user is always notified as well.
            if (!notificationUserIds.Contains(UserSession.UserId))
            {
                notificationUserIds.Add(UserSession.UserId);
            }

            ExpenseEntryApprover addedApprover = null;
            // The internal insert handler throws unless Request.IsInProcessRequest() holds, which
            // is why it is resolved inside RunInProcessAsync. Its result is captured through the
            // closure.
            await RunInProcessAsync(async () =>
            {
                // this internal code includes contextual approval comment
                var x = await ResolveAsync<ExpenseEntryApprover>(new ExpenseEntryApproverInsertInternalRequest
                {
                    Comment = request.Comment,
                    EntryId = request.EntryId,
                    ResourceId = request.ResourceId
                });

                addedApprover = x;
            });

            // The new approver is added to the recipients unless it is the current user, who is
            // already in the set.
            if (UserSession.UserId != addedApprover.ResourceId && !notificationUserIds.Contains(addedApprover.ResourceId))
            {
                notificationUserIds.Add(addedApprover.ResourceId);
            }

            SendToUser(notificationUserIds.ToList(), "ExpenseApproverUpdated", new { id = addedApprover.Id, resourceId = addedApprover.ResourceId, method = "Insert" });

            return addedApprover;
        }

        /// <summary>
        /// Does not check that the entry exists or that the resource is active; the public insert
        /// does both before calling this. The in-process check runs before the null check.
        /// </summary>
        public async Task<ExpenseEntryApprover> Put(ExpenseEntryApproverInsertInternalRequest request)
        {
            if (!Request.IsInProcessRequest())
            {
                throw new WorkBook.Shared.ServiceModel.Exceptions.WorkBookServerException("This request is made for internal use only");
            }
            if (request == null)
            {
                throw new ArgumentNullException("Request cannot be empty");
            }

            // Fills the message template's two placeholders with the request comment and the
            // adding user's display name. A null comment makes string.Replace remove the first
            // placeholder.
            string comment = GetMessage(MessageEnum.SuggestedApprover).Replace("¤T1¤", request.Comment);
            comment = comment.Replace("¤T2¤", UserSession.DisplayName);

            // create new approver
            int id = (int)await Db.InsertAsync(new ExpenseEntryApprover
            {
                ExpenseEntryId = request.EntryId,
                ResourceId = request.ResourceId,
                RoleId = (int)RoleId.Approver.ID,
                Priority = 1,
                Comment = comment,
                AddedByResourceId = UserSession.UserId
            }, selectIdentity: true);

            // The new row is re-read by its identity so the caller gets the stored record rather
            // than the object that was inserted.
            return await Db.SingleByIdAsync<ExpenseEntryApprover>(id);
        }

        public async Task<ExpenseEntryApprover> Post(ExpenseEntryApproverUpdateRequest request)
        {
            // Converts the update request into a patch dictionary so updates share Patch's
            // visibility and allowed-field checks.
            return await Patch(new ExpenseEntryApproverPatchRequest { Patch = CreatePatchDictionary(request) });
        }

        public async Task<ExpenseEntryApprover> Patch(ExpenseEntryApproverPatchRequest request)
        {
            // The patch object carries the original approver, whose ExpenseEntryId is used below
            // to confirm the entry is visible to the user.
            IPatchDataObject<ExpenseEntryApprover> po = await this.PatchObject(_userSessionProvider, request.Patch);

            SqlExpression<ExpenseEntry> expressionExpense = await GetExpenseEntryExpression(expenseEntryId: po.Original.ExpenseEntryId).ConfigureAwait(false);
            if (!await ServiceStackHacks.ExistsAsync(Db, expressionExpense))
            {
                throw MessageException(MessageEnum.ExpenseEntryMissing);
            }

            // Lists Priority and Deleted as the only approver fields this patch may change.
            po.CheckForAllowedChanges(x => new
            {
                x.Priority,
                x.Deleted
            });

            ExpenseEntryApprover updatedApprover = await po.Execute(true);
            // Unlike the insert, only the approver's own resource is notified of the update.
            SendToUser(updatedApprover.ResourceId, "ExpenseApproverUpdated", new { id = updatedApprover.Id, resourceId = updatedApprover.ResourceId, method = "Update" });
            return updatedApprover;
        }
    }
}
