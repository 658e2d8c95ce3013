/*
 * Exercises the sales tax code patch through a ModuleTestHost whose recording connection returns
 * one fixed row for tax code 6 and records every command. Host takes the parent id to put in that
 * row and an optional Channels sink, and makes a fresh sink when none is passed. A patch is a
 * dictionary of field names to string values, keyed by Id. The tests check that a valid rename is
 * written and announced, and that two invalid patches fail before any UPDATE.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.RestEngine.Communication;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.SalesTax;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.SalesTax;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's sales tax code patch (SalesTaxService.12), as FinanceAdministrationModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class SalesTaxCodePatchTests
{
    // Tax code 6: a level 4 (city) code of method 2 under parent 3, which is stored with state and county.
    private static ModuleTestHost Host(object parent, Channels channels = null)
    {
        var host = new ModuleTestHost(new FinanceAdministrationModule());
        // When no sink is passed in, a new Channels still stands in for notifications, so the
        // service can send them.
        host.Container.Register<INotificationSinkFactory>(channels ?? new Channels());
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"SalesTaxCode\"")
                ? RecordingConnection.Table(new[] { "TaxCodeId", "TaxCode", "TaxName", "TaxCodeDescription", "SalesTaxMethodId", "SalesTaxCountryID", "LevelNumber", "ParentTaxCodeId", "CountyId", "StateId" },
                    new object[] { 6, "C1", "City", "City tax", 2, 2, 4, parent, 8, 9 })
            : c.CommandText.Contains("FROM \"Comp\"") || c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
            : null;
        return host;
    }

    [Fact]
    public async Task A_renamed_city_code_is_written()
    {
        var channels = new Channels();
        using var host = Host(3, channels);

        // Patch values are strings. Id 6 selects the stubbed code, and Name is the only field
        // changed.
        var code = await host.SendAsync<SalesTaxCodeDTO>(new SalesTaxCodePatchRequest { Patch = new Dictionary<string, string> { { "Id", "6" }, { "Name", "Town" } } }, "PATCH");

        Assert.Equal("Town", code.Name);
        var update = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE \"SalesTaxCode\""));
        Assert.Contains("Town", update.Values.Values);
        // One notification is expected for the one written change.
        Assert.Single(channels.Sent);
    }

    [Fact]
    public async Task A_city_code_without_a_parent_or_a_changed_level_is_refused_before_anything_is_written()
    {
        // There are two cases: parent null with only a Name change, and parent 3 with LevelNumber
        // changed to 2.
        foreach (var (parent, patch) in new[] { ((object)null, "Name"), ((object)3, "LevelNumber") })
        {
            // Each case gets a new host, disposed at the end of its iteration, so recorded
            // commands never carry over.
            using var host = Host(parent);

            // Any exception type counts. Only the absence of an UPDATE is checked afterwards.
            await Assert.ThrowsAnyAsync<System.Exception>(() => host.SendAsync<SalesTaxCodeDTO>(
                new SalesTaxCodePatchRequest { Patch = new Dictionary<string, string> { { "Id", "6" }, { patch, patch == "Name" ? "Town" : "2" } } }, "PATCH"));

            Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE"));
        }
    }

    private sealed class Channels : INotificationSinkFactory, INotificationSink
    {
        public List<string> Sent { get; } = new();
        public INotificationSink CreateNotificationSink(IDbConnector dbConnector) => this;
        public void IngestNotification(string channel, List<int> userIds, object data, int senderUserId, int workBookSessionId, string communicationId, string sender, string container) => Sent.Add(channel);
    }
}
