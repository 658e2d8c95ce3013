/*
 * Tests that patching a price list's name reads the list, returns it with the new name, and writes
 * one UPDATE to the price list table carrying the new name and the list's id.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.Settings.PriceLists;
using WorkBook.Shared.ServiceModel.Requests.Settings.PriceLists;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.SettingsModule;

/// <summary>031's PriceListService (price list patch), run through the service as SettingsModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class PriceListServiceTests
{
    [Fact]
    public async Task A_patched_price_list_is_written_back_with_the_patched_name()
    {
        using var host = new ModuleTestHost(new WorkBook.Settings.Module.SettingsModule());
        // Every command that mentions the price list table gets list 4, named Old, with currency
        // 45 and not blocked.
        host.Connection.Answer = c => c.CommandText.Contains("\"Pricelist\"")
            ? RecordingConnection.Table(new[] { "PriceListId", "PriceListName", "CurrencyId", "IsBlocked" }, new object[] { 4, "Old", 45, false })
            : null;

        // The patch keys are the DTO member names Id and Name, given as strings. Id 4 selects the
        // list to change.
        var patched = await host.SendAsync<PriceList>(new PriceListUpdateRequest
        {
            Patch = new Dictionary<string, string> { { "Id", "4" }, { "Name", "Export 2027" } }
        }, "PATCH");

        Assert.Equal("Export 2027", patched.Name);
        // Exactly one UPDATE is expected. It carries the new name and id 4, so the returned name
        // is also written back.
        var update = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE"));
        Assert.Contains("\"Pricelist\"", update.CommandText);
        Assert.Contains("Export 2027", update.Values.Values);
        Assert.Contains(4, update.Values.Values);
    }
}
