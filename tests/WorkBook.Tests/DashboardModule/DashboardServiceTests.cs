/*
 * Checks creating a dashboard through DashboardModule. The stored owner and version are set by the
 * service rather than taken from the request, and a share row follows the dashboard insert. An
 * image name outside the accepted form is rejected before anything is written.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Dashboard.Module;
using WorkBook.Shared.ServiceModel.DTO.Dashboards;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.DashboardModule;

/// <summary>084's dashboard service as DashboardModule registers it: a new dashboard and its owner's share.</summary>
[Collection(ModuleHostCollection.Name)]
public class DashboardServiceTests
{
    [Fact]
    public async Task A_new_dashboard_belongs_to_the_user_and_is_shared_with_them_and_a_bad_image_name_is_refused()
    {
        using var host = new ModuleTestHost(new Dashboard.Module.DashboardModule());
        host.Connection.Answer = c => c.CommandText.StartsWith("INSERT")
            ? RecordingConnection.Table(new[] { "Id" }, new object[] { 7 })
            : null;

        var dashboard = await host.SendAsync<Shared.ServiceModel.DTO.Dashboards.Dashboard>(
            new Shared.ServiceModel.DTO.Dashboards.Dashboard { Title = "Sales", Color = "#FF0000", Image = "chart_1", ResourceId = 99 }, "PUT");

        Assert.Equal(7, dashboard.Id);
        // ResourceId 99 from the request is not kept: 1 is stored and returned instead, and
        // Version is set to 9.
        Assert.Equal(1, dashboard.ResourceId);
        Assert.Equal(9, dashboard.Version);
        Assert.True(dashboard.Enabled);
        var inserts = host.Connection.Commands.Where(c => c.CommandText.StartsWith("INSERT")).ToList();
        Assert.Equal(2, inserts.Count);
        // The first INSERT (the dashboard) carries owner 1 and version 9. The second carries the
        // new dashboard id 7 returned by the first.
        Assert.Contains(1, inserts[0].Values.Values);
        Assert.Contains(9, inserts[0].Values.Values);
        Assert.Contains(7, inserts[1].Values.Values);

        host.Connection.Commands.Clear();
        await Assert.ThrowsAnyAsync<Exception>(() => host.SendAsync<Shared.ServiceModel.DTO.Dashboards.Dashboard>(
            new Shared.ServiceModel.DTO.Dashboards.Dashboard { Title = "Sales", Image = "x.png; drop" }, "PUT"));
        Assert.Empty(host.Connection.Commands);
    }
}
