/*
 * Sends a resource filter request through a ResourceModule host whose connection answers the Emp,
 * SysTeamData and active-employee queries by their text. It then checks the returned ids and the
 * values bound on each query.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Scheduling.Module;
using WorkBook.Shared.ServiceModel.Requests.Scheduling;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.SchedulingModule;

/// <summary>024's resource filter of the scrum board (SchedulingService), run through the service as its plugin registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class SchedulingFilterResourcesTests
{
    [Fact]
    public async Task Without_union_a_company_and_a_team_give_their_common_active_employees()
    {
        using var host = new ModuleTestHost(new ResourceModule());
        // The IsActive test runs before the Emp test, so an active check that also reads Emp gets
        // the active answer. The Emp read gives 10 and 11, the SysTeamData read gives 11 and 12,
        // and the active check gives only 11. Any other command gets null.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"SysTeamData\"") ? RecordingConnection.Table(new[] { "RessID" }, new object[] { 11 }, new object[] { 12 })
            : c.CommandText.Contains("\"IsActive\"") ? RecordingConnection.Table(new[] { "EmpId" }, new object[] { 11 })
            : c.CommandText.Contains("FROM \"Emp\"") ? RecordingConnection.Table(new[] { "EmpId" }, new object[] { 10 }, new object[] { 11 })
            : null;

        // The scope holds two comma-separated entries, 1¤5 and 3¤12. The asserts below tie 5 to
        // the CompId query and 12 to the TeamID query.
        var ids = await host.SendAsync<List<int>>(new SchedulingFilterResourcesRequest { ResourceScope = "1¤5,3¤12", Union = false }, "GET");

        Assert.Equal(new[] { 11 }, ids);
        Assert.Contains(host.Connection.Commands, c => c.CommandText.Contains("\"CompId\"") && c.Values.Values.Contains(5));
        Assert.Contains(host.Connection.Commands, c => c.CommandText.Contains("\"TeamID\"") && c.Values.Values.Contains(12));
        // Without union, only the common id 11 goes to the active check: 10 is only in the first
        // set and 12 only in the second.
        var active = host.Connection.Commands.Single(c => c.CommandText.Contains("\"IsActive\"")).Values.Values;
        Assert.Contains(11, active);
        Assert.DoesNotContain(10, active);
        Assert.DoesNotContain(12, active);
    }
}
