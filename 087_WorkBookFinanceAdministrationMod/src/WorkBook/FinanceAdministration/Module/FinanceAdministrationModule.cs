/*
 * Plugs the finance administration endpoints into a ServiceStack host. When the host calls
 * Register, it first adds a factory for the VAT number lookup client to the IoC container, then
 * hands each service type to the host so that the type's request DTOs are routed to it. The OCR
 * endpoint is the one place where configuration decides which type is registered. That choice is
 * made once, from two app settings read while Register runs.
 */
using ServiceStack;
using WorkBook.FinanceAdministration.Module.Services;
using WorkBook.FinanceAdministration.Module.Services.Assets;
using WorkBook.FinanceAdministration.Module.Services.Creditor;
using WorkBook.FinanceAdministration.Module.Services.CreditorInvoices;
using WorkBook.FinanceAdministration.Module.Services.Debtor;
using WorkBook.FinanceAdministration.Module.Services.General;
using WorkBook.FinanceAdministration.Module.Services.GeneralLedger;
using WorkBook.FinanceAdministration.Module.Services.GrossProfitForecast;
using WorkBook.FinanceAdministration.Module.Services.Import;
using WorkBook.FinanceAdministration.Module.Services.Log;
using WorkBook.FinanceAdministration.Module.Services.PaymentGroups;
using WorkBook.FinanceAdministration.Module.Services.PaymentMode;
using WorkBook.FinanceAdministration.Module.Services.PaymentTerm;
using WorkBook.FinanceAdministration.Module.Services.ProjectPosting;
using WorkBook.FinanceAdministration.Module.Services.Subscriptions;
using WorkBook.FinanceAdministration.Module.Services.VAT;

namespace WorkBook.FinanceAdministration.Module;

