using System;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.Report;
using WorkBook.Shared.ServiceModel.Requests.Report;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.ReportModule;

/// <summary>045's report parameter service as ReportModule registers it: one parameter is read by its id, an id
/// below 1 is refused before any SQL, and a parameter that does not exist answers nothing (no access check).</summary>
[Collection(ModuleHostCollection.Name)]
public class ReportParameterServiceTests
{
    [Fact]
    public async Task A_parameter_is_read_by_its_id_and_an_id_below_one_is_refused()
    {
        using var host = new ModuleTestHost(new Report.Module.ReportModule());

        await Assert.ThrowsAsync<ArgumentOutOfRangeException>(() =>
            host.SendAsync<ReportParameter>(new ReportParameterRequest { Id = 0 }, "GET"));
        Assert.Empty(host.Connection.Commands);

        var missing = await host.SendAsync<ReportParameter>(new ReportParameterRequest { Id = 9 }, "GET");

        Assert.Null(missing);
        var command = Assert.Single(host.Connection.Commands);
        Assert.Contains("\"ParmId\" = @", command.CommandText);
        Assert.Contains(9, command.Values.Values);
    }
}
