/*
 * Runs FixedAssetRepository and FixedAssetOperationRepository directly on a DbConnector built over
 * the host's recording connection, without sending requests. One test checks how the visualization
 * derives accumulated depreciation, book value and status from a canned posting sum. The others
 * check the SQL produced by a status filter and by the operation-log read.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack.Data;
using WorkBook.FinanceAdministration.DataAccess.Repositories.FixedAssets;
using WorkBook.FinanceAdministration.Module;
using WorkBook.RestEngine.Db;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FixedAssets;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.FinanceAdministrationDataAccess;

/// <summary>018's fixed-asset repository, on the recording connection of a FinanceAdministrationModule host.</summary>
[Collection(ModuleHostCollection.Name)]
public class FixedAssetRepositoryTests
{
    /// <summary>
    /// Opens one connection from the host's factory and passes it to both connection delegates of
    /// DbConnector, so every repository query is recorded on that one connection.
    /// </summary>
    private static FixedAssetRepository Repository(ModuleTestHost host)
    {
        var db = host.Container.Resolve<IDbConnectionFactory>().OpenDbConnection();
        return new FixedAssetRepository(new DbConnector(() => db, () => db, null, null));
    }

    [Fact]
    public async Task Visualization_shows_the_summed_book_value_the_negated_depreciation_and_the_status_of_the_dates()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        // The company query returns currency 3 as DKK, and the posting query returns a sum of
        // -1200 for asset 7.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"Comp\"") ? RecordingConnection.Table(new[] { "CurrencyId", "IsoCode" }, new object[] { 3, "DKK" })
            : c.CommandText.Contains("FROM \"FinPosting\"") ? RecordingConnection.Table(new[] { "FixedAssetId", "TotalValue" }, new object[] { 7, -1200m })
            : null;
        var asset = new FixedAsset { Id = 7, CompanyId = 1, InitialValue = 6000m, FirstDepreciationDate = new DateTime(2026, 1, 31), DepreciationsLeft = 0 };

        var vis = await Repository(host).GetAssetVisualization(asset, new DateTime(2026, 11, 15));

        // Accumulated depreciation is the posting sum negated, -1200 to 1200, while the current
        // book value is the posting sum of -1200 itself rather than 6000 less 1200. With these
        // dates and no depreciations left, the status comes out FullyDepreciated.
        Assert.Equal(1200m, vis.AccumulatedDepreciation);
        Assert.Equal(-1200m, vis.CurrentBookValue);
        Assert.Equal(FixedAssetStatus.FullyDepreciated, vis.Status);
        // Every command touching FinPosting filters RefType through a bound parameter.
        Assert.All(host.Connection.Commands.Where(c => c.CommandText.Contains("FinPosting")), c => Assert.Contains("\"RefType\" = @", c.CommandText));
    }

    [Fact]
    public async Task Status_filter_selects_assets_by_their_dates()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());

        await Repository(host).GetByCompanyId(1, new FixedAssetsFilterCriteria { Statuses = new() { FixedAssetStatus.Disposed, FixedAssetStatus.NotCapitalized } });

        // Disposed is matched by a set DisposalDate and NotCapitalized by a missing
        // FirstDepreciationDate, both in the one query.
        var sql = Assert.Single(host.Connection.Commands).CommandText;
        Assert.Contains("\"DisposalDate\" IS NOT NULL", sql);
        Assert.Contains("\"FirstDepreciationDate\" IS NULL", sql);
    }

    [Fact]
    public async Task Operation_log_of_an_asset_is_read_with_its_voucher_and_invoice_by_parameter()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        host.Connection.Answer = c => RecordingConnection.Table(new[] { "Id", "FixedAssetId", "VoucherNumber", "InvoiceNumber", "JobId" }, new object[] { 4, 7, "V-10", "INV-2", 30 });
        var db = host.Container.Resolve<IDbConnectionFactory>().OpenDbConnection();

        var log = await new FixedAssetOperationRepository(new DbConnector(() => db, () => db, null, null)).GetOperationLogDetailsByAssetId(7);

        var entry = Assert.Single(log);
        Assert.Equal(("V-10", "INV-2", 30), (entry.VoucherNumber, entry.InvoiceNumber, entry.JobId));
        var sql = Assert.Single(host.Connection.Commands).CommandText;
        // The single query binds the asset id as @assetId on the fao alias.
        Assert.Contains("fao.FixedAssetId = @assetId", sql);
    }
}
