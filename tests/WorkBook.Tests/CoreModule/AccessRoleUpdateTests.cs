using System.Threading.Tasks;
using WorkBook.Core.Module;
using WorkBook.Shared.ServiceModel.DTO.Core.Access;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Core.Module.Services.Tests;

/// <summary>061's access role update (AccessService.3, Post(ApplicationAccessRole)), run as CoreModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class AccessRoleUpdateTests
{
    [Fact]
    public async Task A_stored_system_admin_role_is_not_overwritten_by_a_request_naming_another_user_type()
    {
        using var host = new ModuleTestHost(new CoreModule());
        host.Session.Roles.Add("1");
        host.Connection.Answer = c => c.CommandText.StartsWith("SELECT") && c.CommandText.Contains("\"ApplicationAccessRole\"")
            ? RecordingConnection.Table(new[] { "Id", "Name", "UserType" }, new object[] { 7, "System admins", 0 })
            : null;

        await Assert.ThrowsAsync<WorkBookMessageException>(() => host.SendAsync<ApplicationAccessRole>(
            new ApplicationAccessRole { Id = 7, Name = "Advanced users", UserType = 2 }, "POST"));

        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE"));
    }
}
