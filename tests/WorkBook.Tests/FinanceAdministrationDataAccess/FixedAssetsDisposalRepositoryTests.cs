/*
 * Checks that summing asset postings per sales invoice line is one grouped query. With withLock
 * true it takes an update lock, it keeps only postings that carry a fixed asset, and its rows
 * become a dictionary keyed by invoice line.
 */
using System.Linq;
using System.Threading.Tasks;
using ServiceStack.Data;
using WorkBook.FinanceAdministration.DataAccess.Repositories.FixedAssets;
using WorkBook.FinanceAdministration.Module;
using WorkBook.RestEngine.Db;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.FinanceAdministrationDataAccess;

/// <summary>018's fixed-asset disposal reads, on the recording connection of a FinanceAdministrationModule host.</summary>
[Collection(ModuleHostCollection.Name)]
public class FixedAssetsDisposalRepositoryTests
{
    [Fact]
    public async Task Asset_postings_of_invoice_lines_are_summed_per_line_under_an_update_lock()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        // Each answered row is an invoice line id with its total, 11 with 400 and 12 with 50, and
        // both are read back by key below.
        host.Connection.Answer = c => c.CommandText.Contains("FROM \"FinPosting\"")
            ? RecordingConnection.Table(new[] { "InvoiceLineId", "TotalValue" }, new object[] { 11, 400m }, new object[] { 12, 50m })
            : null;
        var db = host.Container.Resolve<IDbConnectionFactory>().OpenDbConnection();
        var repository = new FixedAssetsDisposalRepository(new DbConnector(() => db, () => db, null, null));

        var sums = await repository.GetSumOfAssetTransactionsFromSalesInvoiceLines(new() { 11, 12 }, withLock: true);

        Assert.Equal(400m, sums[11]);
        Assert.Equal(50m, sums[12]);
        var sql = Assert.Single(host.Connection.Commands).CommandText;
        // UPDLOCK,HOLDLOCK is SQL Server table-hint syntax that holds update locks on the rows
        // read until the transaction ends.
        Assert.Contains("WITH (UPDLOCK,HOLDLOCK)", sql);
        Assert.Contains("\"FixedAssetId\" IS NOT NULL", sql);
        Assert.Contains("GROUP BY", sql);
    }
}
