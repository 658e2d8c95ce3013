/*
 * Reads a job's weekend type through the module host, taken from the company of the job. Each test
 * starts from a fresh host built by Host.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Abstractions;
using WorkBook.Jobs.Module;
using WorkBook.Shared.ServiceModel.Providers;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.JobsModule;

/// <summary>074's JtalteVo.10 (weekend type, inter-company settlements, retainer and summary views), through JobModule, on a recording connection.</summary>
[Collection(ModuleHostCollection.Name)]
public class JobServiceJobSettingsTests
{
    private static ModuleTestHost Host()
    {
        var host = new ModuleTestHost(new JobModule());
        return host;
    }

    [Fact]
    public async Task A_job_has_the_weekend_type_of_its_company()
    {
        using var host = Host();
        // Any command mentioning WeekendType returns 2, and that read must bind the job id 12.
        host.Connection.Answer = c => c.CommandText.Contains("WeekendType") ? RecordingConnection.Table(new[] { "WeekendType" }, new object[] { 2 }) : null;

        var weekendType = await host.SendAsync<int>(new JobWeekendTypeRequest { Id = 12 }, "GET");

        Assert.Equal(2, weekendType);
        Assert.Contains(12, host.Connection.Commands.Single(c => c.CommandText.Contains("WeekendType")).Values.Values);
    }

    [Fact]
    public async Task A_job_without_a_company_has_no_weekend_type()
    {
        using var host = Host();

        // With no answer set, the weekend type read returns no row, and the handler throws a plain
        // Exception with the message "Invalid job id".
        var refused = await Assert.ThrowsAsync<Exception>(() => host.SendAsync<int>(new JobWeekendTypeRequest { Id = 12 }, "GET"));

        Assert.Equal("Invalid job id", refused.Message);
    }
}
