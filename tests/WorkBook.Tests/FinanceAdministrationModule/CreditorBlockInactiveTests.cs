/*
 * Tests the batch that blocks creditors without recent transactions across companies. Host adds
 * the Agent role and serves companies 1 and 2. GetCompanySetting answers "12" only when the call's
 * parameters contain 1, and an empty value otherwise, so only company 1 has the months setting.
 * The test expects a single UPDATE of ArpAccount that sets IsBlocked through a NOT condition over
 * ArpTrans, with company 1 among its parameters.
 */
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's blocking of creditors without recent transactions (CreditorService.36, company variable 48), run as FinanceAdministrationModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class CreditorBlockInactiveTests
{
    private static ModuleTestHost Host()
    {
        var host = new ModuleTestHost(new FinanceAdministrationModule());
        // The role must be on the session before the request is sent.
        host.Session.Roles.Add("Agent");
        host.Connection.Answer = c =>
            c.CommandText.Contains("GetCompanySetting") ? RecordingConnection.Table(new[] { "Value" }, new object[] { c.Values.Values.Contains(1) ? "12" : "" })
            : c.CommandText.Contains("FROM \"Comp\"") ? RecordingConnection.Table(new[] { "CompID" }, new object[] { 1 }, new object[] { 2 })
            : null;
        return host;
    }

    [Fact]
    public async Task Creditors_of_a_company_with_months_set_are_blocked_when_they_have_no_recent_transaction()
    {
        using var host = Host();

        await host.SendAsync<object>(new BlockCreditorsWithoutRecentTransactionsRequest());

        // Assert.Single shows that company 2, which has no months value, gets no UPDATE of its
        // own.
        var update = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE") && c.CommandText.Contains("\"ArpAccount\""));
        Assert.Contains("\"IsBlocked\"", update.CommandText);
        Assert.Contains("NOT", update.CommandText);
        Assert.Contains("\"ArpTrans\"", update.CommandText);
        // The UPDATE carries company 1 as a parameter, not as literal text in the SQL.
        Assert.Contains(1, update.Values.Values);
    }
}
