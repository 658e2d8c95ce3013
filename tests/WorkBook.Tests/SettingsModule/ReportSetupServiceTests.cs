/*
 * Checks inserting and deleting report setups through the module host. The canned answers let an
 * existence check find or miss the report and let a COUNT report how many setups the report has,
 * and a refused call must leave no INSERT or DELETE behind.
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

/// <summary>031's ReportAndWatermarkService.ReportSetups (report setups), run through the service as SettingsModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class ReportSetupServiceTests
{
    [Fact]
    public async Task A_custom_report_setup_is_inserted_with_the_callers_title_and_an_unknown_report_is_refused()
    {
        // Controls whether the report existence check (SELECT TOP 1 1) finds a row.
        var reportExists = true;
        using var host = new ModuleTestHost(new WorkBook.Settings.Module.SettingsModule());
        host.Connection.Answer = c => c.CommandText.StartsWith("SELECT TOP 1 1")
            ? (reportExists ? RecordingConnection.Table(new[] { "x" }, new object[] { 1 }) : RecordingConnection.Table(new[] { "x" }))
            : c.CommandText.Contains("INSERT")
                ? RecordingConnection.Table(new[] { "x" }, new object[] { 12 })
                : RecordingConnection.Table(new[] { "Id", "CompanyId", "CompId" }, new object[] { 1, 1, 1 });

        // The caller's Title and ReportId 308 are both among the INSERT's parameters.
        await host.SendAsync<ReportSetup>(new ReportSetupPutRequest { CompanyId = 1, ReportId = 308, Title = "Own title" }, "PUT");
        var insert = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("INSERT"));
        Assert.Contains("Own title", insert.Values.Values);
        Assert.Contains(308, insert.Values.Values);

        reportExists = false;
        // Report 999 is not found, so the PUT throws and no second INSERT is sent.
        await Assert.ThrowsAnyAsync<Exception>(() => host.SendAsync<ReportSetup>(new ReportSetupPutRequest { CompanyId = 1, ReportId = 999, Title = "x" }, "PUT"));
        Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("INSERT"));
    }

    [Fact]
    public async Task The_last_setup_of_a_report_is_not_deleted()
    {
        var setups = 1;
        using var host = new ModuleTestHost(new WorkBook.Settings.Module.SettingsModule());
        // COUNT queries return the setups counter; other reads naming RepSetup get setup 4 of
        // report 351.
        host.Connection.Answer = c => c.CommandText.Contains("COUNT")
            ? RecordingConnection.Table(new[] { "x" }, new object[] { setups })
            : c.CommandText.Contains("RepSetup")
                ? RecordingConnection.Table(new[] { "RepSetupId", "RepId", "CompId", "Title" }, new object[] { 4, 351, 1, "Setup" })
                : RecordingConnection.Table(new[] { "Id", "CompanyId", "CompId" }, new object[] { 1, 1, 1 });

        // With one setup left the delete throws before any DELETE command.
        await Assert.ThrowsAnyAsync<Exception>(() => host.SendAsync<bool>(new ReportSetupDeleteRequest { Id = 4 }, "DELETE"));
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.StartsWith("DELETE"));

        // With two setups the delete returns true and sends a DELETE on RepSetup; other DELETE
        // commands may appear alongside it.
        setups = 2;
        Assert.True(await host.SendAsync<bool>(new ReportSetupDeleteRequest { Id = 4 }, "DELETE"));
        Assert.Contains(host.Connection.Commands, c => c.CommandText.StartsWith("DELETE") && c.CommandText.Contains("\"RepSetup\""));
    }
}
