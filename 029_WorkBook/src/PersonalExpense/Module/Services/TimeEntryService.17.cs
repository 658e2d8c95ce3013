/*
 * Answers read-only time-registration requests. It returns an employee's uncompleted daily
 * approvals from the past year, a tariff or raw time entry by id, the ids of employees the caller
 * may see, and a summed total of entries over a date range. When a request gives no employee, the
 * session user is used, and all queries run through OrmLite on the service's Db connection.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.PersonalExpense.Logic;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry;
using WorkBook.Shared.DataAccess.Utility;
using System.Transactions;
using ServiceStack.OrmLite;
// using WorkBook.PersonalExpense.Logic.DAO; (namespace held by no part)
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Core;
// using WorkBook.Shared.ServiceModel.DTO.CalendarAdministration; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Settings;
using WorkBook.Shared.ServiceModel.DTO.Resources;
// using WorkBook.Shared.ServiceModel.Requests.CalendarAdministration; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Common; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Settings;

namespace WorkBook.PersonalExpense.Module.Services
{
    public partial class TimeEntryService : WorkBookService
    {
        public async Task<List<TimeRegistrationDailyApproval>> Get(TimeRegistrationDailyApprovalRequest request)
        {
            // The default must be set before the access check, because the check and the query
            // both read request.EmployeeId.
            request.EmployeeId ??= UserSession.UserId;
            await employeeAccessCheck(request.EmployeeId);

            var query = Db.From<Shared.ServiceModel.DTO.PersonalExpense.TimeEntry.TimeRegistrationDailyApproval>()
                .Where(x => x.EmployeeId==request.EmployeeId && x.Completed == false)
                .Where(x => x.Date < DateTime.Now.Date && x.Date > DateTime.Now.Date.AddYears(-1))
                .Where(x => x.StandardTime > 0 || x.EnteredTime != null && x.EnteredTime > 0)
                .OrderByDescending(x => x.Date);
            return await Db.SelectAsync(query);
        }

        public async Task<Tariff> Get(TariffRequest request)
        {
            return await Db.SingleByIdAsync<Tariff>(request.Id);
        }

        public async Task<TimeRegDTO> Get(RawTimeEntryRequest request)
        {
            return await Db.SingleByIdAsync<TimeRegDTO>(request.Id);
        }

        public async Task<List<int>> Get(TimeEntryAllowedEmployeesListRequest request) 
        {
            // The EmployeeCompany join only matches companies the session user belongs to, so only
            // employees sharing such a company are kept.
            var query = Db.From<Employee>()
                .Join<Employee, Resource>((e, r) => e.Id == r.Id)
                .Join<Employee, EmployeeCompany>((e, ec) => ec.EmployeeId == UserSession.UserId && e.CompanyId == ec.CompanyId);
            if (request.CompanyId != null)
                query.Where<EmployeeCompany>(ec => ec.CompanyId == request.CompanyId.Value);
            if (request.Active != null)
                query.Where<Employee>(e => e.Active == request.Active);
            query.Where<EmployeeCompany, Employee>(GetAccessFunc())
                .Where<Resource>(r => r.UserAccountType < 5)
                .Select<Employee>(x => x.Id);

            return await Db.ColumnAsync<int>(query);
        }
        
        public async Task<decimal> Get(NonTaskRelatedTimeEntryVisualizationRequest request) {
            request.EmployeeId ??= UserSession.UserId;
            // The defaulted id is unwrapped with .Value and passed with the request's start and
            // end dates to SumOfEntries.
            return await PeTimeEntryFunctions.SumOfEntries(Db, request.EmployeeId.Value, request.StartDate, request.EndDate);
        }
    }
}
