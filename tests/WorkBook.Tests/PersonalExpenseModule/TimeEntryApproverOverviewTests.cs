/*
 * Calls the approver overviews and the day total through the service host and inspects the
 * recorded commands. The overviews must pass the requested id as a one-row DataTable whose IDValue
 * column holds it. The day total must bind only the date part of the request and answer 0 when no
 * row comes back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Visualization;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.Visualization;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.PersonalExpenseModule;

/// <summary>029's TimeEntryVisualizationService (the handlers moved into its built piece) as PersonalExpenseModule
/// registers it: the approver overviews pass the requested ids to the overview functions as one id table; the day's
/// hour total is read for the request's date and is 0 where the day has no entries.</summary>
[Collection(ModuleHostCollection.Name)]
public class TimeEntryApproverOverviewTests
{
    [Fact]
    public async Task The_time_entry_approver_overview_reads_the_ids_as_one_id_table()
    {
        using var host = new ModuleTestHost(new WorkBook.PersonalExpense.Module.PersonalExpenseModule());
        // Only the daily overview function is answered, with one approved entry 5 for resource 7.
        host.Connection.Answer = cmd => cmd.CommandText.Contains("fnTimeregDailyOverview")
            ? RecordingConnection.Table(new[] { "Id", "TimeEntryId", "Approved", "ResourceId", "Name" }, new object[] { 3, 5, true, 7, "Ann" })
            : null;

        var rows = await host.SendAsync<List<TimeEntryApproverVisualization>>(new TimeEntryApproversVisualizationRequest { Id = 5 }, "GET");

        Assert.Equal((5, true, "Ann"), (Assert.Single(rows).TimeEntryId, rows[0].Approved, rows[0].Name));
        // The parameter "resourceIds" is a DataTable, not a scalar; its one row holds the
        // requested id 5.
        var ids = Assert.IsType<DataTable>(Assert.Single(host.Connection.Commands).Values["resourceIds"]);
        Assert.Equal(new object[] { 5 }, ids.Rows.Cast<DataRow>().Select(r => r["IDValue"]));
    }

    [Fact]
    public async Task The_material_approver_overview_reads_its_own_function()
    {
        using var host = new ModuleTestHost(new WorkBook.PersonalExpense.Module.PersonalExpenseModule());

        // No answer is set, so the call gets no rows and only the command itself is checked.
        await host.SendAsync<List<MaterialExpenseApproverVisualization>>(new MaterialExpenseApproverVisualizationRequest { Id = 8 }, "GET");

        var cmd = Assert.Single(host.Connection.Commands);
        Assert.Contains("fnMaterialExpenseDailyOverview", cmd.CommandText);
        // The material function's parameter is named "resourceId", singular, and carries 8 in
        // IDValue.
        Assert.Equal(8, ((DataTable)cmd.Values["resourceId"]).Rows[0]["IDValue"]);
    }

    [Fact]
    public async Task The_day_total_is_read_for_the_requested_date_and_is_zero_without_entries()
    {
        using var host = new ModuleTestHost(new WorkBook.PersonalExpense.Module.PersonalExpenseModule());

        // The request time 15:30 is dropped: the bound d value is midnight of that day.
        var total = await host.SendAsync<decimal>(new TimeEntryTodaySummarizedVisualizationRequest { Date = new DateTime(2026, 3, 4, 15, 30, 0) }, "GET");

        // No row comes back, and the total is 0 rather than an error.
        Assert.Equal(0m, total);
        var cmd = Assert.Single(host.Connection.Commands);
        Assert.Contains("from TimeReg", cmd.CommandText);
        Assert.Equal(new DateTime(2026, 3, 4), cmd.Values["d"]);
    }
}
