/*
 * Serves debtor reminders, their operations and the companies the session user may see in finance.
 * Reminder and operation lookups load the record first and then check finance access against the
 * owning company. The company lookups take a different route: they join to EmployeeCompany rows
 * for the session user with AllowFinance set, so the query itself does the filtering and no
 * separate access check is made. Operation lookups find their company through the parent
 * DebtorReminder.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
// using WorkBook.Common; (namespace held by no part)
// using WorkBook.FinanceAdministration.Contracts.Query; (namespace held by no part)
using WorkBook.FinanceAdministration.DataAccess;
using WorkBook.FinanceAdministration.Logic;
using WorkBook.RestEngine;
using WorkBook.Settings.DataAccess;
using WorkBook.Settings.Logic;
// using WorkBook.Settings.Logic.Core; (namespace held by no part)
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
// using WorkBook.Shared.Extensions; (namespace held by no part)
// using WorkBook.Shared.Linq; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Configuration; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.ReceivablePayable;
// using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.Debtor; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.Generic; (namespace held by no part)
// using WorkBook.StorageProvider.Shared.Requests; (namespace held by no part)
using WorkBook.Utility;

namespace WorkBook.FinanceAdministration.Module.Services.Debtor
{
    public partial class DebtorService : WorkBookService
    {
        public async Task<List<DebtorReminder>> Get(FinanceDebtorRemindersRequest request)
        {
            // Access is checked before the select, which returns every reminder of the company, or
            // an empty list if there are none.
            await CheckAccessToFinance(request.CompanyId);

            return await Db.SelectAsync<DebtorReminder>(x => x.CompanyId == request.CompanyId);
        }

        public async Task<Company> Get(AccountReceivableCompanyFinanceAccessRequest request)
        {
            // The join keeps a company only when the session user has finance allowed on it;
            // Company fields outside the projection stay at their defaults.
            var companies = Db.From<Company>()
                .Join<Company, EmployeeCompany>((comp, empComp) => comp.Id == empComp.CompanyId)
                .Where<Company>(x => x.Id == request.Id)
                .Where<EmployeeCompany>(x => x.AllowFinance == true)
                .Where<EmployeeCompany>(x => x.EmployeeId == UserSession.UserId)
                .Select(x => new{x.Id, x.Name, x.Initials, x.Active, x.CurrencyID});

            // Returns null when the id does not exist or the user lacks finance access to it.
            return await Db.SingleAsync(companies);
        }

        public async Task<List<Company>> Any(AccountReceivableCompanyFinanceAccessRequest[] request)
        {
            // A null or empty batch returns an empty list without a database call.
            if (request == null || request.Length == 0) return new List<Company>();

            // Uses the same filter as the single lookup, applied to all requested ids at once and
            // sorted by name; ids the user may not see are dropped, so the result can be shorter
            // than the request.
            var visibleCompanies = Db.From<Company>()
                .Join<Company, EmployeeCompany>((comp, empComp) => comp.Id == empComp.CompanyId)
                .Where<EmployeeCompany>(x => x.AllowFinance == true)
                .Where<EmployeeCompany>(x => x.EmployeeId == UserSession.UserId)
                .WBIn<Company>(x => x.Id, request.Select(x => x.Id))
                .OrderBy(x => x.Name)
                .Select(x => new{x.Id, x.Name, x.Initials, x.Active, x.CurrencyID});

            return await Db.WBSelectAsync(visibleCompanies);
        }

        public async Task<DebtorReminder> Get(FinanceDebtorReminderRequest request)
        {
            var reminder = await Db.SingleByIdAsync<DebtorReminder>(request.Id);
            // A missing reminder is returned as null with no access check.
            if (reminder != null)
            {
                await CheckAccessToFinance(reminder.CompanyId);
            }

            return reminder;
        }

        public async Task<List<DebtorReminderOperation>> Get(FinanceDebtorReminderOperationsRequest request)
        {
            var reminder = await Db.SingleByIdAsync<DebtorReminder>(request.DebtorReminderId);
            // When the reminder is not found the access check is skipped, but the operations query
            // below still runs.
            if (reminder != null)
            {
                await CheckAccessToFinance(reminder.CompanyId);
            }

            var q = Db.From<DebtorReminderOperation>().Where(x => x.DebtorReminderId == request.DebtorReminderId);
            // HasReminder is nullable and only true adds the filter; for example, null or false
            // returns operations with any AmountReminder.
            if (request.HasReminder == true)
            {
                q = q.Where(x => x.AmountReminder > 0);
            }

            // An optional narrowing to one debtor, applied on top of the reminder filter.
            if (request.DebtorId != null)
            {
                q = q.Where(x => x.DebtorId == request.DebtorId);
            }

            return await Db.SelectAsync(q);
        }

        public async Task<DebtorReminderOperation> Get(FinanceDebtorReminderOperationRequest request)
        {
            var operation = await Db.SingleByIdAsync<DebtorReminderOperation>(request.Id);
            if (operation != null)
            {
                // An operation holds only its reminder id, so access is resolved through the
                // parent; if either lookup finds nothing, the result is returned unchecked.
                var reminder = await Db.SingleByIdAsync<DebtorReminder>(operation.DebtorReminderId);
                if (reminder != null)
                {
                    await CheckAccessToFinance(reminder.CompanyId);
                }
            }

            return operation;
        }
    }
}
