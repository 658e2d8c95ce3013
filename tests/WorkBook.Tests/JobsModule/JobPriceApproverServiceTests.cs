/*
 * Sends a delete for approver 5 while naming quote 9, which the registered CanEditAnswer lets the
 * caller edit. The approver row says it belongs to quote 8, so the delete must return null and
 * issue no UPDATE.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.Jobs.Module;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using WorkBook.Shared.ServiceModel.Requests.Job.Price;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.JobsModule;

/// <summary>074's job price approver service (070's JobPriceApproverLogic), through JobModule, on a recording connection.</summary>
[Collection(ModuleHostCollection.Name)]
public class JobPriceApproverServiceTests
{
    private sealed class CanEditPlugin : IPlugin
    {
        public void Register(IAppHost appHost) => appHost.RegisterService(typeof(JobPricePhaseServiceTests.CanEditAnswer));
    }

    [Fact]
    public async Task An_approver_of_another_quote_is_not_deleted()
    {
        using var host = new ModuleTestHost(new CanEditPlugin(), new JobModule());
        host.Session.Roles = new List<string> { "2" };
        // Approver 5 belongs to quote 8; the caller names quote 9, which it may edit.
        host.Connection.Answer = c => c.CommandText.Contains("FROM \"JobPriceApprover\"")
            ? RecordingConnection.Table(new[] { "RecordID", "PriceId", "RoleId", "ResourceID", "IsApproved", "IsDeleted" },
                new object[] { 5, 8, 30, 40, false, false })
            : null;

        var deleted = await host.SendAsync<JobPriceApprover>(new JobPriceApproverRequest { JobId = 12, PriceId = 9, Id = 5 }, "DELETE");

        Assert.Null(deleted);
        // No UPDATE of any kind is recorded, so the approver row is left as it was.
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE"));
    }
}
