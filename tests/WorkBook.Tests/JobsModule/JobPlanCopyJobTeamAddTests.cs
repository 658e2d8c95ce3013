using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Jobs.Module;
using WorkBook.RestEngine.Communication;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.JobsModule;

/// <summary>074's team add of a copied plan's resources (JobPlanCopyJobTeamAddRequest[], as 070's plan copy PUTs it), through JobModule.</summary>
[Collection(ModuleHostCollection.Name)]
public class JobPlanCopyJobTeamAddTests
{
    [Fact]
    public async Task Resources_already_on_the_target_jobs_team_are_not_added_again()
    {
        using var host = new ModuleTestHost(new JobModule());
        host.Container.Register<INotificationSinkFactory>(new Notices());
        host.Connection.Answer = c => c.CommandText.Contains("FROM \"JobTeam\"")
            ? RecordingConnection.Table(new[] { "JobID", "RessID" }, new object[] { 12, 7 }, new object[] { 12, 8 })
            : null;

        await host.SendAsync<object>(new[]
        {
            new JobPlanCopyJobTeamAddRequest { JobId = 12, ResourceId = 7 },
            new JobPlanCopyJobTeamAddRequest { JobId = 12, ResourceId = 8 },
        }, "PUT");

        var read = host.Connection.Commands.First(c => c.CommandText.Contains("FROM \"JobTeam\""));
        Assert.Contains(7, read.Values.Values);
        Assert.Contains(8, read.Values.Values);
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.StartsWith("INSERT"));
    }

    private sealed class Notices : INotificationSinkFactory, INotificationSink
    {
        public INotificationSink CreateNotificationSink(IDbConnector dbConnector) => this;
        public void IngestNotification(string channel, List<int> userIds, object data, int senderUserId, int workBookSessionId, string communicationId, string sender, string container) { }
    }
}
