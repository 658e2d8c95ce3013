/*
 * Plugs the core module into a ServiceStack host by registering its 30 service classes, so their
 * request handlers become available. The translation services come from the imported Translation
 * namespace and the rest are named relative to the Services namespace. Nothing else is configured
 * here.
 */
using ServiceStack;
using WorkBook.Core.Module.Services.Translation;

namespace WorkBook.Core.Module;

/// <summary>
/// Added to the host as an IPlugin; ServiceStack calls Register while it sets up the app.
/// </summary>
public class CoreModule : IPlugin
{
    /// <summary>
    /// Registers each service type one after another. To expose a new core service, add its type
    /// here; a service type left out of this list is not registered by this plugin.
    /// </summary>
    public void Register(IAppHost appHost)
    {
        appHost.RegisterService(typeof(Services.CoreService));
        appHost.RegisterService(typeof(Services.NavigationService));
        appHost.RegisterService(typeof(Services.HelpAndErrorService));
        appHost.RegisterService(typeof(Services.TagHelperService));
        appHost.RegisterService(typeof(Services.Visualization.TagVisualizationService));
        appHost.RegisterService(typeof(Services.NoteService));
        appHost.RegisterService(typeof(Services.MailService));
        appHost.RegisterService(typeof(Services.CheckList.CheckListService));
        appHost.RegisterService(typeof(Services.GlobalizationService));
        appHost.RegisterService(typeof(Services.AccessService));
        appHost.RegisterService(typeof(Services.Visualization.ColorService));
        appHost.RegisterService(typeof(Services.GridStateService));
        appHost.RegisterService(typeof(Services.CompanyService));
        appHost.RegisterService(typeof(Services.ActivityService));
        appHost.RegisterService(typeof(Services.SearchService));
        appHost.RegisterService(typeof(Services.PostCodeService));
        appHost.RegisterService(typeof(TranslationService));
        appHost.RegisterService(typeof(Services.CurrencyService));
        appHost.RegisterService(typeof(Services.Visualization.HolidayVisualizationService));
        appHost.RegisterService(typeof(Services.DataGridStatePresetService));
        appHost.RegisterService(typeof(Services.GuideService));
        appHost.RegisterService(typeof(Services.ProxyService));
        appHost.RegisterService(typeof(Services.HolidayCountryService));
        appHost.RegisterService(typeof(Services.GanttStateService));
        appHost.RegisterService(typeof(Services.DomainVerificationService));
        appHost.RegisterService(typeof(Services.DataGridStateDefaultService));
        appHost.RegisterService(typeof(Services.DiagnosticService));
        appHost.RegisterService(typeof(Services.ExternalReferenceService));
        appHost.RegisterService(typeof(Services.MobileService));
        appHost.RegisterService(typeof(FrontendTranslationService));
    }
}
