using System.Threading.Tasks;
using WorkBook.Jobs.Module;
using WorkBook.Shared.ServiceModel.Requests.Job.PriceQuote;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.JobsModule;

/// <summary>074's job price quote phase service, through JobModule, on a recording connection.</summary>
[Collection(ModuleHostCollection.Name)]
public class JobPriceQuotePhasesServiceTests
{
    [Fact]
    public async Task Deleting_a_price_phase_that_is_already_gone_succeeds_and_writes_nothing()
    {
        using var host = new ModuleTestHost(new JobModule());

        Assert.True(await host.SendAsync<bool>(new JobPriceQuotePhaseDeleteRequest { Id = 12 }, "DELETE"));

        var read = Assert.Single(host.Connection.Commands);
        Assert.StartsWith("SELECT", read.CommandText);
        Assert.Contains(12, read.Values.Values);
    }
}
