/*
 * A price quote's currency change goes through JobModule. While the currency lookup finds no row,
 * the request must throw and the conversion procedure must not run. Once the lookup returns
 * currency 3, the procedure must run exactly once. The blocked local is captured by the Answer
 * lambda, so flipping it between the two sends changes what the same host answers.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.Jobs.Module;
using WorkBook.RestEngine.Communication;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.Price;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.JobsModule;

/// <summary>074's price quote currency conversion and recalculation (JobPriceService.17), through JobModule.</summary>
[Collection(ModuleHostCollection.Name)]
public class JobPriceCurrencyTests
{
    /// <summary>Answers the job access check (registered ahead of JobModule, so it answers in place of 074's JobService).</summary>
    public class JobAccessAnswer : Service
    {
        /// <summary>
        /// Every job access check passes.
        /// </summary>
        public bool Get(JobAccessCheckRequest request) => true;
    }

    private sealed class JobAccessPlugin : IPlugin
    {
        public void Register(IAppHost appHost) => appHost.RegisterService(typeof(JobAccessAnswer));
    }

    [Fact]
    public async Task A_blocked_currency_is_refused_and_a_price_without_lines_converts_only_its_header()
    {
        // The access stub comes ahead of JobModule, and notifications are dropped by Sink.
        using var host = new ModuleTestHost(new JobAccessPlugin(), new JobModule());
        host.Container.Register<INotificationSinkFactory>(new Sink());
        // While true, currency lookups return no row.
        var blocked = true;
        // Quote reads give quote 9 on job 12 with status 10. The Currency read answers only once
        // blocked is false, and nothing answers any line read.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"JobPrice\"") ? RecordingConnection.Table(new[] { "PriceId", "JobId", "Stat" }, new object[] { 9, 12, 10 })
            : c.CommandText.Contains("FROM \"Currency\"") && !blocked ? RecordingConnection.Table(new[] { "Id" }, new object[] { 3 })
            : null;

        // With currency 3 not found, the request must throw.
        await Assert.ThrowsAnyAsync<System.Exception>(() => host.SendAsync<object>(new JobPriceCurrencyRequest { PriceId = 9, CurrencyId = 3, ConvertLines = true }, "POST"));
        // The refused request must not reach the conversion procedure.
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.Contains("JobPriceCurrencyConvert"));

        // From here on, the currency lookup finds currency 3.
        blocked = false;
        await host.SendAsync<object>(new JobPriceCurrencyRequest { PriceId = 9, CurrencyId = 3, ConvertLines = true }, "POST");
        var convert = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("JobPriceCurrencyConvert"));
        // The request asked for ConvertLines true, but no lines are answered and the procedure is
        // expected to receive convertlines as false.
        Assert.Equal((9, 3, false), ((int)convert.Values["priceid"]!, (int)convert.Values["currencyid"]!, (bool)convert.Values["convertlines"]!));
    }

    /// <summary>
    /// Acts as factory and sink, and ignores every notification.
    /// </summary>
    private sealed class Sink : INotificationSinkFactory, INotificationSink
    {
        public INotificationSink CreateNotificationSink(IDbConnector dbConnector) => this;
        public void IngestNotification(string channel, List<int> userIds, object data, int senderUserId, int workBookSessionId, string communicationId, string sender, string container) { }
    }
}
