/*
 * Reads the jobs of given customers through the module host, with application settings from an
 * empty collection and a system variable answered "0". The connection tells apart two reads: the
 * given job's company read, which has no JOIN and returns company 4, and the customer job list,
 * which joins and returns job 14 of company 4.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Jobs.Module;
using WorkBook.RestEngine.Shared.Configuration;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.JobsModule;

/// <summary>074's jobs of given customers (JtalteVo.5, GET JobsCustomerRequest), through JobModule.</summary>
[Collection(ModuleHostCollection.Name)]
public class JobServiceJobsCustomerTests
{
    [Fact]
    public async Task The_customers_jobs_leave_out_the_given_job_and_other_companies_unless_moves_between_firms_are_allowed()
    {
        using var host = new ModuleTestHost(new JobModule());
        host.Session.ResourceTypeId = 2; // an employee
        host.Register<IApplicationSettings>(new ApplicationSettings(new NameValueCollection(), null));
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"wbversion\"") ? RecordingConnection.Table(new[] { "BuildNo", "BuildPatch" }, new object[] { 1230456, 0 })
            : c.CommandText.Contains("FROM \"SysVariabler\"") ? RecordingConnection.Table(new[] { "VariableNavn", "Vaerdi" }, new object[] { "any", "0" })
            // The given job's company read (the one job read without joins).
            : c.CommandText.Contains("FROM \"Job\"") && !c.CommandText.Contains("JOIN") ? RecordingConnection.Table(new[] { "CompId" }, new object[] { 4 })
            : c.CommandText.Contains("FROM \"Job\"") ? RecordingConnection.Table(new[] { "JobId", "JobName", "CompanyId" }, new object[] { 14, "Roof", 4 })
            : null;

        // An empty CustomerIds list must return an empty result.
        var none = await host.SendAsync<List<MoveHoursJobs>>(new JobsCustomerRequest { CustomerIds = new() }, "GET");
        var jobs = await host.SendAsync<List<MoveHoursJobs>>(new JobsCustomerRequest { CustomerIds = new() { 3 }, JobId = 12 }, "GET");

        Assert.Empty(none);
        Assert.Equal(14, Assert.Single(jobs).JobId);
        // The last job read must bind job 12, so that the given job is left out, and company 4,
        // read from that job, so that other companies' jobs stay out while no system variable
        // allows moves between firms.
        var read = host.Connection.Commands.Last(c => c.CommandText.Contains("FROM \"Job\""));
        Assert.Contains(12, read.Values.Values);
        Assert.Contains(4, read.Values.Values);   // the given job's company
    }
}
