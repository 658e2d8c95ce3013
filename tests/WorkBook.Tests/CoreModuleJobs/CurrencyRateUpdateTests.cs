/*
 * Checks rate edits and the lookup rebuild. A patch that changes a stored rate updates it and
 * finds the jobs tied to its currency table. It then inserts a JobIsDirty row for each job,
 * starting at the earlier start date, and deletes CurrencyRateLookup rows. A patch that keeps the
 * rate touches neither table. A single-currency rebuild inserts lookup pairs in both directions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Core.Module;
using WorkBook.RestEngine.Communication;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.CoreModuleJobs;

/// <summary>061's currency rates (update, dirty jobs, lookup rebuild), run through CurrencyService as CoreModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class CurrencyRateUpdateTests
{
    /// <summary>
    /// Column names of the canned CurrencyRate rows, shared by every rate answer in this file.
    /// </summary>
    private static readonly string[] RateColumns = { "RecordID", "CurrencyTableId", "CurrencyID", "Rate", "StartDate" };

    private static ModuleTestHost Host()
    {
        var host = new ModuleTestHost(new CoreModule());
        host.Container.Register<INotificationSinkFactory>(new Channels());   // where SendToChannel's notifications go
        return host;
    }

    [Fact]
    public async Task A_changed_rate_marks_the_jobs_of_the_tables_companies_dirty_from_the_earlier_start_date()
    {
        using var host = Host();
        // Rate record 9 is stored as 740 for currency 5 in table 2, table 2 has base currency 1,
        // and the job query returns jobs 31 and 32.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"CurrencyRate\"") && c.Values.Values.Contains(9)
                ? RecordingConnection.Table(RateColumns, new object[] { 9, 2, 5, 740m, new DateTime(2026, 3, 1) })
            : c.CommandText.Contains("FROM \"CurrencyTable\"") ? RecordingConnection.Table(new[] { "CurrencyTableId", "BaseCurrencyId" }, new object[] { 2, 1 })
            : c.CommandText.Contains("FROM \"Job\"") ? RecordingConnection.Table(new[] { "JobID" }, new object[] { 31 }, new object[] { 32 })
            : null;

        // The patch raises the rate to 745 and moves the start date before the stored one, so the
        // dirty marks must start at the patched date.
        await host.SendAsync<CurrencyRate>(new CurrencyRatesPatchRequest
        {
            Patch = new Dictionary<string, string> { ["Id"] = "9", ["Rate"] = "745", ["StartDate"] = "2026-02-01" }
        }, "PATCH");

        Assert.Contains(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE \"CurrencyRate\"") && c.Values.Values.Contains(745m));
        var jobs = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("FROM \"Job\""));
        Assert.Contains(2, jobs.Values.Values);   // the companies of currency table 2
        var dirty = host.Connection.Commands.Where(c => c.CommandText.StartsWith("INSERT INTO \"JobIsDirty\"")).ToList();
        // There is one JobIsDirty row per returned job, in the order the job query returned them.
        Assert.Equal(new object[] { 31, 32 }, dirty.Select(c => c.Values["JobId"]));
        Assert.All(dirty, c => Assert.Equal(new DateTime(2026, 2, 1), c.Values["FromDate"]));
        Assert.Contains(host.Connection.Commands, c => c.CommandText.StartsWith("DELETE") && c.CommandText.Contains("\"CurrencyRateLookup\""));
    }

    [Fact]
    public async Task An_unchanged_rate_marks_no_jobs_and_leaves_the_lookup_alone()
    {
        using var host = Host();
        // Only rate record 9 is answered, and no table or job rows exist.
        host.Connection.Answer = c => c.CommandText.Contains("FROM \"CurrencyRate\"") && c.Values.Values.Contains(9)
            ? RecordingConnection.Table(RateColumns, new object[] { 9, 2, 5, 740m, new DateTime(2026, 3, 1) })
            : null;

        // The patched rate equals the stored 740, so nothing counts as changed.
        await host.SendAsync<CurrencyRate>(new CurrencyRatesPatchRequest { Patch = new Dictionary<string, string> { ["Id"] = "9", ["Rate"] = "740" } }, "PATCH");

        Assert.DoesNotContain(host.Connection.Sql, sql => sql.Contains("\"JobIsDirty\"") || sql.Contains("\"CurrencyRateLookup\""));
    }

    [Fact]
    public async Task A_single_currency_rebuild_pairs_the_currency_with_the_other_currencies_of_its_table()
    {
        using var host = Host();
        // Table 1 has base currency 3. A rate query that excludes a currency with <> returns
        // currency 3 at 1.5, and any other rate query returns currency 2 at 7.5.
        host.Connection.Answer = c => c.CommandText.Contains("FROM \"CurrencyTable\"")
            ? RecordingConnection.Table(new[] { "CurrencyTableId", "Name", "BaseCurrencyId" }, new object[] { 1, "Main", 3 })
            : c.CommandText.Contains("FROM \"CurrencyRate\"")
            ? RecordingConnection.Table(RateColumns, c.CommandText.Contains("\"CurrencyID\" <>")
                ? new object[] { 31, 1, 3, 1.5m, new DateTime(2026, 1, 1) }
                : new object[] { 21, 1, 2, 7.5m, new DateTime(2026, 1, 1) })
            : null;

        await host.SendAsync<object>(new CurrencyRateLookupTableRebuildRequest { CurrencyTableId = 1, CurrencyId = 2 });

        var inserts = host.Connection.Commands.Where(c => c.CommandText.StartsWith("INSERT INTO \"CurrencyRateLookup\""));
        // Worked numbers: 7.5 over 1.5 gives 5 for 2 to 3, and its inverse, 1/5, gives 0.2 for 3
        // to 2, with one insert each way.
        Assert.Equal(new[] { (2, 3, 5m), (3, 2, 0.2m) },
            inserts.Select(c => ((int)c.Values["FromCurrencyId"], (int)c.Values["ToCurrencyId"], (decimal)c.Values["Rate"])));
    }

    /// <summary>
    /// Discarding notification sink, so the patch can complete its notifications.
    /// </summary>
    private sealed class Channels : INotificationSinkFactory, INotificationSink
    {
        public INotificationSink CreateNotificationSink(IDbConnector dbConnector) => this;
        public void IngestNotification(string channel, List<int> userIds, object data, int senderUserId, int workBookSessionId, string communicationId, string sender, string container) { }
    }
}
