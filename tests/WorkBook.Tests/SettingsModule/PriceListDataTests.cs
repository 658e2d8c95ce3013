/*
 * Tests that reading price list data for one price list and one data level returns the matching
 * rows. The read is done in a single query.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.Settings.PriceLists;
using WorkBook.Shared.ServiceModel.Requests.Settings.PriceLists;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.SettingsModule;

/// <summary>031's price list data read (PriceListDatasRequest, as 061's activity service sends it), as SettingsModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class PriceListDataTests
{
    [Fact]
    public async Task The_rows_of_one_price_list_and_data_level_are_read()
    {
        using var host = new ModuleTestHost(new WorkBook.Settings.Module.SettingsModule());
        // One row is faked: data id 5 of price list 3 at level 2 for activity 40.
        host.Connection.Answer = c => c.CommandText.Contains("FROM \"PricelistData\"")
            ? RecordingConnection.Table(new[] { "PricelistDataId", "PricelistId", "DataLevel", "ActivityID" }, new object[] { 5, 3, 2, 40 })
            : null;

        var rows = await host.SendAsync<List<PriceListData>>(new PriceListDatasRequest { PriceListId = 3, DataLevel = 2 }, "GET");

        // Id and ActivityId of the result come from the PricelistDataId and ActivityID columns.
        Assert.Equal((5, 40), (rows.Single().Id, rows.Single().ActivityId));
        // Assert.Single on all commands means the read is the only command. It filters on
        // DataLevel and passes 3 and 2 as parameters.
        var read = Assert.Single(host.Connection.Commands);
        Assert.Contains("\"DataLevel\"", read.CommandText);
        Assert.Contains(3, read.Values.Values);
        Assert.Contains(2, read.Values.Values);
    }
}
