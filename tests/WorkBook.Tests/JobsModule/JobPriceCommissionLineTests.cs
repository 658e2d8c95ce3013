/*
 * A commission line is inserted into price quote 9 through JobModule, and the test expects this to
 * happen in two steps. First, a request that carries both a CommissionAmount and a
 * CommissionFactor must throw before anything is inserted. Second, a request with only the factor
 * must insert a new line for activity 4 and then update it with a sale worked out from the quote's
 * purchases. OtherModules is registered ahead of JobModule and answers the job query, the edit and
 * access checks and the profit factor in-process. The recording connection answers each SQL
 * command by matching its text.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Jobs.Module;
using WorkBook.RestEngine.Communication;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.Price;
using WorkBook.Shared.ServiceModel.Requests.Settings.PriceLists;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.JobsModule;

/// <summary>074's commission line (JobPriceActivityService.2, PUT JobPriceInsertCommissionLineRequest, through the public line put), through JobModule.</summary>
[Collection(ModuleHostCollection.Name)]
public class JobPriceCommissionLineTests
{
    /// <summary>Answers the job query (all jobs), the quote's edit check, the job access check and the settings module's profit factor (registered ahead of JobModule).</summary>
    public class OtherModules : Service
    {
        /// <summary>
        /// Returns nothing and never throws, so the edit check passes for any quote.
        /// </summary>
        public void Any(CanEditJobPriceRequest request) { }
        public bool Get(JobAccessCheckRequest request) => true;
        /// <summary>
        /// Returns an unfiltered From&lt;Job&gt;, so any job query built on it sees every job.
        /// </summary>
        public SqlExpression<Job> Any(JobSqlExpressionRequest request) => Db.From<Job>();
        /// <summary>
        /// Every profit factor lookup gets the fixed value 1.5.
        /// </summary>
        public decimal? Get(PriceExternalProfitFactorRequest r) => 1.5m;
    }

    /// <summary>
    /// Passed to the host first, so the OtherModules services are registered before JobModule's.
    /// </summary>
    private sealed class OtherModulesPlugin : IPlugin
    {
        public void Register(IAppHost appHost) => appHost.RegisterService(typeof(OtherModules));
    }

    [Fact]
    public async Task A_commission_factor_on_the_quotes_purchases_goes_in_as_a_new_lines_extra_sale()
    {
        // The plugin comes before JobModule so its answers take these requests.
        using var host = new ModuleTestHost(new OtherModulesPlugin(), new JobModule());
        host.Session.ResourceTypeId = 2; // an employee
        host.Container.Register<INotificationSinkFactory>(new Sink());
        // The quote's one line buys 2 x 2500 = 5000.
        host.Connection.Answer = c =>
            c.CommandText.StartsWith("INSERT") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 77 })
            : c.CommandText.Contains("\"JobReqDtlJobPriceActivity\"") ? null
            : c.CommandText.Contains("FROM \"wbversion\"") ? RecordingConnection.Table(new[] { "BuildNo", "BuildPatch" }, new object[] { 1230456, 0 })
            : c.CommandText.Contains("FROM \"SysVariabler\"") ? RecordingConnection.Table(new[] { "VariableNavn", "Vaerdi" }, new object[] { "any", "0" })
            : c.CommandText.Contains("FROM \"Job\"") && c.CommandText.Contains("ExtCostCurr") ? RecordingConnection.Table(new[] { "RecId", "PriceId", "ExtCostCurr", "ExtUnitNumber" }, new object[] { 1, 9, 2500m, 2m })
            // The job is no retainer master job.
            : c.CommandText.Contains("FROM \"Job\"") ? null
            : RecordingConnection.Table(new[] { "RecId", "PriceId", "Id", "JobId", "CompanyId" }, new object[] { 77, 9, 9, 5, 1 });

        // The request carries both an amount of 100 and a factor of 0.1, and the test expects it
        // to throw.
        await Assert.ThrowsAnyAsync<System.Exception>(() => host.SendAsync<JobPriceActivity>(
            new JobPriceInsertCommissionLineRequest { PriceQuoteId = 9, ActivityId = 4, CommissionAmount = 100, CommissionFactor = 0.1m }, "PUT"));
        // The refused request must leave no INSERT among the recorded SQL.
        Assert.DoesNotContain(host.Connection.Sql, s => s.StartsWith("INSERT"));

        // With only the factor set, the same host is expected to accept the request.
        await host.SendAsync<JobPriceActivity>(new JobPriceInsertCommissionLineRequest { PriceQuoteId = 9, ActivityId = 4, CommissionFactor = 0.1m }, "PUT");

        // Exactly one INSERT into JobPriceActivity is expected, and activity 4 must be among its
        // bound values.
        var insert = host.Connection.Commands.Single(c => c.CommandText.StartsWith("INSERT INTO \"JobPriceActivity\""));
        Assert.Contains(4, insert.Values.Values);
        // The purchase answered above is 2 units x 2500 = 5000, and 5000 x 0.1 = 500. The first
        // UPDATE of JobPriceActivity must bind 500 as a decimal.
        var update = host.Connection.Commands.First(c => c.CommandText.StartsWith("UPDATE \"JobPriceActivity\""));
        Assert.Contains(500m, update.Values.Values.OfType<decimal>());
    }

    /// <summary>
    /// Acts as both factory and sink, and ignores every notification it is given.
    /// </summary>
    private sealed class Sink : INotificationSinkFactory, INotificationSink
    {
        public INotificationSink CreateNotificationSink(IDbConnector dbConnector) => this;
        public void IngestNotification(string channel, List<int> userIds, object data, int senderUserId, int workBookSessionId, string communicationId, string sender, string container) { }
    }
}
