using ServiceStack.OrmLite;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Translation;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Absence;
using WorkBook.Shared.ServiceModel.DTO.Report;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Resources.Employee;
using WorkBook.Shared.ServiceModel.DTO.Settings.Company;
using WorkBook.Shared.ServiceModel.Requests.Resources;

namespace WorkBook.Report.DataAccess;

public class Report263DataDbContext : IReport263DataDbContext
{
    private readonly PelreTiaResolver _workbookResolver;
    private readonly IDbConnector _dbConnection;

    public Report263DataDbContext(PelreTiaResolver workBookResolver, IDbConnector dbConnection)
    {
        _workbookResolver = workBookResolver;
        _dbConnection = dbConnection;
    }

    public string GetScopeSubName(int scope, int scopeId)
    {
        // Scope codes 2 to 5 map to team, department, company and employee; any other value yields
        // an empty string and touches no table.
        switch (scope)
        {
            case 2: // Team
                // Single returns null when no row has this id, so an unknown scopeId throws on the
                // Name access rather than returning empty.
                return _dbConnection.Db.Single<ResourceTeam>(x => x.Id == scopeId).Name;
            case 3: // Department
                return _dbConnection.Db.Single<Department>(x => x.Id == scopeId).Name;
            case 4: // Company
                return _dbConnection.Db.Single<Company>(x => x.Id == scopeId).Name;
            case 5: // Employee
                return _dbConnection.Db.Single<Employee>(x => x.Id == scopeId).EmployeeName;
            default:
                return string.Empty;
        }
    }

    public string GetTextDateFormat(System.DateTime inventoryDate, int lCID)
    {
        // The formatting is done by the database function, so the result follows its rules for the
        // given LCID, not .NET culture formatting.
        return _dbConnection.Db.Scalar<string>("SELECT dbo.DateFormat2Text(@date, @lcid, 1, 4)", new { date = inventoryDate, lcid = lCID });
    }
    public string GetReportTitle(int lCID)
    {
        var sqlExpr = _dbConnection.Db.From<Shared.ServiceModel.DTO.Report.Report>();
        // Object type 2 restricts the language layer rows to those attached to reports.
        sqlExpr.LeftJoin<LanguageLayer>((report, layer) => report.Id == layer.ObjectId && layer.ObjectType == 2);
        sqlExpr.LeftJoin<LanguageLayer, LanguageLayerLookup>((layer, lookup) => layer.Id == lookup.LanguageLayerId && lookup.InterfaceId == lCID);
        sqlExpr.Where(x => x.Id == 263);
        // Falls back to the report's own display name when no translation exists for this LCID,
        // because both joins are left joins.
        sqlExpr.Select<Shared.ServiceModel.DTO.Report.Report, LanguageLayerLookup>((report, lookup) => (lookup.LanguageText ?? report.DisplayName));
        return _dbConnection.Db.Single<string>(sqlExpr);
    }

    public async Task<List<int>> GetResourceIds(int resourceTypeId, int scope, int scopeId, bool hideInactive)
    {
        var sqlExpr = await _workbookResolver.ResolveAsync(new ResourceSQLExpressionRequest(), "GET");
        sqlExpr.Where(x=> x.TypeId == resourceTypeId);
        // Unlisted scope values add no filter, so every resource of the type is returned.
        switch (scope)
        {
            case 2:
                sqlExpr.Join<Shared.ServiceModel.DTO.Core.SystemTeamData>((resource, team) => resource.Id == team.ResourceId).Where<Shared.ServiceModel.DTO.Core.SystemTeamData>(t => t.TeamId == scopeId); // Team
                break;
            case 3:
                sqlExpr.Join<Employee>( (resource, employee) => resource.Id == employee.Id).Where<Employee>(e => e.DepartmentId == scopeId); // Department
                break;
            case 4:
                sqlExpr.Join<Employee>((resource, employee) => resource.Id == employee.Id).Where<Employee>(e => e.CompanyId == scopeId); // Company
                break;
            case 5:
                // Employee scope filters on the resource id directly, which assumes resource ids
                // and employee ids share one key space.
                sqlExpr.Where(r => r.Id == scopeId); // Employee
                break;
        }
        
        // When hideInactive is false, inactive resources are included.
        if (hideInactive) sqlExpr.Where(r => r.Active);
        sqlExpr.Select(r => r.Id);

        return _dbConnection.Db.Select<int>(sqlExpr);
    }

    /// <summary>
    /// One row per employee holiday period (EmpHoliPeriod) of the given employees whose company holiday period holds the
    /// inventory date, with the balances the period row keeps (transferred, earned, extra, contract correction, deducted
    /// in pay) and the period's dates; the used days and the totals are the logic's.
    /// </summary>
    public List<Report263DTO> GetHolidayVisualizationDetails(List<int> resourceIds, DateTime inventoryDate)
    {
        var sqlExpr = _dbConnection.Db.From<EmployeeHolidayPeriod>()
            .Join<EmployeeHolidayPeriod, CompanyHolidayPeriod>((period, companyPeriod) => period.CompanyHolidayPeriodId == companyPeriod.Id)
            .Join<EmployeeHolidayPeriod, Employee>((period, employee) => period.EmployeeId == employee.Id)
            .Where<EmployeeHolidayPeriod>(period => resourceIds.Contains(period.EmployeeId))
            .And<CompanyHolidayPeriod>(companyPeriod => companyPeriod.StartDate <= inventoryDate && companyPeriod.EndDate >= inventoryDate)
            .OrderBy<Employee>(employee => employee.EmployeeName)
            .ThenBy<CompanyHolidayPeriod>(companyPeriod => companyPeriod.StartDate);
        sqlExpr.Select<EmployeeHolidayPeriod, CompanyHolidayPeriod, Employee>((period, companyPeriod, employee) => new
        {
            ResId = period.EmployeeId,
            EmpName = employee.EmployeeName,
            HoliDayTransferred = period.HolidayTransferred,
            HoliDayEarn = period.HolidayEarned,
            HoliDayExtra = period.HolidayExtra,
            HoliDayCorrContract = period.HolidayCorrectionContract,
            HoliDayPayDeducted = period.HolidayPayDeducted,
            EmployeeHolidayPeriodId = period.Id,
            EmployeeHolidayStartDate = companyPeriod.StartDate,
            EmployeeHolidayEndDate = companyPeriod.EndDate
        });
        return _dbConnection.Db.Select<Report263DTO>(sqlExpr);
    }

