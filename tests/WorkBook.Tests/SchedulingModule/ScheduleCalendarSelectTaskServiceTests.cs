/*
 * Requests the add-task job list for resource 7 with customer 0, project 5 and MyClients set. It
 * answers the job query with one row, then checks both the returned row and the parameters that
 * were sent. A customer of 0 must reach SQL as no value at all, while it still comes back on the
 * row.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Scheduling.Module;
using WorkBook.Shared.ServiceModel.DTO.Scheduling.Visualization;
using WorkBook.Shared.ServiceModel.Requests.Scheduling.Visualization;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.SchedulingModule;

/// <summary>024's add-task job list (cache form), run through the service as its plugin registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class ScheduleCalendarSelectTaskServiceTests
{
    [Fact]
    public async Task A_customer_of_0_is_no_filter_in_the_lookup_but_is_echoed_on_each_row()
    {
        using var host = new ModuleTestHost(new ResourceModule());
        host.Connection.Answer = c => c.CommandText.Contains("FROM Job J")
            ? RecordingConnection.Table(new[] { "ResourceId", "Id", "JobName", "ProjectName", "CompanyInitials" }, new object[] { 7, 42, "Launch", "Spring", "WB" })
            : null;

        var rows = await host.SendAsync<List<ScheduleCalendarAddTaskJobCacheVisualization>>(
            new ScheduleCalendarAddTaskJobsCacheRequest { Id = 7, CustomerId = 0, ProjectId = 5, MyClients = true }, "GET");

        var row = Assert.Single(rows);
        // Id and JobName come from the canned row, while CustomerId 0, ProjectId 5 and MyClients
        // true are copied from the request.
        Assert.Equal((42, "Launch", 0, 5, true), (row.Id, row.JobName, row.CustomerId, row.ProjectId, row.MyClients));
        var query = host.Connection.Commands.Single(c => c.CommandText.Contains("FROM Job J"));
        Assert.Equal(5, query.Values.First(v => v.Key.Contains("ProjectId")).Value);
        // The customer parameter is bound as null or DBNull, not as 0, so a customer of 0 does not
        // narrow the lookup.
        Assert.True(query.Values.First(v => v.Key.Contains("CustomerId")).Value is null or System.DBNull);
    }
}
