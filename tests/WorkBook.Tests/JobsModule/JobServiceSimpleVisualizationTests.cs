/*
 * Checks that the GET of JobSimpleVisualizationRequest reads job 42 with its customer name through
 * one query that filters on job access.
 */
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Jobs.Module;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.JobsModule;

/// <summary>074's JobService simple job read (Get(JobSimpleVisualizationRequest)), through JobModule, on a recording connection.</summary>
[Collection(ModuleHostCollection.Name)]
public class JobServiceSimpleVisualizationTests
{
    [Fact]
    public async Task The_simple_read_selects_the_job_with_its_customer_from_the_access_filtered_query()
    {
        using var host = new ModuleTestHost(new JobModule());
        host.Session.ResourceTypeId = 2; // an employee
        host.Session.UserAccountType = 1;
        host.Connection.Answer = c => c.CommandText.Contains("CustomerName")
            ? RecordingConnection.Table(new[] { "Id", "JobName", "CustomerId", "CustomerName" }, new object[] { 42, "Harbour", 7, "Quay Ltd" }) : null;

        var job = await host.SendAsync<JobSimpleVisualization>(new JobSimpleVisualizationRequest { Id = 42 }, "GET");

        Assert.Equal("Quay Ltd", job.CustomerName);
        // Last picks the final command mentioning CustomerName, in case an earlier one mentions it
        // too.
        var read = host.Connection.Commands.Last(c => c.CommandText.Contains("CustomerName"));
        // The SQL must select the underlying CustName column, include the AllowJobAccess filter
        // and carry the job id 42 as a parameter.
        Assert.Contains("\"CustName\"", read.CommandText);
        Assert.Contains("AllowJobAccess", read.CommandText);
        Assert.Contains(42, read.Values.Values);
    }
}
