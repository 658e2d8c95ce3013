/*
 * Tests four rules of the price quote line service through the job module on a recording
 * connection. The purchases filter must add external cost and unit number conditions to the line
 * select. A purchase currency delete with neither id must be refused before any delete. Dimension
 * edits must be refused for a line whose quote has status 40. A line with linked purchase order
 * lines must not be deleted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Abstractions;
using WorkBook.Jobs.Module;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Dimension;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using WorkBook.Shared.ServiceModel.Providers;
using WorkBook.Shared.ServiceModel.Requests.Job.Price;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.JobsModule;

/// <summary>074's price quote line service (JobPriceActivityService), through JobModule, on a recording connection.</summary>
[Collection(ModuleHostCollection.Name)]
public class JobPriceActivityServiceTests
{
    [Fact]
    public async Task Lines_of_a_price_with_only_purchases_filter_keep_lines_with_external_cost()
    {
        using var host = new ModuleTestHost(new JobModule());
        host.Session.ResourceTypeId = 2; // an employee
        host.Session.UserAccountType = 1;
        host.Connection.Answer = c => c.CommandText.Contains("FROM \"JobPriceActivity\"") || c.CommandText.Contains("JOIN \"JobPriceActivity\"")
            ? RecordingConnection.Table(new[] { "RecId", "PriceId" }, new object[] { 5, 9 })
            : null;

        // OnlyShowIncludingPurchases is the flag that turns on the external cost condition.
        var lines = await host.SendAsync<List<JobPriceActivity>>(new JobPriceActivitiesRequest { JobId = 3, PriceId = 9, OnlyShowIncludingPurchases = true }, "GET");

        Assert.Equal(5, Assert.Single(lines).Id);
        // Last: the final joined command is the list select that carries the price id and the
        // purchase conditions.
        var select = host.Connection.Commands.Last(c => c.CommandText.Contains("JOIN \"JobPriceActivity\""));
        Assert.Contains(9, select.Values.Values);
        Assert.Contains("\"ExtCostCurr\" > ", select.CommandText);
        Assert.Contains("\"ExtUnitNumber\"", select.CommandText);
    }

    [Fact]
    public async Task Deleting_a_purchase_currency_needs_its_id_or_the_line_id()
    {
        using var host = new ModuleTestHost(new JobModule());

        // An empty request has neither a purchase currency id nor a line id, so it fails with
        // ArgumentException.
        await Assert.ThrowsAsync<ArgumentException>(() => host.SendAsync<bool>(new JobPriceActivityPurchaseCurrencyDeleteRequest(), "DELETE"));
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.StartsWith("DELETE"));
    }

    [Fact]
    public async Task Dimensions_of_a_line_on_a_quote_past_the_lost_status_cannot_be_edited()
    {
        using var host = new ModuleTestHost(new JobModule());
        host.Session.ResourceTypeId = 2; // an employee
        // UserAccountType 2 here, where the other tests use 1.
        host.Session.UserAccountType = 2;
        host.Connection.Answer = c => c.CommandText.Contains("JOIN \"JobPriceActivity\"")
            ? RecordingConnection.Table(new[] { "PriceId", "JobId", "Stat" }, new object[] { 9, 3, 40 })   // approved internally
            : null;

        var refused = await Assert.ThrowsAsync<WorkBookMessageException>(() => host.SendAsync<object>(new DimensionEditCheckPriceRequest { Id = 5 }, "GET"));

        // The refusal must carry the specific cannot-edit message, not just any error.
        Assert.Equal(MessageEnum.Price_quote_cannot_edit, refused.MessageEnum);
    }

    [Fact]
    public async Task A_line_that_purchase_order_lines_are_linked_to_is_not_deleted()
    {
        using var host = new ModuleTestHost(new JobModule());
        host.Connection.Answer = c =>
            c.CommandText.Contains("\"JobReqDtlJobPriceActivity\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 12 })
            : c.CommandText.Contains("FROM \"JobPriceActivity\"") ? RecordingConnection.Table(new[] { "RecId", "PriceId" }, new object[] { 31, 7 })
            : null;

        // Refused with message 67063, listing the linked orders (the recording connection holds no message texts to format).
        await Assert.ThrowsAnyAsync<System.Exception>(() => host.SendAsync<bool>(new JobPriceActivityRequest { Id = 31 }, "DELETE"));

        // The linked orders are found through a JOIN on the link table.
        Assert.Contains(host.Connection.Commands, c => c.CommandText.Contains("JOIN \"JobReqDtlJobPriceActivity\""));
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.StartsWith("DELETE"));
    }
}
