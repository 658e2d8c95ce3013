/*
 * Tests the team delete and the resource profile data read with a host that carries the resources
 * module and JobModule, plus a mailer and a notification sink factory that drops notifications. A
 * standard team must be refused with ValidationCannotDeleteObject and no DELETE; another team is
 * checked against its jobs, deleted with the SysTeam row as the last DELETE, and returned by name.
 * A profile data read with no answer returns null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Resources.Module;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.RestEngine.Communication;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Tests.Support;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Exceptions;
using Xunit;

namespace WorkBook.Tests.ResourcesModule;

/// <summary>The team delete and the resource profile data (ResourcesService.TeamDelete.cs, .ProfileData.cs) through the module's plugin.</summary>
[Collection(ModuleHostCollection.Name)]
public class ResourceTeamDeleteAndProfileDataTests
{
    private static ModuleTestHost Host()
    {
        // The resource access check reads the jobs through JobModule's job expression.
        var host = new ModuleTestHost(new ResourcseModule(), new WorkBook.Jobs.Module.JobModule());
        host.Container.Register<WorkBook.Utility.Abstractions.IMailer>(new WorkBook.Utility.Mailer());
        // Channels is registered as the notification sink factory so sent notifications go
        // nowhere.
        host.Container.Register<INotificationSinkFactory>(new Channels());
        return host;
    }

    /// <summary>
    /// Serves as both factory and sink: the factory hands back the same object.
    /// </summary>
    private sealed class Channels : INotificationSinkFactory, INotificationSink
    {
        public INotificationSink CreateNotificationSink(IDbConnector dbConnector) => this;
        /// <summary>
        /// Ignores every notification.
        /// </summary>
        public void IngestNotification(string channel, List<int> userIds, object data, int senderUserId, int workBookSessionId, string communicationId, string sender, string container) { }
    }

    [Fact]
    public async Task A_standard_team_is_not_deleted()
    {
        using var host = Host();
        // Team 4 has the standard flag set.
        host.Connection.Answer = c => c.CommandText.Contains("FROM \"SysTeam\"")
            ? RecordingConnection.Table(new[] { "TeamId", "TeamNavn", "TeamStandardFlg" }, new object[] { 4, "Standard", true })
            : null;

        var error = await Assert.ThrowsAsync<WorkBookMessageException>(() => host.SendAsync<ResourceTeam>(new ResourceTeamDeleteRequest { Id = 4 }, "DELETE"));

        Assert.Equal(MessageEnum.ValidationCannotDeleteObject, error.MessageEnum);

        // No DELETE of any kind may run for a standard team.
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.StartsWith("DELETE"));
    }

    [Fact]
    public async Task A_teams_delete_checks_its_jobs_and_removes_the_team_row_last()
    {
        using var host = Host();
        host.Connection.Answer = c => c.CommandText.Contains("FROM \"SysTeam\"")
            ? RecordingConnection.Table(new[] { "TeamId", "TeamNavn", "TeamStandardFlg" }, new object[] { 4, "Sales", false })
            : null;

        var team = await host.SendAsync<ResourceTeam>(new ResourceTeamDeleteRequest { Id = 4 }, "DELETE");

        Assert.Equal("Sales", team.Name);
        // A Job query binding team id 4 must run during the delete.
        Assert.Contains(host.Connection.Commands, c => c.CommandText.Contains("FROM \"Job\"") && c.Values.Values.Contains(4));
        // The last DELETE recorded must target SysTeam, so other rows are deleted before the team
        // row.
        var last = host.Connection.Commands.Last(c => c.CommandText.StartsWith("DELETE"));
        Assert.Contains("\"SysTeam\"", last.CommandText);
    }

    [Fact]
    public async Task A_profile_line_is_read_with_its_setup_and_none_found_answers_nothing()
    {
        using var host = Host();

        // No answer is set, so the query finds nothing and the request returns null.
        var line = await host.SendAsync<ResourceProfileDataVisualization>(new ResourceProfileDataRequest { Id = 12 }, "GET");

        Assert.Null(line);
        // The one ResourceProfile read joins SetupResProfile and binds id 12.
        var query = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("FROM \"ResourceProfile\""));
        Assert.Contains("JOIN \"SetupResProfile\"", query.CommandText);
        Assert.Contains(12, query.Values.Values);
    }
}
