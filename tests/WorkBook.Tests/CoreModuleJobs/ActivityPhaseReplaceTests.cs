/*
 * Runs a phase replacement and then a company activity read on one host, and checks the recorded
 * commands by position: the first is the ActPhaseDelete procedure call and the second is the
 * CompAct read. Channels records notification channels, so the test can see one Activities
 * notification from the replacement.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Core.Module;
using WorkBook.RestEngine.Communication;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.Requests.Core.Activities;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.CoreModuleJobs;

/// <summary>061's phase and language edits moved from ActivityService.2.cs into ActivityService.9.cs (phase replace, phase and
/// language patches, company activities), run through ActivityService as CoreModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class ActivityPhaseReplaceTests
{
    [Fact]
    public async Task A_replaced_phase_goes_through_the_procedure_and_the_company_activities_filter_by_company()
    {
        var channels = new Channels();
        using var host = new ModuleTestHost(new CoreModule());
        host.Container.Register<INotificationSinkFactory>(channels);

        Assert.True(await host.SendAsync<bool>(new ActivityPhaseReplaceRequest { Id = 3, ReplacementId = 4 }, "POST"));
        await host.SendAsync<List<CompanyActivity>>(new CompanyActivitiesRequest { CompanyId = 2 }, "GET");

        // Commands[0] holds only because the replacement is sent before the company read and
        // nothing else is recorded first.
        var proc = host.Connection.Commands[0];
        Assert.Contains("ActPhaseDelete", proc.CommandText);
        // The procedure binds the session user (1 on this host), the phase 3 being removed and its
        // replacement 4.
        Assert.Equal(new object[] { 1, 3, 4 }, new[] { "UserId", "Id", "ReplacementId" }.Select(n => proc.Values[n]));
        Assert.Equal(new[] { "Activities" }, channels.Sent);
        // The company read comes second and binds company 2.
        Assert.Contains("FROM \"CompAct\"", host.Connection.Commands[1].CommandText);
        Assert.Contains(2, host.Connection.Commands[1].Values.Values);
    }

    private sealed class Channels : INotificationSinkFactory, INotificationSink
    {
        public List<string> Sent { get; } = new();
        public INotificationSink CreateNotificationSink(IDbConnector dbConnector) => this;
        public void IngestNotification(string channel, List<int> userIds, object data, int senderUserId, int workBookSessionId, string communicationId, string sender, string container) => Sent.Add(channel);
    }
}
