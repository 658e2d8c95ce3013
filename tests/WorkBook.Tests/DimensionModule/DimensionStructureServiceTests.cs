/*
 * Checks reading a dimension reference configuration through DimensionModule. The key is sent by
 * its enum name to the configuration query, and the NULL key is refused with an ArgumentException
 * before any query is issued.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Dimension.Module;
using WorkBook.Shared.ServiceModel.DTO.Dimension;
using WorkBook.Shared.ServiceModel.Requests.Dimension;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.DimensionModule;

/// <summary>015's dimension reference configuration, run through the service as DimensionModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class DimensionStructureServiceTests
{
    [Fact]
    public async Task A_reference_key_reads_its_configuration_by_id_and_the_empty_key_is_refused_before_any_query()
    {
        using var host = new ModuleTestHost(new WorkBook.Dimension.Module.DimensionModule());
        // Every command gets the same Job row, so the test rests on the bound parameter rather
        // than on the filter being applied.
        host.Connection.Answer = _ => RecordingConnection.Table(new[] { "Id", "TableName", "AccessCheckRequestName" },
            new object[] { (int)DimensionReferenceKey.Job, "Job", "JobAccessCheckRequest" });

        var configuration = await host.SendAsync<DimensionReferenceConfiguration>(
            new DimensionReferenceConfigurationRequest { Id = DimensionReferenceKey.Job }, "GET");

        Assert.Equal("Job", configuration.TableName);
        var command = Assert.Single(host.Connection.Commands);
        Assert.Contains("DimensionReferenceConfiguration", command.CommandText);
        // The key is bound as its name, Job, rather than its numeric value.
        Assert.Contains(nameof(DimensionReferenceKey.Job), command.Values.Values);

        await Assert.ThrowsAsync<ArgumentException>(() =>
            host.SendAsync<DimensionReferenceConfiguration>(new DimensionReferenceConfigurationRequest { Id = DimensionReferenceKey.NULL }, "GET"));
        // Still one command, so the refused request added none.
        Assert.Single(host.Connection.Commands);
    }
}
