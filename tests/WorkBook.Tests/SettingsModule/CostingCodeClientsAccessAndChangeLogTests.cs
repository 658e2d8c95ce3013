/*
 * Checks two costing code endpoints through the settings module: bulk client access, which pairs
 * every requested code with every requested client, and the client access change log. In the first
 * test the answer reports code 3 already granted to client 7, so of the pairs (3,7) and (3,8) only
 * (3,8) should be inserted. The second test feeds two TableChangeLog rows for the same record 10.
 * It expects them folded into one entry whose PrimaryKeyId is the CostingCodeId row's value and
 * whose NewValue is the ClientId row's value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine.Communication;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.Settings.CostingCodes;
using WorkBook.Shared.ServiceModel.Requests.Settings.CostingCodes;
using WorkBook.Tests.Support;
using Xunit;
using TableChangeLog = WorkBook.Shared.ServiceModel.DTO.Core.Infrastructure.InfrastructureDTO.TableChangeLog;

namespace WorkBook.Tests.SettingsModule;

/// <summary>031's CostingCodeService.6 (client access of many codes at once, and the costing code change logs), through
/// SettingsModule.</summary>
[Collection(ModuleHostCollection.Name)]
public class CostingCodeClientsAccessAndChangeLogTests
{
    [Fact]
    public async Task Each_code_gets_each_client_and_only_pairs_not_granted_yet_are_inserted()
    {
        using var host = new ModuleTestHost(new WorkBook.Settings.Module.SettingsModule());
        host.Container.Register<INotificationSinkFactory>(new Channels());
        // CostingCodeClientAccess is tested first because the text "FROM \"CostingCode\"" is also
        // contained in it and would otherwise answer those queries with the code table.
        host.Connection.Answer = c => c.CommandText.Contains("FROM \"CostingCodeClientAccess\"") ? RecordingConnection.Table(new[] { "Id", "CostingCodeId", "ClientId" }, new object[] { 1, 3, 7 })
            : c.CommandText.Contains("FROM \"CostingCode\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 3 })
            : RecordingConnection.Table(new[] { "x" });

        // One code and two clients give two candidate pairs, (3,7) and (3,8).
        await host.SendAsync<List<CostingCodeClientAccess>>(new CostingCodesClientsAccessInsertRequest { CostingCodeIds = new() { 3 }, ClientIds = new() { 7, 8 } }, "PUT");

        var insert = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("INSERT"));
        // Only client 8 is inserted, since code 3 to client 7 is already in the access table.
        Assert.Equal(8, insert.Values["ClientId"]);
        Assert.Equal(3, insert.Values["CostingCodeId"]);
    }

    [Fact]
    public async Task The_client_access_change_log_reads_its_log_type_and_folds_a_row_change_into_one_entry_keyed_by_the_code()
    {
        using var host = new ModuleTestHost(new WorkBook.Settings.Module.SettingsModule());
        // Two rows share PrimaryKeyId 10 and LogDate, one for each column of the access row; any
        // other query gets null.
        host.Connection.Answer = c => c.CommandText.Contains("FROM \"TableChangeLog\"")
            ? RecordingConnection.Table(new[] { "RecId", "LogDate", "PrimaryKeyId", "ColumnName", "OldValue", "NewValue", "Action" },
                new object[] { 1, new DateTime(2026, 3, 1), 10, "ClientId", null, "8", 1 },
                new object[] { 2, new DateTime(2026, 3, 1), 10, "CostingCodeId", null, "3", 1 })
            : null;

        var logs = await host.SendAsync<List<TableChangeLog>>(new CostingCodeChangeLogClientRequest { Date = new DateTime(2026, 1, 1) }, "GET");

        var entry = Assert.Single(logs);
        Assert.Equal("8", entry.NewValue);
        // PrimaryKeyId becomes 3, the NewValue of the CostingCodeId row, instead of the access row
        // id 10.
        Assert.Equal(3, entry.PrimaryKeyId);
        // The log read is the only recorded command, and its single int parameter is the client
        // access change log type.
        Assert.Equal((int)WorkBook.Shared.Constants.MultiLogType.CostingCodeAccessClientChange, Assert.Single(host.Connection.Commands).Values.Values.OfType<int>().Single());
    }

    /// <summary>
    /// Swallows every notification so the insert path can notify without recording anything.
    /// </summary>
    private sealed class Channels : INotificationSinkFactory, INotificationSink
    {
        public INotificationSink CreateNotificationSink(IDbConnector dbConnector) => this;
        public void IngestNotification(string channel, List<int> userIds, object data, int senderUserId, int workBookSessionId, string communicationId, string sender, string container) { }
    }
}
