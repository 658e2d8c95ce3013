using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Report;
using WorkBook.Shared.ServiceModel.Requests.Report;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.ReportModule;

/// <summary>045's report parameter options as ReportModule registers the service: the parameter is read by its id
/// before anything else, an id below 1 is refused and an unknown parameter answers not found.</summary>
[Collection(ModuleHostCollection.Name)]
public class ReportParameterOptionsTests
{
    [Fact]
    public async Task A_parameter_id_below_one_is_refused_and_an_unknown_parameter_is_not_found()
    {
        using var host = new ModuleTestHost(new Report.Module.ReportModule());
        host.Session.ResourceTypeId = 2;

        await Assert.ThrowsAsync<ArgumentOutOfRangeException>(() =>
            host.SendAsync<List<ReportParameterOptionVisualization>>(new ReportParameterOptionsRequest { Id = 0 }, "GET"));
        Assert.Empty(host.Connection.Commands);

        var notFound = await Assert.ThrowsAsync<HttpError>(() =>
            host.SendAsync<List<ReportParameterOptionVisualization>>(new ReportParameterOptionsRequest { Id = 3 }, "GET"));
        Assert.Equal(404, notFound.Status);
        var command = Assert.Single(host.Connection.Commands);
        Assert.Contains(3, command.Values.Values);
    }
}
