/*
 * Checks granting companies access to costing codes by sending a PUT with an array of link
 * requests through the settings module. The connection answer reads the known costing code ids
 * from the mutable codes list on every call, so the same host first sees code 4 as unknown and
 * then as known once it is added. Code 3 already has an access row for company 1, which lets the
 * second send show that only the missing link is inserted.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine.Communication;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.Settings.CostingCodes;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Settings.CostingCodes;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.SettingsModule;

/// <summary>031's CostingCodeService.Access (company and client access of costing codes), through SettingsModule.</summary>
[Collection(ModuleHostCollection.Name)]
public class CostingCodeAccessTests
{
    [Fact]
    public async Task Company_access_is_refused_for_an_unknown_code_and_only_missing_links_are_inserted()
    {
        var channels = new Channels();
        // Known costing code ids; the answer reads this list on each query, so adding to it later
        // changes what the host returns.
        var codes = new List<object[]> { new object[] { 3 } };
        using var host = new ModuleTestHost(new WorkBook.Settings.Module.SettingsModule());
        host.Container.Register<INotificationSinkFactory>(channels);
        // The CostingCode test must come after CostingCodeCompanyAccess would matter only if
        // reversed: "FROM \"CostingCode\"" is also contained in "FROM
        // \"CostingCodeCompanyAccess\"", so the order of checks decides which table answers.
        host.Connection.Answer = c => c.CommandText.Contains("FROM \"CostingCode\"") ? RecordingConnection.Table(new[] { "Id" }, codes.ToArray())
            : c.CommandText.Contains("FROM \"CostingCodeCompanyAccess\"") ? RecordingConnection.Table(new[] { "Id", "CostingCodeId", "CompanyId" }, new object[] { 1, 3, 1 })
            : RecordingConnection.Table(new[] { "x" });
        // Links for codes 3 and 4 in company 1, built fresh for each send.
        CostingCodeCompanyAccessInsertRequest[] Links() => new[] { new CostingCodeCompanyAccessInsertRequest { CostingCodeId = 3, CompanyId = 1 }, new CostingCodeCompanyAccessInsertRequest { CostingCodeId = 4, CompanyId = 1 } };

        // Code 4 is not in codes yet, so the whole batch is refused with COSTING_CODES_NOT_VALID
        // and no INSERT runs.
        var unknown = await Assert.ThrowsAsync<WorkBookMessageException>(() => host.SendAsync<List<CostingCodeCompanyAccess>>(Links(), "PUT"));
        Assert.Equal(MessageEnum.COSTING_CODES_NOT_VALID, unknown.MessageEnum);
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.StartsWith("INSERT"));

        codes.Add(new object[] { 4 });
        // With both codes known, code 3 to company 1 already has an access row, so the only INSERT
        // is the one for code 4.
        await host.SendAsync<List<CostingCodeCompanyAccess>>(Links(), "PUT");
        var insert = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("INSERT"));
        Assert.Equal(4, insert.Values["CostingCodeId"]);
        // The insert is paired with exactly one UPDATE on CostingCode, and CostingCodeUpdated is
        // the only channel notified.
        Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE") && c.CommandText.Contains("\"CostingCode\""));
        Assert.Equal(new[] { "CostingCodeUpdated" }, channels.Sent);
    }

    private sealed class Channels : INotificationSinkFactory, INotificationSink
    {
        public readonly List<string> Sent = new();
        public INotificationSink CreateNotificationSink(IDbConnector dbConnector) => this;
        public void IngestNotification(string channel, List<int> userIds, object data, int senderUserId, int workBookSessionId, string communicationId, string sender, string container) => Sent.Add(channel);
    }
}
