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
/// code is read.</summary>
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

    [Fact]
    public async Task An_absence_for_an_inactive_employee_is_refused()
    {
        using var host = new ModuleTestHost(new WorkBook.PersonalExpense.Module.PersonalExpenseModule(), new WorkBook.Resources.Module.ResourcseModule(), new JobAccessQueryPlugin());
        host.Container.Register<WorkBook.Utility.Abstractions.IMailer>(new WorkBook.Utility.Mailer());
        host.Connection.Answer = cmd =>
        {
            var sql = cmd.CommandText;
            if (sql.Contains("GetMsgTxt"))
                return RecordingConnection.Table(new[] { "Text" }, new object[] { "The employee has to be active" });
            if (sql.Contains("FROM \"Ress\" INNER JOIN"))
                return RecordingConnection.Table(new[] { "RessId" }, new object[] { 5 });
            if (sql.StartsWith("SELECT \"EmpId\""))
                return RecordingConnection.Table(new[] { "EmpId", "IsActive" }, new object[] { 5, false });
            if (sql.StartsWith("SELECT \"RessId\", \"RessNavn\""))
                return RecordingConnection.Table(new[] { "RessId", "RessAktiv" }, new object[] { 5, true });
            return null;
        };

        var error = await Assert.ThrowsAsync<WorkBookMessageException>(() =>
            host.SendAsync<AbsenceRequestReturn>(new InsertAbsenceRequest { ResourceId = 5, AbsenceCodeId = 3, FromDate = new DateTime(2026, 3, 2), ScopeType = 2 }, "POST"));

        Assert.Equal(MessageEnum.EmployeeHaveToBeActive, error.MessageEnum);
        Assert.Contains(host.Connection.Commands, c => c.CommandText.StartsWith("SELECT \"EmpId\"") && c.Values.Values.Contains(5));
        Assert.Equal(4, host.Connection.Commands.Count);   // access check, employee, resource, message: no absence code read
    }
}
