using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's finance account read by id (ChartOfAccountService), run as FinanceAdministrationModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class FinanceAccountReadTests
{
    [Fact]
    public async Task The_account_is_read_by_its_id()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"FinAccount\"") ? RecordingConnection.Table(new[] { "AccId", "CompId", "AccNo", "AccDesc" }, new object[] { 40, 1, "7300", "Bank fees" })
            : c.CommandText.Contains("FROM \"Comp\"") || c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
            : null;

        var account = await host.SendAsync<FinanceAccount>(new FinanaceAccountRequest { Id = 40 }, "GET");

        Assert.Equal("7300", account.AccountNumber);
        var query = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("FROM \"FinAccount\""));
        Assert.Contains(40, query.Values.Values);
    }
}
