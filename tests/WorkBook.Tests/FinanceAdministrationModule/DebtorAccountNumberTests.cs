/*
 * Tests the debtor account number change and the account patch through the module host. Host takes
 * the count that any COUNT( query answers, and the tests read it as the number of accounts that
 * already carry the new number: 0 lets the change go ahead and 1 makes it refuse. Account 12,
 * numbered "100" in company 1, is the only account row. Company and link reads answer one row, so
 * the access checks pass.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine.Communication;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's debtor account number change and account patch (DebtorService.2), run as FinanceAdministrationModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class DebtorAccountNumberTests
{
    private static ModuleTestHost Host(int countOfNewNumber)
    {
        var host = new ModuleTestHost(new FinanceAdministrationModule());
        // Notifications go to a sink that discards them, so no test here asserts on them.
        host.Container.Register<INotificationSinkFactory>(new Channels());
        host.Connection.Answer = c =>
            c.CommandText.Contains("COUNT(") ? RecordingConnection.Table(new[] { "Count" }, new object[] { countOfNewNumber })
            : c.CommandText.Contains("FROM \"ArpAccount\"") ? RecordingConnection.Table(new[] { "ArpAccId", "CompId", "ArpAccNo", "ArpAccType", "ArpAccName" }, new object[] { 12, 1, "100", 1, "Debtor A" })
            : c.CommandText.Contains("FROM \"Comp\"") || c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
            : null;
        return host;
    }

    [Fact]
    public async Task The_debtor_gets_the_new_number_and_only_that_column_is_written()
    {
        using var host = Host(countOfNewNumber: 0);

        await host.SendAsync<object>(new AccountChangeAccountNumber { CompanyId = 1, AccountType = 1, AccountNumber = "100", NewAccountNumber = "200" });

        // Exactly one UPDATE may be recorded, and it must set "ArpAccNo" to "200" without naming
        // "ArpAccName", so the change writes only the number column.
        var update = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE"));
        Assert.Contains("\"ArpAccNo\"", update.CommandText);
        Assert.DoesNotContain("\"ArpAccName\"", update.CommandText);
        Assert.Contains("200", update.Values.Values);
    }

    [Fact]
    public async Task A_number_in_use_or_a_number_changed_through_the_patch_is_refused_before_anything_is_written()
    {
        using var host = Host(countOfNewNumber: 1);

        await Assert.ThrowsAsync<WorkBookMessageException>(() => host.SendAsync<object>(new AccountChangeAccountNumber { CompanyId = 1, AccountType = 1, AccountNumber = "100", NewAccountNumber = "200" }));
        // The patch sets AccountNumber on account 12 and must be refused with a message that names
        // that field.
        var refused = await Assert.ThrowsAsync<WorkBookMessageException>(() => host.SendAsync<FinancialPartner>(new AccountPatchRequest { Patch = new Dictionary<string, string> { ["Id"] = "12", ["AccountNumber"] = "300" } }, "PATCH"));
        Assert.Contains("AccountNumber", refused.Message);

        // Neither refusal may leave any UPDATE behind.
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE"));
    }

    private sealed class Channels : INotificationSinkFactory, INotificationSink
    {
        public INotificationSink CreateNotificationSink(IDbConnector dbConnector) => this;
        public void IngestNotification(string channel, List<int> userIds, object data, int senderUserId, int workBookSessionId, string communicationId, string sender, string container) { }
    }
}
