/*
 * Checks that removing the empty lines of quote 9 fails, and deletes nothing, when the quote's
 * status is 40. The job access check is answered by the answer registered ahead of JobModule.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.Jobs.Module;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using WorkBook.Shared.ServiceModel.Requests.Job.Price;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.JobsModule;

/// <summary>074's removal of a quote's empty lines (POST /job/price/{PriceId}/activity/removeunused), through JobModule.</summary>
[Collection(ModuleHostCollection.Name)]
public class JobPriceRemoveNullValuesTests
{
    private sealed class JobAccessPlugin : ServiceStack.IPlugin
    {
        public void Register(ServiceStack.IAppHost appHost) => appHost.RegisterService(typeof(PurchaseOrderServiceTests.PurchaseOrderJobAccessAnswer));
    }

    [Fact]
    public async Task The_empty_lines_of_an_approved_quote_are_not_removed()
    {
        using var host = new ModuleTestHost(new JobAccessPlugin(), new JobModule());
        host.Session.UserAccountType = 1;
        // Any command mentioning JobPrice with parameter 9 returns price 9 on job 12 with status
        // 40. Every other command gets null.
        host.Connection.Answer = c => c.CommandText.Contains("JobPrice") && c.Values.Values.Contains(9)
            ? RecordingConnection.Table(new[] { "PriceId", "JobId", "Stat" }, new object[] { 9, 12, 40 }) : null;

        // The request fails with an exception.
        await Assert.ThrowsAnyAsync<System.Exception>(() => host.SendAsync<List<JobPriceActivity>>(new JobPriceRemoveNullValuesRequest { PriceId = 9 }, "POST"));

        // The quote is read before the refusal, and no DELETE follows it.
        Assert.Contains(host.Connection.Commands, c => c.CommandText.Contains("JobPrice") && c.Values.Values.Contains(9));
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.StartsWith("DELETE"));
    }
}
