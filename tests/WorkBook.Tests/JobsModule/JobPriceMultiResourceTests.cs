/*
 * Checks that a quote line carrying two resources comes back from the converted-activities request
 * as one line per resource, with its contingency split by each resource's hours. The request goes
 * through the module host, and the recording connection answers each query by its SQL text.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Jobs.Module;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using WorkBook.Shared.ServiceModel.Requests.Job.Price;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.JobsModule;

/// <summary>074's multi-resource price quote lines read as single-resource lines (JobPriceService.16), through JobModule.</summary>
[Collection(ModuleHostCollection.Name)]
public class JobPriceMultiResourceTests
{
    [Fact]
    public async Task A_line_with_two_resources_becomes_two_lines_sharing_its_contingency_by_hours()
    {
        using var host = new ModuleTestHost(new JobModule());
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"JobPriceActivity\"") ? RecordingConnection.Table(new[] { "RecId", "PriceId", "ContingencyAmount", "MatSale" }, new object[] { 5, 9, 200m, 70m })
            : c.CommandText.Contains("FROM \"JobPriceActivityResource\"") ? RecordingConnection.Table(new[] { "Id", "JobPriceActivityId", "ResourceId", "Hours" },
                new object[] { 1, 5, 31, 30m }, new object[] { 2, 5, 32, 10m })
            : null;

        var lines = await host.SendAsync<List<JobPriceActivity>>(new JobMPriceConvertedActivitiesInternalRequest { Id = 9 }, "GET");

        // The two resources have 40 hours in all, so resource 31 gets 200 * 30 / 40 = 150 and
        // resource 32 gets 200 * 10 / 40 = 50. Both lines keep the id 5, and the material sale of
        // 70 stays on the first line only.
        Assert.Equal(new[] { (5, 31, 150m, (decimal?)70m), (5, 32, 50m, null) },
            lines.Select(l => (l.Id, l.ResourceId!.Value, l.ContingencyAmount!.Value, l.MaterialSale)).ToArray());
    }
}
