using System;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
// using WorkBook.FinanceAdministration.BusinessModel.Extensions; (namespace held by no part)
// using WorkBook.PersonalExpense.BusinessModel.CostEntries.ExpenseEntry; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.RestEngine.Extensions;
// using WorkBook.RestEngine.Services; (namespace held by no part)
// using WorkBook.RestEngine.Services.Documents; (namespace held by no part)
// using WorkBook.Settings.BusinessModel.Service; (namespace held by no part)
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
// using WorkBook.Shared.DataAccess.Operations.BusinessModel; (namespace held by no part)
using WorkBook.Shared.DataAccess.Utility;
using WorkBook.Shared.ServiceModel;
// using WorkBook.Shared.ServiceModel.DTO.Common.CompanyPaymentDefinition; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CompanyPaymentDefinition; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.Exports; (namespace held by no part)
// using WorkBook.FinanceAdministration.BusinessModel.PaymentSourceDefinition; (namespace held by no part)
// using WorkBook.FinanceAdministration.DataAccess.PaymentSourceDefinition; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Common; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry;
using WorkBook.Shared.ServiceModel.DTO.Resources;
// using WorkBook.Shared.ServiceModel.Dtos; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.ExpenseEntry;
// using WorkBook.PersonalExpense.BusinessModel.CostEntries.ExpenseEntry.ImportDetail.Services; (namespace held by no part)
// using WorkBook.PersonalExpense.DataAccess.CostEntries.ExpenseEntry; (namespace held by no part)
using WorkBook.Resources.BusinessModel;
// using WorkBook.Resources.BusinessModel.Services; (namespace held by no part)
// using WorkBook.Shared.Constants.Enums.Account.Environment; (namespace held by no part)
// using WorkBook.Shared.Constants.Enums.MessagesApp; (namespace held by no part)
using WorkBook.Shared.DataAccess;
// using WorkBook.Shared.ServiceModel.Dtos.Common; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Exceptions;
// using WorkBook.Shared.ServiceModel.Extensions; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Conversation;

namespace WorkBook.PersonalModule.Services.CostEntries
{
    public partial class ExpenseEntryService : WorkBookService
    {
        public async Task<bool> Post(ExpenseEntryImportDetailRejectRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }
            // Finance access is checked for the whole batch before any row is touched, so a denied
            // request cancels no line at all.
            await FinanceAccessExpenseEntryDetailCheckAsync(request.ImportDetailIds);
            // Each card line is cancelled by its own procedure call; a failure midway leaves the
            // earlier lines already processed. An empty list does nothing and still returns true.
            foreach (var d in request.ImportDetailIds)
            {
                using (var sp = Db.SqlProc("ExpenseEntryImportCreditCancel", new
                {
                    UserId = UserSession.UserId,
                    ExpenseEntryImportDetailCreditCardId = d,
                    Cancel = request.Cancel,
                    Text = request.Text
                }))
                {
                    await sp.ExecuteNonQueryAsync();
                }
            }
            return true;
        }

        public async Task<bool> Post(ExpenseEntryImportMappedCardReMapRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }
            var d = await Db.SingleByIdAsync<EmployeeCreditCard>(request.Id);
            if (d != null)
            {
                // The finance access check runs only when the card has a company; cards without
                // one are re-mapped with no such check.
                if (d.CompanyId != null)
                {
                    await CheckAccessToFinance(d.CompanyId, true);
                }
                using (var sp = Db.SqlProc("ExpenseEntryImportReMapEmployees", new
                {
                    UserId = UserSession.UserId,
                    EmployeeCreditCardId = request.Id
                }))
                {
                    await sp.ExecuteNonQueryAsync();
                }
                return true;
            }
            // An unknown card id ends here, after no procedure has run.
            throw new WorkBookServerException("Item does not exist");
        }

        public async Task<ExpenseEntryApprover> Post(ExpenseEntryApproverInsertRequest request)
        {
            // EntryId 0 is rejected together with a null request, so 0 is never looked up as an
            // entry.
            if (request == null || request.EntryId == 0)
            {
                throw new ArgumentNullException("Invalid request format");
            }

            var exprEntry = await GetExpenseEntryExpression(request.EntryId);
            bool ee = await Db.ExistsAsync<ExpenseEntry>(exprEntry);
            if (!ee)
            {
                throw MessageException(MessageEnum.ExpenseEntryIsNotPossibleToFind);
            }
            // Only active resources can become approvers.
            bool resource = await Db.ExistsAsync<Resource>(x => x.Id == request.ResourceId && x.Active == true);
            if (!resource)
            {
                throw MessageException(MessageEnum.ResourceOrRoletobeempty);
            }

            // An active approver row with role 30 for this resource is returned as it is, so
            // repeating the request adds no second row and sends no notification.
            var existApprover = await Db.SingleAsync<ExpenseEntryApprover>(x => x.ExpenseEntryId == request.EntryId && x.ResourceId == request.ResourceId && x.RoleId == 30 && x.Deleted == false);
            if (existApprover != null)
            {
                return existApprover;
            }
            else
            {
                // Only rows that are neither deleted nor approved are collected; approvers who
                // have already approved get no notification.
                var approververify = await Db.SelectAsync<ExpenseEntryApprover>(x => x.ExpenseEntryId == request.EntryId && x.Deleted == false && x.Approved == false);
                var approversId = (await approververify.SelectAsync(async i => i.ResourceId)).ToWBHashSet();
                // The caller is always added to the recipient set, even when the caller holds no
                // open approver row.
                if (!approversId.Contains(UserSession.UserId))
                {
                    approversId.Add(UserSession.UserId);
                }

                ExpenseEntryApprover addedApprover = null;
                // Insert, position refresh and reload run together inside RunInProcessAsync; the
                // notification below is sent only after this block has finished.
                await RunInProcessAsync(async () =>
                {

                    ExpenseEntryApproverDO obj = new ExpenseEntryApproverDO()
                    {
                        ResourceId = request.ResourceId,
                        ExpenseEntryId = request.EntryId,
                        RoleId = 30,
                        Approved = false,
                        Deleted = false
                    };
                    var entr = await obj.InsertAsync(Db);
                    // Positions are rebuilt for the calling user after the insert, so anything
                    // derived from them sees the new approver row.
                    await new ResourcePosition(UserSession.UserId).RepopulatePostionsAsync(this.Db, this.Logger);
                    // The inserted row is read back in its business form, so the caller receives
                    // the same shape that GetExpenseApproverBusinessAsync gives elsewhere.
                    addedApprover = (await GetExpenseApproverBusinessAsync(Db, this.UserSession, entr, null)).FirstOrDefault();
                }
                );

                // The new approver is added once and skipped when it is the caller, who is already
                // in the set.
                if (UserSession.UserId != addedApprover.ResourceId && !approversId.Contains(addedApprover.ResourceId))
                {
                    approversId.Add(addedApprover.ResourceId);
                }

                // Recipients are the set built above; the payload marks the change as an insert.
                SendToUser(approversId.ToList(), "ExpenseApproverUpdated", new { TransId = addedApprover.Id, EntryId = addedApprover.ExpenseEntryId, Event = "Insert" });
                return addedApprover;
            }

        }

    }
}
