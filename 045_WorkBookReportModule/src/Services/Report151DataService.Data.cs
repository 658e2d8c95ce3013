/*
 * Builds the rows of report 151 in three steps, each taking the row list and handing it on. Raw
 * time rows are read with filters on period, company, department, client type and jobs. Zero-hour
 * employees may then be added, and the list may be cut to employees under their normal hours. Each
 * of the last two steps runs only when its flag in InputParameters is set; otherwise it returns
 * the list unchanged.
 */
using ServiceStack.OrmLite;

using WorkBook.Shared.ServiceModel.DTO.Report;

namespace WorkBook.Report.Module.Services;

/// <summary>
/// The data piece of report 151 that the main piece's Get calls and no file held: the time entries of the period as raw
/// rows (one per entry), the employees without hours and the removal of employees who reached their basic time. Tables
/// and columns are those the tree's DTOs map (TimeReg, Job, Emp, RessProjekter, Cust, Cap).
/// </summary>
public partial class Report151DataService
{
    private async Task<List<Report151DTO>> GetBasicReportData(InputParameters parameters)
    {
        // EndDate is moved one day on and compared with <, so entries at any time of the end day
        // count; for an EndDate of 31 January, RegDate must be before 1 February. A null
        // CompanyId, DepartmentId or ClientTypeId switches its filter off through the IS NULL
        // test.
        var sqlParams = new Dictionary<string, object>
        {
            { "StartDate", parameters.StartDate },
            { "EndDate", parameters.EndDate.AddDays(1) },
            { "CompanyId", parameters.CompanyId },
            { "DepartmentId", parameters.DepartmentId },
            { "ClientTypeId", parameters.ClientTypeId },
        };

        var jobFilter = string.Empty;
        if (parameters.JobIds != null && parameters.JobIds.Count > 0)
        {
            // Each job id gets its own parameter, so JobIds [7, 9] gives "@Job0, @Job1" with Job0
            // = 7 and Job1 = 9. The parameters are stored while string.Join walks the lazy Select,
            // which happens before the query runs.
            var names = parameters.JobIds.Select((id, i) => { sqlParams["Job" + i] = id; return "@Job" + i; });
            jobFilter = " AND tr.JobId IN (" + string.Join(", ", names) + ")";
        }

        // Project and customer are left joins, so entries on jobs without a project stay unless
        // ClientTypeId is set; in that case the test fails on the null CustTypeId.
        return await Db.SqlListAsync<Report151DTO>(
            @"SELECT tr.EmpId AS EmpId, tr.JobId AS JobId, tr.AId AS AId, j.ProjektID AS ProjectId, j.JobTypeID AS JobTypeId,
                     j.CompDepId AS CompDepId, tr.EmpDepId AS EmpDepId, tr.TaskId AS TaskId, j.TeamID AS TeamId, p.RessID AS ClientID,
                     tr.Cost AS HCost, tr.Sale AS HSale, tr.RegHrs AS Htotal, e.ExternalCd AS ExternalCode, tr.RegDate AS TimeRegistrationDate
              FROM TimeReg tr
              INNER JOIN Job j ON j.JobID = tr.JobId
              INNER JOIN Emp e ON e.EmpId = tr.EmpId
              LEFT JOIN RessProjekter p ON p.ProjektID = j.ProjektID
              LEFT JOIN Cust c ON c.CustId = p.RessID
              WHERE tr.RegDate >= @StartDate AND tr.RegDate < @EndDate
                AND (@CompanyId IS NULL OR e.CompId = @CompanyId)
                AND (@DepartmentId IS NULL OR e.DepartmentId = @DepartmentId)
                AND (@ClientTypeId IS NULL OR c.CustTypeId = @ClientTypeId)" + jobFilter,
            sqlParams);
    }

    private async Task<List<Report151DTO>> AppendMissingEmployeeRecords(List<Report151DTO> data, InputParameters parameters)
    {
        if (!parameters.IncludeEmployeesWithNoHours)
        {
            return data;
        }

        // Candidates are active employees with TimeReg set, filtered by company and department
        // like the main query but not by client type or jobs.
        var employees = await Db.SqlListAsync<Report151DTO>(
            @"SELECT e.EmpId AS EmpId, e.DepartmentId AS EmpDepId, e.ExternalCd AS ExternalCode
              FROM Emp e
              WHERE e.IsActive = 1 AND e.TimeReg = 1
                AND (@CompanyId IS NULL OR e.CompId = @CompanyId)
                AND (@DepartmentId IS NULL OR e.DepartmentId = @DepartmentId)",
            new { parameters.CompanyId, parameters.DepartmentId });

        // An employee with any row in data is skipped. Each added row has only EmpId, EmpDepId,
        // ExternalCode and an Htotal of 0.
        var withHours = data.Where(d => d.EmpId != null).Select(d => d.EmpId.Value).ToHashSet();
        foreach (var employee in employees.Where(e => e.EmpId != null && !withHours.Contains(e.EmpId.Value)))
        {
            employee.Htotal = 0;
            data.Add(employee);
        }

        return data;
    }

    private async Task<List<Report151DTO>> RemoveEmployeesExceedingBasicTime(List<Report151DTO> data, InputParameters parameters)
    {
        if (!parameters.OnlyIncludeEmployeesBelowBasicHours)
        {
            return data;
        }

        // With no employee ids the IN list would be empty, which SQL does not accept, so the list
        // is returned unchanged.
        var employeeIds = data.Where(d => d.EmpId != null).Select(d => d.EmpId.Value).Distinct().ToList();
        if (employeeIds.Count == 0)
        {
            return data;
        }

        var sqlParams = new Dictionary<string, object> { { "StartDate", parameters.StartDate }, { "EndDate", parameters.EndDate } };
        var names = employeeIds.Select((id, i) => { sqlParams["Res" + i] = id; return "@Res" + i; }).ToList();
        // The dictionary maps ResId to its summed HrsNorm, with EndDate inclusive on DayDate. An
        // employee without Cap rows is missing from it and counts 0 basic hours.
        var basicHours = await Db.DictionaryAsync<int, decimal>(
            "SELECT ResId, SUM(HrsNorm) FROM Cap WHERE DayDate >= @StartDate AND DayDate <= @EndDate AND ResId IN (" + string.Join(", ", names) + ") GROUP BY ResId",
            sqlParams);

        // Hours are summed per employee, with a null Htotal counted as 0, and rows without EmpId
        // always stay. With 37 basic hours, an employee with 30 registered stays and one with 37
        // is removed.
        var registered = data.Where(d => d.EmpId != null).GroupBy(d => d.EmpId.Value).ToDictionary(g => g.Key, g => g.Sum(d => d.Htotal ?? 0));

        // An employee stays when the hours registered in the period are below the basic (normal) hours of the period.
        return data.Where(d => d.EmpId == null
            || registered[d.EmpId.Value] < (basicHours.TryGetValue(d.EmpId.Value, out var basic) ? basic : 0)).ToList();
    }
}
