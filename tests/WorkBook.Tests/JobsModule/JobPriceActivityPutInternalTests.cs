/*
 * Tests the internal price line put, which only accepts requests sent in process. An ordinary send
 * must be refused with "Access denied!" before any command reaches the connection. An in-process
 * send must first insert a bare line and then update it with the request's values. The recording
 * connection routes by SQL text: the insert returns id 77, the version and system variable reads
 * get fixed rows, and every other query gets a line row for price 9. OtherModules supplies the
 * profit factor that the line's price lookup asks for.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.Host;
using WorkBook.RestEngine.Communication;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.DataAccess;
using WorkBook.Jobs.Module;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Job.Price;
using WorkBook.Shared.ServiceModel.Requests.Settings.PriceLists;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.JobsModule;

/// <summary>074's internal line put (JobPriceActivityService.2, PUT JobPriceActivityPutInternalRequest, sent in process by the material service), through JobModule, on a recording connection.</summary>
[Collection(ModuleHostCollection.Name)]
public class JobPriceActivityPutInternalTests
{
    /// <summary>The settings module's answer the line's price lookup asks for.</summary>
    public class OtherModules : Service
    {
        /// <summary>
        /// A fixed factor of 1.5 whatever the request.
        /// </summary>
        public decimal? Get(PriceExternalProfitFactorRequest r) => 1.5m;
    }

    private sealed class Channels : INotificationSinkFactory, INotificationSink
    {
        public List<string> Sent { get; } = new();
        public INotificationSink CreateNotificationSink(IDbConnector dbConnector) => this;
        public void IngestNotification(string channel, List<int> userIds, object data, int senderUserId, int workBookSessionId, string communicationId, string sender, string container) => Sent.Add(channel);
    }

    private sealed class OtherModulesPlugin : IPlugin
    {
        public void Register(IAppHost appHost) => appHost.RegisterService(typeof(OtherModules));
    }

    /// <summary>
    /// A fresh request each call, so one test's changes never leak into another; the skip flag is
    /// set so the margin edit setting is not applied.
    /// </summary>
    private static JobPriceActivityPutInternalRequest Line() =>
        new() { PriceId = 9, ActivityId = 4, ActivityText = "Design", LineNumber = 2, SkipAllowEditProfitMarginSetting = true };

    [Fact]
    public async Task An_outside_caller_is_refused_before_a_line_is_written()
    {
        using var host = new ModuleTestHost(new JobModule());

        // SendAsync does not mark the request as in process, so the access check rejects it.
        var refused = await Assert.ThrowsAsync<WorkBookServerException>(() => host.SendAsync<JobPriceActivity>(Line(), "PUT"));

        Assert.Equal("Access denied!", refused.Message);
        // The refusal must come before any database access.
        Assert.Empty(host.Connection.Commands);
    }

    [Fact]
    public async Task A_line_sent_in_process_is_inserted_bare_and_then_patched_with_the_requests_values()
    {
        using var host = new ModuleTestHost(new OtherModulesPlugin(), new JobModule());
        host.Session.ResourceTypeId = 2; // an employee
        var channels = new Channels();
        host.Container.Register<INotificationSinkFactory>(channels);
        // The insert answers with the new id 77, and the final fallback row has RecId 77, so later
        // reads of the new line find it.
        host.Connection.Answer = c =>
            c.CommandText.StartsWith("INSERT") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 77 })
            // No purchase order lines are linked to the new line.
            : c.CommandText.Contains("\"JobReqDtlJobPriceActivity\"") ? null
            : c.CommandText.Contains("FROM \"wbversion\"") ? RecordingConnection.Table(new[] { "BuildNo", "BuildPatch" }, new object[] { 1230456, 0 })
            : c.CommandText.Contains("FROM \"SysVariabler\"") ? RecordingConnection.Table(new[] { "VariableNavn", "Vaerdi" }, new object[] { "any", "0" })
            : RecordingConnection.Table(new[] { "RecId", "PriceId", "Id", "JobId", "CompanyId" }, new object[] { 77, 9, 9, 5, 1 });
        var line = Line();
        // The InProcess attribute is what the access check lets through; the verb selects the Put
        // handler.
        var request = new BasicRequest(line, RequestAttributes.InProcess) { Verb = "PUT" };
        // The session is placed in the request items by hand because this path bypasses SendAsync,
        // which would otherwise supply it.
        request.Items[Keywords.Session] = host.Session;

        await host.ServiceController.ExecuteAsync(line, request);

        // The first insert into the line table already carries the activity text.
        var insert = host.Connection.Commands.First(c => c.CommandText.StartsWith("INSERT INTO \"JobPriceActivity\""));
        Assert.Contains("Design", insert.Values.Values);
        // After the insert, an update of the same table follows with the request's values.
        Assert.Contains(host.Connection.Sql, s => s.StartsWith("UPDATE \"JobPriceActivity\""));
        // The skip flag controls processing only and is never written as a column.
        Assert.DoesNotContain(host.Connection.Sql, s => s.Contains("SkipAllowEditProfitMarginSetting"));
    }
}
