/*
 * Reads job status flows and job default values through the module host. Each test starts from a
 * fresh host built by Host, so the recorded commands belong to that test alone.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Abstractions;
using WorkBook.Jobs.Module;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.Providers;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.JobsModule;

/// <summary>074's JobService job status flows and job default values (moved from JobService.DuplicateAndMove to JtalteVo.10), through JobModule.</summary>
[Collection(ModuleHostCollection.Name)]
public class JobServiceJobStatusFlowTests
{
    private static ModuleTestHost Host()
    {
        var host = new ModuleTestHost(new JobModule());
        return host;
    }

    [Fact]
    public async Task The_status_flows_of_a_company_are_read_for_that_company()
    {
        using var host = Host();
        // One flow, with id 4 going from status 1 to status 2, is returned for any JobStatusFlow
        // read. That read must bind company 12.
        host.Connection.Answer = c => c.CommandText.Contains("FROM \"JobStatusFlow\"")
            ? RecordingConnection.Table(new[] { "Id", "FromStatusId", "ToStatusId" }, new object[] { 4, 1, 2 }) : null;

        var flows = await host.SendAsync<List<JobStatusFlow>>(new JobStatusFlowsRequest { CompanyId = 12 }, "GET");

        // ToStatusId is nullable, so it is unwrapped only after Single has confirmed there is
        // exactly one flow.
        Assert.Equal((4, 2), (Assert.Single(flows).Id, flows[0].ToStatusId!.Value));
        Assert.Contains(12, host.Connection.Commands.Single(c => c.CommandText.Contains("FROM \"JobStatusFlow\"")).Values.Values);
    }

    [Fact]
    public async Task Default_values_without_any_filter_id_are_empty_and_read_nothing()
    {
        using var host = Host();

        // A request with no filter ids must return an empty list without ever calling
        // GetDimensionDefaultJobValueList.
        var values = await host.SendAsync<List<JobDefaultValues>>(new JobDefaultValuesRequest(), "GET");

        Assert.Empty(values);
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.Contains("GetDimensionDefaultJobValueList"));
    }
}
