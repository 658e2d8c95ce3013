/*
 * Posts a pipeline id filter through the module host against a fake connection that answers every
 * command with ids 7 and 9. It then checks the query's bound values and its deactivation
 * condition.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Pipelines.Module;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Requests.Pipeline;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.PipelinesModule;

/// <summary>064's pipeline service as PipelineModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class PipelineServiceTests
{
    [Fact]
    public async Task The_pipeline_filter_reads_the_ids_of_the_requested_companies_and_title_with_a_live_job()
    {
        using var host = new ModuleTestHost(new PipelineModule());
        host.Connection.Answer = cmd => RecordingConnection.Table(new[] { "Id" }, new object[] { 7 }, new object[] { 9 });

        var ids = await host.SendAsync<List<int>>(new PipelineIdsRequest
        {
            CompanyId = new List<int> { 3, 4 },
            SearchString = "Roof",
            ActiveJobs = ActiveJobs.Active
        }, "POST");

        Assert.Equal(new[] { 7, 9 }, ids);
        var command = Assert.Single(host.Connection.Commands);
        // The search text is bound wrapped in % signs for a contains match, alongside each
        // requested company id. Bound values are turned into strings so the pattern can be
        // matched.
        Assert.Contains("%Roof%", command.Values.Values.Select(v => v?.ToString()));
        Assert.Contains(3, command.Values.Values);
        Assert.Contains(4, command.Values.Values);
        Assert.Contains(5, command.Values.Values); // jobs of status 5 (cancelled) do not count
        Assert.Contains("\"DeactivationDate\" IS NULL", command.CommandText);
    }
}
