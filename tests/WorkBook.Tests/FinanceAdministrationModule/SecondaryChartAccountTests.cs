/*
 * Creates secondary chart accounts through a ModuleTestHost whose recording connection reports one
 * affected row per write and returns a message text for GetMsgTxt lookups. One test stores a valid
 * account and checks its code and name in the INSERT. The other sends a code starting with a dot
 * and expects message 67510, with nothing inserted.
 */
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's secondary chart of accounts (SecondaryChartOfAccountService over 086's SecondaryChartAccountLogic and
/// 018's repository), run as FinanceAdministrationModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class SecondaryChartAccountTests
{
    private static ModuleTestHost Host()
    {
        var host = new ModuleTestHost(new FinanceAdministrationModule());
        host.Connection.Answer = c =>
            c.CommandText.Contains("GetMsgTxt") ? RecordingConnection.Table(new[] { "Text" }, new object[] { "Invalid code" })
            : c.CommandText.Contains("FROM \"Comp\"") || c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
            : null;
        // Every write reports one affected row.
        host.Connection.RowsAffected = 1;
        return host;
    }

    [Fact]
    public async Task A_new_account_is_stored_for_the_company_with_its_code_name_and_type()
    {
        using var host = Host();

        // Code 4000.10 starts with a digit, so it passes the check that the second test fails.
        var account = await host.SendAsync<SecondaryChartAccountDTO>(new CreateNewSecondaryChartAccountRequest { CompanyId = 1, AccountCode = "4000.10", AccountName = "Revenue", AccountType = 1 }, "PUT");

        Assert.Equal("4000.10", account.AccountCode);
        var insert = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("INSERT INTO \"SecondaryChartOfAccounts\""));
        Assert.Contains("4000.10", insert.Values.Values);
        Assert.Contains("Revenue", insert.Values.Values);
    }

    [Fact]
    public async Task A_code_that_does_not_start_with_a_letter_or_digit_is_refused_and_nothing_is_stored()
    {
        using var host = Host();

        // The code's first character is a dot, which the service refuses.
        var refused = await Assert.ThrowsAsync<WorkBookMessageException>(() => host.SendAsync<SecondaryChartAccountDTO>(new CreateNewSecondaryChartAccountRequest { CompanyId = 1, AccountCode = ".4000", AccountName = "Revenue", AccountType = 1 }, "PUT"));

        Assert.Equal(67510, refused.MessageId);
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.StartsWith("INSERT"));
    }
}