    /// <summary>
    /// The flex days (CapViewFlex) of the given employees up to and including the inventory date, grouped by employee:
    /// each day's flex (FlexToday) and its flex adjustment; their sum is the employee's flex balance at that date.
    /// </summary>
    public Dictionary<int, IGrouping<int, (int, decimal FlexRegistrationTimeAmount, decimal FlexReduction)>> GetFlexData(List<int> resourceIds, DateTime inventoryDate)
    {
        var sqlExpr = _dbConnection.Db.From<CapacityFlexVisualization>()
            .Where(x => resourceIds.Contains(x.ResourceId) && x.Date <= inventoryDate)
            .Select(x => new { x.ResourceId, x.Date, x.FlexToday, x.FlexAdjustment });
        return _dbConnection.Db.Select<CapacityFlexVisualization>(sqlExpr)
            .Select(x => (x.ResourceId, FlexRegistrationTimeAmount: x.FlexToday ?? 0m, FlexReduction: x.FlexAdjustment ?? 0m))
            .GroupBy(x => x.ResourceId)
            .ToDictionary(x => x.Key);
    }

    /// <summary>
    /// Holiday days (HoliDays) and paid extra holiday days (PayedHoliDays) used per employee and employee holiday period
    /// (EmpHolidays) up to and including the inventory date; entries without an employee are skipped.
    /// </summary>
    public Dictionary<(int, int), (decimal, decimal)> GetEmployeeHolidaysDHALookup(List<(int? EmployeeId, int DepartmentId)> data, DateTime inventoryDate)
    {
        var keys = data.Where(x => x.EmployeeId != null).Select(x => (x.EmployeeId!.Value, x.DepartmentId)).ToHashSet();
        if (!keys.Any())
            return new Dictionary<(int, int), (decimal, decimal)>();

        var employeeIds = keys.Select(x => x.Item1).Distinct().ToList();
        var periodIds = keys.Select(x => x.Item2).Distinct().ToList();
        var sqlExpr = _dbConnection.Db.From<EmployeeHolidays>()
            .Where(x => employeeIds.Contains(x.EmployeeId) && periodIds.Contains(x.EmployeeHolidayPeriodId) && x.DayDate <= inventoryDate)
            .Select(x => new { x.EmployeeId, x.EmployeeHolidayPeriodId, x.DayDate, x.HoliDays, x.PayedHoliDays });
        return _dbConnection.Db.Select<EmployeeHolidays>(sqlExpr)
            .Where(x => keys.Contains((x.EmployeeId, x.EmployeeHolidayPeriodId)))
            .GroupBy(x => (x.EmployeeId, x.EmployeeHolidayPeriodId))
            .ToDictionary(x => x.Key, x => (x.Sum(y => y.HoliDays ?? 0m), x.Sum(y => y.PayedHoliDays)));
    }

    /// <summary>
    /// Holiday days (HoliDays) and paid extra holiday days (PayedHoliDays) used per employee (EmpHolidays) on the days of
    /// the employee's given periods up to and including the inventory date; entries without an employee are skipped.
    /// </summary>
    public Dictionary<int, (decimal, decimal)> GetEmployeeHolidaysPeriodLookup(List<(int? EmployeeId, DateTime FromDate, DateTime ToDate)> data, DateTime inventoryDate)
    {
        var periods = data.Where(x => x.EmployeeId != null).ToLookup(x => x.EmployeeId!.Value, x => (x.FromDate, x.ToDate));
        if (periods.Count == 0)
            return new Dictionary<int, (decimal, decimal)>();

        var employeeIds = periods.Select(x => x.Key).ToList();
        var fromDate = data.Where(x => x.EmployeeId != null).Min(x => x.FromDate);
        var sqlExpr = _dbConnection.Db.From<EmployeeHolidays>()
            .Where(x => employeeIds.Contains(x.EmployeeId) && x.DayDate >= fromDate && x.DayDate <= inventoryDate)
            .Select(x => new { x.EmployeeId, x.DayDate, x.HoliDays, x.PayedHoliDays });
        // A day counts once for its employee, also where two of the employee's periods overlap.
        return _dbConnection.Db.Select<EmployeeHolidays>(sqlExpr)
            .Where(x => periods[x.EmployeeId].Any(period => period.FromDate <= x.DayDate && x.DayDate <= period.ToDate))
            .GroupBy(x => x.EmployeeId)
            .ToDictionary(x => x.Key, x => (x.Sum(y => y.HoliDays ?? 0m), x.Sum(y => y.PayedHoliDays)));
    }
}
