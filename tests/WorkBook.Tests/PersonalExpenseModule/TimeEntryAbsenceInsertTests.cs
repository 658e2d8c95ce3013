using System;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Settings.Absence;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.PersonalExpenseModule;

/// <summary>029's absence insert (TimeEntryService.2) as PersonalExpenseModule registers it, with the resources module
/// that answers its access check: an absence for an employee who is no longer active is refused before the absence
/// code is read; a blocked absence code is refused before any holiday or capacity is read.</summary>
[Collection(ModuleHostCollection.Name)]
public class TimeEntryAbsenceInsertTests
{
    /// <summary>The job access query the resource access check resolves (the jobs module is not joined here): every job.</summary>
    public class JobAccessQuery : Service
    {
        public SqlExpression<Job> Get(JobSqlExpressionRequest request) => Db.From<Job>();
    }

    private sealed class JobAccessQueryPlugin : IPlugin
    {
        public void Register(IAppHost appHost) => appHost.RegisterService(typeof(JobAccessQuery));
    }

    /// <summary>Employee 5 (active as given), visible to the user; absence code 3 (blocked as given).</summary>
    private static async Task<(WorkBookMessageException Error, ModuleTestHost Host)> Insert(bool employeeActive, bool codeBlocked)
    {
        var host = new ModuleTestHost(new WorkBook.PersonalExpense.Module.PersonalExpenseModule(), new WorkBook.Resources.Module.ResourcseModule(), new JobAccessQueryPlugin());
        host.Container.Register<WorkBook.Utility.Abstractions.IMailer>(new WorkBook.Utility.Mailer());
        host.Connection.Answer = cmd =>
        {
            var sql = cmd.CommandText;
            if (sql.Contains("GetMsgTxt"))
                return RecordingConnection.Table(new[] { "Text" }, new object[] { "Refused" });
            if (sql.Contains("FROM \"Ress\" INNER JOIN"))
                return RecordingConnection.Table(new[] { "RessId" }, new object[] { 5 });
            if (sql.StartsWith("SELECT \"EmpId\""))
                return RecordingConnection.Table(new[] { "EmpId", "IsActive" }, new object[] { 5, employeeActive });
            if (sql.StartsWith("SELECT \"RessId\", \"RessNavn\""))
                return RecordingConnection.Table(new[] { "RessId", "RessAktiv" }, new object[] { 5, true });
            if (sql.Contains("FROM \"AbsenceCode\""))
                return RecordingConnection.Table(new[] { "Id", "Blocked" }, new object[] { 3, codeBlocked });
            return null;
        };

        var error = await Assert.ThrowsAsync<WorkBookMessageException>(() =>
            host.SendAsync<AbsenceRequestReturn>(new InsertAbsenceRequest { ResourceId = 5, AbsenceCodeId = 3, FromDate = new DateTime(2026, 3, 2), ScopeType = 2 }, "POST"));
        return (error, host);
    }

    [Fact]
    public async Task An_absence_for_an_inactive_employee_is_refused()
    {
        var (error, host) = await Insert(employeeActive: false, codeBlocked: false);
        using (host)
        {
            Assert.Equal(MessageEnum.EmployeeHaveToBeActive, error.MessageEnum);
            Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.Contains("FROM \"AbsenceCode\""));
        }
    }

    [Fact]
    public async Task A_blocked_absence_code_is_refused()
    {
        var (error, host) = await Insert(employeeActive: true, codeBlocked: true);
        using (host)
        {
            Assert.Equal(MessageEnum.YouHaveNoPermissionToUseThisCodeContactYourAdministrator, error.MessageEnum);
            Assert.Contains(host.Connection.Commands, c => c.CommandText.Contains("FROM \"AbsenceCode\"") && c.Values.Values.Contains(3));
        }
    }
}
