/*
 * Decides whether the current user may enter expenses for a given employee. The private builder
 * makes a query for the ids of employees the user may reach through their company links. The Get
 * handler narrows that query to one id and returns true if a row exists. If none exists, it throws
 * a message naming that employee's company.
 */
using ServiceStack;
using System.Collections.Generic;
using System;
using System.Linq;
using WorkBook.Shared.DataAccess.Extensions;
using ServiceStack.OrmLite;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.ExpenseEntry;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;
// using WorkBook.Shared.ServiceModel.DTO.Finance; (namespace held by no part)

namespace WorkBook.PersonalModule.Services.CostEntries;

public partial class ExpenseEntryService : WorkBookService
{
    public async Task<bool> Get(ExpenseEntryAllowedCheckResourceRequest request)
    {
        // Users whose account type is 1 also reach inactive employees, because passing null skips
        // the Active filter; everyone else reaches only active ones.
        var query = getExpenseEntryAllowedEmployeesListSqlExpression(request.Id, UserSession.UserAccountType == 1 ? null : true);

        var exists = await Db.ExistsAsync(query);
        if (!exists)
        {
            var companyQuery = Db.From<Company>();
            companyQuery.Join<Company, Employee>((c, e) => c.Id == e.CompanyId);
            companyQuery.Where<Employee>(e => e.Id == request.Id);
            companyQuery.Select<Company>(x => x.Name);

            var employeeCompany = await Db.ScalarAsync<string>(companyQuery);
            throw this.MessageException(MessageEnum.OnlyEmployeesFromCompanyAreAllowedForUser, employeeCompany);
        }

        return true;
    }
    
    private SqlExpression<Employee> getExpenseEntryAllowedEmployeesListSqlExpression(int? resourceId, bool? active = null)
    {
        var allowedEmployees = Db.From<Employee>();

        allowedEmployees.Join<Employee, Resource>((e, r) => e.Id == r.Id);
        // Keeps only employees whose company has an EmployeeCompany link for the current user.
        allowedEmployees.Join<Employee, EmployeeCompany>((e, ec) => ec.EmployeeId == UserSession.UserId && e.CompanyId == ec.CompanyId);
        if (active != null)
            allowedEmployees.Where(e => e.Active == active);

        // Since && binds tighter than ||, finance permission grants every employee of a linked
        // company; expense permission grants only the user, or staff they manage or
        // traffic-manage.
        allowedEmployees.Where<Employee, EmployeeCompany>(
            (e, ec) => ec.AllowFinance == true
                       ||
                       ec.AllowExpense == true &&
                       (e.Id == UserSession.UserId || e.ManagerResourceId == UserSession.UserId || e.TrafficManagerResourceId == UserSession.UserId));
        allowedEmployees.Where<Resource>(r => r.UserAccountType < 5);

        // A null resourceId leaves the whole allowed list.
        if (resourceId != null)
            allowedEmployees.Where<Employee>(x => x.Id == resourceId);

        allowedEmployees.Select(x => x.Id);
        return allowedEmployees;
    }

}
