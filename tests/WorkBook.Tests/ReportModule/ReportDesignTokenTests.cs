/*
 * Asks ReportModule for a designer token for report 263, layout 40. It checks the single INSERT
 * that stores the token. Every SELECT gets a one-row answer with Id 1, and everything else gets
 * null.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.Requests.Report;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.ReportModule;

/// <summary>045's report designer sign-in as ReportModule registers the service: the one-time token it stores.</summary>
[Collection(ModuleHostCollection.Name)]
public class ReportDesignTokenTests
{
    [Fact]
    public async Task A_standard_layout_outside_the_master_database_is_opened_as_a_copy_under_a_designer_token()
    {
        using var host = new ModuleTestHost(new Report.Module.ReportModule());
        host.Connection.Answer = c => c.CommandText.StartsWith("SELECT")
            ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
            : null;

        var token = await host.SendAsync<Guid>(new ReportDesignRequest { ReportId = 263, LayoutId = 40 });

        // Exactly one INSERT is allowed. Its values must hold the returned token, the number 101,
        // and a string with a layoutId that flags a copy of report 263.
        var insert = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("INSERT"));
        Assert.Contains(token, insert.Values.Values);
        Assert.Contains(101, insert.Values.Values);
        var value = insert.Values.Values.OfType<string>().Single(v => v.Contains("layoutId"));
        Assert.Contains("\"copy\":true", value);
        Assert.Contains("\"reportId\":263", value);
    }
}
