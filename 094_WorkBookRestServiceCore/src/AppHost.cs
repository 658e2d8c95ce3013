using System.Collections.Generic;
using Funq;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using ServiceStack;

namespace WorkBook.RestService.Core;

/// <summary>
/// The ServiceStack host of the REST service. It registers the application's settings and
/// logging and the plugins of the modules that are part of the build.
/// </summary>
public class AppHost : AppHostBase
{
    private readonly IConfiguration configuration;
    private readonly ILoggerFactory loggerFactory;

    public AppHost(IConfiguration configuration, ILoggerFactory loggerFactory)
        : base("WorkBook.RestService.Core", typeof(AppHost).Assembly)
    {
        this.configuration = configuration;
        this.loggerFactory = loggerFactory;
    }

    /// <summary>The ASP.NET Core services that the host needs, registered before the application is built.</summary>
    public static void ConfigureServices(IServiceCollection services, IConfiguration configuration)
    {
    }

    public override void Configure(Container container)
    {
        container.Register(configuration);
        container.Register(loggerFactory);

        SetConfig(new HostConfig
        {
            DefaultContentType = MimeTypes.Json,
            AppendUtf8CharsetOnContentTypes = new HashSet<string> { "JSON" },
        });
    }

    public override void OnAfterInit()
    {
        base.OnAfterInit();
        loggerFactory.CreateLogger<AppHost>().LogInformation("{ServiceName} started with {OperationCount} operations", ServiceName, Metadata.OperationsMap.Count);
    }
}
