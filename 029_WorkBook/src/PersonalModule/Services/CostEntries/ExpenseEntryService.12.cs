using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
// using WorkBook.PersonalExpense.Logic.ExpenseEntry.Services; (namespace held by no part)
using WorkBook.Resources.Module;
// using WorkBook.Resources.Module.Resources; (namespace held by no part)
// using WorkBook.Shared.Constants.Paths; (namespace held by no part)
using WorkBook.Shared.DataAccess.Extensions;
// using WorkBook.Shared.DataAccess.Responses.OrderBy; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.ApiResponse.Common; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry;
// using WorkBook.Shared.ServiceModel.DTO.WorkBookRole; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Notifications;
// using WorkBook.Shared.ServiceModel.Requests.ExpenseEntry; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.ExpenseEntry;
// using WorkBook.PersonalExpense.BusinessModel.CostEntries; (namespace held by no part)
// using WorkBook.PersonalExpense.DataAccess.Queries; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Common; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Common; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.ExpenseEntry; (namespace held by no part)
// using WorkBook.PersonalModule.Services.WorkBookRole; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Messages; (namespace held by no part)
// using WorkBook.PersonalExpense.Logic.Api.Query; (namespace held by no part)
// using WorkBook.PersonalExpense.DataAccess.Queries.ProcSync; (namespace held by no part)
using WorkBook.FinanceAdministration.DataAccess.Queries;
// using WorkBook.Settings.DataAccess.Queries.Parameter; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Dto; (namespace held by no part)
// using WorkBook.PersonalExpense.Logic.Infrastructure; (namespace held by no part)
using System.Net.Http;
// using WorkBook.Shared.ServiceModel.Response.PersonalExpense; (namespace held by no part)
// using WorkBook.PersonalExpense.BusinessModel.Enums; (namespace held by no part)
// using WorkBook.Settings.DataAccess.Queries.Permission; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Mobile; (namespace held by no part)

namespace WorkBook.PersonalModule.Services.CostEntries
{
    [Authenticate]
    public partial class ExpenseEntryService : WorkBookService
    {
        #region ExpenseEntryImportMapped

        public async Task<bool> Delete(ExpenseEntryImportMappedCardDeleteRequest[] requests)
        {
            /* Access */
            var empCompIds = await Db.WBSelectAsync<EmployeeCreditCard, int>(Db
                .From<EmployeeCreditCard>()
                .WBIn(x => x.Id, requests.Select(x => x.Id))
                .Where(x => x.CompanyId != null)
                .Select(x => x.CompanyId)
                .GroupBy(x => x.CompanyId));

            await CheckAccessToFinance(empCompIds, true);

            /* Delete */
            await Db.WBDeleteByIdsAsync<EmployeeCreditCard>(requests.Select(x => x.Id), false);

            SendToUser(UserSession.UserId, Notifications.ExpenseEntryImportMappedCardUpdated,
                requests.Select(x => new { Id = x.Id, Operation = Operations.Delete }));

            return true;
        }

        #endregion

        #region Delete
        [Obsolete("This request is outdated and needs to be deprecated from the API")]
        public async Task<bool> Delete(DeleteExpenseEntryRequest request)
        {
            await CreateTransactionAsync(() => DbExtensions.DeleteExpenseEntryByIdAsync(Db, request));

            SendToChannel("ExpenseEntryUpdated", new { Id = request.Id, Operation = Operations.Delete });

            if (!(request.SkipConversationRemovalCheck ?? false))
            {
                var expensePending = await ResolveAsync<List<ExpenseEntry>>(new ExpenseEntriesRequest()
                {
                    ResourceIds = new List<int> { this.UserSession.UserId },
                    StatusId = (int)ExpenseEntryStatus.Draft
                });

                if (expensePending.Count == 0)
                {
                    var conversation =
                        await ResolveAsync<WorkBook.Shared.ServiceModel.DTO.Conversation.ConversationDTO>(
                            new WorkBook.Shared.ServiceModel.Requests.Conversation.ConversationRequest()
                            {
                                ReferenceType = (int)ResourceType.Expense,
                                ReferenceId = null
                            });

                    if (conversation != null)
                    {
                        this.SendToUser(this.UserSession.UserId, Notifications.ConversationApprovalNotification,
                            conversation.Id);
                        this.SendToUser(this.UserSession.UserId, "ApprovalsUpdated",
                            new
                            {
                                ResourceId = request.Id,
                                Operation = Operations.Remove,
                                ConversationId = conversation.Id,
                                ReferenceType = (int)ResourceType.Expense
                            });

                        await ResolveAsync(new WorkBook.Shared.ServiceModel.Requests.Conversation.RemoveConversationRequest()
                        {
                            ConversationId = conversation.Id,
                            ResourceId = this.UserSession.UserId
                        });
                    }
                }
            }



            return true;
        }
        #endregion

        #region ExpenseEntryApprover

        public async Task<bool> Delete(ExpenseEntryApproverDeleteRequest request)
        {
            ExpenseEntryApprover entryApprover = await this.getExpenseEntryApprover(request.Id);

            if (entryApprover == null)
                throw MessageException(MessageEnum.EXPENSE_ENTRY_APPROVER_NOT_FOUND);

            /* Validation */
            if (!(entryApprover.RoleId == ApproverRoleType.OneTimeApprover && entryApprover.AddedByResourceId == UserSession.UserId))
                throw MessageException(MessageEnum.NOT_ALLOWED_TO_DELETE_EXPENSE_APPROVER);

            /* Delete */
            await Db.DeleteByIdAsync<ExpenseEntryApprover>(request.Id);

            var sendToUsers = new List<int> { UserSession.UserId };

            if (UserSession.UserId != entryApprover.ResourceId)
                sendToUsers.Add(entryApprover.ResourceId);

            SendToUser(sendToUsers, Notifications.ExpenseApproverUpdated,
                new { ExpenseEntryId = request.Id, ResourceId = entryApprover.ResourceId, Operation = Operations.Delete });

            return true;
        }
        #endregion

        #region ExpenseEntryType

        public async Task<bool> Delete(DeleteExpenseEntryTypeRequest request)
        {
            if (request == null)
                throw new ArgumentNullException("request");

            if (request.Id <= 0)
                throw new ArgumentException("Id is required");

            using (var command = Db.SqlProc("ExpenseEntryTypeDelete", new { UID = UserSession.UserId, Id = request.Id }))
                await command.ExecuteNonQueryAsync();

            return true;
        }

        #endregion

        #region ExpenseEntryRecieptfile

        public async Task<int> Delete(DeleteRecieptfileRequest request)
        {
            var empId = request.EmployeeId.HasValue ? request.EmployeeId.Value : UserSession.UserId;

            await Db.SqlScalarAsync<int>("EXEC ExpenseEntryRecieptFileDelete @UID,@RecId",
                new { UID = empId, RecId = request.Id });

            return 1;
        }

        public async Task<bool> Delete(ExpenseEntryReceiptFile request)
        {
            await Db.DeleteByIdAsync<ExpenseEntryReceiptFile>(request.Id);

            SendToChannel(new ExpenseEntryReceiptFileDeletedNotification(request.Id));

            return true;
        }

        #endregion
    }
}
