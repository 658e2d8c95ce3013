/*
 * Sends the approved event of one purchase order twice, once normally and once skipping the
 * approver notification. It checks the channels raised in order, the data of the first
 * notification, and the order read. The connection answers the JobReq read with order 5 on job 30.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine.Communication;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.FollowUpModule;

/// <summary>062's approved event of a purchase order (FollowUpService.PurchaseOrderApprovedEvent), which the purchase
/// order approve of FollowUpService.2 raises, run as FollowUpModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class PurchaseOrderApprovedEventTests
{
    [Fact]
    public async Task The_approved_order_goes_out_with_its_status_and_the_approvers_update_unless_skipped()
    {
        var channels = new Channels();
        using var host = new ModuleTestHost(new WorkBook.FollowUp.Module.FollowUpModule());
        host.Container.Register<INotificationSinkFactory>(channels);
        // Order 5 on job 30 with status 40.
        host.Connection.Answer = c => c.CommandText.Contains("FROM \"JobReq\"")
            ? RecordingConnection.Table(new[] { "ReqId", "JobId", "ReqStat" }, new object[] { 5, 30, 40 }) : null;

        Assert.True(await host.SendAsync<bool>(new SetPurchaseOrderApprovedEventRequest { Id = 5 }, "POST"));
        Assert.True(await host.SendAsync<bool>(new SetPurchaseOrderApprovedEventRequest { Id = 5, SkipApprovalNotification = true }, "POST"));

        // The first send raises the order update and then the approvers update. The second, with
        // SkipApprovalNotification, raises only the order update, so three channels are raised in
        // all.
        Assert.Equal(new[] { "PurchaseOrderUpdated", "JobPurchaseOrderApproversUpdate", "PurchaseOrderUpdated" }, channels.Sent.Select(s => s.Channel));
        // The first notification's data, as text, includes job id 30 from the JobReq row.
        Assert.Contains("jobId = 30", channels.Sent[0].Data.ToString());
        // The first command carries a single parameter, the order id 5.
        Assert.Equal(5, host.Connection.Commands[0].Values.Values.Single());
    }

    /// <summary>
    /// Records each notification's channel and data as a pair, and returns itself as the sink for
    /// any connector.
    /// </summary>
    private sealed class Channels : INotificationSinkFactory, INotificationSink
    {
        public List<(string Channel, object Data)> Sent { get; } = new();
        public INotificationSink CreateNotificationSink(IDbConnector dbConnector) => this;
        public void IngestNotification(string channel, List<int> userIds, object data, int senderUserId, int workBookSessionId, string communicationId, string sender, string container) => Sent.Add((channel, data));
    }
}
