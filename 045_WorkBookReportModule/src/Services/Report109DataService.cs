/*
 * Builds the rows of a weekly time report for the employees the caller may see. Get first calls
 * SetReport109Parameters, which turns the saved report parameters into a week range and a scope
 * and writes normalized values back. Get then loads report rows for active, access-filtered
 * employees and trims them to that week and scope. It drops rows whose job is missing from the job
 * procedure's list, fills task and job details, copies hours and descriptions from a weekly
 * time-entry procedure, and keeps only rows with positive hours.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
// using WorkBook.RestEngine.Services; (namespace held by no part)
// using WorkBook.RestEngine.Shared.Views; (namespace held by no part)
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Report;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Report;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Shared.ServiceModel.Requests.Task;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Extensions;
using ServiceStack.Data;
using Microsoft.Data.SqlClient;
using System.Data;

namespace WorkBook.Report.Module.Services;

[Authenticate]
[RequiredRole("Employee")]
public class Report109DataService : TemplateReportService
{
    public async Task<List<Report109DTO>> Get(Report109DataRequest request)
    {
        var inputParameters = await SetReport109Parameters(await GetParameterValues(request));

        var resources = Db.From<Resource>();
        resources.Where(r =>
            r.Active
        );

        SqlExpression<Resource>? filteredResources = await AddResourceAccessFilter(resources);

        // A null access filter is treated like an empty one, so no employee ids are collected.
        var employeeIds = filteredResources != null ? (await Db.ColumnAsync<int>(filteredResources.Select(r => r.Id))) : [];

        List<Report109DTO> res;
        List<Report109DataService.TimeEntryVisualizationReport109>? timeEntries;
        // With no visible employees, no rows are queried and the result stays empty through every
        // later step.
        if (employeeIds.Count == 0)
        {
            res = new List<Report109DTO>();
        }
        else
        {
            res = await Db.SelectAsync<Report109DTO>(r => employeeIds.Contains(r.EmpId));
        }
        // Both bounds are inclusive, so rows dated on the first day and on the sixth day after it
        // are kept.
        res = res
            .Where(x => x.RegistrationDate >= inputParameters.StartDate && x.RegistrationDate <= inputParameters.EndDate)
            .ToList();

        var jobsRequest = new JobVisualizationRequest();
        var spNameJobParam = "@spResultType";
        var jobValue = "JobViewJobsAll";
        var tasksRequest = new TaskRequest();

        // Team and Department add no row filter and keep the all-jobs procedure argument. The
        // default branch covers All, Company and any other integer cast from the saved Scope
        // value.
        switch (inputParameters.Scope)
        {
            // In the one-employee scope, rows are narrowed to ScopeId, and the job procedure is
            // called with that employee id instead of the all-jobs result type.
            case ScopeType.OneEmployee:
                res = res
                    .Where(r => r.EmpId == inputParameters.ScopeId)
                    .ToList();

                jobsRequest.ResultType = JobViewResultType.JobViewJobsByEmployeeId;

                spNameJobParam = "@intEmployeeId";
                jobValue = inputParameters.ScopeId.ToString();
                break;
            case ScopeType.Department:
                break;
            case ScopeType.Team:
                break;
            default:
                tasksRequest.ResultType = TaskResultType.Tasks;
                break;
        }

        jobsRequest.LCID = tasksRequest.LCID = inputParameters.LCID;

        var jobs = await getListFromView<JobViewVisualization>(
                    "spGetJobVisualizationViews", spNameJobParam, jobValue);

        // ToDictionary throws if the job procedure returns the same Id twice.
        var jobDict = jobs.ToDictionary(job => job.Id, job => (job.JobName, job.CustomerId, job.CustomerName));
        // Rows whose job is not in the returned list are removed here, before any enrichment.
        res = res.Where(d => jobDict.ContainsKey(d.JobId)).ToList();
        
        // Fetching tasks
        if (res.Any(d => d.TaskId.HasValue))
        {
            tasksRequest.Ids = res
                .Where(d => d.TaskId.HasValue)
                .Select(d => new TaskRequest { Id = d.TaskId.GetValueOrDefault() })
                .ToArray();

            // The procedure is selected only by the result type string, so it returns the full
            // task list for that type. The ids gathered above are not part of this call.
            var tasks = await getListFromView<WorkBook.Shared.ServiceModel.DTO.Task.Task>(
                        "spGetTaskListViews", "@spResultType", tasksRequest.ResultType.ToString());

            // Task Ids must be unique here as well, or ToDictionary throws.
            var taskDict = tasks.ToDictionary(task => task.Id, task => task.TaskName);

            foreach (var d in res)
            {
                if (d.TaskId.HasValue && taskDict.TryGetValue(d.TaskId.Value, out var task))
                {
                    d.TaskName = task;
                }

                if (jobDict.TryGetValue(d.JobId, out var job))
                {
                    d.Jobname = job.JobName;
                    d.CustID = job.CustomerId;
                    d.CustName = job.CustomerName;
                }
            }
        }

        // Time entries are requested by the week's first day, formatted as year-month-day.
        timeEntries = await getListFromView<TimeEntryVisualizationReport109>("spGetTimeEntryVisualizationReport109", "@WeekDate", inputParameters.StartDate.ToString("yyyy-MM-dd"), false);

        foreach (var timeEntry in timeEntries)
        {
            // Find returns the first row matching on employee, job, task and activity. A later
            // time entry with the same four keys overwrites the hours and description written
            // earlier.
            var entry = res.Find(x => x.EmpId == timeEntry.EmployeeId && x.JobId == timeEntry.JobId && x.TaskId == timeEntry.TaskId && x.AId == timeEntry.ActivityId);
            if (entry != null)
            {
                entry.Description = timeEntry.Description;
                entry.Hours = timeEntry.Hours;
            }
        }

        // Rows with null Hours fail the comparison and are dropped along with zero or negative
        // hours.
        res = res.Where(x => x.Hours > 0).ToList();
        return res;
    }

    private async Task<InputParameters> SetReport109Parameters(ReportParameterValues inputParameters)
    {
        DateTime startDate = inputParameters.Get<DateTime?>("WeekDate") ?? DateTime.Now; // Date provided or current date
        DateTime firstDayOfWeek = startDate.GetFirstDayOfWeek((DayOfWeek)UserSession.WeekStart); // Finds the first day of the week in the provided date

        // The stored date is replaced only when it was not already a week start. For example, a
        // Wednesday with a Monday week start is saved as that Monday.
        if (firstDayOfWeek != startDate)
        {
            await inputParameters.Save("WeekDate", firstDayOfWeek);
        }

        var scope = (ScopeType)inputParameters.Get<int>("Scope");
        var scopeId = inputParameters.Get<int>("ScopeId");

        // Users with account type 3 are always limited to their own rows, whatever scope was
        // saved.
        if (UserSession.UserAccountType.GetValueOrDefault() == 3)
        {
            scope = ScopeType.OneEmployee;
            scopeId = UserSession.UserId;
        }

        // The range covers seven days, so a week starting on Monday ends on the following Sunday.
        DateTime endDate = firstDayOfWeek.AddDays(6);

        // The week number is taken from the date as given, not from the computed first day of the
        // week.
        int weekNumer = WorkBookExtensions.GetWeekNumber(startDate);

        await inputParameters.Save("DatEnd", endDate);
        await inputParameters.Save("WeekNum", weekNumer);

        return new InputParameters
        {
            LCID = inputParameters.Get<int>("LCID"),
            StartDate = firstDayOfWeek,
            EndDate = endDate,
            Scope = scope,
            WeekNumber = weekNumer,
            ScopeId = scopeId
        };
    }

    /// <summary>
    /// The values are cast from the integer Scope parameter, so any integer not listed here reaches
    /// the default branch in Get.
    /// </summary>
    private enum ScopeType
    {
        All = 1,
        Team = 2,
        Department = 3,
        Company = 4,
        OneEmployee = 5
    }

    private struct InputParameters
    {
        public int LCID { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public ScopeType Scope { get; set; }
        public int WeekNumber { get; set; }
        public int ScopeId { get; set; }
    }

    /// <summary>
    /// This is the row shape returned by the time-entry procedure. Rows are matched to report rows
    /// on employee, job, task and activity ids.
    /// </summary>
    [DatabaseTable(false)]
    private class TimeEntryVisualizationReport109
    {
        public int EmployeeId { get; set; }
        public int JobId { get; set; }
        public int? TaskId { get; set; }
        public int ActivityId { get; set; }
        public DateTime RegistrationDate { get; set; }
        public decimal? Hours { get; set; }
        public string? Description { get; set; }
    }
}
