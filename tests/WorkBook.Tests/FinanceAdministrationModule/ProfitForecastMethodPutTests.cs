using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GrossProfitForecast;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's Put(ProfitForecastMethod) (moved from profitForecastService.3 into ProfitForecastService.14), run as
/// FinanceAdministrationModule registers the service: a method without a name is refused before anything is written.</summary>
[Collection(ModuleHostCollection.Name)]
public class ProfitForecastMethodPutTests
{
    [Fact]
    public async Task A_method_without_a_name_is_refused_and_nothing_is_inserted()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        host.Connection.Answer = c => c.CommandText.Contains("GetMsgTxt") ? RecordingConnection.Table(new[] { "Text" }, new object[] { "Name is empty" }) : null;

        await Assert.ThrowsAsync<WorkBookMessageException>(() => host.SendAsync<ProfitForecastMethod>(new ProfitForecastMethod { Name = "" }, "PUT"));

        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.StartsWith("INSERT"));
    }
}
