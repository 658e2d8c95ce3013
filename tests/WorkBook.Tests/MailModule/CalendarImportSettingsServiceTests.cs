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
        // The resource row holds a stored user name and password value; the employee row holds the
        // domain login.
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
        // The password is read from the resource row but is not passed back.
        Assert.Null(setting.Password);
        Assert.False(setting.AzureReady);
        // Only active employees (type 2) are listed.
        var read = host.Connection.Commands.First(c => c.CommandText.Contains("FROM \"Ress\""));
        Assert.Contains("\"RessAktiv\"", read.CommandText);
        // Id 7 reaches the resource read as a parameter.
        Assert.Contains(7, read.Values.Values);
    }

    [Fact]
    public async Task A_user_saves_their_own_unchanged_domain_login()
    {
        using var host = new ModuleTestHost(new WorkBook.Mail.Module.MailModule());
        host.RegisterService<EmployeePatches>();
        // Static and shared between tests, so it is reset before sending.
        EmployeePatches.Asked = null;
        // Employee 7 is the only one with the login CORP\anna; the duplicate check finds a row unless it leaves out employee 7.
        host.Connection.Answer = c =>
            c.CommandText.Contains("\"DomainLoginName\" =") && !c.Values.Values.Contains(7)
                ? RecordingConnection.Table(new[] { "RessId" }, new object[] { 7 })
            : null;

        await host.SendAsync<CalendarImportVisualizationSetting>(new CalendarImportUpdateDomainLogin { Id = 7, DomainLogin = @"CORP\anna" });

        // The patch carries its values as strings, so the id compares as "7".
        Assert.Equal("7", EmployeePatches.Asked.Patch["Id"]);
        Assert.Equal(@"CORP\anna", EmployeePatches.Asked.Patch["DomainLoginName"]);
    }

    [Fact]
    public async Task A_supervisor_sees_no_calendar_import_logs_of_another_resource()
    {
        using var host = new ModuleTestHost(new WorkBook.Mail.Module.MailModule());
        // Only the account type is set here, and the logs asked for belong to resource 9.
        host.Session.UserAccountType = 3;

        var logs = await host.SendAsync<List<CalendarImportLog>>(new CalendarImportLogsRequest { Id = 9 }, "GET");

        Assert.Empty(logs);
        // No log query runs at all, so the refusal happens before the database is read.
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.Contains("CalendarImportLog"));
    }

    [Fact]
    public async Task The_oauth_token_is_taken_with_the_state_the_authority_returned()
    {
        using var host = new ModuleTestHost(new WorkBook.Mail.Module.MailModule());
        host.RegisterService<OauthRedirects>();
        host.Container.Register<WorkBook.RestEngine.ServiceTools.INotificationSinkFactory>(new NoNotifications());
        // Any GetMsgTxt read returns "Message " plus the asked id, so message lookups get text.
        host.Connection.Answer = c => c.CommandText.Contains("GetMsgTxt")
            ? RecordingConnection.Table(new[] { "Text" }, new object[] { "Message " + c.Values["messageId"] }) : null;

        // The redirect handler below accepts only returned-state with code "code"; the
        // server-state the flow properties hand out would get the error message instead.
        Assert.True(await host.SendAsync<bool>(new CalendarImportOauthTokenRequest { AccessToken = "code", State = "returned-state" }));
    }

    /// <summary>The settings part's OAuth2 flow: it hands out "server-state" and knows only the state the authority returned.</summary>
    public class OauthRedirects : WorkBook.RestEngine.WorkBookService
    {
        /// <summary>
        /// Hands out server-state, which the redirect handler below does not accept.
        /// </summary>
        public object Get(WorkBook.Shared.ServiceModel.Requests.Settings.Mail.Oauth2InteractiveFlowPropertiesRequest request)
            => new WorkBook.Shared.ServiceModel.DTO.Settings.Oauth2.Oauth2CodeRequestProperties { State = "server-state" };

        /// <summary>
        /// The completed message is returned only for returned-state with code "code"; any other
        /// pair gets the error message with a note on the state.
        /// </summary>
        public object Get(WorkBook.Shared.ServiceModel.Requests.Settings.Mail.RedirectActionRequest request)
            => request.State == "returned-state" && request.Code == "code"
                ? GetMessage(WorkBook.Shared.Constants.MessageEnum.Oauth2AuthorizationCompleted)
                : GetMessage(WorkBook.Shared.Constants.MessageEnum.Oauth2FacadeError) + " (State was invalid.)";
    }

    public class EmployeePatches : ServiceStack.Service
    {
        /// <summary>
        /// The last patch request received; static because the host creates the service instance.
        /// </summary>
        public static WorkBook.Shared.ServiceModel.Requests.Resources.Employee.EmployeePatchRequest Asked;

        public object Patch(WorkBook.Shared.ServiceModel.Requests.Resources.Employee.EmployeePatchRequest request)
        {
            Asked = request;
            // An empty employee is enough as the answer.
            return new WorkBook.Shared.ServiceModel.DTO.Core.Employee();
        }
    }
}
