/*
 * Checks that removing unused tags deletes exactly the Tag ids that no TagRef row uses. It also
 * checks that the removal raises two TagUpdated notifications, captured by a local sink that
 * records each channel name.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Core.Module;
using WorkBook.RestEngine.Communication;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.Requests.Core.Helpers;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.CoreModuleJobs;

/// <summary>061's tag clean-up, run through TagHelperService as CoreModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class TagCleanupTests
{
    [Fact]
    public async Task Removing_unused_tags_deletes_only_the_tags_that_no_reference_points_at()
    {
        using var host = new ModuleTestHost(new CoreModule());
        var channels = new Channels();
        host.Container.Register<INotificationSinkFactory>(channels);
        // Tags 3, 5 and 8 exist and only 5 is referenced, so the DELETE must bind 3 and 8. The
        // StartsWith SELECT guard stops the DELETE on Tag from getting rows back.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"TagRef\"") ? RecordingConnection.Table(new[] { "TagId" }, new object[] { 5 })
            : c.CommandText.Contains("FROM \"Tag\"") && c.CommandText.StartsWith("SELECT") ? RecordingConnection.Table(new[] { "TagId" }, new object[] { 3 }, new object[] { 5 }, new object[] { 8 })
            : null;

        await host.SendAsync<object>(new TagDeleteAllUnusedRequest(), "DELETE");

        var delete = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("DELETE"));
        Assert.Equal(new[] { 3, 8 }, delete.Values.Values.OfType<int>().OrderBy(x => x));
        Assert.Equal(new[] { "TagUpdated", "TagUpdated" }, channels.Sent);
    }

    /// <summary>
    /// Serves as both factory and sink and returns itself for any connector, so every notification
    /// lands in Sent.
    /// </summary>
    private sealed class Channels : INotificationSinkFactory, INotificationSink
    {
        /// <summary>
        /// Channel names in the order the service sends them.
        /// </summary>
        public List<string> Sent { get; } = new();
        public INotificationSink CreateNotificationSink(IDbConnector dbConnector) => this;
        public void IngestNotification(string channel, List<int> userIds, object data, int senderUserId, int workBookSessionId, string communicationId, string sender, string container) => Sent.Add(channel);
    }
}
