/*
 * Checks the transfer of CallaNo spot links from one price quote's lines to another's. A map from
 * source line ids to target line ids is sent. The service then points the quote link at the target
 * quote and job and replaces the spot's line link row with one that names the target lines.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.Host;
using WorkBook.Shared.ServiceModel.Requests.Integration.CallaNo.CallaNoPriceQuote;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.CallaNoModule;

/// <summary>052's spot link transfer between price quotes (CallaNoService.cs), run as CallaNoModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class PriceQuoteSpotLinkTransferTests
{
    [Fact]
    public async Task The_spot_links_of_the_source_lines_move_to_the_target_lines_and_quote()
    {
        using var host = new ModuleTestHost(new WorkBook.Integration.CallaNo.Module.CallaNoModule());
        host.Connection.Answer = c =>
            c.CommandText.StartsWith("SELECT") && c.CommandText.Contains("\"JobPrice\".\"JobId\"")
                ? RecordingConnection.Table(new[] { "PriceId", "JobId" }, new object[] { 5, 3 })
            : c.CommandText.StartsWith("SELECT") && c.CommandText.Contains("FROM \"JobPriceActivity\"") ? RecordingConnection.Table(new[] { "PriceId" }, new object[] { 6 })
            : c.CommandText.StartsWith("SELECT") && c.CommandText.Contains("FROM \"CallaNoPriceQuoteLineLinks\"")
                ? RecordingConnection.Table(new[] { "Id", "SpotLinkId", "CallaNoBuyOrderNumber", "PriceQuoteId", "JobPriceActivityId", "CommissionReferenceId" }, new object[] { 1, "s1", "B7", 5, 11, 12 })
            : null;

        var transfer = new CallaNoPriceQuoteTransferSpotLinkInternalRequest { LineIdDictionary = new Dictionary<int, int> { { 11, 21 }, { 12, 22 } } };
        var request = new BasicRequest(transfer, RequestAttributes.InProcess) { Verb = "POST" };
        request.Items[Keywords.Session] = host.Session;
        await host.ServiceController.ExecuteAsync(transfer, request);

        var quoteLink = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE") && c.CommandText.Contains("CallaNoJobPriceLinks"));
        Assert.Contains(6, quoteLink.Values.Values);
        Assert.Contains(3, quoteLink.Values.Values);
        // The old link row is deleted and one new row is inserted, instead of the row being
        // updated in place.
        Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("DELETE") && c.CommandText.Contains("CallaNoPriceQuoteLineLinks"));
        var insert = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("INSERT") && c.CommandText.Contains("CallaNoPriceQuoteLineLinks"));
        Assert.Contains("s1", insert.Values.Values);
        Assert.Contains(21, insert.Values.Values);
        Assert.Contains(22, insert.Values.Values);
    }
}
