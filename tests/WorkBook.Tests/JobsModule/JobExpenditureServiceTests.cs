/*
 * Exercises the expenditure list, the inter-company settlement and the hours move through a
 * JobModule host on a recording connection. JobAccessAnswer passes every access check and answers
 * job reads, so job 13 posts time manually and any other job allows posting. That lets the hours
 * move be both allowed and refused. Host registers a Channels instance so the handlers'
 * notifications go nowhere outside the test. Each test then sets its own answers for the procedure
 * calls and selects, and checks the recorded command text and the parameter values keyed by name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Abstractions;
using ServiceStack;
using WorkBook.Jobs.Module;
using WorkBook.RestEngine.Communication;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.DTO.Job.Expenditure;
using WorkBook.Shared.ServiceModel.Providers;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.Expenditure;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.JobsModule;

/// <summary>074's job expenditure service and 070's inter-company settlement, through JobModule, on a recording connection.</summary>
[Collection(ModuleHostCollection.Name)]
public class JobExpenditureServiceTests
{
    /// <summary>Answers the job access check and the job read (registered ahead of JobModule, so it answers in place of 074's JobService where JobService is built): job 13 posts time manually.</summary>
    public class JobAccessAnswer : Service
    {
        public bool Get(JobAccessCheckRequest request) => true;
        /// <summary>
        /// Every job comes back with status 1. Only job 13 gets PostMethodTime Manual, which the
        /// hours-move test uses as its refused target.
        /// </summary>
        public JobViewVisualization Get(JobRequest request) => new JobViewVisualization { Id = request.Id, StatusId = 1, PostMethodTime = request.Id == 13 ? (int)PostMethodTimeEnum.Manual : (int)PostMethodTimeEnum.Allowed };
    }

    /// <summary>
    /// CreateNotificationSink returns this instance, so every notification's data object collects
    /// in Sent.
    /// </summary>
    private sealed class Channels : INotificationSinkFactory, INotificationSink
    {
        public List<object> Sent { get; } = new();
        public INotificationSink CreateNotificationSink(IDbConnector dbConnector) => this;
        public void IngestNotification(string channel, List<int> userIds, object data, int senderUserId, int workBookSessionId, string communicationId, string sender, string container) => Sent.Add(data);
    }

    private sealed class JobAccessPlugin : IPlugin
    {
        public void Register(IAppHost appHost) => appHost.RegisterService(typeof(JobAccessAnswer));
    }

    private static ModuleTestHost Host()
    {
        var host = new ModuleTestHost(new JobAccessPlugin(), new JobModule());
        host.Container.Register<INotificationSinkFactory>(new Channels());
        return host;
    }

    [Fact]
    public async Task The_expenditure_list_runs_the_time_entry_procedure_for_the_job_and_period()
    {
        using var host = Host();
        host.Connection.Answer = c => c.CommandText.StartsWith("exec GetJobExpenseTimeEntry01All")
            ? RecordingConnection.Table(new[] { "JobId" }, new object[] { 12 }) : null;

        var rows = await host.SendAsync<List<ExpenditureAllDTO>>(new ExpenditureRequest { JobId = 12, FromDate = new DateTime(2026, 1, 1) }, "GET");

        Assert.Single(rows);
        // The access check is answered by a service rather than the connection, so the procedure
        // call is the only command recorded. Its parameters are keyed as jobid and fromDate.
        var command = Assert.Single(host.Connection.Commands);
        Assert.Equal(12, command.Values["jobid"]);
        Assert.Equal(new DateTime(2026, 1, 1), command.Values["fromDate"]);
    }

    [Fact]
    public async Task The_settlement_posts_the_vendors_time_share_less_what_earlier_settlements_posted()
    {
        using var host = Host();
        // Time registrations give 1 hour for 100 and, in period 10, 3 hours for 300, all for
        // vendor company 2 on job 12. The earlier-settlement select (its text contains <=) returns
        // one posting of 250 over 3 hours. The job element marks company 2 with time registration.
        host.Connection.Answer = c =>
            c.CommandText.Contains("BuildNo") ? RecordingConnection.Table(new[] { "BuildNo" }, new object[] { 1010001 })
            : c.CommandText.Contains("\"SysVariabler\"") ? RecordingConnection.Table(new[] { "VariableNavn", "Vaerdi" }, new object[] { "UseNewInterCompanyCalculationProcedure", "1" })
            : c.CommandText.Contains("FROM \"TimeReg\"") && c.CommandText.Contains("NOT (") ? RecordingConnection.Table(new[] { "JobId", "VendorCompanyId", "Hours", "Amount" }, new object[] { 12, 2, 1m, 100m })
            : c.CommandText.Contains("FROM \"TimeReg\"") ? RecordingConnection.Table(new[] { "FinPeriodId", "JobId", "VendorCompanyId", "Hours", "Amount" }, new object[] { 10, 12, 2, 3m, 300m })
            : c.CommandText.Contains("FROM \"JobElements\"") ? RecordingConnection.Table(new[] { "JobId", "Company", "WithTimeRegistration" }, new object[] { 12, 2, true })
            : c.CommandText.Contains("FROM \"JobIcSettle\"") && c.CommandText.Contains("<=") ? RecordingConnection.Table(new[] { "JobId", "PostDate", "VendorCompId", "PostCompAmt", "ShareAmt", "VendorHours" }, new object[] { 12, new DateTime(2026, 1, 31), 2, 250m, 250m, 3m })
            : c.CommandText.StartsWith("SELECT \"AllowFinPosting\"") ? RecordingConnection.Table(new[] { "AllowFinPosting" }, new object[] { true })
            : c.CommandText.Contains("FinanceSequenceIDInterCompanyVouchers") ? RecordingConnection.Table(new[] { "FinanceSequenceIDInterCompanyVouchers" }, new object[] { 5 })
            : c.CommandText.StartsWith("SELECT \"FinPeriodId\"") ? RecordingConnection.Table(new[] { "FinPeriodId" }, new object[] { 10 })
            : c.CommandText.Contains("\"SelID\"") ? RecordingConnection.Table(new[] { "SelID" }, new object[] { 1 })
            : null;

        var settlements = await host.SendAsync<List<InterCompanyCalculationJobVisualization>>(
            new ExpendituresInterCompanyCalculationsRequest { JobId = 12, CutDate = new DateTime(2026, 2, 28), Today = new DateTime(2026, 2, 28) }, "GET");

        var settlement = Assert.Single(settlements);
        // ShareAmount is the whole time share: 100 + 300 = 400.
        Assert.Equal((12, 1, 2, 400m), (settlement.JobId, settlement.OwnerCompanyId, settlement.VendorCompanyId, settlement.ShareAmount));
        // The job's settlement rows are deleted before the new row is inserted.
        Assert.Contains(host.Connection.Commands, c => c.CommandText.StartsWith("DELETE") && c.CommandText.Contains("\"JobIcSettle\""));
        var insert = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("INSERT") && c.CommandText.Contains("\"JobIcSettle\""));
        // PostCompAmt is the share less what was posted earlier: 400 - 250 = 150. VendorHours is 1
        // + 3 = 4, the full hours, and is not reduced by the earlier 3.
        Assert.Equal(150m, insert.Values["PostCompAmt"]);
        Assert.Equal(4m, insert.Values["VendorHours"]);
    }

    [Fact]
    public async Task Hours_move_to_another_job_by_the_procedure_unless_the_target_posts_time_manually_and_the_user_may_not()
    {
        using var host = Host();

        // No answer is set yet, so nothing the handler reads comes back. Target job 14 allows
        // posting, so the move goes straight to the procedure.
        await host.SendAsync<object>(new ExpendituresHoursMoveRequest { JobId = 12, MoveToJobId = 14, Explanation = "wrong job", TargetTaskId = 7 }, "POST");

        var move = Assert.Single(host.Connection.Commands);
        Assert.Equal("JobManTimeregMoveHoursExecute", move.CommandText);
        // The procedure name is the whole command text. UpdateSaleprice goes as false because the
        // request does not set it, and the explanation parameter is named ExplainationOfMovement.
        Assert.Equal((12, 14, "wrong job", false, 7), ((int)move.Values["JobId"], (int)move.Values["MoveToJobId"], (string)move.Values["ExplainationOfMovement"], (bool)move.Values["UpdateSaleprice"], (int)move.Values["TargetTaskId"]));

        // Job 13 posts time manually and AllowPostNoLabourByEmployee reads "0". The refusal's text
        // comes from the GetMsgTxt select.
        host.Connection.Answer = c => c.CommandText.Contains("BuildNo") ? RecordingConnection.Table(new[] { "BuildNo" }, new object[] { 1010001 })
            : c.CommandText.Contains("\"SysVariabler\"") ? RecordingConnection.Table(new[] { "VariableNavn", "Vaerdi" }, new object[] { "AllowPostNoLabourByEmployee", "0" })
            : c.CommandText.Contains("GetMsgTxt") ? RecordingConnection.Table(new[] { "Text" }, new object[] { "No permission" }) : null;
        await Assert.ThrowsAsync<WorkBook.Shared.ServiceModel.Exceptions.WorkBookMessageException>(() => host.SendAsync<object>(new ExpendituresHoursMoveRequest { JobId = 12, MoveToJobId = 13 }, "POST"));
        // Skip(1) passes over the first move's command, so this checks only that the second
        // request never ran the procedure.
        Assert.DoesNotContain(host.Connection.Commands.Skip(1), c => c.CommandText == "JobManTimeregMoveHoursExecute");
    }
}
