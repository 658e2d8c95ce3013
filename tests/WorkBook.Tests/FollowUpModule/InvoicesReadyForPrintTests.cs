/*
 * Sends two requests to one host in a fixed order, a print stamp and then a calendar task read. It
 * checks the recorded commands by their position.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.Requests.FollowUp.Visualization;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.FollowUpModule;

/// <summary>062's follow-up lists moved from FollowUpVisualization.2 into FollowUpVisualization.cs (invoices ready for print,
/// tasks imported from the calendar, tasks with inefficient booking capacity), run as FollowUpModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class InvoicesReadyForPrintTests
{
    [Fact]
    public async Task Marking_an_invoice_printed_stamps_only_that_invoice_and_calendar_tasks_of_a_resource_are_listed()
    {
        using var host = new ModuleTestHost(new WorkBook.FollowUp.Module.FollowUpModule());
        // Two task ids, 11 and 12, come back for the import job query; other commands are answered
        // with null.
        host.Connection.Answer = c => c.CommandText.Contains("ExternalAppointmentsOnDefaultImportJob")
            ? RecordingConnection.Table(new[] { "TaskId" }, new object[] { 11 }, new object[] { 12 }) : null;

        Assert.True(await host.SendAsync<bool>(new JobInvoiceReadyForPrintVisualizationRequest { Id = 5 }, "POST"));
        Assert.Equal(new[] { 11, 12 }, await host.SendAsync<List<int>>(new TasksImportetFromCalenderVisualizationRequest { ResourceId = 3 }, "GET"));

        // Commands[0] is the stamp and Commands[1] the task read only if the POST issues a single
        // command. An extra command before the GET would shift these positions.
        var update = host.Connection.Commands[0];
        // Only the LastPrinted column of JobInvoice is set, keyed by invoice 5.
        Assert.StartsWith("UPDATE \"JobInvoice\" SET \"LastPrinted\"", update.CommandText);
        Assert.Contains(5, update.Values.Values);
        Assert.Contains(3, host.Connection.Commands[1].Values.Values);
    }
}
