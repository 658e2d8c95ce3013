/*
 * Checks how ReportModule lists the reports a user may see and refuses a report outside that list.
 * The connection answers every command with one report, 115 "Hours". The SQL filter is checked
 * against the session's release state and report profile.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.Report;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Report;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.ReportModule;

/// <summary>045's report service as ReportModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class ReportServiceTests
{
    [Theory]
    [InlineData(1, "r.DevStatus = 3")]                  // the normal release: finished reports only
    [InlineData(2, "OR r.DevStatus = 2")]               // beta: also reports in final correction
    [InlineData(5, "ISNULL(r.DevStatus,0)<9")]          // every report short of cancelled
    public async Task The_reports_a_user_sees_follow_the_release_state_and_the_report_profile(int releaseState, string devStatus)
    {
        using var host = new ModuleTestHost(new Report.Module.ReportModule());
        // The release state picks the DevStatus filter in the SQL, and the profile id travels as
        // the RepProfileId parameter.
        host.Session.ReleaseState = releaseState;
        host.Session.ReportProfileId = 8;
        host.Connection.Answer = cmd => RecordingConnection.Table(new[] { "Id", "Name" }, new object[] { 115, "Hours" });

        var reports = await host.SendAsync<List<ReportVirtualizedVisualization>>(new ReportsRequest(), "GET");

        Assert.Equal(115, Assert.Single(reports).Id);
        // The list comes from a single command, whose text must carry the filter for this release
        // state.
        var command = Assert.Single(host.Connection.Commands);
        Assert.Contains(devStatus, command.CommandText);
        Assert.Equal(8, command.Values["RepProfileId"]);
    }

    [Fact]
    public async Task A_report_outside_the_users_list_is_refused()
    {
        using var host = new ModuleTestHost(new Report.Module.ReportModule());
        // The only visible report is 115, so asking for 116 must fail with a message exception
        // rather than return a row.
        host.Connection.Answer = cmd => RecordingConnection.Table(new[] { "Id", "Name" }, new object[] { 115, "Hours" });

        await Assert.ThrowsAsync<WorkBookMessageException>(() =>
            host.SendAsync<ReportVirtualizedVisualization>(new ReportRequest { Id = 116 }, "GET"));
    }
}
