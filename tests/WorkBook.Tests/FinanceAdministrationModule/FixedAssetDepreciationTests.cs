/*
 * Host scripts three things. The company setting answers "1" or "0" depending on
 * fixedAssetsEnabled, a COUNT over any table whose name begins with FixedAsset answers dueAssets,
 * and Comp and EmpComp grant company 1. The first test checks that counting uses the end of the
 * depreciation date's month and skips disposed assets. The second checks that depreciation is
 * refused with FixedAssetsDisabledException before any fixed-asset table is touched.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.FinanceAdministration.Logic.FixedAssets;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FixedAssets;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.FixedAssets;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's fixed-asset depreciation routes (FixedAssetsService), as FinanceAdministrationModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class FixedAssetDepreciationTests
{
    // Company 1 has fixed assets switched on (the UseFixedAssets company setting) unless told otherwise; the user has finance access.
    private static ModuleTestHost Host(bool fixedAssetsEnabled, int dueAssets = 0)
    {
        var host = new ModuleTestHost(new FinanceAdministrationModule());
        // The count branch needs both "COUNT(" and a table name starting with "FixedAsset, so no
        // other COUNT query gets the due number.
        host.Connection.Answer = c =>
            c.CommandText.Contains("GetCompanySetting") ? RecordingConnection.Table(new[] { "Value" }, new object[] { fixedAssetsEnabled ? "1" : "0" })
            : c.CommandText.Contains("COUNT(") && c.CommandText.Contains("\"FixedAsset") ? RecordingConnection.Table(new[] { "Count" }, new object[] { dueAssets })
            : c.CommandText.Contains("FROM \"Comp\"") || c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
            : null;
        return host;
    }

    [Fact]
    public async Task The_assets_due_are_counted_up_to_the_end_of_the_month_of_the_depreciation_date()
    {
        using var host = Host(true, dueAssets: 3);

        // No verb is given, so SendAsync uses its default.
        var response = await host.SendAsync<FixedAssetsForDepreciationCountResponse>(
            new FixedAssetsForDepreciationCountRequest { CompanyId = 1, DepreciationDate = new DateTime(2024, 2, 10) });

        Assert.Equal(3, response.Count);
        var count = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("COUNT("));
        // The request's date is the 10th of February in a leap year, so the count's parameters
        // must hold that February's last day, the 29th.
        Assert.Contains(new DateTime(2024, 2, 29), count.Values.Values);
        // Assets with a DisposalDate are left out of the count.
        Assert.Contains("\"DisposalDate\" IS NULL", count.CommandText);
    }

    [Fact]
    public async Task Depreciation_is_refused_for_a_company_without_fixed_assets_before_any_asset_is_read()
    {
        using var host = Host(false);

        // The collection expression names one asset, 7, so a refusal cannot be due to an empty
        // selection.
        await Assert.ThrowsAsync<FixedAssetsDisabledException>(() => host.SendAsync<object>(
            new DepreciateFixedAssetsRequest { CompanyId = 1, AssetIds = [7], DepreciationDate = new DateTime(2024, 2, 10) }));

        // No command may mention a FixedAsset table, so the setting check comes first.
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.Contains("\"FixedAsset"));
    }
}
