/*
 * Calls LicenseService directly, without a module host, through a hand-built Funq container whose
 * licence server and database names cannot be reached. With no stored key and no licence server to
 * ask, the login attempt must answer false. Any exception would fail the test.
 */
using System.Collections.Specialized;
using System.Threading.Tasks;
using Funq;
using WorkBook.RestEngine.Authentication.Requests;
using WorkBook.RestEngine.Authentication.Services;
using WorkBook.RestEngine.Shared.Configuration;
using Xunit;

namespace WorkBook.Tests.RestEngine;

public class LicenseServiceTests
{
    [Fact]
    public async Task Login_attempt_is_refused_without_a_stored_key_or_a_reachable_licence_server()
    {
        var container = new Container();
        container.Register<IApplicationSettings>(new ApplicationSettings(
            new NameValueCollection { ["LicenseServerAddress"] = "https://licence.invalid/" }, null));
        container.Register<IConnectionStringProvider>(new ConnectionStringProvider(
            "Server=database.invalid;Database=WorkBook;Connect Timeout=1;TrustServerCertificate=True", null));

        var service = new LicenseService();
        // SetResolver gives the service the container from which it resolves the settings and the
        // connection string provider.
        service.SetResolver(container);

        bool allowed = await service.Any(new LicenseUpdateKeyOnLoginAttemptRequest { UserName = "someone" });

        Assert.False(allowed);
    }
}
