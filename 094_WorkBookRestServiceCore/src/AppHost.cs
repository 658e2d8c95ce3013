using System.Collections.Generic;
using System.Collections.Specialized;
using Funq;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using ServiceStack;
using ServiceStack.Messaging;
using WorkBook.Conversation.Module;
using WorkBook.Core.Module;
using WorkBook.Dashboard.Module;
using WorkBook.Databoard.Module;
using WorkBook.DataVisualization.Module;
using WorkBook.Dimension.Module;
using WorkBook.Document.Module;
using WorkBook.Documents.Module;
using WorkBook.Documents.Preview.Module;
using WorkBook.FinanceAdministration.Module;
using WorkBook.FollowUp.Module;
using WorkBook.Import.Module;
using WorkBook.Integration.CallaNo.Module;
using WorkBook.Integration.Git.Module;
using WorkBook.Integration.Hmrc.Module;
using WorkBook.Integration.Navision.Module;
using WorkBook.Integration.Sage50.Module;
using WorkBook.Integration.SageMAS500.Module;
using WorkBook.Integration.WorkBook.Module;
using WorkBook.Jobs.Module;
using WorkBook.Mail.Module;
using WorkBook.PersonalExpense.Module;
using WorkBook.Pipelines.Module;
using WorkBook.Report.Module;
using WorkBook.Resources.Module;
using WorkBook.RestEngine.Background;
using WorkBook.RestEngine.Shared.Configuration;
using WorkBook.RestEngine.Webhooks;
using WorkBook.Scheduling.Module;
using WorkBook.Settings.Module;
using WorkBook.Tasks.Module;

namespace WorkBook.RestService.Core;

/// <summary>
/// The ServiceStack host of the REST service. It registers the application's settings and
/// logging and, as the composition root (059 WorkBookRestServiceBase.Configure) does, the
/// engine's and every module's plugin. The composition root itself stays out of the build until
/// the classes it registers besides the plugins exist (see the README).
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
        services.AddSingleton<IMessageService>(c => new BackgroundMqService());
    }

    public override void Configure(Container container)
    {
        var applicationSettings = new ApplicationSettings(ToNameValueCollection(configuration), ApplicationSettings.Defaults);
        container.Register(configuration);
        container.Register(loggerFactory);
        container.Register<IApplicationSettings>(applicationSettings);

        Plugins.Add(new RestEngineModule());
        Plugins.Add(new ResourcseModule());
        Plugins.Add(new CoreModule());
        Plugins.Add(new SettingsModule());
        Plugins.Add(new PersonalExpenseModule());
        Plugins.Add(new TaskModule());
        Plugins.Add(new JobModule());
        Plugins.Add(new DocumentModule());
        Plugins.Add(new DocumentsModule());
        Plugins.Add(new PreviewModule());
        Plugins.Add(new ResourceModule());
        Plugins.Add(new FinanceAdministrationModule());
        Plugins.Add(new DashboardModule());
        Plugins.Add(new PipelineModule());
        Plugins.Add(new ConversationModule());
        Plugins.Add(new FollowUpModule());
        Plugins.Add(new DimensionModule());
        Plugins.Add(new ReportModule());
        Plugins.Add(new ImportModule());
        Plugins.Add(new WorkBook.GeneralExport.Module.ExportModule());
        Plugins.Add(new MailModule());
        Plugins.Add(new GitModule());
        Plugins.Add(new CallaNoModule());
        Plugins.Add(new DataboardModule());
        Plugins.Add(new DataVisualizationModule());
        Plugins.Add(new SageMAS500Module());
        Plugins.Add(new Sage50Module());
        Plugins.Add(new IntegrationModule());
        Plugins.Add(new NavisionModule());
        Plugins.Add(new HmrcModule());

        Plugins.Add(new WebhookFeature());
        Plugins.Add(new BackgroundProcessPlugin(new BackgroundProcessPluginLogic(), applicationSettings));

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

    /// <summary>The flat settings (e.g. "LicenseServerAddress") as the engine's application settings read them.</summary>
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
