/*
 * Checks the setup-group writes of the report settings: finance posting report data, report setup
 * groups and their detail rows. Requests go through the module host, and the canned answers decide
 * whether existence checks (SELECT TOP 1 1) find a row, what id an INSERT returns and which detail
 * row a read returns. Each refusal is shown twice over: the call throws, and the number of INSERT
 * or UPDATE commands does not grow.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.Settings.Report;
using WorkBook.Shared.ServiceModel.Requests.Settings.Report;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.SettingsModule;

/// <summary>031's ReportAndWatermarkService.SetupGroups (finance posting report data, report setup groups), run through the
/// service as SettingsModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class ReportSetupGroupServiceTests
{
    [Fact]
    public async Task Posting_report_data_is_inserted_only_for_a_known_setup_and_specification()
    {
        // When false, only an existence check naming RepSetupSpec finds no row; checks on other
        // tables keep finding one.
        var specificationExists = true;
        using var host = new ModuleTestHost(new WorkBook.Settings.Module.SettingsModule());
        // INSERTs return 5 as the new key; anything else gets the one-row company table.
        host.Connection.Answer = c => c.CommandText.StartsWith("SELECT TOP 1 1")
            ? (specificationExists || !c.CommandText.Contains("RepSetupSpec") ? RecordingConnection.Table(new[] { "x" }, new object[] { 1 }) : RecordingConnection.Table(new[] { "x" }))
            : c.CommandText.Contains("INSERT")
                ? RecordingConnection.Table(new[] { "x" }, new object[] { 5 })
                : RecordingConnection.Table(new[] { "Id", "CompanyId", "CompId" }, new object[] { 1, 1, 1 });

        await host.SendAsync<FinancePostingReportSetupData>(new FinancialPostingsReportDataPutRequest { ReportSetupId = 4, SpecificationNumber = 17 }, "PUT");
        // Request fields map to the columns RepSetupId (ReportSetupId 4) and SpecNum
        // (SpecificationNumber 17).
        var insert = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("INSERT INTO \"FinPostingReportData\""));
        Assert.Equal(4, insert.Values["RepSetupId"]);
        Assert.Equal(17, insert.Values["SpecNum"]);

        specificationExists = false;
        // Specification 18 is now unknown, so the PUT throws before inserting.
        await Assert.ThrowsAnyAsync<Exception>(() => host.SendAsync<FinancePostingReportSetupData>(new FinancialPostingsReportDataPutRequest { ReportSetupId = 4, SpecificationNumber = 18 }, "PUT"));
        Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("INSERT"));
    }

    [Fact]
    public async Task A_group_is_inserted_with_the_first_amount_format_and_a_colour_beyond_32_bits_or_an_empty_name_is_refused()
    {
        using var host = new ModuleTestHost(new WorkBook.Settings.Module.SettingsModule());
        // Reads of wbEnum return one row with EnumVal 3 under header 829, and the new group takes
        // that value as its AmountFormat.
        host.Connection.Answer = c => c.CommandText.Contains("\"wbEnum\"")
            ? RecordingConnection.Table(new[] { "EnumId", "EnumHdrId", "EnumVal" }, new object[] { 1, 829, 3 })
            : c.CommandText.StartsWith("SELECT TOP 1 1")
                ? RecordingConnection.Table(new[] { "x" }, new object[] { 1 })
                : c.CommandText.Contains("INSERT")
                    ? RecordingConnection.Table(new[] { "x" }, new object[] { 8 })
                    : RecordingConnection.Table(new[] { "Id", "CompanyId", "CompId" }, new object[] { 1, 1, 1 });

        // 0xFF00FF00 is 4278255360, below 2^32 (4294967296), so it fits in 32 bits and is
        // accepted.
        await host.SendAsync<ReportSetupGroup>(new ReportSetupGroup { ReportingSetupId = 4, GroupName = "Revenue", BackgroundColor = 0xFF00FF00 }, "PUT");
        var insert = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("INSERT INTO \"RepSetupGrp\""));
        // No detail type is given, yet DtlType is written as BalanceAbs.
        Assert.Equal(ReportSetupGroup.DetailTypes.BalanceAbs, insert.Values["DtlType"]);
        Assert.Equal(3, insert.Values["AmountFormat"]);

        // 0x1FFFFFFFF is 8589934591, one bit past 32, and is refused.
        await Assert.ThrowsAnyAsync<Exception>(() => host.SendAsync<ReportSetupGroup>(new ReportSetupGroup { ReportingSetupId = 4, GroupName = "Revenue", BackgroundColor = 0x1FFFFFFFF }, "PUT"));
        // A name of one space counts as empty and is refused.
        await Assert.ThrowsAnyAsync<Exception>(() => host.SendAsync<ReportSetupGroup>(new ReportSetupGroup { ReportingSetupId = 4, GroupName = " " }, "PUT"));
        // Only the first group reached an INSERT.
        Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("INSERT"));
    }

    [Fact]
    public async Task A_group_detail_is_inserted_or_patched_only_by_a_user_with_settings_access()
    {
        using var host = new ModuleTestHost(new WorkBook.Settings.Module.SettingsModule());
        // Reads from RepSetupGrpDtl return detail 6 in group 2 with RefId1 40, an existing row for
        // the patch to change; INSERTs return 6.
        host.Connection.Answer = c => c.CommandText.Contains("FROM \"RepSetupGrpDtl\"")
            ? RecordingConnection.Table(new[] { "RecId", "GrpId", "RefId1" }, new object[] { 6, 2, 40 })
            : c.CommandText.Contains("INSERT")
                ? RecordingConnection.Table(new[] { "x" }, new object[] { 6 })
                : RecordingConnection.Table(new[] { "Id", "CompanyId", "CompId" }, new object[] { 1, 1, 1 });
        // The patch moves ReferenceId1 of detail 6 from 40 to 41.
        var patch = new ReportSetupGroupDetailPatchRequest { Patch = new System.Collections.Generic.Dictionary<string, string> { { "Id", "6" }, { "ReferenceId1", "41" } } };

        // With account type 2 both the insert and the patch throw, and no INSERT or UPDATE is
        // sent.
        host.Session.UserAccountType = 2;
        await Assert.ThrowsAnyAsync<Exception>(() => host.SendAsync<ReportSetupGroupDetail>(new ReportSetupGroupDetail { GroupId = 2, ReferenceId1 = 40 }, "PUT"));
        await Assert.ThrowsAnyAsync<Exception>(() => host.SendAsync<ReportSetupGroupDetail>(patch, "PATCH"));
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.StartsWith("INSERT") || c.CommandText.StartsWith("UPDATE"));

        // With account type 1 the same two requests go through, each writing exactly once to
        // RepSetupGrpDtl.
        host.Session.UserAccountType = 1;
        await host.SendAsync<ReportSetupGroupDetail>(new ReportSetupGroupDetail { GroupId = 2, ReferenceId1 = 40 }, "PUT");
        await host.SendAsync<ReportSetupGroupDetail>(patch, "PATCH");
        Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("INSERT INTO \"RepSetupGrpDtl\""));
        Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE \"RepSetupGrpDtl\""));
    }
}
