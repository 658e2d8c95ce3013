/*
 * Builds the rows of report 323: per-employee hour and amount figures for a date range, followed
 * by department and company subtotal rows. The single Get handler reads named report parameters to
 * fix the scope and the period. It turns the scope into a list of team members, then loads those
 * employees' report rows for the range. Rows without entered hours are dropped for employees who
 * have time entries or an in-period hire, and rows for employees absent from the Employee table
 * are dropped. Subtotals are summed per department and per company, and employees left with no row
 * are appended at the end as a name row plus an empty placeholder.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using System.Data;
using ServiceStack.OrmLite;
using System.Globalization;
using WorkBook.FinanceAdministration.DataAccess;
using static WorkBook.Report.Module.Services.TemplateReportService;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using Microsoft.Data.SqlClient;
using WorkBook.Shared.ServiceModel.Requests.Report;
using WorkBook.Shared.ServiceModel.DTO.Report;
using System.Linq;
using DTO = WorkBook.Shared.ServiceModel.DTO;

namespace WorkBook.Report.Module.Services;

/// <summary>
/// ServiceStack only lets authenticated callers holding the "Employee" role reach this service.
/// </summary>
[Authenticate, RequiredRole("Employee")]
public class Report323DataService: TemplateReportService
{
    /// <summary>
    /// Private holder for one team membership: the member's employee id plus that membership's
    /// Active flag and ExpiryDate, copied from the team users so the scope filters in Get can test
    /// them.
    /// </summary>
    [DescriptionAttribute("NoTest")]
    private class EmployeeScopeReport323
    {
        public int EmployeeId { get; set; }
        public bool Active { get; set; }
        public DateTime? ExpiryDate { get; set; }
    }

    /// <summary>
    /// Returns employee rows and subtotal rows sorted together, then the employees who had no row.
    /// Needs request.From and request.To set whenever the matching date parameter is missing,
    /// because .Value throws on a null.
    /// </summary>
    public async Task<List<Report323DTO>> Get (Report323DataRequest request)
    {
        int? scopeId = null;
        int outputCurrencyId;
        DateTime startDate, endDate;
        decimal? adjustableBillableByPercentage;
        int percentageCalculation;

        #region Parameters
        // Each parameter is looked up by its exact name; FirstOrDefault gives null when a name is
        // absent, and the ?. accesses below turn that into a null value instead of an exception.
        var parameters = await this.ExtractParametersForReport(request.Parameters);
        var projectParameterValue = parameters.FirstOrDefault(p => p.Name == "Project");
        var cutomerParameterValue = parameters.FirstOrDefault(p => p.Name == "Customer");
        var periodparameterValue = parameters.FirstOrDefault(p => p.Name == "Period");
        var startDateParameterValue = parameters.FirstOrDefault(p => p.Name == "StartDate");
        var endDateParameterValue = parameters.FirstOrDefault(p => p.Name == "EndDate");
        var currencyParameterValue = parameters.FirstOrDefault(p => p.Name == "Currency");
        var percentageParameterValue = parameters.FirstOrDefault(p => p.Name == "Percentage (%)");

        // A Project parameter takes precedence; the Customer parameter is read only when no
        // project value is present.
        scopeId = (int?)projectParameterValue?.ValueInt64;
        if(scopeId is not null) request.ScopeChangedTo = scopeId.Value;
        else
        {
            scopeId = (int?)cutomerParameterValue?.ValueInt64;
            if (scopeId is not null) request.ScopeChangedTo = scopeId.Value;
            else
            {
                // With neither a project nor a customer, ScopeChangedTo is null, which sends the
                // employee selection below to its default branch.
                request.ScopeNumber = ReportScopes.AllScopes;
                request.ScopeChangedTo = null;
            }
        }
        //In the percentage enum 1 is basic hours, 2 is entered hours, 3 is work hours
        percentageCalculation = (int)(percentageParameterValue?.ValueInt64 ?? 0);

        // Dividing by 100 turns an entered percentage such as 25 into 0.25; a missing parameter
        // leaves null.
        adjustableBillableByPercentage = percentageParameterValue?.ValueDecimal / 100;

        // Falls back to the tenant's primary currency when no Currency parameter is given.
        outputCurrencyId = (int)(currencyParameterValue?.ValueInt64 ?? TenantConnection.PrimaryCurrencyId);

        var period = periodparameterValue?.ValueInt64;
        // Only whether a Period parameter exists matters here; its value is not read.
        if(period is not null)
        {
            // The range runs from request.To moved back one year and passed through Date.DatePart
            // at month level, up to Date.LastDayOfMonth of request.To.
            startDate = Date.DatePart(request.To.Value.AddYears(-1), Date.DatePartEnum.Month);
            endDate = Date.LastDayOfMonth(request.To.Value);
        }
        else 
        {
            var startDateParameter = startDateParameterValue?.ValueString;
            if (startDateParameter is not null)
            {
                // If the string does not parse, TryParse still writes DateTime.MinValue into the
                // out variable, so startDate becomes DateTime.MinValue rather than request.From.
                DateTime.TryParse(startDateParameter, CultureInfo.InvariantCulture, DateTimeStyles.None, out var startDateResult);
                startDate = startDateResult;
            }
            else startDate = request.From.Value;

            var endDateParameter = endDateParameterValue?.ValueString;
            if (endDateParameter is not null)
            {
                // Same as the start date: an unparsable end string yields DateTime.MinValue, and
                // the inclusive range then matches no dates after it.
                DateTime.TryParse(endDateParameter, CultureInfo.InvariantCulture, DateTimeStyles.None, out var endDateResult);
                endDate = endDateResult;
            }
            else endDate = request.To.Value;
        }
        #endregion

        //it is needed to filter the employees
        List<EmployeeScopeReport323> empIds;

        // A non-zero scope selects one team, 0 hits case 0, and null (the all-scopes case) falls
        // to default; the last two run identical code.
        switch (request.ScopeChangedTo)
        {
            case int i when i != 0:
                // Looks up the ResourceTeam whose Id equals the scope value and takes its
                // TeamUsers as the candidate employees.
                var empResourceTeam = (await GetRequestResource.Query<DTO.Resources.ResourceTeam>(q => q.Id == request.ScopeChangedTo.Value)).SingleOrDefault();
                empIds = empResourceTeam.TeamUsers.Select(t => new EmployeeScopeReport323 { EmployeeId = t.EmployeeId, Active = t.Active, ExpiryDate = t.ExpiryDate }).ToList();
                // An inactive team keeps only active members. An active team with no expiry also
                // keeps inactive members whose expiry is on or after startDate. Otherwise only
                // inactive members with an expiry on or before startDate are removed. For example,
                // an inactive member with no expiry is dropped by the second rule but kept by the
                // third, and one expiring exactly on startDate is kept by the second but dropped
                // by the third.
                if (!empResourceTeam.Active) empIds.RemoveAll(x => !x.Active);
                else if (empResourceTeam.ExpiryDate is null) empIds = empIds.Where(x => x.Active || (x.ExpiryDate.HasValue ? x.ExpiryDate.GetValueOrDefault() >= startDate : false)).ToList();
                else empIds.RemoveAll(x => (x.ExpiryDate.HasValue ? x.ExpiryDate.GetValueOrDefault() <= startDate : false) && !x.Active);
                break;
            default:
                // The requested employee is replaced by the signed-in user, so this branch never
                // reports on anyone else.
                request.EmployeeId = Session.UserAuthId;
                // Takes the teams in which the user is Consultant, ScrumMaster or ProductOwner and
                // flattens their members. Only membership entries for the user themself are kept,
                // so the list is empty if the user holds none of those roles or is not a member of
                // such a team.
                empIds = (await GetRequestResource.Query<DTO.Resources.ResourceTeam>(q => q.Consultant.Id == request.EmployeeId || q.ScrumMaster.Id == request.EmployeeId || q.ProductOwner.Id == request.EmployeeId)).SelectMany(t => t.TeamUsers).Distinct().SelectMany(t => 
                    {
                        if (t.EmployeeId == request.EmployeeId) return new List<EmployeeScopeReport323>{ new EmployeeScopeReport323 { EmployeeId = t.EmployeeId, Active = t.Active, ExpiryDate = t.ExpiryDate } };
                        else return new List<EmployeeScopeReport323>();
                    }).ToList();
                break;
            case 0: 
                // Repeats the default branch, so a scope of 0 is treated exactly like the
                // all-scopes case.
                request.EmployeeId = Session.UserAuthId;
                empIds = (await GetRequestResource.Query<DTO.Resources.ResourceTeam>(q => q.Consultant.Id == request.EmployeeId || q.ScrumMaster.Id == request.EmployeeId || q.ProductOwner.Id == request.EmployeeId)).SelectMany(t => t.TeamUsers).Distinct().SelectMany(t => 
                    {
                        if (t.EmployeeId == request.EmployeeId) return new List<EmployeeScopeReport323>{ new EmployeeScopeReport323 { EmployeeId = t.EmployeeId, Active = t.Active, ExpiryDate = t.ExpiryDate } };
                        else return new List<EmployeeScopeReport323>();
                    }).ToList();
                break;
        };

        //where hours were entered by employee inside the period
        var timeEntryPeriodEmployeeIds = Db.SqlList<int>(
            Db.From<DTO.Time.TimeEntry>().Select(x => x.EmployeeId)
                        .Where(q => q.Date >= startDate && q.Date <= endDate
#pragma warning disable CS0472
                                    && (q.IsActive ?? false == true)
#pragma warning restore CS0472
                                    && Sql.In(q.EmployeeId, empIds.Select(e => e.EmployeeId)))
                        .GroupBy(x => x.EmployeeId));

        //where employees were created/hired in period
        var hireDateEmployeeIds = Db.SqlList<int>(
            Db.From<DTO.Core.Employee>().Where(q => q.HireDate >= startDate
                                                              && q.HireDate <= endDate
                                                              && Sql.In(q.Id, empIds.Select(e => e.EmployeeId))
#pragma warning disable CS0472
                                                              && (q.Active ?? false == true))
#pragma warning restore CS0472
                        .Select(q => q.Id));
        
        //where hours were entered by employee
        var timeEntryEmployeeIds = Db.SqlList<int>(
            Db.From<DTO.Time.TimeEntry>().Select(x => x.EmployeeId)
                        .GroupBy(x => x.EmployeeId));

        // Loads the report rows dated inside the inclusive range for the selected employees. The
        // employee-id sets queried just above only take part in the pruning that follows.
        var results = await Db.SelectAsync(Db.From<Report323DTO>()
                                    .Where(q => q.Date >= startDate && q.Date <= endDate //hours in between the selected period
                                                && Sql.In(q.EmpId, empIds.Select(t => t.EmployeeId))));

        // Each pass drops rows with null or zero entered hours when the employee is in one id set:
        // active time entries in the period, an active hire inside the period, or any time entry
        // at all. The third set contains the first, so an empty row survives only for an employee
        // who has never had a time entry and was not hired in the period. For example, an empty
        // row for someone who logged hours last year is removed here.
        results.RemoveAll(x => (!x.EnteredHours.HasValue || x.EnteredHours == 0) && timeEntryPeriodEmployeeIds.Contains(x.EmpId));
        results.RemoveAll(x => (!x.EnteredHours.HasValue || x.EnteredHours == 0) && hireDateEmployeeIds.Contains(x.EmpId));
        results.RemoveAll(x => (!x.EnteredHours.HasValue || x.EnteredHours == 0) && timeEntryEmployeeIds.Contains(x.EmpId));

        // Keys are the selected employees that still exist in the Employee table; the dictionary
        // supplies names later and limits which result rows are kept.
        var employeesDictonary = (await Db.SelectAsync(Db.From<DTO.Core.Employee>().Where(q => Sql.In(q.Id, empIds.Select(y => y.EmployeeId)))))
                                    .ToDictionary(t => t.Id, t => t);

        //not deleted
        results = results.Where(x => employeesDictonary.Keys.Contains(x.EmpId)).ToList();

        //employees selected in the filter that didnt have entered
        var employeesCapacityDictonary = employeesDictonary.Keys.Except(results.Select(x => x.EmpId))
                                    .Select(x => new Report323DTO{EmpId = x, LevelNum = 1, GroupId = 0, BasicHours = 0})
                                    .ToDictionary(t => t.EmpId, t => t);

        // Sums each numeric column per (DepartmentId, CompId) pair, treating null values as 0.
        // DiffAmount sums billable minus target per row: for rows of 100/80 and 50/70 it gives 20
        // + (-20) = 0. PercentageHours picks work hours for 3, entered hours for 2, basic hours
        // for 1 and zero for anything else, including a missing parameter.
        var departmentTotals = results.GroupBy(x => new { x.DepartmentId, x.CompId })
                                    .ToDictionary(t => new Tuple<int, int>(t.Key.DepartmentId, t.Key.CompId), y => new
                                    {
                                        Count = y.Count(),
                                        BasicHours = y.Sum(z => z.BasicHours.GetValueOrDefault()),
                                        EnteredHours = y.Sum(z => z.EnteredHours.GetValueOrDefault()),
                                        DiffHours = y.Sum(z => z.DiffHours.GetValueOrDefault()),
                                        InternalHours = y.Sum(z => z.InternalHours.GetValueOrDefault()),
                                        NewBizzHours = y.Sum(z => z.NewBizzHours.GetValueOrDefault()),
                                        NonBillableHours = y.Sum(z => z.NonBillableHours.GetValueOrDefault()),
                                        BillableAmount = y.Sum(z => z.BillableAmount.GetValueOrDefault()),
                                        CustomerHours = y.Sum(z => z.CustomerHours.GetValueOrDefault()),
                                        HolidayHours = y.Sum(z => z.HolidayHours.GetValueOrDefault()),
                                        IllnessHours = y.Sum(z => z.IllnessHours.GetValueOrDefault()),
                                        WorkHours = y.Sum(z => z.WorkHours.GetValueOrDefault()),
                                        TargetAmount = y.Sum(z => z.TargetAmount.GetValueOrDefault()),
                                        TargetHours = y.Sum(z => z.TargetHours.GetValueOrDefault()),
                                        DiffAmount = y.Sum(z => z.BillableAmount.GetValueOrDefault() - z.TargetAmount.GetValueOrDefault()),
                                        BillableHours = y.Sum(z => z.BillableHours.GetValueOrDefault()),
                                        PercentageHours = percentageCalculation == 3 ? y.Sum(z => z.WorkHours.GetValueOrDefault())
                                                        : percentageCalculation == 2 ? y.Sum(z => z.EnteredHours.GetValueOrDefault())
                                                        : percentageCalculation == 1 ? y.Sum(z => z.BasicHours.GetValueOrDefault())
                                                        : decimal.Zero
                                    });

        // Same sums as the department totals, grouped by company only. Both are taken from the
        // pruned employee rows, before any placeholder rows are added, so placeholders never count
        // toward a subtotal.
        var companyTotals = results.GroupBy(x => x.CompId)
                                    .ToDictionary(t => t.Key, y => new
                                    {
                                        Count = y.Count(),
                                        CompanyBasicHours = y.Sum(z => z.BasicHours.GetValueOrDefault()),
                                        CompanyEnteredHours = y.Sum(z => z.EnteredHours.GetValueOrDefault()),
                                        CompanyDiffHours = y.Sum(z => z.DiffHours.GetValueOrDefault()),
                                        CompanyInternalHours = y.Sum(z => z.InternalHours.GetValueOrDefault()),
                                        CompanyNewBizzHours = y.Sum(z => z.NewBizzHours.GetValueOrDefault()),
                                        CompanyNonBillableHours = y.Sum(z => z.NonBillableHours.GetValueOrDefault()),
                                        CompanyBillableAmount = y.Sum(z => z.BillableAmount.GetValueOrDefault()),
                                        CompanyCustomerHours = y.Sum(z => z.CustomerHours.GetValueOrDefault()),
                                        CompanyHolidayHours = y.Sum(z => z.HolidayHours.GetValueOrDefault()),
                                        CompanyIllnessHours = y.Sum(z => z.IllnessHours.GetValueOrDefault()),
                                        CompanyWorkHours = y.Sum(z => z.WorkHours.GetValueOrDefault()),
                                        CompanyTargetAmount = y.Sum(z => z.TargetAmount.GetValueOrDefault()),
                                        CompanyTargetHours = y.Sum(z => z.TargetHours.GetValueOrDefault()),
                                        CompanyDiffAmount = y.Sum(z => z.BillableAmount.GetValueOrDefault() - z.TargetAmount.GetValueOrDefault()),
                                        CompanyBillableHours = y.Sum(z => z.BillableHours.GetValueOrDefault()),
                                        CompanyPercentageHours = percentageCalculation == 3 ? y.Sum(z => z.WorkHours.GetValueOrDefault())
                                                        : percentageCalculation == 2 ? y.Sum(z => z.EnteredHours.GetValueOrDefault())
                                                        : percentageCalculation == 1 ? y.Sum(z => z.BasicHours.GetValueOrDefault())
                                                        : decimal.Zero
                                    });

        // Department subtotal rows carry the department and company ids and the summed columns;
        // EmpName and EmpId stay at their defaults.
        var departmentRows = departmentTotals.Select(t => new Report323DTO
        {
            DepartmentId = t.Key.Item1,
            CompId = t.Key.Item2,
            BasicHours = t.Value.BasicHours,
            EnteredHours = t.Value.EnteredHours,
            DiffHours = t.Value.DiffHours,
            InternalHours = t.Value.InternalHours,
            NewBizzHours = t.Value.NewBizzHours,
            NonBillableHours = t.Value.NonBillableHours,
            BillableAmount = t.Value.BillableAmount,
            CustomerHours = t.Value.CustomerHours,
            HolidayHours = t.Value.HolidayHours,
            IllnessHours = t.Value.IllnessHours,
            WorkHours = t.Value.WorkHours,
            TargetAmount = t.Value.TargetAmount,
            TargetHours = t.Value.TargetHours,
            BillableHours = t.Value.BillableHours
        });

        // Company subtotal rows also leave DepartmentId at its default of 0, so they sort as
        // department 0 within their company.
        var companyRows = companyTotals.Select(t => new Report323DTO
        {
            CompId = t.Key,
            BasicHours = t.Value.CompanyBasicHours,
            EnteredHours = t.Value.CompanyEnteredHours,
            DiffHours = t.Value.CompanyDiffHours,
            InternalHours = t.Value.CompanyInternalHours,
            NewBizzHours = t.Value.CompanyNewBizzHours,
            NonBillableHours = t.Value.CompanyNonBillableHours,
            BillableAmount = t.Value.CompanyBillableAmount,
            CustomerHours = t.Value.CompanyCustomerHours,
            HolidayHours = t.Value.CompanyHolidayHours,
            IllnessHours = t.Value.CompanyIllnessHours,
            WorkHours = t.Value.CompanyWorkHours,
            TargetAmount = t.Value.CompanyTargetAmount,
            TargetHours = t.Value.CompanyTargetHours,
            BillableHours = t.Value.CompanyBillableHours
        });

        // Employee and subtotal rows are ordered by company, then department, then name. A
        // subtotal row has a null EmpName, which the default string comparer puts before any name,
        // so each subtotal comes ahead of the employee rows it sums.
        List<Report323DTO> responseReport = results.Concat(departmentRows).Concat(companyRows)
                                    .OrderBy(x => x.CompId)
                                    .ThenBy(x => x.DepartmentId)
                                    .ThenBy(x => x.EmpName)
                                    .ToList();

        //now add all other employees selected in the filter that didnt have entered
        foreach (var item in employeesCapacityDictonary)
        {
            // These rows are appended after the sorted list rather than merged into it. The lookup
            // cannot miss, because the keys came from employeesDictonary.
            DTO.Core.Employee finalEmployee = employeesDictonary[item.Key];
            // Each employee with no remaining row gets two rows: a LevelNum 2 row holding only the
            // id and full name, followed by the LevelNum 1 placeholder with GroupId 0 and
            // BasicHours 0.
            responseReport.Add(new Report323DTO{EmpId = item.Key, EmpName = $"{finalEmployee.FirstName} {finalEmployee.LastName}", LevelNum = 2});
            responseReport.Add(item.Value);
        }

        return responseReport;
    }
}
