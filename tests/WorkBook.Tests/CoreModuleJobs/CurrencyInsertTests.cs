/*
 * Checks currency creation through a shared Host helper whose connection reports two currency
 * tables, 1 and 2, and answers the Currency INSERT with id 55. A request giving a nonzero rate for
 * both tables writes the currency row, then one CurrencyRate row per table under id 55. A request
 * that misses a table or carries a zero rate is refused before any INSERT.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Core.Module;
using WorkBook.RestEngine.Communication;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.CoreModuleJobs;

/// <summary>061's currency insert (CurrencyService.18.cs), run through CurrencyService as CoreModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class CurrencyInsertTests
{
    /// <summary>
    /// Builds a fresh host for each test, with the discard sink and the canned answers, so recorded
    /// commands never carry over between tests.
    /// </summary>
    private static ModuleTestHost Host()
    {
        var host = new ModuleTestHost(new CoreModule());
        host.Container.Register<INotificationSinkFactory>(new Channels());
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"CurrencyTable\"") ? RecordingConnection.Table(new[] { "CurrencyTableId", "BaseCurrencyId" }, new object[] { 1, 1 }, new object[] { 2, 1 })
            : c.CommandText.StartsWith("INSERT INTO \"Currency\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 55 })
            : null;
        return host;
    }

    [Fact]
    public async Task A_new_currency_is_written_with_a_rate_for_every_table_under_its_new_id()
    {
        using var host = Host();

        await host.SendAsync<CurrencyDTO>(new CurrenciesPutRequest
        {
            IsoCode = "ABC", Name = "Abc",
            Rates = new List<CurrencyRate> { new() { CurrencyTableId = 1, Rate = 2m }, new() { CurrencyTableId = 2, Rate = 3m } }
        }, "PUT");

        var currency = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("INSERT INTO \"Currency\""));
        Assert.Equal("XXX", currency.Values["Iso4127"]);   // a code the ISO table lacks
        var rates = host.Connection.Commands.Where(c => c.CommandText.StartsWith("INSERT INTO \"CurrencyRate\"")).ToList();
        Assert.Equal(2, rates.Count);
        // Every rate row takes the id returned by the Currency INSERT, which shows the currency is
        // written before its rates.
        Assert.All(rates, c => Assert.Equal(55, c.Values["CurrencyID"]));
    }

    [Fact]
    public async Task A_currency_without_a_rate_for_every_table_or_with_a_zero_rate_is_refused()
    {
        using var host = Host();

        // First refusal: only table 1 has a rate, while two tables exist.
        await Assert.ThrowsAsync<WorkBookMessageException>(() => host.SendAsync<CurrencyDTO>(new CurrenciesPutRequest
            { IsoCode = "ABC", Rates = new List<CurrencyRate> { new() { CurrencyTableId = 1, Rate = 2m } } }, "PUT"));
        // Second refusal: both tables are covered, but table 2's rate is 0.
        await Assert.ThrowsAsync<WorkBookMessageException>(() => host.SendAsync<CurrencyDTO>(new CurrenciesPutRequest
            { IsoCode = "ABC", Rates = new List<CurrencyRate> { new() { CurrencyTableId = 1, Rate = 2m }, new() { CurrencyTableId = 2, Rate = 0m } } }, "PUT"));
        // Neither refused request may leave any INSERT, of a currency or of a rate, among the
        // recorded commands.
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.StartsWith("INSERT"));
    }

    private sealed class Channels : INotificationSinkFactory, INotificationSink
    {
        public INotificationSink CreateNotificationSink(IDbConnector dbConnector) => this;
        public void IngestNotification(string channel, List<int> userIds, object data, int senderUserId, int workBookSessionId, string communicationId, string sender, string container) { }
    }
}
