/*
 * Rounds up the net amounts of quote 9 to a round value of 100 through the job module. It checks
 * that the rounding is a single UPDATE that uses CEILING rather than FLOOR and binds both the
 * quote id and the round value.
 */
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Jobs.Module;
using WorkBook.Shared.ServiceModel.Requests.Job.Price;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.JobsModule;

/// <summary>074's rounding of a quote's line prices (POST /job/price/{PriceId}/activity/roundprices), through JobModule.</summary>
[Collection(ModuleHostCollection.Name)]
public class JobPriceActivityRoundPriceTests
{
    [Fact]
    public async Task Rounding_up_sets_net_amounts_of_the_quote_to_the_ceiling_of_the_round_value()
    {
        using var host = new ModuleTestHost(new JobModule());

        await host.SendAsync<object>(new JobPriceActivityRoundPriceRequest { PriceId = 9, RoundUp = true, RoundValue = 100 }, "POST");

        // Assert.Single means the whole rounding is done in exactly one UPDATE statement.
        var update = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE"));
        Assert.Contains("CEILING(", update.CommandText);
        Assert.DoesNotContain("FLOOR(", update.CommandText);
        Assert.Contains(9, update.Values.Values);
        Assert.Contains(100, update.Values.Values);
    }
}
