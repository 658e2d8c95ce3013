/*
 * Sends a quote approval through the job module and expects it to be refused because the quote has
 * a revision. The connection returns quote 9 of job 12 with status 10, a company setting of "0", a
 * revision row and a message text with a {0} slot. That slot lets the refusal message be
 * formatted.
 */
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.Jobs.Module;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Job.Price;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.JobsModule;

/// <summary>074's price quote approval (POST of JobPriceApproveRequest, run in process as JobPriceApproveInternalRequest), through JobModule.</summary>
[Collection(ModuleHostCollection.Name)]
public class JobPriceApproveTests
{
    private sealed class JobAccessPlugin : IPlugin
    {
        public void Register(IAppHost appHost) => appHost.RegisterService(typeof(JobPriceServiceTests.JobAccessAnswer));
    }

    [Fact]
    public async Task The_approval_runs_in_process_and_refuses_a_quote_that_has_revisions()
    {
        using var host = new ModuleTestHost(new JobAccessPlugin(), new JobModule());
        host.Session.ResourceTypeId = 2; // an employee
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"JobPrice\"") ? RecordingConnection.Table(new[] { "PriceId", "JobId", "Stat" }, new object[] { 9, 12, 10 })
            : c.CommandText.Contains("FROM \"Job\"") ? RecordingConnection.Table(new[] { "JobID", "SelID" }, new object[] { 12, 1 })
            : c.CommandText.Contains("GetCompanySetting") ? RecordingConnection.Table(new[] { "Value" }, new object[] { "0" })
            : c.CommandText.Contains("JobPriceRevision") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
            : c.CommandText.Contains("GetMsgTxt") ? RecordingConnection.Table(new[] { "Text" }, new object[] { "Quote {0} has revisions" })
            : null;

        // No verb is passed to SendAsync; the refusal must carry the has-revisions message enum.
        var refused = await Assert.ThrowsAsync<WorkBookMessageException>(() =>
            host.SendAsync<object>(new JobPriceApproveRequest { PriceId = 9, NewStat = 20, Approve = true }));

        Assert.Equal(MessageEnum.HasRevisions_0_ChangesIngored, refused.MessageEnum);
    }
}
