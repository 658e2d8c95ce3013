using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
// using WorkBook.PersonalExpense.Module.ServiceExceptions; (namespace held by no part)
// using WorkBook.PersonalExpense.Module.ServiceExceptions.Exceptions.Job; (namespace held by no part)
using WorkBook.PersonalExpense.Logic;
// using WorkBook.Shared.Components.FastReport; (namespace held by no part)
using WorkBook.Shared.Constants;
// using WorkBook.Shared.DataAccess.DataModel; (namespace held by no part)
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
// using WorkBook.Shared.ServiceModel.DTO.Finance.InvoiceLine; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Job;
// using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.PersonalExpenseSettings; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Visualization;
using WorkBook.Shared.ServiceModel.DTO.Settings;
using WorkBook.Shared.ServiceModel.Exceptions;
// using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.Invoice; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry;
// using WorkBook.Shared.ServiceModel.Responses.PersonalExpense.Invoice; (namespace held by no part)
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Shared;
// using WorkBook.Shared.DataAccess.Utility.EnumHelpers; (namespace held by no part)
using System;
using System.IO.Compression;
using WorkBook.FinanceAdministration.Logic;
using WorkBook.PersonalExpense.DataAccess;
// using WorkBook.PersonalExpense.Logic.Calculations; (namespace held by no part)
// using WorkBook.PersonalExpense.Logic.File; (namespace held by no part)
// using WorkBook.PersonalExpense.Logic.ImportFile; (namespace held by no part)
// using WorkBook.PersonalExpense.Logic.Settings; (namespace held by no part)
// using WorkBook.PersonalExpense.Logic.TimeEntryTransaction; (namespace held by no part)
// using WorkBook.PersonalExpense.Logic.ToastLogic; (namespace held by no part)
using WorkBook.RestEngine;
// using WorkBook.RestEngine.Interfaces; (namespace held by no part)
// using WorkBook.RestEngine.Shared.Communication; (namespace held by no part)
// using WorkBook.RestEngine.Shared.Serializers; (namespace held by no part)
// using WorkBook.Shared.Components; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Email; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Settings;
// using WorkBook.Shared.ServiceModel.Responses.PersonalExpense.TimeEntry; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.Settings; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.PersonalExpense.Notification; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Core.Authentication; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Core.BaseClasses; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Core.Bases; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Core.Employee; (a type, not a namespace: DTO.Core.Employee is the Employee class)
// using WorkBook.Shared.ServiceModel.DTO.Finance.Insurance; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Finance.Invoice; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Job.EVA; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Expense; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry.AmendRequests; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry.Visualization; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Planning.Scheduler.Project; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Planning.Scheduler.Resource; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.PLM.NPIP; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;
using WorkBook.Shared.ServiceModel.DTO.Resources.Employee;
// using WorkBook.Shared.ServiceModel.DTO.Resources.Projects; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Exceptions.Base; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Core.Activities;
// using WorkBook.Shared.ServiceModel.Requests.Core.Employee; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Finance.Insurance; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Finance.Invoice; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Job;
// using WorkBook.Shared.ServiceModel.Requests.Job.EVA; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense;
// using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.Expense; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.PersonalExpenseSettings; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.Performance; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry.AmendRequests; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry.Visualization; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Planning.Scheduler.Project; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Planning.Scheduler.Resource; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.PLM.NPIP; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Resources.Employee;
// using WorkBook.Shared.ServiceModel.Requests.Resources.Projects; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Settings.Mail;
using WorkBook.Shared.ServiceModel.Responses.Core;
// using WorkBook.Shared.ServiceModel.Responses.Email; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.PersonalExpense.Invoice; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.PersonalExpense.Job; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.PersonalExpense.PersonalExpenseSettings; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.PersonalExpense.Timesheet; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.Resources.Bookings; (namespace held by no part)
// using WorkBook.Resources.Logic.Interfaces; (namespace held by no part)
using Microsoft.Extensions.Logging;
using WorkBook.FinanceAdministration.DataAccess.Extensions;

