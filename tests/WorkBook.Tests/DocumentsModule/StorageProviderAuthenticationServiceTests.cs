using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Extensions.Configuration;
using ServiceStack;
using ServiceStack.Caching;
using ServiceStack.Configuration;
using WorkBook.RestEngine.Communication;
using WorkBook.Shared.DataAccess;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Settings.BusinessModel.Oauth2;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.DocumentsModule;

/// <summary>030's StorageProviderAuthenticationService, run as DocumentsModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class StorageProviderAuthenticationServiceTests
{
    [Fact]
    public async Task Granted_admin_consent_stores_the_tenant_on_the_provider_of_the_signed_in_users_state()
    {
        using var host = new ModuleTestHost(new WorkBook.Documents.Module.DocumentsModule());
        host.Container.Register<IAppSettings>(new NetCoreAppSettings(new ConfigurationBuilder().Build()));
        var channels = new Channels();
        host.Container.Register<INotificationSinkFactory>(channels);
        var cache = new MemoryCacheClient();
        host.Container.Register<ICacheClient>(cache);
        new Oauth2StateManager(cache).CacheStateData("st1", new StateDetails(1, "admin", 12, 0));
        host.Connection.Answer = c => c.CommandText.StartsWith("SELECT") && c.CommandText.Contains("\"StorageProvider\"")
            ? RecordingConnection.Table(new[] { "Id", "ClassName" }, new object[] { 12, "x" })
            : null;

        await host.SendAsync<HttpResult>(new StorageProviderOauthV2AdminConsentRedirectRequest { admin_consent = true, state = "st1", tenant = "tenant-7" }, "GET");

        var update = host.Connection.Commands.Single(c => c.CommandText.StartsWith("UPDATE"));
        Assert.Contains("\"StorageProviderSetting\"", update.CommandText);
        Assert.Contains("tenant-7", update.Values.Values);
        Assert.Contains("TenantId", update.Values.Values);
        Assert.Contains(12, update.Values.Values);
        Assert.Equal("StorageProviderSettingsUpdated", Assert.Single(channels.Sent));
    }

    private sealed class Channels : INotificationSinkFactory, INotificationSink
    {
        public List<string> Sent { get; } = new();
        public INotificationSink CreateNotificationSink(IDbConnector dbConnector) => this;
        public void IngestNotification(string channel, List<int> userIds, object data, int senderUserId, int workBookSessionId, string communicationId, string sender, string container) => Sent.Add(channel);
    }
}
