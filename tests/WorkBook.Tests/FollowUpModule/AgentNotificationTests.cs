/*
 * Runs the agent notification services through a module test host whose recording connection
 * answers queries by matching their command text. The tests then check the returned values and the
 * SQL and parameters that were recorded. The vacation filter test sends its request twice: once in
 * process through SendInProcessAsync, which carries the host session, and once through the host's
 * ordinary send, which must fail. The open sales invoice test sends the same request for two
 * people against the same two invoice rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.Host;
using ServiceStack.Web;
using WorkBook.Shared.ServiceModel.Requests.FollowUp;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.FollowUpModule;

/// <summary>062's agent notification services (AgentNotificationFrameworkService, AgentNotificationService), run as
/// FollowUpModule registers them.</summary>
[Collection(ModuleHostCollection.Name)]
public class AgentNotificationTests
{
    /// <summary>
    /// Builds an in-process BasicRequest with the given verb and puts the host session under the
    /// session key, so the service sees a signed-in user. It then executes the request through the
    /// service controller and casts the result to T, so a mismatched T throws.
    /// </summary>
    private static async Task<T> SendInProcessAsync<T>(ModuleTestHost host, object requestDto, string verb)
    {
        var request = new BasicRequest(requestDto, RequestAttributes.InProcess) { Verb = verb };
        request.Items[Keywords.Session] = host.Session;
        return (T)await host.ServiceController.ExecuteAsync(requestDto, request);
    }

    [Fact]
    public async Task The_vacation_filter_keeps_ai_agents_and_people_not_on_vacation_and_refuses_outside_calls()
    {
        using var host = new ModuleTestHost(new WorkBook.FollowUp.Module.FollowUpModule());
        // Resource 1 comes back from the vacation table and resource 3 from the resource table;
        // any other command is answered with null.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"Ress\"") ? RecordingConnection.Table(new[] { "RessId" }, new object[] { 3 })
            : c.CommandText.Contains("FROM \"RessFerie\"") ? RecordingConnection.Table(new[] { "RessId" }, new object[] { 1 })
            : null;
        var request = new AgentNotificationVacationFilterInternalRequest { FollowupResourceIds = new List<int> { 1, 2, 3 } };

        var kept = await SendInProcessAsync<List<int>>(host, request, "GET");

        // Of 1, 2 and 3, only 1, the id returned from the vacation table, is dropped.
        Assert.Equal(new[] { 2, 3 }, kept);
        // The first recorded command must carry a parameter equal to 42.
        Assert.Contains(42, host.Connection.Commands[0].Values.Values.Cast<object>().Select(v => Convert.ToInt32(v)));
        // The same request sent the ordinary way, not in process, must throw.
        await Assert.ThrowsAnyAsync<Exception>(() => host.SendAsync<List<int>>(request, "GET"));
    }

    [Fact]
    public async Task Open_sales_invoices_notify_only_an_agent_responsible_for_a_client_with_such_invoices()
    {
        using var host = new ModuleTestHost(new WorkBook.FollowUp.Module.FollowUpModule());
        // Two invoice rows: amount 0 with status 3 for resource 7, and amount 120 with status 2
        // for resource 8.
        host.Connection.Answer = c => c.CommandText.Contains("FA_InvoiceHeaderView")
            ? RecordingConnection.Table(new[] { "Amount", "InvoiceStatus", "ResponsibleResourceId" },
                new object[] { 0m, 3, 7 }, new object[] { 120m, 2, 8 })
            : null;

        // Only person 8's row leads to true; person 7's row, with amount 0 and status 3, gives
        // false.
        Assert.True(await host.SendAsync<bool>(new AgentNotification139OpenSalesInvoicesRequest { PersonId = 8 }, "POST"));
        Assert.False(await host.SendAsync<bool>(new AgentNotification139OpenSalesInvoicesRequest { PersonId = 7 }, "POST"));
        // Commands[0] is the query of the first send.
        Assert.Contains("JOIN \"FA_ClientView\"", host.Connection.Commands[0].CommandText);
    }
}
