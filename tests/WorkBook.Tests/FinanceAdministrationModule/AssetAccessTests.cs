/*
 * Runs asset reads through a ModuleTestHost that has the finance and core modules loaded. A
 * RecordingConnection answers each SQL command by matching fragments of its text and keeps every
 * command it receives. The tests check that a request touching a company without finance access
 * fails with CompaniesNoAccessToAccess. For the list request they also check that the asset table
 * is never queried.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.Core.Module;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Assets;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Assets;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's asset reads (Assets/AssetService), run as FinanceAdministrationModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class AssetAccessTests
{
    // The user has finance access to company 1, not to company 2; asset 5 is company 2's.
    private static ModuleTestHost Host()
    {
        // CoreModule is loaded next to the finance module, and the EmpComp, wbEnum and GetMsgTxt
        // answers below serve the access check.
        var host = new ModuleTestHost(new FinanceAdministrationModule(), new CoreModule());
        // The branches are tried in order and the first match wins. Asset 5 belongs to company 2.
        // EmpComp lists only company 1. Comp lists both companies. Any other command gets null.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"Asset\"") ? RecordingConnection.Table(new[] { "ID", "CompanyId", "AssetName" }, new object[] { 5, 2, "Van" })
            : c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "CompId" }, new object[] { 1 })
            : c.CommandText.Contains("FROM \"wbEnum\"") ? RecordingConnection.Table(new[] { "EnumId", "EnumVal", "EnumName" }, new object[] { 1, 1024, "Finance" })
            : c.CommandText.Contains("GetMsgTxt") ? RecordingConnection.Table(new[] { "Text" }, new object[] { "No {0} access to {1}" })
            : c.CommandText.Contains("FROM \"Comp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 }, new object[] { 2 })
            : null;
        return host;
    }

    [Fact]
    public async Task Assets_are_listed_only_with_finance_access_to_the_requested_company()
    {
        using var host = Host();

        var refused = await Assert.ThrowsAsync<WorkBookMessageException>(() => host.SendAsync<List<Asset>>(new AssetsRequest { CompanyId = 2 }, "GET"));

        Assert.Equal((int)MessageEnum.CompaniesNoAccessToAccess, refused.MessageId);
        // The refusal has to come before the list query, because no command reading "Asset" may
        // appear among the recorded ones.
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.Contains("FROM \"Asset\""));
    }

    [Fact]
    public async Task An_asset_is_read_only_with_finance_access_to_its_company()
    {
        using var host = Host();

        // Unlike the list test, this one does not assert that the Asset query is absent, since the
        // asset's company is only found from its row.
        var refused = await Assert.ThrowsAsync<WorkBookMessageException>(() => host.SendAsync<Asset>(new AssetRequest { Id = 5 }, "GET"));

        Assert.Equal((int)MessageEnum.CompaniesNoAccessToAccess, refused.MessageId);
    }
}
