/*
 * Checks that converting quote 9 from multi-resource back to a plain quote updates the quote row
 * and writes its single line back in place with resource 31, without inserting any line.
 * OtherModules stands in for the requests that other modules answer, and OtherModulesPlugin
 * registers it ahead of JobModule. Sink swallows the notifications the conversion sends. The
 * recording connection answers by SQL text: the resource query, purchase order links, retainer
 * check, version and system variables each have their own answer, and every other query gets one
 * row holding both quote and line columns.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.Jobs.Module;
using WorkBook.RestEngine.Communication;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.Price;
using WorkBook.Shared.ServiceModel.Requests.Settings.PriceLists;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.JobsModule;

/// <summary>074's multi-resource quote turned back into a plain quote (JobPriceService.5, POST JobConvertMPQToPQInternalRequest), through JobModule.</summary>
[Collection(ModuleHostCollection.Name)]
public class JobPriceMultiResourceToSingleTests
{
    /// <summary>Answers the quote's edit check, the job query (all jobs), the job access check and the settings module's profit factor (registered ahead of JobModule).</summary>
    public class OtherModules : Service
    {
        /// <summary>
        /// Returning without throwing lets the edit check pass for quote 9.
        /// </summary>
        public void Any(CanEditJobPriceRequest request) { }
        /// <summary>
        /// Returns an unfiltered Job query on this service's Db, so the job query limits no job.
        /// </summary>
        public ServiceStack.OrmLite.SqlExpression<WorkBook.Shared.ServiceModel.DTO.Job.Job> Any(JobSqlExpressionRequest request) => ServiceStack.OrmLite.OrmLiteReadExpressionsApi.From<WorkBook.Shared.ServiceModel.DTO.Job.Job>(Db);
        public bool Get(JobAccessCheckRequest request) => true;
        /// <summary>
        /// A fixed profit factor of 1.5 stands in for the settings lookup.
        /// </summary>
        public decimal? Get(PriceExternalProfitFactorRequest r) => 1.5m;
    }

    private sealed class OtherModulesPlugin : IPlugin
    {
        public void Register(IAppHost appHost) => appHost.RegisterService(typeof(OtherModules));
    }

    [Fact]
    public async Task The_quote_stops_allowing_several_resources_and_its_line_is_written_back_with_its_one_resource()
    {
        // The plugin comes first, so its services answer these requests in place of JobModule's.
        using var host = new ModuleTestHost(new OtherModulesPlugin(), new JobModule());
        host.Session.ResourceTypeId = 2; // an employee
        // Notifications sent during the conversion go to Sink, which drops them.
        host.Container.Register<INotificationSinkFactory>(new Sink());
        // Quote 9 has line 5 with one resource (31).
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"JobPriceActivityResource\"") ? RecordingConnection.Table(new[] { "Id", "JobPriceActivityId", "ResourceId", "Hours" }, new object[] { 1, 5, 31, 30m })
            // No purchase order lines are linked, and the job is no retainer master job.
            : c.CommandText.Contains("\"JobReqDtlJobPriceActivity\"") || c.CommandText.Contains("ProjectRetainerMasterJob") ? null
            : c.CommandText.Contains("FROM \"wbversion\"") ? RecordingConnection.Table(new[] { "BuildNo", "BuildPatch" }, new object[] { 1230456, 0 })
            : c.CommandText.Contains("FROM \"SysVariabler\"") ? RecordingConnection.Table(new[] { "VariableNavn", "Vaerdi" }, new object[] { "any", "0" })
            : RecordingConnection.Table(new[] { "RecId", "PriceId", "Id", "JobId", "CompanyId" }, new object[] { 5, 9, 9, 5, 1 });

        // The response is not inspected; only the recorded commands are checked below.
        await host.SendAsync<object>(new JobConvertMPQToPQInternalRequest { Id = 9 }, "POST");

        // Exactly one UPDATE of JobPrice must be issued. A false among its parameter values is
        // read as the quote no longer allowing several resources.
        var quote = host.Connection.Commands.Single(c => c.CommandText.StartsWith("UPDATE \"JobPrice\""));
        Assert.Contains(false, quote.Values.Values);
        Assert.DoesNotContain(host.Connection.Sql, s => s.StartsWith("INSERT INTO \"JobPriceActivity\""));
        // The first UPDATE of JobPriceActivity must carry resource 31, the line's only resource.
        var line = host.Connection.Commands.First(c => c.CommandText.StartsWith("UPDATE \"JobPriceActivity\""));
        Assert.Contains(31, line.Values.Values);
    }

    /// <summary>
    /// Acts as both the factory and the sink: the factory hands back this same object, and every
    /// notification is ignored.
    /// </summary>
    private sealed class Sink : INotificationSinkFactory, INotificationSink
    {
        public INotificationSink CreateNotificationSink(IDbConnector dbConnector) => this;
        public void IngestNotification(string channel, List<int> userIds, object data, int senderUserId, int workBookSessionId, string communicationId, string sender, string container) { }
    }
}
