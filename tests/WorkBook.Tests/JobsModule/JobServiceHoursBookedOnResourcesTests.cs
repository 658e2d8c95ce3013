/*
 * Checks that the hours booked on a job's resources are the sum read from the capacity table,
 * joined through task resources and the job plan, for a session whose resource type is 2.
 */
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Jobs.Module;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.JobsModule;

/// <summary>074's hours scheduled on resources of a job (JtalteVo.5, GET JobHoursBookedOnResourcesRequest), through JobModule.</summary>
[Collection(ModuleHostCollection.Name)]
public class JobServiceHoursBookedOnResourcesTests
{
    [Fact]
    public async Task The_capacity_bookings_of_the_jobs_tasks_are_summed()
    {
        using var host = new ModuleTestHost(new JobModule());
        host.Session.ResourceTypeId = 2; // an employee
        // The job read returns job 12, so the job lookup finds it; the CapUsed sum returns 12.5,
        // which the request should pass back unchanged.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"CapUsed\"") ? RecordingConnection.Table(new[] { "Sum" }, new object[] { 12.5m })
            : c.CommandText.Contains("FROM \"Job\"") ? RecordingConnection.Table(new[] { "JobID" }, new object[] { 12 })
            : null;

        var hours = await host.SendAsync<decimal>(new JobHoursBookedOnResourcesRequest { JobId = 12 }, "GET");

        Assert.Equal(12.5m, hours);
        var sum = host.Connection.Commands.Single(c => c.CommandText.Contains("FROM \"CapUsed\""));
        Assert.Contains("JOIN \"TaskRes\"", sum.CommandText);
        Assert.Contains("JOIN \"JobPlan\"", sum.CommandText);
        // Job id 12 must be a parameter of the sum query.
        Assert.Contains(12, sum.Values.Values);
    }
}
