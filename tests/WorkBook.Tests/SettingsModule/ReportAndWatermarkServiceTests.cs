/*
 * Checks the write paths for default report layouts and watermarks: assigning a layout, patching a
 * layout and patching a watermark. Each test answers the service's checks with canned tables
 * chosen by command text, flips a captured local so a check fails, and then proves the failing
 * call threw and added no further procedure call or UPDATE. Any command matching no other branch
 * gets the one-row Id/CompanyId/CompId table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.Settings.Report;
using WorkBook.Shared.ServiceModel.Requests.Settings.Report;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.SettingsModule;

/// <summary>031's ReportAndWatermarkService (default layout assignment and layout patch), run through the service as
/// SettingsModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class ReportAndWatermarkServiceTests
{
    [Fact]
    public async Task A_layout_assignment_runs_the_add_procedure_and_a_taken_or_zero_priority_is_refused()
    {
        // Value returned by every COUNT query: 0 means the priority is free, 1 means it is taken.
        // The Answer lambda reads it on each call, so changing it mid-test changes the answer.
        var taken = 0;
        using var host = new ModuleTestHost(new WorkBook.Settings.Module.SettingsModule());
        host.Connection.Answer = c => c.CommandText.Contains("COUNT")
            ? RecordingConnection.Table(new[] { "x" }, new object[] { taken })
            : RecordingConnection.Table(new[] { "Id", "CompanyId", "CompId" }, new object[] { 1, 1, 1 });

        var request = new ReportDefaultLayoutPutRequest { ReportId = 351, LayoutId = 9, RefType = 100, ReferenceId = 1, Priority = 2, InvoiceType = 1 };
        Assert.True(await host.SendAsync<bool>(request, "PUT"));
        // The assignment runs the RepDefaultLayoutAdd procedure, whose parameters are named
        // LayoutId, RefTypeId and Priority.
        var add = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("RepDefaultLayoutAdd"));
        Assert.Equal(9, add.Values["LayoutId"]);
        // The request's RefType 100 arrives under the parameter name RefTypeId.
        Assert.Equal(100, add.Values["RefTypeId"]);
        Assert.Equal(2, add.Values["Priority"]);

        // With COUNT now returning 1, priority 2 counts as taken and the PUT throws.
        taken = 1;
        await Assert.ThrowsAnyAsync<Exception>(() => host.SendAsync<bool>(request, "PUT"));
        taken = 0;
        // The slot is free again, but priority 0 is refused as well.
        request.Priority = 0;
        await Assert.ThrowsAnyAsync<Exception>(() => host.SendAsync<bool>(request, "PUT"));
        // Both refusals happen before the procedure call, so it still ran only once.
        Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("RepDefaultLayoutAdd"));
    }

    [Fact]
    public async Task A_layout_patch_writes_its_priority_and_an_invoice_type_outside_report_351_is_refused()
    {
        using var host = new ModuleTestHost(new WorkBook.Settings.Module.SettingsModule());
        // SELECTs on RepDefaultLayouts get a stored row (report 20, reference type 2, layout 9,
        // priority 1, invoice type 0); COUNT and EXISTS checks return 0, so no clash is found.
        host.Connection.Answer = c => c.CommandText.Contains("RepDefaultLayouts") && c.CommandText.StartsWith("SELECT")
            ? RecordingConnection.Table(new[] { "RefId", "RepId", "RefType", "LayoutId", "Priority", "IsActive", "InvoiceTypeId" }, new object[] { 1, 20, 2, 9, 1, true, 0 })
            : c.CommandText.Contains("COUNT") || c.CommandText.Contains("EXISTS")
                ? RecordingConnection.Table(new[] { "x" }, new object[] { 0 })
                : RecordingConnection.Table(new[] { "Id", "CompanyId", "CompId" }, new object[] { 1, 1, 1 });

        // The patch names the row by ReferenceId, ReportId, ReferenceTypeId and InvoiceTypeId, and
        // carries Priority 3 as the value to change.
        await host.SendAsync<ReportDefaultLayouts>(new ReportLayoutPatchUpdateRequest
        {
            Patch = new Dictionary<string, string> { { "ReferenceId", "1" }, { "ReportId", "20" }, { "ReferenceTypeId", "2" }, { "InvoiceTypeId", "0" }, { "Priority", "3" } }
        }, "PATCH");
        var update = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE"));
        // The new priority 3 is among the UPDATE's parameters.
        Assert.Contains(3, update.Values.Values);

        // A nonzero InvoiceTypeId on report 20 is refused, and the message names the field.
        var refused = await Assert.ThrowsAnyAsync<Exception>(() => host.SendAsync<ReportDefaultLayouts>(new ReportLayoutPatchUpdateRequest
        {
            Patch = new Dictionary<string, string> { { "ReferenceId", "1" }, { "ReportId", "20" }, { "ReferenceTypeId", "2" }, { "InvoiceTypeId", "1" } }
        }, "PATCH"));
        Assert.Contains("InvoiceTypeId", refused.Message);
        // The refused patch sent no second UPDATE.
        Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE"));
    }

    [Fact]
    public async Task A_watermark_priority_clashes_with_another_watermark_setup_not_with_a_layout()
    {
        // When true, existence checks that are not about layout setups find a row, standing for
        // another watermark setup that holds the priority.
        var watermarkTaken = false;
        using var host = new ModuleTestHost(new WorkBook.Settings.Module.SettingsModule());
        // Existence checks (SELECT TOP 1 1) on ReportDefaultLayoutSetup always find a row, so a
        // watermark patch that still succeeds shows its clash check ignores layouts; SELECTs on
        // ReportDefaultWatermarkSetup return watermark 9 for report 20.
        host.Connection.Answer = c => c.CommandText.StartsWith("SELECT TOP 1 1")
            ? (c.CommandText.Contains("\"ReportDefaultLayoutSetup\"") || watermarkTaken ? RecordingConnection.Table(new[] { "x" }, new object[] { 1 }) : RecordingConnection.Table(new[] { "x" }))
            : c.CommandText.Contains("\"ReportDefaultWatermarkSetup\"") && c.CommandText.StartsWith("SELECT")
                ? RecordingConnection.Table(new[] { "ReferenceId", "ReportId", "ReferenceTypeId", "WatermarkId", "Priority", "IsActive", "InvoiceTypeId" }, new object[] { 1, 20, 2, 9, 1, true, 0 })
                : RecordingConnection.Table(new[] { "Id", "CompanyId", "CompId" }, new object[] { 1, 1, 1 });
        // Builds a new request for each send, both with priority 3 for the same key.
        ReportDefaultWatermarkPatchRequest Patch() => new()
        {
            Patch = new Dictionary<string, string> { { "ReferenceId", "1" }, { "ReportId", "20" }, { "ReferenceTypeId", "2" }, { "InvoiceTypeId", "0" }, { "Priority", "3" } }
        };

        // The first patch succeeds even though a layout exists at that priority.
        await host.SendAsync<ReportDefaultWatermarkSetup>(Patch(), "PATCH");
        var update = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE"));
        Assert.Contains(3, update.Values.Values);

        watermarkTaken = true;
        // With another watermark setup holding the slot, the patch throws and no second UPDATE is
        // sent.
        await Assert.ThrowsAnyAsync<Exception>(() => host.SendAsync<ReportDefaultWatermarkSetup>(Patch(), "PATCH"));
        Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE"));
    }
}
