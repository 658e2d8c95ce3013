/*
 * Checks that one ticket coupon job is read from JobListTicketCoupon by its id and that the row's
 * JobName reaches the returned item.
 */
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.FollowUp.Visualization;
using WorkBook.Shared.ServiceModel.Requests.FollowUp.Visualization;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.FollowUpModule;

/// <summary>062's single ticket coupon job read (FollowUpVisualization.8, from .3), run as FollowUpModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class JobTicketCouponTests
{
    [Fact]
    public async Task A_ticket_coupon_job_is_read_by_its_job_id()
    {
        using var host = new ModuleTestHost(new WorkBook.FollowUp.Module.FollowUpModule());
        // Every command gets the same row: job 12, named Coupons.
        host.Connection.Answer = c => RecordingConnection.Table(new[] { "JobID", "JobName" }, new object[] { 12, "Coupons" });

        var job = await host.SendAsync<JobListTicketCouponVisualization>(new JobListTicketCouponVisualizationRequest { Id = 12 }, "GET");

        // Exactly one read is expected, keyed by job id 12.
        var read = Assert.Single(host.Connection.Commands);
        Assert.Contains("FROM \"JobListTicketCoupon\"", read.CommandText);
        Assert.Contains(12, read.Values.Values);
        Assert.Equal("Coupons", job.JobName);
    }
}
