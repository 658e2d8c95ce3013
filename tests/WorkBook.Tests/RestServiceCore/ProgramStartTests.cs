using System.Net;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.Configuration;
using WorkBook.RestService.Core;
using Xunit;

namespace WorkBook.RestService.Core.Tests;

/// <summary>
/// Starts the REST service in-process through its own Program and AppHost, with the PathBase
/// setting "/api" and no database, and asks the ServiceStack host for answers under that base.
/// </summary>
public class ProgramStartTests : IClassFixture<ProgramStartTests.ApiPathBaseFactory>
{
    public class ApiPathBaseFactory : WebApplicationFactory<Program>
    {
        protected override void ConfigureWebHost(IWebHostBuilder builder)
        {
            builder.ConfigureAppConfiguration((_, config) => config.AddInMemoryCollection(new Dictionary<string, string?>
            {
                [PathBaseWebApplicationExtensions.PathBaseSettingKey] = "/api",
                ["ConnectionStrings:ConnectionString"] = "",
            }));
        }
    }

    private readonly ApiPathBaseFactory factory;

    public ProgramStartTests(ApiPathBaseFactory factory)
    {
        this.factory = factory;
    }

    [Fact]
    public async Task The_host_serves_its_operations_page_under_the_configured_path_base()
    {
        using var client = factory.CreateClient();

        var response = await client.GetAsync("/api/metadata");

        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        Assert.Equal("text/html", response.Content.Headers.ContentType?.MediaType);
        Assert.Contains("WorkBook.RestService.Core", await response.Content.ReadAsStringAsync());
    }

    [Fact]
    public async Task An_unknown_operation_under_the_path_base_is_answered_404_with_a_response_status()
    {
        using var client = factory.CreateClient();

        var response = await client.GetAsync("/api/json/reply/NoSuchOperation");

        Assert.Equal(HttpStatusCode.NotFound, response.StatusCode);
        Assert.Equal("application/json", response.Content.Headers.ContentType?.MediaType);
        var body = await response.Content.ReadAsStringAsync();
        Assert.Contains("\"ResponseStatus\"", body);
        Assert.Contains("NoSuchOperation", body);
    }

    [Fact]
    public async Task The_start_joins_the_engine_and_the_module_plugins_to_the_host()
    {
        using var client = factory.CreateClient();

        var operations = await (await client.GetAsync("/api/metadata")).Content.ReadAsStringAsync();

        Assert.Contains("LicenseKeyValidRequest", operations);      // 092 RestEngineModule
        Assert.Contains("Sage50Book", operations);                  // 073 Sage50Module
        Assert.Contains("CreditorImportDeleteRequest", operations); // 087 FinanceAdministrationModule
        Assert.Contains("CalendarHeaderRequest", operations);       // 031 SettingsModule
    }
}