namespace WorkBook.PersonalExpense.Module.Services;

public partial class TimeEntryService : WorkBookService
{
    /// <summary>
    /// Call the TimeEntryAllowedJobsSqlExpression and curate the result
    /// </summary>
    /// <param name="CustomerId"></param>
    /// <param name="ProjectId"></param>
    /// <param name="EmployeeId"></param>
    /// <param name="Date"></param>
    /// <param name="MyClients"></param>
    /// <param name="onlyActiveProjects"></param>
    /// <param name="showError"></param>
    /// <returns></returns>
    private async Task<List<TimeEntryAllowedJobVisualization>?> GetTimeEntryAllowedJobsFromSql(int? CustomerId,
        int? ProjectId,
        int? EmployeeId,
        DateTime? Date,
        bool? MyClients,
        bool? onlyActiveProjects,
        bool? showError)
    {
        // All filtering by customer, project, employee, date, own clients and active state happens
        // in this expression, so the rows read here already match the caller's criteria.
        SqlExpression<Job> jobQ = await TimeEntryAllowedJobsSqlExpression(CustomerId, ProjectId, EmployeeId, Date,
            MyClients, onlyActiveProjects);

        // The select is followed by a bare .Any() on the result before any null check, so this
        // call has to return a list, even when it is empty.
        List<TimeEntryAllowedJobVisualization>? allowedJobs =
            await Db.WBSelectAsync<Job, TimeEntryAllowedJobVisualization>(jobQ);

        //If the list is empty, generate error
        if (!allowedJobs.Any() && showError == true)
        {
            // The request carries the customer, employee, date and MyClients filter but not
            // ProjectId or onlyActiveProjects, so the message is built without those two filters.
            // Its result is discarded, so any effect it has must come from the call itself, such
            // as throwing.
            await Get(new TimeEntryAllowedJobsListEmptyErrorMessageRequest
            {
                CustomerId = CustomerId,
                EmployeeId = EmployeeId,
                Date = Date,
                MyClients = MyClients
            });
        }

        // Returns null, not an empty list, when no jobs match, so callers must treat null as
        // "nothing to book on". Only a non-empty list goes through the costing-code filter, so the
        // result may still come back empty if every job has an invalid costing code.
        return allowedJobs?.Any() == true
            ? await _codeCostEntryValidator.FilterCostingCodesForJobs(allowedJobs)
            : null;
    }

    /// <summary>
    /// Check if the employee is accessible for time registration, throws when no access exists
    /// </summary>
    /// <param name="employeeId">
    ///     The employeeId
    /// </param>
    private async Task CheckTimeEntryAccess(int? employeeId)
    {
        // Access is granted when at least one EmployeeCompany row, joined to an Employee of the
        // same company, satisfies the predicate from GetAccessFunc.
        SqlExpression<EmployeeCompany> accessQ = Db.From<EmployeeCompany>();
        // The join is on company only, so every EmployeeCompany row of a company pairs with every
        // employee of that company. The predicate must narrow the pairs to the employee being
        // checked.
        accessQ.Join<EmployeeCompany, Employee>((ec, e) => ec.CompanyId == e.CompanyId);
        // The employee id is passed through unchanged, so whatever GetAccessFunc does with a null
        // id decides access when no employee is given.
        accessQ.Where<EmployeeCompany, Employee>(GetAccessFunc(employeeId));

        // Only existence is tested, so the number of matching rows does not matter. One match is
        // enough to grant access.
        bool exists = await ServiceStackHacks.ExistsAsync(Db, accessQ);
        if (!exists)
        {
            // This throws rather than returning a flag, so callers continue only when access
            // exists. The same MessageEnum value selects the text and is carried on the exception
            // for the client.
            throw new WorkBookMessageException(GetMessage(MessageEnum.AccessForbiddenPersonalExpenseIndex),
                MessageEnum.AccessForbiddenPersonalExpenseIndex);
        }
    }
}
