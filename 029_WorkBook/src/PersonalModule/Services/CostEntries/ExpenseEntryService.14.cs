using ServiceStack;
using ServiceStack.OrmLite;
// using WorkBook.PersonalExpense.BusinessModel.ExpenseEntry; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
// using WorkBook.Shared.ServiceModel.Core.Common; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Base; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core;
// using WorkBook.Shared.ServiceModel.DTO.CustomCost; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentTerms; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry;
// using WorkBook.Shared.ServiceModel.Requests.Core.Company; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Core.Employee; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Core.EmployeeAssignment; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.ExpenseEntry;
// using WorkBook.Shared.ServiceModel.Requests.Settings.CostResponsibility; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.Core.Alternative; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.CustomCost.Alternatives; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.CustomCost; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.PaymentTerms.Alternative; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.PersonalExpense.CostEntries.ExpenseEntry.Alternative; (namespace held by no part)
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace WorkBook.PersonalModule.Services.CostEntries
{
    public partial class ExpenseEntryService : WorkBookService
    {
        /// <summary>
        /// Each entered detail id selects the import that owns it, so several details of one import
        /// give that import's company more than once.
        /// </summary>
        private async Task GetImportListByDetailsIds(List<int> ImportDetailIds)
        {
            var query = Db.From<ExpenseEntryImport>();
            query.Join<ExpenseEntryImport, ExpenseEntryImportDetail>((e, ed) => ed.ExpenseEntryImportId == e.Id);
            query.WBIn<ExpenseEntryImport, ExpenseEntryImportDetail>(x => x.Id, ImportDetailIds);

            var items = await Db.WBSelectAsync(query);
            // CompanyId.Value throws if any matched import has no company. With no matches, an
            // empty company list is passed.
            await CheckAccessToFinance(items.Select(x => x.CompanyId.Value), true);
        }

        private async Task<List<int>> GetAllowedEmployeesAsync(ExpenseEntryAllowedEmployeesListRequest request)
        {
            // The employee filter is null here, so the list covers every employee the user may
            // see.
            var sqlExpression = getExpenseEntryAllowedEmployeesListSqlExpression(null, request.Active);
            return await Db.ColumnAsync<int>(sqlExpression);
        }

        /// <summary>
        /// Проверяет, имеет ли текущий пользователь доступ к сотруднику-ресурсу. <br/>
        /// Если доступа нет, выбрасывается исключение с названием компании сотрудника.<br/>
        /// </summary>
        /// <param name="request">
        /// Запрос с id сотрудника.
        /// </param>
        /// <returns>true, если доступ разрешен.</returns>
        private async Task<bool> CheckAllowedEmployeeResourceAsync(ExpenseEntryAllowedCheckResourceRequest request)
        {
            // The check reuses the allowed-employees query narrowed to this id. The active filter
            // is true for every account type except SCO, which passes null instead.
            var existEmployee = await Db.ExistsAsync<Employee>(getExpenseEntryAllowedEmployeesListSqlExpression(request.Id, (UserSession.UserAccountType != AccountType.SCO ? true : null)));
            if (!existEmployee)
            {
                // This looks up the company name only for the error message. If the employee does
                // not exist, the name comes back null.
                var sqlExpression = Db.From<Company>()
                    .Join<Company, Employee>((c, e) => c.Id == e.CompanyId)
                    .Where<Employee>(e => e.Id == request.Id)
                    .Select(x => x.Name);
                var company = await Db.ScalarAsync<string>(sqlExpression);
                throw MessageException(MessageEnum.ExpenseEntryAccessToResourceDenied, company);
            }

            return true;
        }

        /// <summary>
        /// Задачи Расходной заявки.
        /// </summary>
        /// <param name="request">Запрос.</param>
        /// <returns>Список задач.</returns>
        private async Task<List<ExpenseEntry>> ExpenseEntriesAsync(ExpenseEntriesRequest request)
        {
            var query = await GetExpenseEntryExpression();

            // A null or empty list adds no filter, so it does not exclude every entry.
            if (request.ResourceIds != null && request.ResourceIds.Count > 0)
            {
                query.WBIn(x => x.ResourceId, request.ResourceIds);
            }

            // The filters below are added one after another, so an entry must match all of those
            // given. With no filters, every entry from the base expression is returned.
            if (request.StatusId.HasValue)
            {
                query.Where(x => x.ApprovalStatus == request.StatusId.Value);
            }

            if (request.ImportId.HasValue)
            {
                query.Where(x => x.ImportId == request.ImportId.Value);
            }

            if (request.Ids != null && request.Ids.Count > 0)
            {
                query.WBIn(x => x.Id, request.Ids);
            }
            var result = await Db.WBSelectAsync(query);
            return result;
        }
    }
}
