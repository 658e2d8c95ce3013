/*
 * Drives the CallaNo creditor invoice and buy order import requests through a test host with the
 * CallaNo module. Deleting a missing import must change nothing, while deleting a found one must
 * give one status update and one notification. The buy order list is checked for its single
 * query's table, filters and parameters. A route check confirms that two id-list requests each
 * reach their own type.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine.Communication;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Integration.CallaNo;
using WorkBook.Shared.ServiceModel.Requests.Integration.CallaNo.CallaNoCreditorInvoice;
using WorkBook.Shared.ServiceModel.Requests.Integration.CallaNo.CallaNoPriceQuote;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.CallaNoModule;

/// <summary>052's CallaNo creditor invoice imports (CallaNoService.5, with the reads moved from .4) and buy order imports (moved from .2), run as CallaNoModule
/// registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class CreditorInvoiceImportTests
{
    [Fact]
    public async Task Deleting_an_unconfirmed_import_marks_it_deleted_and_a_missing_one_is_no_error()
    {
        var channels = new Channels();
        using var host = new ModuleTestHost(new WorkBook.Integration.CallaNo.Module.CallaNoModule());
        host.Container.Register<INotificationSinkFactory>(channels);
        // Only import 6 exists, with company 2 and status 6, so import 9 reads as missing. Every
        // other SELECT answers a CompId of 2.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"CallaNoCreditorInvoiceImport\"")
                ? (c.Values.Values.Contains(6) ? RecordingConnection.Table(new[] { "Id", "CompanyId", "ImportStatus" }, new object[] { 6, 2, 6 }) : null)
            : c.CommandText.StartsWith("SELECT") ? RecordingConnection.Table(new[] { "CompId" }, new object[] { 2 })
            : null;

        Assert.True((await host.SendAsync<GenericBoolResponse>(new CallaNoCreditorInvoiceImportDeleteRequest { Id = 9 }, "DELETE")).Success);
        // Id 9 finds no import, yet the delete still reports success and writes no UPDATE.
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE"));

        Assert.True((await host.SendAsync<GenericBoolResponse>(new CallaNoCreditorInvoiceImportDeleteRequest { Id = 6 }, "DELETE")).Success);
        var update = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE"));
        Assert.Contains("\"ImportStatus\"", update.CommandText);
        Assert.Contains(2, update.Values.Values);
        // The sink keeps sends from both deletes, so a single entry means only the found import
        // sent a notification.
        Assert.Single(channels.Sent);
    }

    [Fact]
    public async Task The_buy_order_import_list_reads_active_new_imports_and_narrows_to_the_import_asked_for()
    {
        using var host = new ModuleTestHost(new WorkBook.Integration.CallaNo.Module.CallaNoModule());

        await host.SendAsync<List<CallaNoBuyOrderImport>>(new CallaNoBuyOrderImportsRequest { ImportId = 7 }, "GET");

        // The read is the only command issued: one query on CallaNoBuyImport, filtered by
        // IsActive, the New status and import id 7.
        var query = Assert.Single(host.Connection.Commands);
        Assert.Contains("FROM \"CallaNoBuyImport\"", query.CommandText);
        Assert.Contains("\"IsActive\"", query.CommandText);
        Assert.Contains((int)CallaNoBuyOrderImport.Status.New, query.Values.Values);
        Assert.Contains(7, query.Values.Values);
    }

    [Fact]
    public void The_import_ids_filter_and_the_detail_ids_sent_by_their_routes_each_reach_their_own_read()
    {
        using var host = new ModuleTestHost(new WorkBook.Integration.CallaNo.Module.CallaNoModule());

        // Each of the two requests, sent by its route, must be bound to its own request type and
        // not the other's.
        host.AssertRoutesReachTheirOwnTypes(typeof(CallaNoCreditorInvoiceImportIdsRequest), typeof(CallaNoCreditorInvoiceImportDetailIdsRequest));
    }

    /// <summary>
    /// A sink factory that returns itself and records each channel sent, so the tests can count
    /// notifications.
    /// </summary>
    private sealed class Channels : INotificationSinkFactory, INotificationSink
    {
        public List<string> Sent { get; } = new();
        public INotificationSink CreateNotificationSink(IDbConnector dbConnector) => this;
        public void IngestNotification(string channel, List<int> userIds, object data, int senderUserId, int workBookSessionId, string communicationId, string sender, string container) => Sent.Add(channel);
    }
}
