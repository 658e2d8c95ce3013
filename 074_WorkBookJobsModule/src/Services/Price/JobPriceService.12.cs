using ServiceStack;
// using WorkBook.Constants; (namespace held by no part)
// using WorkBook.Shared.Constants.Constants.Job; (namespace held by no part)
using WorkBook.RestEngine;
// using WorkBook.RestEngine.Mapping; (namespace held by no part)
using WorkBook.Shared.Constants.Attributes;
// using WorkBook.Shared.Constants.Shared.System; (namespace held by no part)
using WorkBook.Shared.DataAccess.Utility;
// using WorkBook.Conversation.Module.Hubs.v3; (namespace held by no part)
// using WorkBook.Jobs.BusinessModel.Job.helper; (namespace held by no part)
// using WorkBook.Jobs.BusinessModel.Job.Price; (namespace held by no part)
// using WorkBook.Jobs.BusinessModel.Job.Price.Activity.v2; (namespace held by no part)
// using WorkBook.Jobs.BusinessModel.Phases; (namespace held by no part)
// using WorkBook.Jobs.Logic.Job; (namespace held by no part)
// using WorkBook.Jobs.Logic.Job.Price; (namespace held by no part)
// using WorkBook.Jobs.Module.Hubs; (namespace held by no part)
// using WorkBook.Shared.Helpers; (namespace held by no part)
using WorkBook.PersonalExpense.Logic;
// using WorkBook.Settings.Logic.Jobs; (namespace held by no part)
// using WorkBook.Settings.Logic.Jobs.CostCenter; (namespace held by no part)
using System;
using ServiceStack.OrmLite;
using System.Linq.Expressions;
using System.Threading.Tasks;
// using WorkBook.AI.Selvomex.Validators; (namespace held by no part)
using WorkBook.AI.Interfaces;
// using WorkBook.Core.BusinessModel.Activities; (namespace held by no part)
using WorkBook.Core.DataAccess;
// using WorkBook.Core.Logic.Activities; (namespace held by no part)
// using WorkBook.Core.Module.Services.Activities; (namespace held by no part)
// using WorkBook.Conversation.Module.Services.v5.Conversation; (namespace held by no part)
// using WorkBook.Core.Logic.Currencies; (namespace held by no part)
// using WorkBook.Core.Module.Services.Companies; (namespace held by no part)
// using WorkBook.Core.Module.Services.Company.CompanyPoolMapping; (namespace held by no part)
// using WorkBook.Core.Module.Services.Company.Company; (namespace held by no part)
// using WorkBook.Core.Module.Services.Core.Lookups.v2; (namespace held by no part)
// using WorkBook.Core.Module.Services.Core.Lookups.v3; (namespace held by no part)
// using WorkBook.Core.Module.Services.Users; (namespace held by no part)
// using WorkBook.Core.Module.Shared.Core; (namespace held by no part)
// using WorkBook.Jobs.BusinessModel.Job; (namespace held by no part)
using WorkBook.Jobs.Logic;
// using WorkBook.Jobs.Logic.Job.Invoices; (namespace held by no part)
// using WorkBook.Jobs.Logic.Job.Planning.v2; (namespace held by no part)
// using WorkBook.Jobs.Logic.Job.PriceQuote; (namespace held by no part)
// using WorkBook.Jobs.Logic.Job.PriceQuote.CurrencyReference; (namespace held by no part)
// using WorkBook.Jobs.Logic.Job.PriceQuote.OutputLog; (namespace held by no part)
// using WorkBook.Jobs.Logic.Job.PurchaseOrders; (namespace held by no part)
// using WorkBook.Jobs.Logic.Job.Summary; (namespace held by no part)
// using WorkBook.Jobs.Logic.Jobs.Costing.Calculations.CostFactors; (namespace held by no part)
// using WorkBook.Jobs.Logic.Jobs.Validation.ValidationService; (namespace held by no part)
// using WorkBook.Jobs.Module.Docs.Models; (namespace held by no part)
// using WorkBook.Jobs.Module.Services.Job; (namespace held by no part)
// using WorkBook.Jobs.Module.Services.Job.costing.v2; (namespace held by no part)
// using WorkBook.Jobs.Module.Services.Job.Invoices; (namespace held by no part)
// using WorkBook.Jobs.Module.Services.Job.Invoices.v2; (namespace held by no part)
// using WorkBook.Jobs.Module.Services.Job.Planning.v2; (namespace held by no part)
// using WorkBook.Jobs.Module.Services.Job.Price.Activity.v2; (namespace held by no part)
// using WorkBook.Jobs.Module.Services.Job.PriceQuote; (namespace held by no part)
// using WorkBook.Jobs.Module.Services.Job.PriceQuote.CurrencyReference; (namespace held by no part)
// using WorkBook.Jobs.Module.Services.Job.PriceQuote.Describe; (namespace held by no part)
// using WorkBook.Jobs.Module.Services.Job.PriceQuote.OutputLog; (namespace held by no part)
// using WorkBook.Jobs.Module.Services.Job.PurchaseOrders; (namespace held by no part)
// using WorkBook.Jobs.Module.Services.Job.SpecificCheck.v2; (namespace held by no part)
// using WorkBook.Jobs.Module.Services.Job.StrategicView; (namespace held by no part)
// using WorkBook.Jobs.Module.Services.Job.Summary; (namespace held by no part)
// using WorkBook.Jobs.Module.Services.Job.Summary.v3; (namespace held by no part)
// using WorkBook.Jobs.Module.Services.Job.Validation.ValidationService; (namespace held by no part)
// using WorkBook.Jobs.Module.Statistics.Project.Cost.v2; (namespace held by no part)
// using WorkBook.Jobs.Module.Statistics.Project.Profit.v3; (namespace held by no part)
// using WorkBook.Jobs.Module.Statistics.Project.Revenue.v2; (namespace held by no part)
// using WorkBook.Settings.DataAccess.Jobs.PriceQuote.v2; (namespace held by no part)
// using WorkBook.Shared.DataAccess.Models; (namespace held by no part)
// using WorkBook.Shared.DataAccess.Utility.ActivityHelpers; (namespace held by no part)
// using WorkBook.Shared.Logic.Jobs; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
// using WorkBook.Shared.ServiceModel.DTO.Core.Employees; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Core.FoodItems; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Core.Lookups.Assignments; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Core.Project; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Core.Project.WorkInProgress; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Core2; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Dimension;
using WorkBook.Shared.ServiceModel.DTO.Job;
// using WorkBook.Shared.ServiceModel.DTO.Job.Costing.Calculations.v2; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Job.Costing.Calculations.v2.subDTO; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Job.Costing.v2; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Job.Costing.v2.Returns; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Job.Costing.v2.Returns.Calculation; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Job.Costing.v2.subDTO; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;
// using WorkBook.Shared.ServiceModel.DTO.Job.Invoices.v2; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Job.Planning.v2; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using WorkBook.Shared.ServiceModel.DTO.Job.Price.CurrencyReference;
// using WorkBook.Shared.ServiceModel.DTO.Job.Price.PriceQuoteOutputLogs; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Job.Price.v2; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Job.Price.v2.Validation; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Job.Price.v3.PriceActivtyClassification; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Job.Price.v3.PriceEventLogger; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;
// using WorkBook.Shared.ServiceModel.DTO.Job.Strategic; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Job.WorkInProgress; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Maintenance; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Settings.Projects.Project; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Settings.Projects.Project.Phase; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Settings.Projects.Project.ResourceMapping; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Core;
// using WorkBook.Shared.ServiceModel.Requests.Core.Lookups.Assignements; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Core.Lookups.Events; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Core.Workflow.Postings; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Job;
// using WorkBook.Shared.ServiceModel.Requests.Job.Costing.Calculation; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Job.Costing.Calculations.v2; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Job.Costing.v2; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Job.Invoices;
// using WorkBook.Shared.ServiceModel.Requests.Job.Invoices.v2; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Job.Planning; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Job.Planning.v2; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Job.Price;
// using WorkBook.Shared.ServiceModel.Requests.Job.Price.Activity; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Job.Price.CurrencyReference;
// using WorkBook.Shared.ServiceModel.Requests.Job.Price.PriceQuoteOutputLog; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Job.Price.v2; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Job.Price.v3.PriceEventLogger; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Job.PriceQuote;
// using WorkBook.Shared.ServiceModel.Requests.Job.Purchasing; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Job.PurchaseOrders;
// using WorkBook.Shared.ServiceModel.Requests.Job.Settings.Projects.Project; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Job.SpecificCheck.v2; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Job.Strategic; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Job.Summary.v3; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Job.Validation.ValidationService; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Job.WorkInProgress; (namespace held by no part)
using WorkBook.Settings.DataAccess;
// using WorkBook.Settings.Logic.Jobs.PriceQuote; (namespace held by no part)
// using WorkBook.Shared.DataAccess.Utility.Notification.InternalNotifications; (namespace held by no part)
// using WorkBook.Shared.Helpers.Excel; (namespace held by no part)
// using WorkBook.Job.Module.AI.Smart.Job.Price.v3.Classification.SystemPrompt; (namespace held by no part)
// using WorkBook.Job.Module.OpenAI.Smart.Tools.Job.Core.Resource; (namespace held by no part)
// using WorkBook.Jobs.Logic.Job.Costing.Calculation; (namespace held by no part)
// using WorkBook.Jobs.Logic.Job.Price.V2; (namespace held by no part)
// using WorkBook.Jobs.Logic.Job.Price.V2.Validation; (namespace held by no part)
// using WorkBook.Jobs.Logic.Job.Price.v3.Classification; (namespace held by no part)
// using WorkBook.Jobs.Logic.Job.Price.v3.PriceEventLogger; (namespace held by no part)
// using WorkBook.Jobs.Logic.Job.SpecificCheck.v2; (namespace held by no part)
// using WorkBook.Jobs.Logic.Job.Strategic; (namespace held by no part)
// using WorkBook.Jobs.Logic.Job.Summary.v3; (namespace held by no part)
// using WorkBook.Jobs.Logic.Job.WorkInProgress; (namespace held by no part)
// using WorkBook.Jobs.Module.Services.Core.Companies; (namespace held by no part)
// using WorkBook.Jobs.Module.Services.Job.Costing.Calculation.v2; (namespace held by no part)
// using WorkBook.Jobs.Module.Services.Job.Costing.v2; (namespace held by no part)
// using WorkBook.Jobs.Module.Services.Job.Price.Activity; (namespace held by no part)
// using WorkBook.Jobs.Module.Services.Job.Price.V2._001_SharedLink; (namespace held by no part)
// using WorkBook.Jobs.Module.Services.Job.Price.V2.ActionLogger.SharedLink; (namespace held by no part)
// using WorkBook.Jobs.Module.Services.Job.Price.V2.Approve; (namespace held by no part)
// using WorkBook.Jobs.Module.Services.Job.Price.V2.RESTEvent; (namespace held by no part)
// using WorkBook.Jobs.Module.Services.Job.Price.V2.Validation; (namespace held by no part)
// using WorkBook.Jobs.Module.Services.Job.Price.v3.EventLogger; (namespace held by no part)
// using WorkBook.Jobs.Module.Services.v5.Job; (namespace held by no part)
using WorkBook.Settings.Logic;
using WorkBook.Utility;
// using WorkBook.Utility.Abstractions.Core.Dimensions; (namespace held by no part)
// using WorkBook.Utility.Abstractions.Core.User; (namespace held by no part)
// using WorkBook.Utility.Abstractions.File; (namespace held by no part)
// using WorkBook.Utility.Dimension; (namespace held by no part)
// using WorkBook.Jobs.Module.Services.Job.Price.PONFJEvent; (namespace held by no part)
// using WorkBook.Shared.Constants.Constants; (namespace held by no part)
// using WorkBook.Shared.DataAccess.Utility.DataEditor; (namespace held by no part)
// using WorkBook.Core.Module.Services.Core.Lookups.v4; (namespace held by no part)
// using WorkBook.Jobs.BusinessModel.Job.Price.v4; (namespace held by no part)
// using WorkBook.Jobs.Logic.Jobs.Price.v2.Validation; (namespace held by no part)
// using WorkBook.Jobs.Logic.Job.Price.v3.Derivation; (namespace held by no part)
// using WorkBook.Jobs.Logic.Job.Project; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Job.Project; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Job.Project; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Responses.Core;
// using WorkBook.Shared.ServiceModel.Responses.Job; (namespace held by no part)
// using WorkBook.Jobs.BusinessModel.Job.Invoices; (namespace held by no part)
// using WorkBook.Jobs.Logic.Components; (namespace held by no part)
// using WorkBook.Jobs.Logic.Components.CompFetchBom; (namespace held by no part)
// using WorkBook.Jobs.Logic.Components.StatisticInvoice; (namespace held by no part)
// using WorkBook.Jobs.Logic.Jobs.Price.v3.CurrencyValidation; (namespace held by no part)
// using WorkBook.Jobs.Logic.Job.Pool.MisMapping.Components; (namespace held by no part)
// using WorkBook.Settings.Logic.Jobs.Dimension; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Job.API; (namespace held by no part)
// using StatisticQueryMode = WorkBook.Jobs.Logic.Job.Price.StatisticQueryMode; (namespace held by no part)
// using AnalyzeCostLineMode = WorkBook.Jobs.Logic.Job.Price.AnalyzeCostLineMode; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Job.Price.v4; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Job.Price.EntryMode; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Job.Price.v4; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Job.Costing.Calculations.v2.Validation; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Job.Validation.PriceQuote; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Shared.Costing.Validation; (namespace held by no part)
// using WorkBook.Utility.Abstractions.Core.Jobs; (namespace held by no part)
// using WorkBook.Jobs.Logic.Jobs.Entries; (namespace held by no part)
// using WorkBook.Job.Contracts.v3; (namespace held by no part)
// using WorkBook.Jobs.BusinessModel.Job.Price.Copy; (namespace held by no part)
// using WorkBook.Job.Module.Job.Price.Copy.v2; (namespace held by no part)
// using ApplicationConstant = WorkBook.Settings.Logic.Jobs.ApplicationConstant; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Job.Price.Copy; (namespace held by no part)
// using StatisticQuery = WorkBook.Jobs.BusinessModel.Job.Price.StatisticQuery; (namespace held by no part)
// using WorkBook.Job.Module.Truncate.Price; (namespace held by no part)
using WorkBook.Core.Logic;
// using WorkBook.Shared.Media.Models; (namespace held by no part)
// using Core2Responses = WorkBook.Shared.ServiceModel.Responses.Core2; (type held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Core.Lookups.BillingModels; (namespace held by no part)
// using WorkBook.Jobs.Module.Services.Job.Price._Job.Price._v2._OverallAnalyzeOutput; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Job.Price.OverallAnalyzeOutput; (namespace held by no part)
// using WorkBook.Jobs.Logic.Job.Price.v3.Derivation.Copy; (namespace held by no part)
// using ProjectWithPriceQuoteSettings = WorkBook.Shared.Logic.Jobs.Settings.ProjectWithPriceQuoteSettings; (namespace held by no part)
// using WorkBook.Jobs.Logic.Job.Price.v3.EventCenter; (namespace held by no part)
// using WorkBook.AI.Selvomex.ActionLogger.Chat.Memory; (namespace held by no part)
// using WorkBook.AI.Selvomex.Models.Events; (namespace held by no part)
// using WorkBook.AI.Selvomex.Prompting.Enums; (namespace held by no part)
// using WorkBook.AI.Selvomex.Proxies.Storage; (namespace held by no part)
// using WorkBook.AI.Selvomex.Services; (namespace held by no part)
// using WorkBook.Constants.Enums; (namespace held by no part)
// using WorkBook.JobModule.Services; (namespace held by no part)
// using WorkBook.Jobs.Logic.Components.CompFetchData; (namespace held by no part)
// using WorkBook.Settings.Logic.Caching; (namespace held by no part)
// using ValidationException = WorkBook.Shared.Constants.Exceptions.ValidationException; (namespace held by no part)

