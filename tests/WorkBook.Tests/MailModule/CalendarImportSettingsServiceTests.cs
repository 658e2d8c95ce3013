using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.MailCalendar;
using WorkBook.Shared.ServiceModel.Requests.MailCalendar;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.MailModule;

/// <summary>047's calendar import settings, run through CalendarImportSettingsService as MailModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class CalendarImportSettingsServiceTests
{
    [Fact]
    public async Task The_visual_settings_carry_the_domain_login_and_no_password()
    {
        using var host = new ModuleTestHost(new WorkBook.Mail.Module.MailModule());
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"Ress\"")
                ? RecordingConnection.Table(new[] { "RessId", "CalendarImportUser", "CalendarImportPassword", "RessAktiv", "RessTypeID" },
                    new object[] { 7, "anna", "c2VjcmV0", true, (short)2 })
            : c.CommandText.Contains("FROM \"Emp\"")
                ? RecordingConnection.Table(new[] { "EmpId", "DomainLoginName" }, new object[] { 7, @"CORP\anna" })
            : null;

        var settings = await host.SendAsync<List<CalendarImportVisualizationSetting>>(new CalendarImportsVisualizationSetting { Id = 7 }, "GET");

        var setting = Assert.Single(settings);
        Assert.Equal("anna", setting.Username);
        Assert.Equal(@"CORP\anna", setting.DomainLogin);
        Assert.Null(setting.Password);
        Assert.False(setting.AzureReady);
        // Only active employees (type 2) are listed.
        var read = host.Connection.Commands.First(c => c.CommandText.Contains("FROM \"Ress\""));
        Assert.Contains("\"RessAktiv\"", read.CommandText);
        Assert.Contains(7, read.Values.Values);
    }

    [Fact]
    public async Task A_user_saves_their_own_unchanged_domain_login()
    {
        using var host = new ModuleTestHost(new WorkBook.Mail.Module.MailModule());
        host.RegisterService<EmployeePatches>();
        EmployeePatches.Asked = null;
        // Employee 7 is the only one with the login CORP\anna; the duplicate check finds a row unless it leaves out employee 7.
        host.Connection.Answer = c =>
            c.CommandText.Contains("\"DomainLoginName\" =") && !c.Values.Values.Contains(7)
                ? RecordingConnection.Table(new[] { "RessId" }, new object[] { 7 })
            : null;

        await host.SendAsync<CalendarImportVisualizationSetting>(new CalendarImportUpdateDomainLogin { Id = 7, DomainLogin = @"CORP\anna" });

        Assert.Equal("7", EmployeePatches.Asked.Patch["Id"]);
        Assert.Equal(@"CORP\anna", EmployeePatches.Asked.Patch["DomainLoginName"]);
    }

    [Fact]
    public async Task A_supervisor_sees_no_calendar_import_logs_of_another_resource()
    {
        using var host = new ModuleTestHost(new WorkBook.Mail.Module.MailModule());
        host.Session.UserAccountType = 3;

        var logs = await host.SendAsync<List<CalendarImportLog>>(new CalendarImportLogsRequest { Id = 9 }, "GET");

        Assert.Empty(logs);
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.Contains("CalendarImportLog"));
    }

    public class EmployeePatches : ServiceStack.Service
    {
        public static WorkBook.Shared.ServiceModel.Requests.Resources.Employee.EmployeePatchRequest Asked;

        public object Patch(WorkBook.Shared.ServiceModel.Requests.Resources.Employee.EmployeePatchRequest request)
        {
            Asked = request;
            return new WorkBook.Shared.ServiceModel.DTO.Core.Employee();
        }
    }
}