/// <summary>
/// ServiceStack plugin that registers the finance administration services (creditors, creditor
/// invoices, debtors, journals, VAT and sales tax, gross profit forecasts, payment setup, project
/// postings, subscriptions, imports) with the app host when the plugin is added.
/// </summary>
public class FinanceAdministrationModule : IPlugin
{
    /// <summary>
    /// Called by the host through the IPlugin contract. The VAT client below is registered as a
    /// factory lambda, so ILoggerFactory is resolved from the container only when the client is
    /// first requested, not during this call. The logger factory therefore only has to be
    /// registered by the time a request needs the client.
    /// </summary>
    public void Register(IAppHost appHost)
    {
        // The EU VIES client CheckVatRequest's handler (DebtorService.2) asks for public registration numbers.
        appHost.GetContainer().Register<ExternalViesVatService.IVatServiceClient>(c =>
            new ExternalViesVatService.VatServiceClient(c.Resolve<Microsoft.Extensions.Logging.ILoggerFactory>().CreateLogger(nameof(ExternalViesVatService.VatServiceClient))));
        // RegisterService gives ServiceStack the type, and ServiceStack maps the request DTOs that
        // the type's service methods accept to it; no service instance is created here.
        appHost.RegisterService(typeof(GeneralService));
        appHost.RegisterService(typeof(FinanceJournalListService));
        appHost.RegisterService(typeof(CreditorService));
        appHost.RegisterService(typeof(CreditorInvoiceService));
        appHost.RegisterService(typeof(DebtorService));
        appHost.RegisterService(typeof(SalesTaxService));
        appHost.RegisterService(typeof(VATService));
        appHost.RegisterService(typeof(ProfitForecastService));
        appHost.RegisterService(typeof(CubeService));
        appHost.RegisterService(typeof(FinanicalLogService));
        appHost.RegisterService(typeof(PaymentGroupService));
        appHost.RegisterService(typeof(PaymentModeService));
        appHost.RegisterService(typeof(PaymentTermService));
        appHost.RegisterService(typeof(PayMethodService));
        appHost.RegisterService(typeof(ProjectPostingTimeService));
        appHost.RegisterService(typeof(ProjectPostingsSuggestionsService));
        appHost.RegisterService(typeof(SubscriptionService));
        appHost.RegisterService(typeof(SubscriptionCustomerService));
        appHost.RegisterService(typeof(CreditorImportService));
        appHost.RegisterService(typeof(CurrencyImportService));
        appHost.RegisterService(typeof(PayTermImportService));
        appHost.RegisterService(typeof(BingAdsService));
        appHost.RegisterService(typeof(AssetService));
        appHost.RegisterService(typeof(CustomerImportService));
        // These registrations name their types through full namespaces instead of the using
        // directives at the top, so they resolve to the types in those exact namespaces.
        appHost.RegisterService(typeof(Services.Account.ChartOfAccountService));
        appHost.RegisterService(typeof(Services.Account.ChartOfAccountVisualizationService));
        appHost.RegisterService(typeof(Services.Account.FinanceAccountService));
        appHost.RegisterService(typeof(Services.FinanceYears.FinanceYearService));
        appHost.RegisterService(typeof(Services.Budgets.FinanceBudgetService));
        appHost.RegisterService(typeof(Services.Import.GoogleAdWordsService));
        appHost.RegisterService(typeof(Services.BankService));
        appHost.RegisterService(typeof(FennoRel.FinanceAdministration.Module.Services.CreditorInvoices.CreditorInvoiceApproverService));
        appHost.RegisterService(typeof(FennoRel.FinanceAdministration.Module.Services.CreditorInvoices.CreditorInvoiceAccessService));

        // Services of the part whose files stay out of the build (reasons in the csproj):
        appHost.RegisterService(typeof(Services.SkatService));
        appHost.RegisterService(typeof(Services.AccountReceivablePayable.AccountReceivablePayableService));
        appHost.RegisterService(typeof(Services.Account.ChartOfAccountSubTypeService));
        appHost.RegisterService(typeof(Services.Account.SecondaryChartOfAccountService));
        appHost.RegisterService(typeof(Services.Account.ConsolidationAccountService));
        // appHost.RegisterService(typeof(Services.Account.CompanyBasicFinanceSettingsService)); // another version of the registered CompanyBasicFinanceSettings service (same DTOs)
        appHost.RegisterService(typeof(Services.CompanyBasicFinanceSettings.CompanyBasicFinanceSettingsService));
        // The OCR requests go to CreditorInvoiceOcrService where the composition root registers the Selvomex OCR client it
        // needs (WorkBookRestServiceBase: only when both Selvomex keys are set); otherwise CreditorInvoiceOcrStubService
        // answers them with ServiceUnavailable.
        var appSettings = appHost.AppSettings;
        // The real OCR service is registered only when both keys are non-blank; otherwise the stub
        // is registered, so exactly one of the two answers the OCR requests. For example,
        // OcrApiKey set but ApiKey empty or only spaces gives the stub. With no AppSettings at
        // all, the null-conditional reads yield null, IsNullOrWhiteSpace(null) is true, and the
        // stub is chosen as well.
        if (!string.IsNullOrWhiteSpace(appSettings?.Get<string>("Selvomex:OcrApiKey", null)) && !string.IsNullOrWhiteSpace(appSettings?.Get<string>("Selvomex:ApiKey", null)))
            appHost.RegisterService(typeof(Services.CreditorInvoices.CreditorInvoiceOcrService));
        else
            appHost.RegisterService(typeof(Services.CreditorInvoices.CreditorInvoiceOcrStubService));
        appHost.RegisterService(typeof(Services.Debtor.DebtorInvoiceManagementService));
        appHost.RegisterService(typeof(Services.FixedAssets.FixedAssetsService));
        appHost.RegisterService(typeof(Services.GeneralLedger.FinancePostingService));
        appHost.RegisterService(typeof(Services.GeneralLedger.GeneralLedgerEntryImportService));
        appHost.RegisterService(typeof(Services.Visualization.BankVisualizationService));
        appHost.RegisterService(typeof(Services.Visualization.VoucherVisualizationService));
    }
}
