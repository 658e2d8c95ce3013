/*
 * Builds the rows of Report123 for the requested scope. It turns the reporting parameters into a
 * start and end date, picks the employed, in-scope employees, and has the GetReport123 stored
 * procedure return rows keyed by EmpId. It then sums hours against PCalc by department and by
 * company. It reads employment end, a time-registration setting and freelance or intern employment
 * types to single out some employees, and sorts every row by company, department, active state and
 * name. Last, each row with an EmpId of zero or below gets its department name and the
 * department's, or else the company's, hour ratios.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.DataAnnotations;
using ServiceStack.OrmLite;
using WorkBook.FinanceAdministration.DataAccess;
using WorkBook.Shared.Constants;
// using WorkBook.Shared.DataAccess.Optimization; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Report;
// using WorkBook.Shared.ServiceModel.Messages.Report; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Report;
using WorkBook.Shared.DataAccess.Helpers;
// using WorkBook.Shared.Media.FileHandling; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Resources;
// using WorkBook.Shared.ServiceModel.DTO.Calculations; (namespace held by no part)

namespace WorkBook.Report.Module.Services
{
    /// <summary>
    /// ServiceStack rejects calls from users who are not authenticated, or who lack the Employee
    /// role, before Get runs.
    /// </summary>
    [Authenticate]
    [RequiredRole("Employee")]
    public class Report123DataService : TemplateReportService
    {
        /// <summary>
        /// Projection target for the employee query in Get; Active is true only when EmployeeStatus
        /// equals Employed.
        /// </summary>
        [DescriptionAttribute("NoTest")]
        private class EmployeeScopeReport123
        {
            public int EmployeeId { get; set; }
            public bool Active { get; set; }
        }

        /// <summary>
        /// Row type for the raw SQL in Get; the SQL column aliases map onto these properties by
        /// name.
        /// </summary>
        [DescriptionAttribute("NoTest")]
        private class EmployeesToRemoveReport123
        {
            public int EmployeeId { get; set; }
            public bool TimeRegistration { get; set; }
            public bool Active { get; set; }
            public int? EmploymentTypeId { get; set; }
        }

        /// <summary>
        /// The rows, their count and their ids come from the stored procedure; this method chooses
        /// the input ids, fills ratio fields on some rows and orders the result.
        /// </summary>
        public async Task<List<Report123DTO>> Get(Report123DataRequest request)
        {
            //ParameterValues
            int scopeId = request.ScopeSearch ?? 0;
            // A missing ScopeSearch becomes scope 0, and every scope filter below compares ScopeId
            // against that value.
            TemplateReportService.ReportParameterValues parameterValues = await base.GetReportingParameterValues(3, request.ReportingPeriodFormId);

            var inactiveEmployees = new HashSet<int>();
            var inactiveEmployeesWithoutTimeRegistration = new HashSet<int>();
            var freelanceEmployees = new HashSet<int>();

            int freelanceCalculation = 0;
            DateTime start;
            DateTime end;

            // With InputType 0 the report covers whole months: FromMonth 2 and ToMonth 4 in one
            // non-leap year give a start on the 1st of month 2 and an end on the 30th of month 4,
            // both at midnight. Any other InputType uses the exact dates.
            if (parameterValues.InputType == 0)
            {
                start = new DateTime(parameterValues.FromYear, parameterValues.FromMonth, 1);
                end = new DateTime(parameterValues.ToYear, parameterValues.ToMonth, DateTime.DaysInMonth(parameterValues.ToYear, parameterValues.ToMonth));
            }
            else
            {
                start = parameterValues.FromDate;
                end = parameterValues.ToDate;
            }

            // Used for the culture-aware, case-insensitive comparers in the sort below.
            CultureInfo currentCulture = CultureInfo.CurrentCulture;
            List<Report123DTO> employeeLines = new List<Report123DTO>();
            Dictionary<int, Report123DTO> employeesCapacityDictonary = new Dictionary<int, Report123DTO>();

            // Loads every employee except the root user whose scope is either not persistent or
            // equal to scopeId, and marks whether its status is Employed.
            var employees = await Db.SelectAsync<EmployeeScopeReport123>(Db.From<Employee>()
                .Join<Employee, ApplicationUser>((employee, user) => employee.ApplicationUserObjectId == user.ObjectId)
                .Where(x => x.ApplicationUserObjectId != WorkBook.Shared.Constants.Application.ROOT_USER_ID)
                .Where<Employee>(c => !c.Scope.HasFlag(ScopeRight.IsPersistent) || c.ScopeId == scopeId)
                .Select<Employee>(e => new
                {
                    EmployeeId = e.Id,
                    Active = e.EmployeeStatus == (int)EmployeeStateWB.Employed
                }));

            //Remove inactivated employees.
            employees.RemoveAll(c => c.Active == false);
            // Only employed ids reach the procedure, joined as one comma-separated string, so ids
            // 4, 7 and 9 become "4,7,9".
            var employeesId = employees.Select(c => c.EmployeeId).ToArray();

            employeeLines.AddRange(await Db.SqlListAsync<Report123DTO>(@"EXEC [dbo].[GetReport123] @ScopeId, @Start, @End, @EmployeeIds", new
            {
                ScopeId = scopeId,
                Start = start,
                End = end,
                EmployeeIds = string.Join(",", employeesId)
            }).ConfigureAwait(false));

            // ToDictionary throws if two rows share an EmpId, so the procedure must return each
            // EmpId once, summary rows included.
            Dictionary<int, Report123DTO> employeesDepartment = employeeLines.ToDictionary(c => c.EmpId, x => x);
            // The two groupings below use every row that has a PCalc value, whatever its EmpId,
            // and divide each summed hour field by the summed PCalc. A zero sum turns the divisor
            // into null, so the ratio is null and not a division by zero. For example, EnteredHrs
            // 100 and 60 over PCalc 200 and 200 give BasicPerc 160 / 400 = 0.4.
            Dictionary<int, Report123DTO> employeeCompany = employeeLines.ToDictionary(c => c.EmpId, x => x);

            //Key: Department, Values: Sum all employees Capacity Calculations
            var employeesCapacityCalcAll = employeeLines.Where(c => c.PCalc.HasValue).GroupBy(c => new { c.DepartmentId }).ToDictionary(c => c.Key.DepartmentId, y => new
            {
                BasicPerc = y.Sum(z => z.EnteredHrs) / (y.Sum(z => z.PCalc) == 0 ? null : y.Sum(z => z.PCalc)),
                WorkedPerc = y.Sum(z => z.WorkedHrs) / (y.Sum(z => z.PCalc) == 0 ? null : y.Sum(z => z.PCalc)),
                HolidayPerc = y.Sum(z => z.HolidayHrs) / (y.Sum(z => z.PCalc) == 0 ? null : y.Sum(z => z.PCalc)),
                IllnessPerc = y.Sum(z => z.IllnessHrs) / (y.Sum(z => z.PCalc) == 0 ? null : y.Sum(z => z.PCalc)),
                InternalPerc = y.Sum(z => z.InternalHrsTotal) / (y.Sum(z => z.PCalc) == 0 ? null : y.Sum(z => z.PCalc)),
                WBPerc = y.Sum(z => z.BillHrs) / (y.Sum(z => z.PCalc) == 0 ? null : y.Sum(z => z.PCalc)),
                NotWBPerc = y.Sum(z => z.NonBillHrs) / (y.Sum(z => z.PCalc) == 0 ? null : y.Sum(z => z.PCalc)),
                NewBizzPerc = y.Sum(z => z.NewBizzHrs) / (y.Sum(z => z.PCalc) == 0 ? null : y.Sum(z => z.PCalc)),
                AdmPerc = y.Sum(z => z.AdmHrs) / (y.Sum(z => z.PCalc) == 0 ? null : y.Sum(z => z.PCalc)),
                MarketingPerc = y.Sum(z => z.MarkeHrs) / (y.Sum(z => z.PCalc) == 0 ? null : y.Sum(z => z.PCalc))
            });

            //Key: Company, Values: Sum all employees Capacity Calculations
            var employeesCapacityCalcAllCompany = employeeLines.Where(c => c.PCalc.HasValue).GroupBy(c => new { c.CompId }).ToDictionary(c => c.Key.CompId, y => new
            {
                BasicPerc = y.Sum(z => z.EnteredHrs) / (y.Sum(z => z.PCalc) == 0 ? null : y.Sum(z => z.PCalc)),
                WorkedPerc = y.Sum(z => z.WorkedHrs) / (y.Sum(z => z.PCalc) == 0 ? null : y.Sum(z => z.PCalc)),
                HolidayPerc = y.Sum(z => z.HolidayHrs) / (y.Sum(z => z.PCalc) == 0 ? null : y.Sum(z => z.PCalc)),
                IllnessPerc = y.Sum(z => z.IllnessHrs) / (y.Sum(z => z.PCalc) == 0 ? null : y.Sum(z => z.PCalc)),
                InternalPerc = y.Sum(z => z.InternalHrsTotal) / (y.Sum(z => z.PCalc) == 0 ? null : y.Sum(z => z.PCalc)),
                WBPerc = y.Sum(z => z.BillHrs) / (y.Sum(z => z.PCalc) == 0 ? null : y.Sum(z => z.PCalc)),
                NotWBPerc = y.Sum(z => z.NonBillHrs) / (y.Sum(z => z.PCalc) == 0 ? null : y.Sum(z => z.PCalc)),
                NewBizzPerc = y.Sum(z => z.NewBizzHrs) / (y.Sum(z => z.PCalc) == 0 ? null : y.Sum(z => z.PCalc)),
                AdmPerc = y.Sum(z => z.AdmHrs) / (y.Sum(z => z.PCalc) == 0 ? null : y.Sum(z => z.PCalc)),
                MarketingPerc = y.Sum(z => z.MarkeHrs) / (y.Sum(z => z.PCalc) == 0 ? null : y.Sum(z => z.PCalc))
            });

            //List of employees to remove
            var employeesCheck = (await Db.SelectAsync<EmployeesToRemoveReport123>(@"SELECT
    wbc_e.ID                                       AS EmployeeId,
	CASE WHEN (wbc_e.EmploymentEnd IS NOT NULL AND wbc_e.EmploymentEnd < @Start) THEN 0 ELSE 1 END AS Active,
    CASE WHEN wbc_e.meta LIKE N'%""TimeRegistration"":false%' THEN 0 ELSE 1 END  AS TimeRegistration,
    wbc_e.EmploymentTypeId
FROM
    wbc_Employees wbc_e
WHERE
    wbc_e.ApplicationUserObjectId != @RootUserId
    AND ((wbc_e.Scope & 8) = 0 OR wbc_e.ScopeId = @ScopeId)", new { Start = start, RootUserId = WorkBook.Shared.Constants.Application.ROOT_USER_ID, ScopeId = scopeId })).ToList();
            // Ids of employment types whose Operation is Freelance or Intern, filtered by the same
            // scope test as the employee SQL above.
            var freelanceEmployeeTypeId = await Db.SelectAsync<int>(@"SELECT 
    [Id]
FROM 
    [wbc_EmploymentTypes]
WHERE
    [Operation] IN (@Freelance,@Intern) AND
    (([Scope] & 8) = 0 OR [ScopeId] = @ScopeId)", new { Freelance = (int)OperationType.Freelance, Intern = (int)OperationType.Intern, ScopeId = scopeId });

            // Here inactive means the employment ended before start. This differs from the status
            // test that chose the procedure's input ids.
            inactiveEmployees = employeesCheck.Where(c => c.Active == false).Select(c => c.EmployeeId).ToHashSet();
            // A subset of the inactive employees whose meta text holds "TimeRegistration":false.
            inactiveEmployeesWithoutTimeRegistration = employeesCheck.Where(c => c.Active == false).Where(c => c.TimeRegistration == false).Select(c => c.EmployeeId).ToHashSet();
            // Employees with no employment type are filtered out before the cast to int.
            freelanceEmployees = employeesCheck.Where(c => c.EmploymentTypeId != null).Where(c => freelanceEmployeeTypeId.Contains((int)c.EmploymentTypeId)).Select(c => c.EmployeeId).ToHashSet();

            // Picks three kinds of rows: inactive employees with zero entered and basic hours,
            // inactive employees without time registration and with zero entered hours, and every
            // freelance or intern employee. One row can match more than one of these.
            var employeesCapacity = employeeLines.Where(x => inactiveEmployees.Contains(x.EmpId) && x.EnteredHrs == 0 && x.BasicHrs == 0).
								Concat(employeeLines.Where(x => x.EnteredHrs == 0 && inactiveEmployeesWithoutTimeRegistration.Contains(x.EmpId))).
								Concat(employeeLines.Where(x => freelanceEmployees.Contains(x.EmpId)));

            // DistinctBy keeps the first row per EmpId, so overlaps between the three selections
            // don't make ToDictionary throw.
            employeesCapacityDictonary = employeesCapacity.DistinctBy(c => c.EmpId).ToDictionary(c => c.EmpId, x => x);

            // Takes the picked rows out of employeeLines; the concat below puts them back once
            // each before the whole set is sorted.
            employeeLines.RemoveAll(x => employeesCapacityDictonary.Keys.Contains(x.EmpId));

            // Sorts by company name, then department, then descending EmployeeActive, then
            // employee name, with the name comparisons ignoring case under the current culture.
            var result = new List<Report123DTO>(
                employeeLines.Concat<Report123DTO>(employeesCapacityDictonary.Values)
                             .OrderBy(c => c.CompName, StringComparer.Create(currentCulture, true))
                             .ThenBy(c => c.EmpDepartment, StringComparer.Create(currentCulture, true))
                             .ThenByDescending(a => a.EmployeeActive)
                             .ThenBy(c => c.EmpName, StringComparer.Create(currentCulture, true)));

            // Rows with EmpId of zero or below are filled here; employee rows are left as the
            // procedure returned them.
            foreach (var d in result.Where(c => c.EmpId <= 0))
            {
                // These lookups always find a row, because both dictionaries were built from the
                // same procedure rows that result holds.
                d.TotalCapacity = employeesDepartment[d.EmpId].TotalCapacity;
                d.DepCapacity = employeesDepartment[d.EmpId].DepCapacity;
                // The department name goes into EmpName, so the row shows the department in the
                // name column.
                d.EmpName = employeesDepartment[d.EmpId].EmpDepartment;
                d.CompName = employeeCompany[d.EmpId].CompName;
                // Department ratios win; the company ratios are used only when the row's
                // department had no rows with a PCalc value.
                if (employeesCapacityCalcAll.ContainsKey(employeesDepartment[d.EmpId].DepartmentId))
                {
                    d.BasicHrs = employeesCapacityCalcAll[employeesDepartment[d.EmpId].DepartmentId].BasicPerc;
                    d.WorkedHrs = employeesCapacityCalcAll[employeesDepartment[d.EmpId].DepartmentId].WorkedPerc;
                    d.HolidayHrs = employeesCapacityCalcAll[employeesDepartment[d.EmpId].DepartmentId].HolidayPerc;
                    d.IllnessHrs = employeesCapacityCalcAll[employeesDepartment[d.EmpId].DepartmentId].IllnessPerc;
                    d.InternalHrsTotal = employeesCapacityCalcAll[employeesDepartment[d.EmpId].DepartmentId].InternalPerc;
                    d.BillHrs = employeesCapacityCalcAll[employeesDepartment[d.EmpId].DepartmentId].WBPerc;
                    d.NonBillHrs = employeesCapacityCalcAll[employeesDepartment[d.EmpId].DepartmentId].NotWBPerc;
                    d.NewBizzHrs = employeesCapacityCalcAll[employeesDepartment[d.EmpId].DepartmentId].NewBizzPerc;
                    d.AdmHrs = employeesCapacityCalcAll[employeesDepartment[d.EmpId].DepartmentId].AdmPerc;
                    d.MarkeHrs = employeesCapacityCalcAll[employeesDepartment[d.EmpId].DepartmentId].MarketingPerc;
                }
                else if (employeesCapacityCalcAllCompany.ContainsKey(employeeCompany[d.EmpId].CompId))
                {
                    // If neither the department nor the company has a group, the hour fields keep
                    // the procedure's values.
                    d.BasicHrs = employeesCapacityCalcAllCompany[employeeCompany[d.EmpId].CompId].BasicPerc;
                    d.WorkedHrs = employeesCapacityCalcAllCompany[employeeCompany[d.EmpId].CompId].WorkedPerc;
                    d.HolidayHrs = employeesCapacityCalcAllCompany[employeeCompany[d.EmpId].CompId].HolidayPerc;
                    d.IllnessHrs = employeesCapacityCalcAllCompany[employeeCompany[d.EmpId].CompId].IllnessPerc;
                    d.InternalHrsTotal = employeesCapacityCalcAllCompany[employeeCompany[d.EmpId].CompId].InternalPerc;
                    d.BillHrs = employeesCapacityCalcAllCompany[employeeCompany[d.EmpId].CompId].WBPerc;
                    d.NonBillHrs = employeesCapacityCalcAllCompany[employeeCompany[d.EmpId].CompId].NotWBPerc;
                    d.NewBizzHrs = employeesCapacityCalcAllCompany[employeeCompany[d.EmpId].CompId].NewBizzPerc;
                    d.AdmHrs = employeesCapacityCalcAllCompany[employeeCompany[d.EmpId].CompId].AdmPerc;
                    d.MarkeHrs = employeesCapacityCalcAllCompany[employeeCompany[d.EmpId].CompId].MarketingPerc;
                }
            }

            // The rows keep the sort order above, and the rows with EmpId of zero or below have
            // been updated in place.
            return result;
        }
    }
}
