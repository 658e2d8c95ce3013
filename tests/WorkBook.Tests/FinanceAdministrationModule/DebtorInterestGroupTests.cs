using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's interest group add (DebtorService.4, on the PUT route's own field), run as FinanceAdministrationModule
/// registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class DebtorInterestGroupTests
{
    [Fact]
    public async Task A_new_interest_group_is_stored_with_its_title()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());

        var group = await host.SendAsync<DebtorInterestGroup>(new DebtorInterestPutRequest { Title = "Standard" }, "PUT");

        Assert.Equal("Standard", group.Title);
        var insert = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("INSERT INTO \"FinDebtorInterestGroup\""));
        Assert.Contains("Standard", insert.Values.Values);
    }
}
