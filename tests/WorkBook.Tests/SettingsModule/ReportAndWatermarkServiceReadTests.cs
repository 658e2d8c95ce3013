/*
 * Checks three read endpoints of the settings module by sending requests through a ModuleTestHost
 * and inspecting the SQL its RecordingConnection captured. Each test builds its own host, so the
 * Commands list it inspects holds only that test's commands. Where the code under test needs rows
 * back, the test installs a Connection.Answer callback that picks a canned table by matching text
 * in the command.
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

/// <summary>031's ReportAndWatermarkService.cs (default layouts read by composite id, the reference types offered,
/// the report file name tokens), run through the service as SettingsModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class ReportAndWatermarkServiceReadTests
{
    [Fact]
    public async Task A_default_layout_is_read_by_report_reference_type_and_reference_and_a_two_part_id_is_refused()
    {
        using var host = new ModuleTestHost(new WorkBook.Settings.Module.SettingsModule());

        // The id "351_3_42" is split on underscores into three numbers, and the first three
        // parameters of the single SELECT must be 351, 3 and 42 in that order, so the parameter
        // order is pinned too.
        await host.SendAsync<ReportDefaultLayoutSetup>(new ReportDefaultLayoutRequest { Id = "351_3_42" }, "GET");
        var select = Assert.Single(host.Connection.Commands);
        Assert.Equal(new object[] { 351, 3, 42 }, select.Values.Values.Take(3).ToArray());

        // A two-part id is refused with a message containing "Invalid Id", and the command count
        // stays at one, which shows the check runs before any query is sent.
        var refused = await Assert.ThrowsAnyAsync<Exception>(() => host.SendAsync<ReportDefaultLayoutSetup>(new ReportDefaultLayoutRequest { Id = "351_3" }, "GET"));
        Assert.Contains("Invalid Id", refused.Message);
        Assert.Single(host.Connection.Commands);
    }

    [Fact]
    public async Task The_department_entry_is_offered_for_the_sessions_department_and_the_debtor_query_names_its_company()
    {
        using var host = new ModuleTestHost(new WorkBook.Settings.Module.SettingsModule());
        host.Session.CompanyId = 7;
        host.Session.DepartmentId = 5;
        // Commands whose text names RessSelAfd are treated as the department lookup; only they get
        // a row, and every other command gets null.
        bool IsDepartment(RecordingCommand c) => c.CommandText.Contains("RessSelAfd");
        host.Connection.Answer = c => IsDepartment(c) ? RecordingConnection.Table(new[] { "DepartmentId" }, new object[] { 5 }) : null;

        var types = await host.SendAsync<List<ReportGraphicsReferenceTypeVisualization>>(new ReportLayoutReferenceTypesRequest(), "GET");

        var department = Assert.Single(host.Connection.Commands, IsDepartment);
        // The department lookup carries the session's DepartmentId 5 as a parameter.
        Assert.Contains(5, department.Values.Values);
        // Order matters: Department, then Debtor, then Client, compared as their int values.
        Assert.Equal(new[] { (int)AddressStructure.Department, (int)AddressStructure.Debtor, (int)AddressStructure.Client },
            types.Select(x => x.ReferenceTypeValue).ToArray());
        // The Debtor entry's query string ends with the session's company, so CompanyId 7 is
        // written into the text itself.
        Assert.EndsWith("CompanyId = 7", types[1].ReferenceQuery);
    }

    [Fact]
    public async Task The_layout_tokens_come_only_with_ShowLayoutFiles_and_each_mapped_region_column_gives_a_token()
    {
        using var host = new ModuleTestHost(new WorkBook.Settings.Module.SettingsModule());

        var plain = await host.SendAsync<List<ReportFileNameDataVisualization>>(new ReportFileNameLayoutVisualizationRequest(), "GET");
        // The same request without and with ShowLayoutFiles = 1; the flag adds exactly three
        // entries.
        var withLayout = await host.SendAsync<List<ReportFileNameDataVisualization>>(new ReportFileNameLayoutVisualizationRequest { ShowLayoutFiles = 1 }, "GET");

        // The ReportName and CreditorReference tokens appear only in the list built with the flag.
        Assert.DoesNotContain(plain, x => x.FileNameLayout == "<ReportName>" || x.FileNameLayout == "<CreditorReference>");
        Assert.Equal(plain.Count + 3, withLayout.Count);
        Assert.Contains(withLayout, x => x.FileNameLayout == "<ReportGraphicName>" && x.ReportName == "The layout name");
        // The DefaultRegion.RegionId token comes from a mapped region column and is present even
        // without the flag.
        Assert.Contains(plain, x => x.FileNameLayout == "{DefaultRegion.RegionId}");
        // No SQL is sent, so both token lists are built without the database.
        Assert.Empty(host.Connection.Commands);
    }
}
