/*
 * Sets a company's fixed-assets suspense account through a PATCH request. Host takes the balance
 * that the FinPosting query reports for the candidate account. The candidate is account 40: an
 * automatic, unblocked asset account of company 1, and the company has no suspense account yet.
 * With a zero balance the account is written. With any other balance the request is refused and
 * nothing is written.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CompanyBasicFinanceSettings;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.CompanyBasicFinanceSettings;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's company basic finance settings (086's logic, 018's repository), run as FinanceAdministrationModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class CompanyBasicFinanceSettingsTests
{
    private static ModuleTestHost Host(decimal balance)
    {
        var host = new ModuleTestHost(new FinanceAdministrationModule());
        // The branches are tried in order. Comp returns company 1 with no suspense account set,
        // and EmpComp grants access to company 1.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"FinPosting\"") ? RecordingConnection.Table(new[] { "Balance" }, new object[] { balance })
            : c.CommandText.Contains("FROM \"FinAccount\"") ? RecordingConnection.Table(new[] { "Id", "CompanyId", "Automatic", "AccountType", "Blocked" }, new object[] { 40, 1, true, (int)FinanceAccountType.Asset, false })
            : c.CommandText.Contains("FROM \"Comp\"") ? RecordingConnection.Table(new[] { "CompID", "SecondaryChartOfAccountsEnabled", "FixedAssetsSuspenseAccountId" }, new object[] { 1, false, null })
            : c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
            : null;
        return host;
    }

    private static CompanyBasicFinanceSettingsPatchRequest SuspenseAccount(int accountId) =>
        new() { Patch = new Dictionary<string, string> { { "Id", "1" }, { "FixedAssetsSuspenseAccountId", accountId.ToString() } } };

    [Fact]
    public async Task An_empty_automatic_asset_account_of_the_company_becomes_its_suspense_account()
    {
        using var host = Host(0m);

        var settings = await host.SendAsync<CompanyBasicFinanceSettingsDTO>(SuspenseAccount(40), "PATCH");

        Assert.Equal(40, settings.FixedAssetsSuspenseAccountId);
        // Exactly one UPDATE runs, and it names the FixedAssetsSuspenseAccountId column with the
        // value 40.
        var update = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE"));
        Assert.Contains("\"FixedAssetsSuspenseAccountId\"", update.CommandText);
        Assert.Contains(40, update.Values.Values);
    }

    [Fact]
    public async Task An_account_with_a_balance_is_refused_and_nothing_written()
    {
        using var host = Host(125m);

        var ex = await Assert.ThrowsAsync<WorkBookMessageException>(() => host.SendAsync<CompanyBasicFinanceSettingsDTO>(SuspenseAccount(40), "PATCH"));

        Assert.Equal(MessageEnum.SuspenseAccountMustBeEmpty, ex.MessageEnum);
        // A balance of 125 gives SuspenseAccountMustBeEmpty, and no UPDATE is recorded.
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE"));
    }
}
