using System;
using System.Collections.Specialized;
using System.Data;
using Funq;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using ServiceStack;
using ServiceStack.Host;
using ServiceStack.Web;
using WorkBook.RestEngine.Shared.Configuration;
using WorkBook.RestService;

namespace WorkBook.RestService.Core;

/// <summary>
/// The ServiceStack host of the REST service. It hands its work to the composition root
/// <see cref="WorkBookRestServiceBase"/> as that class is written to be used: the settings, the
/// connection strings and the logger factory come from the application's configuration.
/// </summary>
public class AppHost : AppHostBase
{
    private readonly WorkBookRestServiceBase restServiceBase;

    public AppHost(IConfiguration configuration, ILoggerFactory loggerFactory)
        : base("WorkBook.RestService.Core", typeof(AppHost).Assembly)
    {
        restServiceBase = new WorkBookRestServiceBase(
            this,
            new ApplicationSettings(ToNameValueCollection(configuration), ApplicationSettings.Defaults),
            new ConnectionStringProvider(
                configuration.GetConnectionString("ConnectionString"),
                configuration.GetConnectionString("SecondConnectionString")),
            loggerFactory);
    }

    /// <summary>The ASP.NET Core services that the host needs, registered before the application is built.</summary>
    public static void ConfigureServices(IServiceCollection services, IConfiguration configuration)
    {
        WorkBookRestServiceBase.ConfigureServices(services, configuration);
    }

    public override void Configure(Container container)
    {
        restServiceBase.Configure(container);
        restServiceBase.ConfigureBackgroundProcessPlugin();
    }

    public override void OnAfterInit()
    {
        base.OnAfterInit();
        restServiceBase.OnAfterInit();
    }

    public override void OnEndRequest(IRequest request = null)
    {
        restServiceBase.OnEndRequest(request);
        base.OnEndRequest(request);
    }

    public override IServiceRunner<TRequest> CreateServiceRunner<TRequest>(ActionContext actionContext)
    {
        return restServiceBase.CreateServiceRunner<TRequest>(actionContext) ?? base.CreateServiceRunner<TRequest>(actionContext);
    }

    public override IDbConnection GetDbConnection(IRequest req = null)
    {
        return restServiceBase.GetDbConnection(req, r => base.GetDbConnection(r));
    }

    public override void Dispose()
    {
        restServiceBase.Dispose();
        base.Dispose();
    }

    /// <summary>The flat settings (e.g. "LicenseServerAddress", "Password:LeakLookupUrl") as the composition root reads them.</summary>
    private static NameValueCollection ToNameValueCollection(IConfiguration configuration)
    {
        var settings = new NameValueCollection();
        foreach (var setting in configuration.AsEnumerable())
        {
            if (setting.Value != null)
            {
                settings[setting.Key] = setting.Value;
            }
        }
        return settings;
    }
}