namespace WorkBook.Jobs.Module.Services.Price;

public partial class JobPriceService : WorkBookService
{
    #region Shared Work on copy for PO's

    /// <summary>
    /// Looks up the price quote's default VAT or tax rate through the internal request, keyed by
    /// the PriceId of the copy request. A null result is returned unchanged, not replaced by zero.
    /// </summary>
    private async Task<Decimal?> getJobPriceActivityRate(JobPricePurchaseOrderCopyRequest request)
    {
        var rate = await ResolveAsync<Decimal?>(new JobPriceQuoteDefaultVATOrTaxRateInternalRequest() { Id = request.PriceId });

        return rate;
    }

    #endregion
        
    /// <summary>
    /// Writes one invoice line onto the price with PhaseNumber and LineNumber taken from the line,
    /// then copies the line's dimensions onto the resulting activity. The two calls are separate
    /// and not wrapped together, so if the dimension copy throws, the activity written by the PUT
    /// stays in place.
    /// </summary>
    private async Task CopyInvoiceLineToPriceActivity(JobPricePurchaseOrderCopyRequest request, WorkBook.Shared.ServiceModel.DTO.Job.Invoices.InvoiceLine invoiceline, int? activityid, decimal currencyRate, decimal? rate = null)
        {
            // ActivityId may be null, and is passed as given.
            var updateEntryResult = await ResolveAsync<JobPriceActivity>(new JobPriceActivityPutInternalRequest()
            {
                PriceId = request.PriceId,
                PhaseNumber = invoiceline.PhaseNumber,
                LineNumber = invoiceline.Line,
                ActivityId = activityid,
                ActivityText = invoiceline.Description,
                ResourceId = invoiceline.ResourceId,
                Hours = invoiceline.Hours,
                HoursSaleCurrency = this.convertByRate(invoiceline.HoursSale, currencyRate),
                MaterialSaleCurrency = this.convertByRate(invoiceline.MaterialSaleCurrency, currencyRate),
                ExternalProfit = invoiceline.ExternalProfit,
                ExternalCostCurrency = this.convertByRate(invoiceline.PurchasesCurrency, currencyRate),
                ExtraSaleCurrency = this.convertByRate(invoiceline.ExtraSaleCurrency, currencyRate),
                DiscountCurrency = this.convertByRate(invoiceline.DiscountCurrency, currencyRate),
                StartDate = invoiceline.StartDate,
                EndDate = invoiceline.EndDate,
                AddDefaultValues = request.UpdatePrice,
                UpdatePriceHours = request.UpdatePrice != true ? false : request.UpdatePriceHours ?? true,
                UpdatePriceMaterials = request.UpdatePrice != true ? false : request.UpdatePriceMaterials ?? true,
                UpdatePriceProfitMargin = request.UpdatePrice != true ? false : request.UpdatePriceProfitMargin ?? true,
                UpdatePricePurchases = request.UpdatePrice != true ? false : request.UpdatePricePurchases ?? true,
                UpdatePriceOnlyNullOrZero = request.UpdatePrice != true ? false : request.UpdatePriceOnlyNullOrZero ?? false,
                Rate = rate
            }, "PUT");

            // The dimensions are keyed by the activity's own id, so this must run after the PUT
            // has returned; updateEntryResult.Id is the row just written, not any id taken from
            // the request. The DimensionValue result is not used.
            await ResolveAsync<DimensionValue>(new CopyInvoiceLineDimensionsToPriceActivityRequest { InvoiceLineId = invoiceline.Id, JobPriceActivityId = updateEntryResult.Id } , "POST");
        }
}
