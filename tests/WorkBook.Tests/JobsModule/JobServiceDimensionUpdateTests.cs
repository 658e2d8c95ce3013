/*
 * Checks the bulk update of a job dimension through the JobDimensionUpdateMulti procedure. Each
 * test gets a fresh host from Host, where dimensions 3 and 11 are active. The procedure call gets
 * null, and every other query gets one row with id 1.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.Jobs.Module;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.JobsModule;

/// <summary>074's bulk update of a job dimension (POST of JobDimensionUpdateRequest), through JobModule.</summary>
[Collection(ModuleHostCollection.Name)]
public class JobServiceDimensionUpdateTests
{
    /// <summary>
    /// Returns a new host that the caller must dispose; each test does so with using.
    /// </summary>
    private static ModuleTestHost Host()
    {
        var host = new ModuleTestHost(new JobModule());
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"Dimension\"") ? RecordingConnection.Table(new[] { "DimNum", "IsActive" }, new object[] { 3, true }, new object[] { 11, true })
            : c.CommandText.Contains("JobDimensionUpdateMulti") ? null
            : RecordingConnection.Table(new[] { "Id" }, new object[] { 1 });   // the company, active and open to the user's finance access
        return host;
    }

    [Fact]
    public async Task The_procedure_updates_the_dimension_on_the_jobs_of_the_chosen_statuses()
    {
        using var host = Host();

        // Statuses 0 and 1 select new and ongoing jobs for dimension 3 of company 1.
        Assert.True(await host.SendAsync<bool>(new JobDimensionUpdateRequest { CompanyId = 1, JobStatus = new List<int> { 0, 1 }, DimensionNumber = 3 }));

        var update = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("JobDimensionUpdateMulti"));
        // Status 0 sets JobStatusFilterNew, status 1 sets JobStatusFilterOngoing, and with no 2 in
        // the list JobStatusFilterExecuted stays false.
        Assert.Equal((true, true, false, 3), ((bool)update.Values["JobStatusFilterNew"], (bool)update.Values["JobStatusFilterOngoing"], (bool)update.Values["JobStatusFilterExecuted"], (int)update.Values["DimensionNumber"]));
    }

    [Fact]
    public async Task The_job_number_dimension_may_not_be_updated()
    {
        using var host = Host();

        // Dimension 11 is refused even though the Dimension query lists it as active.
        await Assert.ThrowsAnyAsync<System.Exception>(() => host.SendAsync<bool>(new JobDimensionUpdateRequest { CompanyId = 1, JobStatus = new List<int> { 1 }, DimensionNumber = 11 }));

        // The refusal comes before the procedure is called.
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.Contains("JobDimensionUpdateMulti"));
    }
}
