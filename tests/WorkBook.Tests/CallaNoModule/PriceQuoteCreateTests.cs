/*
 * Tests the CallaNo price quote create through a test host. A quote in any currency but USD is
 * refused before any JobPrice command. The line create turns each imported buy order line into a
 * purchase line and a commission line, or patches both lines when the spot is already linked. A
 * small jobs service, registered by the plugin below, answers the line put, the patch and the edit
 * check by echoing what it was sent.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.Host;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Integration.CallaNo;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Integration.CallaNo.CallaNoPriceQuote;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.Price;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.CallaNoModule;

/// <summary>052's price quote create from a buy order import and its lines (moved from CallaNoService.2 into CallaNoService.cs,
/// the line create written in CallaNoService.PriceQuoteLines.cs), run as CallaNoModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class PriceQuoteCreateTests
{
    [Fact]
    public async Task A_quote_in_another_currency_than_USD_is_refused_before_anything_is_read()
    {
        using var host = new ModuleTestHost(new WorkBook.Integration.CallaNo.Module.CallaNoModule());

        var ex = await Assert.ThrowsAsync<WorkBookMessageException>(() => host.SendAsync<JobPrice>(new CallaNoBuyOrderPriceQuoteCreateInternalRequest
        {
            CallaNoPriceQuote = new CallaNoPriceQuote { Currency = "EUR", ProjectNumber = 3, CallaNoPriceQuoteLines = new List<CallaNoPriceQuoteLine> { new() { SpotLinkId = "s1" } } }
        }, "PUT"));

        Assert.Equal(MessageEnum.CallaNoAPIWrongCurrency, ex.MessageEnum);
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.Contains("JobPrice"));
    }

    [Fact]
    public async Task Each_imported_line_becomes_a_purchase_line_and_a_commission_line_linked_to_its_spot()
    {
        using var host = new ModuleTestHost(new WorkBook.Integration.CallaNo.Module.CallaNoModule(), new JobsPlugin());
        // The quote link lookup gives quote 5 and the activity read for item TV gives activity 4.
        // The read carrying CallaNoCommissionActivity gives activity 9, and the resource read
        // gives supplier 20. No spot link is answered, so both lines are created.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"JobPrice\"") && c.CommandText.Contains("CallaNoJobPriceLinks") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 5 })
            : c.CommandText.Contains("FROM \"Act\"") && c.Values.Values.Contains("TV") ? RecordingConnection.Table(new[] { "AID", "ActTxt" }, new object[] { 4, "TV spots" })
            : c.CommandText.Contains("FROM \"Act\"") && c.Values.Values.Contains("CallaNoCommissionActivity") ? RecordingConnection.Table(new[] { "AID", "ActTxt" }, new object[] { 9, "Commission" })
            : c.CommandText.Contains("FROM \"Ress\"") ? RecordingConnection.Table(new[] { "RessId" }, new object[] { 20 })
            : null;

        var create = new CallaNoBuyOrderPriceQuoteLinesCreateInternalRequest
        {
            PriceQuoteId = 5,
            CallaNoPriceQuoteLines = new List<CallaNoPriceQuoteLine>
            {
                new() { SpotLinkId = "s1", CallaNoBuyOrderNumber = "B7", SupplierId = 20, ItemId = "TV", NetCost = 300m, GrossAmount = 345m, Spots = 3m }
            }
        };
        // The request runs in process through the service controller, with the host's session
        // placed in its items so that the service sees the session user.
        var request = new BasicRequest(create, RequestAttributes.InProcess) { Verb = "PUT" };
        request.Items[Keywords.Session] = host.Session;
        var lines = (List<JobPriceActivity>)await host.ServiceController.ExecuteAsync(create, request);

        var purchase = lines[0];
        // Net cost 300 over 3 spots gives a unit cost of 300 / 3 = 100, the spot count 3 becomes
        // the unit number, and the supplier is resource 20.
        Assert.Equal((4, 20, 3m, 100m, 1m), (purchase.ActivityId, purchase.SupplierId, purchase.ExternalUnitNumber, purchase.ExternalCostCurrency, purchase.ExternalProfit));
        var commission = lines[1];
        // The commission line on activity 9 carries gross less net, 345 − 300 = 45, as extra sale.
        Assert.Equal((9, 45m), (commission.ActivityId, commission.ExtraSaleCurrency));
        // One link row ties spot s1 to both new line ids, and this is the row the next test's
        // patch path finds.
        var link = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("INSERT") && c.CommandText.Contains("CallaNoPriceQuoteLineLinks"));
        Assert.Contains("s1", link.Values.Values);
        Assert.Contains(purchase.Id, link.Values.Values);
        Assert.Contains(commission.Id, link.Values.Values);
    }

    [Fact]
    public async Task A_spot_already_linked_on_the_quote_has_its_two_lines_patched()
    {
        using var host = new ModuleTestHost(new WorkBook.Integration.CallaNo.Module.CallaNoModule(), new JobsPlugin());
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"JobPrice\"") && c.CommandText.Contains("CallaNoJobPriceLinks") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 5 })
            : c.CommandText.Contains("FROM \"CallaNoPriceQuoteLineLinks\"") && !c.CommandText.Contains("<>") && !c.CommandText.Contains(" IN ")
                ? RecordingConnection.Table(new[] { "Id", "SpotLinkId", "CallaNoBuyOrderNumber", "PriceQuoteId", "JobPriceActivityId", "CommissionReferenceId" }, new object[] { 1, "s1", "B7", 5, 21, 22 })
            : c.CommandText.Contains("FROM \"Act\"") && c.Values.Values.Contains("TV") ? RecordingConnection.Table(new[] { "AID", "ActTxt" }, new object[] { 4, "TV spots" })
            : c.CommandText.Contains("FROM \"Act\"") && c.Values.Values.Contains("CallaNoCommissionActivity") ? RecordingConnection.Table(new[] { "AID", "ActTxt" }, new object[] { 9, "Commission" })
            : c.CommandText.Contains("FROM \"Ress\"") ? RecordingConnection.Table(new[] { "RessId" }, new object[] { 20 })
            : null;

        var create = new CallaNoBuyOrderPriceQuoteLinesCreateInternalRequest
        {
            PriceQuoteId = 5,
            CallaNoPriceQuoteLines = new List<CallaNoPriceQuoteLine>
            {
                new() { SpotLinkId = "s1", CallaNoBuyOrderNumber = "B7", SupplierId = 20, ItemId = "TV", NetCost = 300m, GrossAmount = 345m, Spots = 3m }
            }
        };
        var request = new BasicRequest(create, RequestAttributes.InProcess) { Verb = "PUT" };
        request.Items[Keywords.Session] = host.Session;
        var lines = (List<JobPriceActivity>)await host.ServiceController.ExecuteAsync(create, request);

        Assert.Equal(new[] { 21, 22 }, lines.Select(l => l.Id));
        // The patches carry the same derived values as a create: 3 units, a unit cost of 100 and a
        // commission of 45.
        Assert.Equal((3m, 100m, 45m), (lines[0].ExternalUnitNumber, lines[0].ExternalCostCurrency, lines[1].ExtraSaleCurrency));
        // There is no INSERT at all, so neither new lines nor a new link row are written.
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.StartsWith("INSERT"));
    }

    /// <summary>
    /// Registers PriceLinesService with the app host, so that the CallaNo service's calls to the
    /// jobs requests find a handler.
    /// </summary>
    private sealed class JobsPlugin : IPlugin
    {
        public void Register(IAppHost appHost) => appHost.RegisterService(typeof(PriceLinesService));
    }

    /// <summary>The quote edit check, the internal line put and the line patch of the jobs module, answering the line as put or patched.</summary>
    public sealed class PriceLinesService : Service
    {
        /// <summary>
        /// This counter is shared by every test in the class and is never reset, so put ids only
        /// grow from 11. The tests therefore compare returned ids, not fixed values.
        /// </summary>
        private static int lastId = 10;

        /// <summary>
        /// An edit check that never throws, so every quote counts as editable.
        /// </summary>
        public void Get(CanEditJobPriceRequest request) { }

        /// <summary>
        /// Echoes the patch: the Id and the three amounts are parsed from the patch dictionary, and
        /// an amount stays null when its key is absent. This lets the test read exactly what the
        /// service patched.
        /// </summary>
        public JobPriceActivity Patch(PriceActivityPatchRequest request) => new()
        {
            Id = int.Parse(request.Patch["Id"]),
            ExternalUnitNumber = request.Patch.TryGetValue("ExternalUnitNumber", out var units) ? decimal.Parse(units) : null,
            ExternalCostCurrency = request.Patch.TryGetValue("ExternalCostCurrency", out var cost) ? decimal.Parse(cost) : null,
            ExtraSaleCurrency = request.Patch.TryGetValue("ExtraSaleCurrency", out var extra) ? decimal.Parse(extra) : null
        };

        /// <summary>
        /// Echoes the put request's fields onto a new line with the next id, so the test reads back
        /// what the service asked to create.
        /// </summary>
        public JobPriceActivity Put(JobPriceActivityPutInternalRequest request) => new()
        {
            Id = ++lastId,
            PriceId = request.PriceId,
            ActivityId = request.ActivityId,
            SupplierId = request.SupplierId,
            ExternalUnitNumber = request.ExternalUnitNumber,
            ExternalCostCurrency = request.ExternalCostCurrency,
            ExternalProfit = request.ExternalProfit,
            ExtraSaleCurrency = request.ExtraSaleCurrency
        };
    }
}
