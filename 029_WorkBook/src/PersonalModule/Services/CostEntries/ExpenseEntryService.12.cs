using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using ServiceStack;
using Notifications = WorkBook.Shared.Constants.NotificationChannel;
// using WorkBook.PersonalExpense.Logic.ExpenseEntry.Services; (namespace held by no part)
// using WorkBook.Resources.Module; (namespace of 091, the resources module above this part; nothing of it is used here)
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
        #endregion

        #region ExpenseEntryApprover

        #endregion

        #region ExpenseEntryType

        #endregion

        #region ExpenseEntryRecieptfile

        public async Task<bool> Delete(ExpenseEntryReceiptFile request)
        {
            await Db.DeleteByIdAsync<ExpenseEntryReceiptFile>(request.Id);

            SendToChannel(new ExpenseEntryReceiptFileDeletedNotification(request.Id));

            return true;
        }

        #endregion
    }
}
