/*
 * Covers access role creation and update through a CoreModule test host: a new portal role, a
 * refused system administrator role, and an update that must not overwrite a stored system admin
 * role. The create test registers a notification sink factory that discards everything. The update
 * test adds role "1" to the session. Each test scripts only the SQL its path reads. Refusals are
 * checked by a WorkBookMessageException together with the absence of any INSERT or UPDATE among
 * the recorded commands.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Core.Module;
using WorkBook.RestEngine.Communication;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.Core.Access;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.CoreModuleJobs;

/// <summary>061's access role insert and update (AccessService.3.cs), run through AccessService as CoreModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class AccessRoleCreateTests
{
    [Fact]
    public async Task A_new_portal_role_is_a_facility_role_linked_to_the_portal_group_structures()
    {
        using var host = new ModuleTestHost(new CoreModule());
        // Registers Channels as the notification sink factory for the create path; it ignores
        // whatever it is given.
        host.Container.Register<INotificationSinkFactory>(new Channels());
        // The role insert returns Id 70. The group structure lookup returns two ids, 4 and 5, and
        // each is expected to get its own link row.
        host.Connection.Answer = c =>
            c.CommandText.StartsWith("INSERT INTO \"ApplicationAccessRole\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 70 })
            : c.CommandText.Contains("FROM \"ApplicationGroupStructure\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 4 }, new object[] { 5 })
            : null;

        // UserType 1 makes this a portal role, which is expected to select resource type 105 and
        // the PortalUserAccess filter checked below.
        var role = await host.SendAsync<ApplicationAccessRole>(new ApplicationAccessCreate { Name = "Portal users", UserType = 1 }, "PUT");

        Assert.Equal(70, role.Id);
        var insert = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("INSERT INTO \"ApplicationAccessRole\""));
        Assert.Equal(105, insert.Values["ResourceType"]);   // ResourceTypeEnum.Facility
        Assert.Contains("PortalUserAccess", Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("FROM \"ApplicationGroupStructure\"")).CommandText);
        var links = host.Connection.Commands.Where(c => c.CommandText.StartsWith("INSERT INTO \"ApplicationAccessRoleApplicationGroupStructure\"")).ToList();
        // There is one link insert per group structure, in the order the lookup returned them.
        Assert.Equal(new object[] { 4, 5 }, links.Select(c => c.Values["ApplicationGroupStructureId"]));
    }

    [Fact]
    public async Task A_system_administrator_role_is_not_created()
    {
        using var host = new ModuleTestHost(new CoreModule());

        // UserType 0 is refused outright, and no INSERT of any kind may be recorded.
        await Assert.ThrowsAsync<WorkBookMessageException>(() => host.SendAsync<ApplicationAccessRole>(new ApplicationAccessCreate { Name = "Root", UserType = 0 }, "PUT"));
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.StartsWith("INSERT"));
    }

    [Fact]
    public async Task A_stored_system_admin_role_is_not_overwritten_by_a_request_naming_another_user_type()
    {
        using var host = new ModuleTestHost(new CoreModule());
        host.Session.Roles.Add("1");
        // The stored row for role 7 has UserType 0 while the request claims UserType 2. The stored
        // type has to win, so the update is refused.
        host.Connection.Answer = c => c.CommandText.StartsWith("SELECT") && c.CommandText.Contains("\"ApplicationAccessRole\"")
            ? RecordingConnection.Table(new[] { "Id", "Name", "UserType" }, new object[] { 7, "System admins", 0 })
            : null;

        await Assert.ThrowsAsync<WorkBookMessageException>(() => host.SendAsync<ApplicationAccessRole>(
            new ApplicationAccessRole { Id = 7, Name = "Advanced users", UserType = 2 }, "POST"));

        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE"));
    }

    /// <summary>
    /// Serves as both factory and sink, returning itself for any connector and ignoring every
    /// notification.
    /// </summary>
    private sealed class Channels : INotificationSinkFactory, INotificationSink
    {
        public INotificationSink CreateNotificationSink(IDbConnector dbConnector) => this;
        public void IngestNotification(string channel, List<int> userIds, object data, int senderUserId, int workBookSessionId, string communicationId, string sender, string container) { }
    }
}
