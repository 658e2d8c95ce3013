using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Abstractions;
using ServiceStack;
using WorkBook.Jobs.Module;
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
    /// <summary>Answers the job access check (its handler, 074's JtalteVo, is not built).</summary>
    public class JobAccessAnswer : Service
    {
        public bool Get(JobAccessCheckRequest request) => true;
    }

    private sealed class JobAccessPlugin : IPlugin
    {
        public void Register(IAppHost appHost) => appHost.RegisterService(typeof(JobAccessAnswer));
    }

    private static ModuleTestHost Host()
    {
        var host = new ModuleTestHost(new JobModule(), new JobAccessPlugin());
        host.Container.Register<IDateTimeProvider>(new DateTimeProvider());
        host.Container.Register<ILoggerFactory>(NullLoggerFactory.Instance);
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
        var command = Assert.Single(host.Connection.Commands);
        Assert.Equal(12, command.Values["jobid"]);
        Assert.Equal(new DateTime(2026, 1, 1), command.Values["fromDate"]);
    }

    [Fact]
    public async Task The_settlement_posts_the_vendors_time_share_less_what_earlier_settlements_posted()
    {
        using var host = Host();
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
        Assert.Equal((12, 1, 2, 400m), (settlement.JobId, settlement.OwnerCompanyId, settlement.VendorCompanyId, settlement.ShareAmount));
        Assert.Contains(host.Connection.Commands, c => c.CommandText.StartsWith("DELETE") && c.CommandText.Contains("\"JobIcSettle\""));
        var insert = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("INSERT") && c.CommandText.Contains("\"JobIcSettle\""));
        Assert.Equal(150m, insert.Values["PostCompAmt"]);
        Assert.Equal(4m, insert.Values["VendorHours"]);
    }
}
