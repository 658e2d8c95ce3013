/*
 * Reads a company's personal API keys through the core module's host and checks the single query
 * this sends. The connection returns no rows, so the key list comes back empty. The query must
 * name ApplicationAccessRole and carry the company id 4 and the value false as parameters, which
 * ties it to leaving out the API-only roles.
 */
using System.Threading.Tasks;
using WorkBook.Core.Module;
using WorkBook.RestEngine.Authentication.Requests;
using WorkBook.Shared.ServiceModel.Providers;
using WorkBook.Tests.Support;
using WorkBook.Utility;
using WorkBook.Utility.Abstractions;
using Xunit;

namespace WorkBook.Tests.RestEngine;

/// <summary>092's PersonalApiKeyService, run through the service as RestEngineModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class PersonalApiKeyServiceTests
{
    [Fact]
    public async Task The_personal_api_keys_of_a_company_are_read_for_its_employees_without_the_api_only_roles()
    {
        using var host = new ModuleTestHost(new RestEngineModule());
        // An IMailer is registered before the request is sent.
        host.Container.Register<IMailer>(new Mailer());

        var response = await host.SendAsync<PersonalAPIKeysGetResponse>(new PersonalAPIKeysGetForCompanyRequest { CompanyId = 4 }, "GET");

        Assert.Empty(response.Keys);
        // Exactly one command is sent for the whole company read.
        var command = Assert.Single(host.Connection.Commands);
        Assert.Contains("\"ApplicationAccessRole\"", command.CommandText);
        Assert.Contains(4, command.Values.Values);
        Assert.Contains(false, command.Values.Values);
    }
}
