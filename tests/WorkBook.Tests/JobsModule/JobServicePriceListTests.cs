/*
 * Checks two JobService reads through JobModule. The first is whether any project has a delivery
 * job on a price list other than its master job's. The second is a job's invoice headline from the
 * dbo.JobHeadline database function. Host() registers an ApplicationSettings built from an empty
 * collection and sets the session's account type, and each test then routes commands by their
 * text.
 */
using System.Collections.Specialized;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Abstractions;
using WorkBook.Jobs.Module;
using WorkBook.RestEngine.Shared.Configuration;
using WorkBook.Shared.ServiceModel.Providers;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.JobsModule;

/// <summary>074's JobService price-list and headline jobs (JobService.ProjectsAndPrices), through JobModule, on a recording connection.</summary>
[Collection(ModuleHostCollection.Name)]
public class JobServicePriceListTests
{
    private static ModuleTestHost Host()
    {
        var host = new ModuleTestHost(new JobModule());
        host.Register<IApplicationSettings>(new ApplicationSettings(new NameValueCollection(), null));
        host.Session.UserAccountType = 1;
        return host;
    }

    [Fact]
    public async Task A_delivery_job_on_another_price_list_than_its_master_job_is_found()
    {
        using var host = Host();
        // Project 5: master on price list 2, one delivery job on 2 and one on 3; project 6 has no master.
        host.Connection.Answer = c =>
            c.CommandText.Contains("ProjectRetainerMasterJob") ? RecordingConnection.Table(new[] { "ProjectId", "PricelistID" }, new object[] { 5, 2 })
            : c.CommandText.Contains("ProjectRetainerDeliveryJob") ? RecordingConnection.Table(new[] { "ProjectId", "PricelistID" }, new object[] { 5, 2 }, new object[] { 5, 3 }, new object[] { 6, 9 })
            : null;

        // Project 5 alone makes the answer true, since its delivery job on list 3 differs from the
        // master's list 2.
        var differs = await host.SendAsync<bool>(new CheckMasterDeliveryJobsPriceListsRequest { CompanyId = 4 }, "GET");

        Assert.True(differs);
        var masters = host.Connection.Commands.Single(c => c.CommandText.Contains("ProjectRetainerMasterJob"));
        // The company id 4 from the request must reach the master-job query as a parameter.
        Assert.Contains(4, masters.Values.Values);
    }

    [Fact]
    public async Task A_job_headline_asks_the_database_function_for_the_headline_type()
    {
        using var host = Host();
        host.Session.ResourceTypeId = 2;
        // Any read from the Job table gets a row for job 12, so the job lookup finds it; the
        // headline text is whatever the function returns.
        host.Connection.Answer = c =>
            c.CommandText.Contains("dbo.JobHeadline") ? RecordingConnection.Table(new[] { "Headline" }, new object[] { "Offer 12" })
            : c.CommandText.Contains("FROM \"Job\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 12 })
            : null;

        var headline = await host.SendAsync<string>(new JobInvoiceHeadlineRequest { JobId = 12 }, "GET");

        Assert.Equal("Offer 12", headline);
        var call = host.Connection.Commands.Single(c => c.CommandText.Contains("dbo.JobHeadline"));
        // The function gets headline type 2 and the job id as named parameters.
        Assert.Equal(2, call.Values["HeadlineType"]);
        Assert.Equal(12, call.Values["JobId"]);
    }
}
