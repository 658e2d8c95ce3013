/*
 * Checks that copying one access role's groups to another keeps only groups open to the target
 * role's user type. The scripted role lookup echoes the first integer parameter back as Id with
 * UserType 2, so both roles read as advanced-user roles. The group structure join returns one
 * link, from role 3 to group 40.
 */
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Core.Module;
using WorkBook.Shared.ServiceModel.Requests.Core.Access;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.CoreModuleJobs;

/// <summary>061's copy of an access role's groups, run through AccessService as CoreModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class AccessRoleCopyTests
{
    [Fact]
    public async Task Copying_to_an_advanced_users_role_copies_only_the_groups_open_to_advanced_users_under_the_new_role()
    {
        using var host = new ModuleTestHost(new CoreModule());
        // The GroupStructure exclusion keeps a role query that also mentions group structures from
        // being answered with a role row.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"ApplicationAccessRole\"") && !c.CommandText.Contains("GroupStructure")
                ? RecordingConnection.Table(new[] { "Id", "UserType" }, new object[] { c.Values.Values.OfType<int>().FirstOrDefault(), 2 })
            : c.CommandText.Contains("FROM \"ApplicationAccessRoleApplicationGroupStructure\"") && c.CommandText.Contains("JOIN")
                ? RecordingConnection.Table(new[] { "Id", "ApplicationAccessRoleId", "ApplicationGroupStructureId" }, new object[] { 70, 3, 40 })
            : null;

        // The copy reports success as true, with role 3 as the source and role 5 as the target.
        Assert.True(await host.SendAsync<bool>(new ApplicationAccessCopyRequest { CopyFromAccessRoleId = 3, AccessRoleId = 5 }));

        var groups = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("JOIN \"ApplicationGroupStructure\""));
        Assert.Contains("AdvancedUserAccess", groups.CommandText);
        var insert = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("INSERT INTO \"ApplicationAccessRoleApplicationGroupStructure\""));
        // The new link carries target role 5 and the source's group 40, so the group is re-linked
        // under the new role.
        Assert.Equal(new object[] { 5, 40 }, new[] { "ApplicationAccessRoleId", "ApplicationGroupStructureId" }.Select(n => insert.Values[n]));
    }
}
