/*
 * Registers the job module's request services with the ServiceStack host when the host calls
 * Register. Nothing is wired up before that call. Most services are registered unconditionally,
 * one RegisterService call each. The AI job plan requests are the one exception: the real service
 * or a stub is chosen from two API key values in the host's app settings, so the same build can
 * run with or without that feature.
 */
using ServiceStack;
using WorkBook.Jobs.Module.Services;
using WorkBook.Jobs.Module.Services.Bonus;
using WorkBook.Jobs.Module.Services.Detail;
using WorkBook.Jobs.Module.Services.Expenditure;
using WorkBook.Jobs.Module.Services.Invoices;
using WorkBook.Jobs.Module.Services.LineCostTracking;
using WorkBook.Jobs.Module.Services.Log;
using WorkBook.Jobs.Module.Services.Materials;
using WorkBook.Jobs.Module.Services.Plan;
using WorkBook.Jobs.Module.Services.Price;
using WorkBook.Jobs.Module.Services.Price.CurrencyReference;
using WorkBook.Jobs.Module.Services.PriceQuote;
using WorkBook.Jobs.Module.Services.Production;
using WorkBook.Jobs.Module.Services.Purchase_Order;

namespace WorkBook.Jobs.Module
{
    /// <summary>
    /// Plugin that registers the job services with the ServiceStack host; nothing in this module
    /// runs until Register is called.
    /// </summary>
    public class JobModule : IPlugin
    {
        /// <summary>
        /// The host passes itself in. Each RegisterService call adds the request handlers of one
        /// service type to that host.
        /// </summary>
        public void Register(IAppHost appHost)
        {
            appHost.RegisterService(typeof(JobService));
            appHost.RegisterService(typeof(JobArchiveService));
            appHost.RegisterService(typeof(JobFavouriteService));
            appHost.RegisterService(typeof(LogService));
            appHost.RegisterService(typeof(JobExpenditureService));
            appHost.RegisterService(typeof(JobPriceService));
            appHost.RegisterService(typeof(JobPriceActivityService));
            appHost.RegisterService(typeof(JobPriceActivityVisualizationService));
            appHost.RegisterService(typeof(LineCostTrackingVisualizationService));
            appHost.RegisterService(typeof(LineCostTrackingService));
            appHost.RegisterService(typeof(PurchaseOrderDetailService));
            appHost.RegisterService(typeof(JobProductionStatusService));
            appHost.RegisterService(typeof(JobPriceApproverService));
            appHost.RegisterService(typeof(JobPricePaymentScheduleService));
            appHost.RegisterService(typeof(JobPriceActivityCurrencyReferenceService));
            appHost.RegisterService(typeof(InvoicePhaseService));
            appHost.RegisterService(typeof(PurchaseOrderLogService));
            appHost.RegisterService(typeof(PurchaseOrderApproverService));
            appHost.RegisterService(typeof(PurchaseOrderService));
            appHost.RegisterService(typeof(BonusService));
            appHost.RegisterService(typeof(JobDetailService));
            appHost.RegisterService(typeof(MaterialService));
            appHost.RegisterService(typeof(JobPriceQuoteService));
            // This type is written with its full namespace, so the using directives at the top do
            // not decide which type of that name is meant.
            appHost.RegisterService(typeof(WorkBook.Jobs.Module.Services.PriceQuote.JobPriceQuoteActivityService));
            appHost.RegisterService(typeof(JobPriceNoteService));
            appHost.RegisterService(typeof(InvoiceNoteService));
            appHost.RegisterService(typeof(InvoiceLineService));
            appHost.RegisterService(typeof(InvoicePartialInvoiceService));
            appHost.RegisterService(typeof(InvoiceService));
            appHost.RegisterService(typeof(JobVirtualizationService));
            appHost.RegisterService(typeof(JobAdjustmentService));
            // This service comes from a namespace outside the using list above, so it is named in
            // full.
            appHost.RegisterService(typeof(FennoRel.Jobs.Module.Services.PriceQuote.JobPriceQuotePhasesService));
            appHost.RegisterService(typeof(JobPlanService));
            appHost.RegisterService(typeof(JobPricePhaseService));
            appHost.RegisterService(typeof(TasksCostService));
            appHost.RegisterService(typeof(JobPlanVirtualizationService));
            // The AI job plan requests go to JobPlanAIService where the composition root registers the Selvomex chat client
            // it needs (WorkBookRestServiceBase: only when both Selvomex keys are set); otherwise JobPlanAIStubService answers
            // them with FeatureIsNotAvailable.
            var appSettings = appHost.AppSettings;
            // If the host has no AppSettings, the null-conditional gives null for both keys and
            // the stub is registered. A key that is empty or only whitespace counts as unset. For
            // example, with ApiKey set and OcrApiKey missing, the stub is registered. Exactly one
            // of the two services handles these requests.
            if (!string.IsNullOrWhiteSpace(appSettings?.Get<string>("Selvomex:OcrApiKey", null)) && !string.IsNullOrWhiteSpace(appSettings?.Get<string>("Selvomex:ApiKey", null)))
                appHost.RegisterService(typeof(JobPlanAIService));
            else
                appHost.RegisterService(typeof(JobPlanAIStubService));
        }
    }
}
