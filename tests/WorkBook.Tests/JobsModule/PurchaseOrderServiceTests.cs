/*
 * Runs purchase order requests of the job module against a recording connection that answers SQL
 * by matching table names and keeps every command for later checks. A nested service answers the
 * job access check with true and swallows conversation broadcasts, and a discarding sink takes the
 * notifications. The tests cover listing by company and status and refusing a vendor that is no
 * supplier or is declined. They also cover moving an order to another job through a stored
 * procedure and keeping a moved order's conversation on the order.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Abstractions;
using ServiceStack;
using WorkBook.Jobs.Module;
using WorkBook.RestEngine.Communication;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.RestEngine.Shared.Configuration;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;
using WorkBook.Shared.ServiceModel.Providers;
using WorkBook.Shared.ServiceModel.Requests.Conversation;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.PurchaseOrders;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.JobsModule;

/// <summary>074's purchase order jobs (PurchaseOrderService), through JobModule, on a recording connection.</summary>
[Collection(ModuleHostCollection.Name)]
public class PurchaseOrderServiceTests
{
    /// <summary>Answers the job access check (registered ahead of JobModule, so it answers in place of 074's JobService) and the conversation broadcast (058's).</summary>
    public class PurchaseOrderJobAccessAnswer : Service
    {
        /// <summary>
        /// Always grants access, so access is never what refuses a request in the tests that
        /// register it.
        /// </summary>
        public bool Get(JobAccessCheckRequest request) => true;
        /// <summary>
        /// Accepts broadcast requests and does nothing with them.
        /// </summary>
        public void Put(BroadcastConversationNotificationRequest request) { }
    }

    private sealed class JobAccessPlugin : IPlugin
    {
        public void Register(IAppHost appHost) => appHost.RegisterService(typeof(PurchaseOrderJobAccessAnswer));
    }

    [Fact]
    public async Task The_purchase_orders_of_a_company_are_listed_by_status_through_the_job_query()
    {
        using var host = new ModuleTestHost(new JobModule());
        host.Register<IApplicationSettings>(new ApplicationSettings(new NameValueCollection(), null));
        host.Session.ResourceTypeId = 2; // an employee
        host.Session.UserAccountType = 1;
        // Every command mentioning JobReq gets the same order row, so the checks below are about
        // the filter values passed, not about the answer.
        host.Connection.Answer = c => c.CommandText.Contains("JobReq")
            ? RecordingConnection.Table(new[] { "ReqId", "JobId", "ReqStat" }, new object[] { 31, 12, 40 }) : null;

        var orders = await host.SendAsync<List<PurchaseOrder>>(new ActivityPurchaseOrdersRequest { CompanyId = 4, PurchaseStatus = 40 }, "GET");

        Assert.Equal((31, 12), (orders.Single().Id, orders.Single().JobId));
        var query = host.Connection.Commands.Single(c => c.CommandText.Contains("JobReq"));
        // Company 4 and status 40 must reach the query as parameter values.
        Assert.Contains(4, query.Values.Values);
        Assert.Contains(40, query.Values.Values);
    }

    [Fact]
    public async Task A_new_purchase_order_is_refused_a_vendor_that_is_no_supplier_or_is_declined()
    {
        using var host = new ModuleTestHost(new JobAccessPlugin(), new JobModule());
        // Captured by the lambda and read on each command, so flipping it between the two sends
        // changes what the vendor read returns.
        var supplier = false;
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"Ress\"") && supplier ? RecordingConnection.Table(new[] { "Id" }, new object[] { 7 })
            : c.CommandText.Contains("FROM \"ResourceRequiredApproval\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 7 })
            : null;

        await Assert.ThrowsAnyAsync<System.Exception>(() => host.SendAsync<PurchaseOrder>(new PurchaseOrderCreateRequest { JobId = 12, VendorResourceId = 7 }, "PUT"));
        // Without a supplier row the vendor is refused before its approval is even looked up.
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.Contains("ResourceRequiredApproval"));

        supplier = true;
        await Assert.ThrowsAnyAsync<System.Exception>(() => host.SendAsync<PurchaseOrder>(new PurchaseOrderCreateRequest { JobId = 12, VendorResourceId = 7 }, "PUT"));
        // Commands pile up across both sends; Single holds because the first send issued no
        // approval query, and the second must pass vendor 7 to it.
        var approval = host.Connection.Commands.Single(c => c.CommandText.Contains("ResourceRequiredApproval"));
        Assert.Contains(7, approval.Values.Values);
        // Neither refusal may get as far as an insert.
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.StartsWith("INSERT"));
    }

    [Fact]
    public async Task A_purchase_order_moves_to_another_job_through_the_move_procedure_and_an_unknown_order_is_refused()
    {
        using var host = new ModuleTestHost(new JobAccessPlugin(), new JobModule());
        host.Container.Register<INotificationSinkFactory>(new Sink());
        // Only a command carrying 31 among its values finds the order, so order 32 reads as
        // unknown.
        host.Connection.Answer = c => c.CommandText.Contains("FROM \"JobReq\"") && c.Values.Values.Contains(31)
            ? RecordingConnection.Table(new[] { "ReqId", "JobId", "ReqStat" }, new object[] { 31, 12, 10 }) : null;

        await Assert.ThrowsAnyAsync<System.Exception>(() => host.SendAsync<PurchaseOrder>(new PurchaseOrderMoveRequest { Id = 32, NewJobId = 14 }, "POST"));
        // An unknown order never reaches the move procedure.
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.Contains("JobReqMove2Job"));

        var moved = await host.SendAsync<PurchaseOrder>(new PurchaseOrderMoveRequest { Id = 31, NewJobId = 14 }, "POST");

        var move = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("JobReqMove2Job"));
        // The procedure gets ByUserId 1, order 31 and target job 14 as named parameters.
        Assert.Equal((1, 31, 14), ((int)move.Values["ByUserId"]!, (int)move.Values["Id"]!, (int)move.Values["ToJobId"]!));
        Assert.Equal(31, moved.Id);
    }

    [Fact]
    public async Task A_moved_purchase_orders_conversation_keeps_pointing_at_the_order_and_moves_to_the_new_job()
    {
        using var host = new ModuleTestHost(new JobAccessPlugin(), new JobModule());
        host.Container.Register<INotificationSinkFactory>(new Sink());
        // Every order read gets order 31 on job 12, and conversation 6 refers to order 31 on job
        // 12.
        host.Connection.Answer = c => c.CommandText.Contains("FROM \"JobReq\"")
            ? RecordingConnection.Table(new[] { "ReqId", "JobId", "ReqStat" }, new object[] { 31, 12, 10 })
            : c.CommandText.Contains("FROM \"Conversations\"")
            ? RecordingConnection.Table(new[] { "ConversationId", "RefType", "RefId", "JobId" }, new object[] { 6, 71, 31, 12 }) : null;

        await host.SendAsync<PurchaseOrder>(new PurchaseOrderMoveRequest { Id = 31, NewJobId = 14 }, "POST");

        // Exactly one update touches the conversation.
        var update = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE \"Conversations\""));
        // RefId is left out of the update, so the conversation still points at order 31 while the
        // update carries the new job 14.
        Assert.DoesNotContain("RefId", update.CommandText);
        Assert.Contains(14, update.Values.Values);
    }

    private sealed class Sink : INotificationSinkFactory, INotificationSink
    {
        /// <summary>
        /// Returns itself, so every notification lands in IngestNotification, which drops it.
        /// </summary>
        public INotificationSink CreateNotificationSink(IDbConnector dbConnector) => this;
        public void IngestNotification(string channel, List<int> userIds, object data, int senderUserId, int workBookSessionId, string communicationId, string sender, string container) { }
    }
}
