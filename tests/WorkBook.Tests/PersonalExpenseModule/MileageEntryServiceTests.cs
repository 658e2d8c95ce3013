using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MileageEntry;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.MileageEntry;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.PersonalExpenseModule;

/// <summary>029's mileage entry service, run as PersonalExpenseModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class MileageEntryServiceTests
{
    [Fact]
    public async Task A_return_trip_distance_is_read_in_either_direction_doubled_and_converted_to_miles()
    {
        using var host = new ModuleTestHost(new WorkBook.PersonalExpense.Module.PersonalExpenseModule());
        host.Connection.Answer = cmd => RecordingConnection.Table(new[] { "RecId", "LocA", "LocB", "Distance" },
            new object[] { 3, 8, 5, 10f });

        var distance = await host.SendAsync<MileageDirveLocationReference>(
            new MileageDistanceRequest { StartLocationId = 5, EndLocationId = 8, DistanceInMiles = true }, "GET");

        // 10 km one way: 20 km there and back, 12.43 miles.
        Assert.Equal(12.43f, distance.Distance);
        var select = Assert.Single(host.Connection.Commands);
        // (LocA = start AND LocB = end) OR (LocB = start AND LocA = end)
        Assert.Matches("\"LocA\".*\"LocB\".*OR.*\"LocB\".*\"LocA\"", select.CommandText);
        Assert.Equal(new object[] { 5, 8, 5, 8 }, new System.Collections.Generic.List<object>(select.Values.Values).ToArray());
    }
}
