/*
 * Checks two rules of the API key service through the core module's host. The first is that a
 * non-admin user may not generate a key for another resource, and is stopped before the database
 * is touched. The second is that each API key request type's route reaches its own handler.
 */
using System.Threading.Tasks;
using WorkBook.Core.Module;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Authentication;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.RestEngine;

/// <summary>092's ApiKeyService, run through the service as RestEngineModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class ApiKeyServiceTests
{
    [Fact]
    public async Task An_advanced_user_cannot_generate_an_api_key_for_another_user()
    {
        using var host = new ModuleTestHost(new RestEngineModule());
        // Account type 2 stands for the advanced user of the test name.
        host.Session.UserAccountType = 2;

        var error = await Assert.ThrowsAsync<WorkBookServerException>(() => host.SendAsync<string>(new APIKeyGenerateRequest { ResourceId = 2 }));

        Assert.Equal("A non-admin user can not change an API Key", error.Message);
        // No command was recorded, so the permission check runs before any query.
        Assert.Empty(host.Connection.Commands);
    }

    [Fact]
    public void An_invalidate_sent_by_its_route_reaches_the_invalidate_and_a_generate_the_generate()
    {
        using var host = new ModuleTestHost(new RestEngineModule());

        // Both request types are checked together, so neither one's route can land on the other's
        // handler.
        host.AssertRoutesReachTheirOwnTypes(typeof(APIKeyInvalidateRequest), typeof(APIKeyGenerateRequest));
    }
}
