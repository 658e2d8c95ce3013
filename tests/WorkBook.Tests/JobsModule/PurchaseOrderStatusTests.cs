/*
 * Exercises the job module's purchase order status change to status 90, the way back to
 * requisition, on a recording connection. Host builds each test's host: a nested service answers
 * job access with true and the settlements request with one settlement, and a sink discards
 * notifications. The connection answers the enum, order, version and system variable reads, and
 * the vendor invoice line read only when asked to. One test checks the approver update, status log
 * insert and status update of an order without invoice lines; the other checks that an invoiced
 * order is refused before any write.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.Jobs.Module;
using WorkBook.RestEngine.Communication;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.FollowUp.Visualization;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;
using WorkBook.Shared.ServiceModel.Requests.FollowUp.Visualization;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.PurchaseOrders;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.JobsModule;

/// <summary>074's purchase order status change (PurchaseOrderService.10), through JobModule, on a recording connection.</summary>
[Collection(ModuleHostCollection.Name)]
public class PurchaseOrderStatusTests
{
    /// <summary>Answers the job access check and the user's open settlements (062's follow-up, not in this host).</summary>
    public class PurchaseOrderStatusAnswers : Service
    {
        public bool Get(JobAccessCheckRequest request) => true;

        /// <summary>
        /// One settlement with id 5, whatever the request asks for.
        /// </summary>
        public List<JobRequisitionSettlement> Any(JobRequisitionsSettlementsVisualizationRequest request) =>
            new() { new JobRequisitionSettlement { Id = 5 } };
    }

    private sealed class AnswersPlugin : IPlugin
    {
        public void Register(IAppHost appHost) => appHost.RegisterService(typeof(PurchaseOrderStatusAnswers));
    }

    /// <summary>
    /// The caller owns and disposes the returned host; invoiced decides whether the vendor invoice
    /// line read finds a row.
    /// </summary>
    private static ModuleTestHost Host(bool invoiced)
    {
        var host = new ModuleTestHost(new AnswersPlugin(), new JobModule());
        host.Container.Register<INotificationSinkFactory>(new Sink());
        // Order reads match only when they start with SELECT, so the status UPDATE on JobReq gets
        // no rows; the order read returns order 31 on job 12 in status 10 with RespEmpId 9.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"wbEnum\"") ? RecordingConnection.Table(new[] { "EnumId" }, new object[] { 1 })
            : c.CommandText.Contains("FROM \"JobReq\"") && c.CommandText.StartsWith("SELECT")
                ? RecordingConnection.Table(new[] { "ReqId", "JobId", "ReqStat", "RespEmpId" }, new object[] { 31, 12, 10, 9 })
            : c.CommandText.Contains("FROM \"wbversion\"") ? RecordingConnection.Table(new[] { "BuildNo", "BuildPatch" }, new object[] { 1230456, 0 })
            : c.CommandText.Contains("FROM \"SysVariabler\"") ? RecordingConnection.Table(new[] { "VariableNavn", "Vaerdi" }, new object[] { "any", "0" })
            : c.CommandText.Contains("FROM \"VendInvDtl\"") && invoiced ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
            : null;
        return host;
    }

    [Fact]
    public async Task A_draft_order_goes_back_to_requisition_with_its_approvers_set_aside_and_the_change_logged()
    {
        using var host = Host(invoiced: false);

        await host.SendAsync<PurchaseOrder>(new PurchaseOrderStatusRequest { Id = 31, StatusId = 90 }, "POST");

        var approvers = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE \"JobReqApprover\""));
        Assert.Contains(31, approvers.Values.Values);
        var log = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("INSERT INTO \"JobReqStatusLog\""));
        Assert.Contains(90, log.Values.Values);
        // The log row records the new status 90 together with 9, the order's RespEmpId.
        Assert.Contains(9, log.Values.Values);
        // The closing quote in the prefix keeps this from also matching the UPDATE of
        // "JobReqApprover".
        var status = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE \"JobReq\""));
        Assert.Contains(90, status.Values.Values);
    }

    [Fact]
    public async Task An_order_with_invoice_lines_is_refused_the_way_back_to_requisition()
    {
        using var host = Host(invoiced: true);

        await Assert.ThrowsAnyAsync<System.Exception>(() =>
            host.SendAsync<PurchaseOrder>(new PurchaseOrderStatusRequest { Id = 31, StatusId = 90 }, "POST"));

        // No UPDATE or INSERT at all, so the invoice line check comes before every write of the
        // change.
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE") || c.CommandText.StartsWith("INSERT"));
    }

    private sealed class Sink : INotificationSinkFactory, INotificationSink
    {
        /// <summary>
        /// Returns itself; IngestNotification drops every notification.
        /// </summary>
        public INotificationSink CreateNotificationSink(IDbConnector dbConnector) => this;
        public void IngestNotification(string channel, List<int> userIds, object data, int senderUserId, int workBookSessionId, string communicationId, string sender, string container) { }
    }
}
