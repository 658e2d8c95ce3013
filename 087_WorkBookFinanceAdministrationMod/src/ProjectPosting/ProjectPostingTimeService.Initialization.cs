/*
 * Fetches the company's project posting time configuration, rejects it unless its status is New,
 * and stores it in a shared field. A second step copies that stored configuration's journal,
 * posting and employee values onto each time entry, so InitializeTimeConfiguration must run before
 * InitializeProjectPostingTimeData.
 */
using System;
using ServiceStack;
using WorkBook.FinanceAdministration.BusinessModel.ProjectPosting;
using WorkBook.FinanceAdministration.Logic.ProjectPosting;
using WorkBook.RestEngine;

namespace WorkBook.FinanceAdministration.Module.Services.ProjectPosting;

[RequiredRole("2")]
public partial class ProjectPostingTimeService : WorkBookService
{
    private void InitializeTimeConfiguration(TimeConfigurationArgs args)
    {
        var getTimeConfigurationArgs = new GetProjectPostingTimeConfigurationArgs(args.CompanyId, args.CompanyCurrencyId, RequestState);
        var timeConfiguration = _projectPostingTimeLogic.GetTimeConfiguration(getTimeConfigurationArgs);

        // Runs before the status check, so it also runs for a configuration that is then rejected.
        LoadEmployee(timeConfiguration);

        if (timeConfiguration.Status != ProjectPostingStatus.New)
            throw new ApplicationException($"A posting with the current status '{timeConfiguration.Status}' cannot be changed.");

        // Assigned only after the check passes, so a rejected configuration never replaces the
        // stored one.
        _projectPostingTimeConfiguration = timeConfiguration;
    }

    private void InitializeProjectPostingTimeData(ProjectPostingTimeData timeData)
    {
        timeData.ForEach(x =>
        {
            x.JournalNumber = _projectPostingTimeConfiguration.JournalNumber;
            x.PostMethodTime = _projectPostingTimeConfiguration.PostMethodTime;
            x.PostSpecId = _projectPostingTimeConfiguration.PostSpecId;
            x.EmployeeId = _projectPostingTimeConfiguration.EmployeeId;
            x.DepartmentId = _projectPostingTimeConfiguration.DepartmentId;
            x.PostDate = _projectPostingTimeConfiguration.PostDate;
        });
    }
}
