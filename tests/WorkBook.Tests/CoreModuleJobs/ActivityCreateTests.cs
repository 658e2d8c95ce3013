/*
 * Checks activity creation. The scripted connection reports two companies and one activated
 * language, and the new activity is sent as a PUT. The test then reads back the table name of
 * every INSERT in order. The Channels sink records each notification channel, so the test can
 * require exactly one Activities notification.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Core.Module;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.RestEngine.Communication;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.DataAccess;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.CoreModuleJobs;

/// <summary>061's activity create (Put(Activity), moved from ActivityService.cs into ActivityService.14.cs), run through
/// ActivityService as CoreModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class ActivityCreateTests
{
    [Fact]
    public async Task A_new_activity_gets_a_row_per_company_and_per_activated_language()
    {
        var channels = new Channels();
        using var host = new ModuleTestHost(new CoreModule());
        host.Container.Register<INotificationSinkFactory>(channels);
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"Comp\"") ? RecordingConnection.Table(new[] { "CompID" }, new object[] { 1 }, new object[] { 2 })
            : c.CommandText.Contains("FROM \"LanguageActivated\"") ? RecordingConnection.Table(new[] { "LCID" }, new object[] { 45 })
            : null;

        // No text is sent with activity 77, so the default text NEW ACTIVITY is expected back.
        var created = await host.SendAsync<Activity>(new Activity { Id = 77 }, "PUT");

        Assert.Equal("NEW ACTIVITY", created.ActivityText);
        var inserts = host.Connection.Commands.Where(c => c.CommandText.StartsWith("INSERT")).Select(c => c.CommandText.Split('"')[1]).ToList();
        // Split('"')[1] takes the first quoted identifier, the table name. The expected order is
        // Act, then CompAct and DimensionActivityDefault for company 1, the same pair for company
        // 2, and one ActLang for language 45.
        Assert.Equal(new[] { "Act", "CompAct", "DimensionActivityDefault", "CompAct", "DimensionActivityDefault", "ActLang" }, inserts);
        // Skip(1) leaves out the Act insert; every later insert must bind activity 77.
        Assert.All(host.Connection.Commands.Where(c => c.CommandText.StartsWith("INSERT")).Skip(1), c => Assert.Contains(77, c.Values.Values));
        Assert.Equal(new[] { "Activities" }, channels.Sent);
    }

    /// <summary>
    /// Records the channel of each notification and returns itself as the sink for any connector.
    /// </summary>
    private sealed class Channels : INotificationSinkFactory, INotificationSink
    {
        public List<string> Sent { get; } = new();
        public INotificationSink CreateNotificationSink(IDbConnector dbConnector) => this;
        public void IngestNotification(string channel, List<int> userIds, object data, int senderUserId, int workBookSessionId, string communicationId, string sender, string container) => Sent.Add(channel);
    }
}
