using ServiceStack;
using WorkBook.FinanceAdministration.Module.Services;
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
    public void Register(IAppHost appHost)
    {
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
    }
}
