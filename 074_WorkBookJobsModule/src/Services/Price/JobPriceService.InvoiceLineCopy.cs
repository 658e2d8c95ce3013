/*
 * Supports copying invoice lines into job price activities as part of the JobPriceService partial
 * class. One helper looks up the default VAT or tax rate for a price through an internal request
 * and returns it as a nullable decimal. The copy method builds a single price activity update from
 * one invoice line and sends it as a PUT. It then posts a second internal request that copies that
 * invoice line's dimensions onto the activity the PUT returned. The caller supplies the currency
 * rate for each copy. The optional tax rate has the same nullable decimal type that the helper
 * returns.
 */
using ServiceStack;
using WorkBook.Constants;
using WorkBook.Shared.Constants.Constants.Job;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Mapping;
using WorkBook.Shared.Constants.Attributes;
using WorkBook.Shared.Constants.Shared.System;
using WorkBook.Shared.DataAccess.Utility;
using WorkBook.Conversation.Module.Hubs.v3;
using WorkBook.Jobs.BusinessModel.Job.helper;
using WorkBook.Jobs.BusinessModel.Job.Price;
using WorkBook.Jobs.BusinessModel.Job.Price.Activity.v2;
using WorkBook.Jobs.BusinessModel.Phases;
using WorkBook.Jobs.Logic.Job;
using WorkBook.Jobs.Logic.Job.Price;
using WorkBook.Jobs.Module.Hubs;
using WorkBook.Shared.Helpers;
using WorkBook.PersonalExpense.Logic;
using WorkBook.Settings.Logic.Jobs;
using WorkBook.Settings.Logic.Jobs.CostCenter;
using System;
using ServiceStack.OrmLite;
using System.Linq.Expressions;
using System.Threading.Tasks;
using WorkBook.AI.Selvomex.Validators;
using WorkBook.AI.Interfaces;
using WorkBook.Core.BusinessModel.Activities;
using WorkBook.Core.DataAccess;
using WorkBook.Core.Logic.Activities;
using WorkBook.Core.Module.Services.Activities;
using WorkBook.Conversation.Module.Services.v5.Conversation;
using WorkBook.Core.Logic.Currencies;
using WorkBook.Core.Module.Services.Companies;
using WorkBook.Core.Module.Services.Company.CompanyPoolMapping;
using WorkBook.Core.Module.Services.Company.Company;
using WorkBook.Core.Module.Services.Core.Lookups.v2;
using WorkBook.Core.Module.Services.Core.Lookups.v3;
using WorkBook.Core.Module.Services.Users;
using WorkBook.Core.Module.Shared.Core;
using WorkBook.Jobs.BusinessModel.Job;
using WorkBook.Jobs.Logic;
using WorkBook.Jobs.Logic.Job.Invoices;
using WorkBook.Jobs.Logic.Job.Planning.v2;
using WorkBook.Jobs.Logic.Job.PriceQuote;
using WorkBook.Jobs.Logic.Job.PriceQuote.CurrencyReference;
using WorkBook.Jobs.Logic.Job.PriceQuote.OutputLog;
using WorkBook.Jobs.Logic.Job.PurchaseOrders;
using WorkBook.Jobs.Logic.Job.Summary;
using WorkBook.Jobs.Logic.Jobs.Costing.Calculations.CostFactors;
using WorkBook.Jobs.Logic.Jobs.Validation.ValidationService;
using WorkBook.Jobs.Module.Docs.Models;
using WorkBook.Jobs.Module.Services.Job;
using WorkBook.Jobs.Module.Services.Job.costing.v2;
using WorkBook.Jobs.Module.Services.Job.Invoices;
using WorkBook.Jobs.Module.Services.Job.Invoices.v2;
using WorkBook.Jobs.Module.Services.Job.Planning.v2;
using WorkBook.Jobs.Module.Services.Job.Price.Activity.v2;
using WorkBook.Jobs.Module.Services.Job.PriceQuote;
using WorkBook.Jobs.Module.Services.Job.PriceQuote.CurrencyReference;
using WorkBook.Jobs.Module.Services.Job.PriceQuote.Describe;
using WorkBook.Jobs.Module.Services.Job.PriceQuote.OutputLog;
using WorkBook.Jobs.Module.Services.Job.PurchaseOrders;
using WorkBook.Jobs.Module.Services.Job.SpecificCheck.v2;
using WorkBook.Jobs.Module.Services.Job.StrategicView;
using WorkBook.Jobs.Module.Services.Job.Summary;
using WorkBook.Jobs.Module.Services.Job.Summary.v3;
using WorkBook.Jobs.Module.Services.Job.Validation.ValidationService;
using WorkBook.Jobs.Module.Statistics.Project.Cost.v2;
using WorkBook.Jobs.Module.Statistics.Project.Profit.v3;
using WorkBook.Jobs.Module.Statistics.Project.Revenue.v2;
using WorkBook.Settings.DataAccess.Jobs.PriceQuote.v2;
using WorkBook.Shared.DataAccess.Models;
using WorkBook.Shared.DataAccess.Utility.ActivityHelpers;
using WorkBook.Shared.Logic.Jobs;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.Core.Employees;
using WorkBook.Shared.ServiceModel.DTO.Core.FoodItems;
using WorkBook.Shared.ServiceModel.DTO.Core.Lookups.Assignments;
using WorkBook.Shared.ServiceModel.DTO.Core.Project;
using WorkBook.Shared.ServiceModel.DTO.Core.Project.WorkInProgress;
using WorkBook.Shared.ServiceModel.DTO.Core2;
using WorkBook.Shared.ServiceModel.DTO.Dimension;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Costing.Calculations.v2;
using WorkBook.Shared.ServiceModel.DTO.Job.Costing.Calculations.v2.subDTO;
using WorkBook.Shared.ServiceModel.DTO.Job.Costing.v2;
using WorkBook.Shared.ServiceModel.DTO.Job.Costing.v2.Returns;
using WorkBook.Shared.ServiceModel.DTO.Job.Costing.v2.Returns.Calculation;
using WorkBook.Shared.ServiceModel.DTO.Job.Costing.v2.subDTO;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices.v2;
using WorkBook.Shared.ServiceModel.DTO.Job.Planning.v2;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using WorkBook.Shared.ServiceModel.DTO.Job.Price.CurrencyReference;
using WorkBook.Shared.ServiceModel.DTO.Job.Price.PriceQuoteOutputLogs;
using WorkBook.Shared.ServiceModel.DTO.Job.Price.v2;
using WorkBook.Shared.ServiceModel.DTO.Job.Price.v2.Validation;
using WorkBook.Shared.ServiceModel.DTO.Job.Price.v3.PriceActivtyClassification;
using WorkBook.Shared.ServiceModel.DTO.Job.Price.v3.PriceEventLogger;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;
using WorkBook.Shared.ServiceModel.DTO.Job.Strategic;
using WorkBook.Shared.ServiceModel.DTO.Job.WorkInProgress;
using WorkBook.Shared.ServiceModel.DTO.Maintenance;
using WorkBook.Shared.ServiceModel.DTO.Settings.Projects.Project;
using WorkBook.Shared.ServiceModel.DTO.Settings.Projects.Project.Phase;
using WorkBook.Shared.ServiceModel.DTO.Settings.Projects.Project.ResourceMapping;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.Core.Lookups.Assignements;
using WorkBook.Shared.ServiceModel.Requests.Core.Lookups.Events;
using WorkBook.Shared.ServiceModel.Requests.Core.Workflow.Postings;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.Costing.Calculation;
using WorkBook.Shared.ServiceModel.Requests.Job.Costing.Calculations.v2;
using WorkBook.Shared.ServiceModel.Requests.Job.Costing.v2;
using WorkBook.Shared.ServiceModel.Requests.Job.Invoices;
using WorkBook.Shared.ServiceModel.Requests.Job.Invoices.v2;
using WorkBook.Shared.ServiceModel.Requests.Job.Planning;
using WorkBook.Shared.ServiceModel.Requests.Job.Planning.v2;
using WorkBook.Shared.ServiceModel.Requests.Job.Price;
using WorkBook.Shared.ServiceModel.Requests.Job.Price.Activity;
using WorkBook.Shared.ServiceModel.Requests.Job.Price.CurrencyReference;
using WorkBook.Shared.ServiceModel.Requests.Job.Price.PriceQuoteOutputLog;
using WorkBook.Shared.ServiceModel.Requests.Job.Price.v2;
using WorkBook.Shared.ServiceModel.Requests.Job.Price.v3.PriceEventLogger;
using WorkBook.Shared.ServiceModel.Requests.Job.PriceQuote;
using WorkBook.Shared.ServiceModel.Requests.Job.Purchasing;
using WorkBook.Shared.ServiceModel.Requests.Job.PurchaseOrders;
using WorkBook.Shared.ServiceModel.Requests.Job.Settings.Projects.Project;
using WorkBook.Shared.ServiceModel.Requests.Job.SpecificCheck.v2;
using WorkBook.Shared.ServiceModel.Requests.Job.Strategic;
using WorkBook.Shared.ServiceModel.Requests.Job.Summary.v3;
using WorkBook.Shared.ServiceModel.Requests.Job.Validation.ValidationService;
using WorkBook.Shared.ServiceModel.Requests.Job.WorkInProgress;
using WorkBook.Settings.DataAccess;
using WorkBook.Settings.Logic.Jobs.PriceQuote;
using WorkBook.Shared.DataAccess.Utility.Notification.InternalNotifications;
using WorkBook.Shared.Helpers.Excel;
using WorkBook.Job.Module.AI.Smart.Job.Price.v3.Classification.SystemPrompt;
using WorkBook.Job.Module.OpenAI.Smart.Tools.Job.Core.Resource;
using WorkBook.Jobs.Logic.Job.Costing.Calculation;
using WorkBook.Jobs.Logic.Job.Price.V2;
using WorkBook.Jobs.Logic.Job.Price.V2.Validation;
using WorkBook.Jobs.Logic.Job.Price.v3.Classification;
using WorkBook.Jobs.Logic.Job.Price.v3.PriceEventLogger;
using WorkBook.Jobs.Logic.Job.SpecificCheck.v2;
using WorkBook.Jobs.Logic.Job.Strategic;
using WorkBook.Jobs.Logic.Job.Summary.v3;
using WorkBook.Jobs.Logic.Job.WorkInProgress;
using WorkBook.Jobs.Module.Services.Core.Companies;
using WorkBook.Jobs.Module.Services.Job.Costing.Calculation.v2;
using WorkBook.Jobs.Module.Services.Job.Costing.v2;
using WorkBook.Jobs.Module.Services.Job.Price.Activity;
using WorkBook.Jobs.Module.Services.Job.Price.V2._001_SharedLink;
using WorkBook.Jobs.Module.Services.Job.Price.V2.ActionLogger.SharedLink;
using WorkBook.Jobs.Module.Services.Job.Price.V2.Approve;
using WorkBook.Jobs.Module.Services.Job.Price.V2.RESTEvent;
using WorkBook.Jobs.Module.Services.Job.Price.V2.Validation;
using WorkBook.Jobs.Module.Services.Job.Price.v3.EventLogger;
using WorkBook.Jobs.Module.Services.v5.Job;
using WorkBook.Settings.Logic;
using WorkBook.Utility;
using WorkBook.Utility.Abstractions.Core.Dimensions;
using WorkBook.Utility.Abstractions.Core.User;
using WorkBook.Utility.Abstractions.File;
using WorkBook.Utility.Dimension;
using WorkBook.Jobs.Module.Services.Job.Price.PONFJEvent;
using WorkBook.Shared.Constants.Constants;
using WorkBook.Shared.DataAccess.Utility.DataEditor;
using WorkBook.Core.Module.Services.Core.Lookups.v4;
using WorkBook.Jobs.BusinessModel.Job.Price.v4;
using WorkBook.Jobs.Logic.Jobs.Price.v2.Validation;
using WorkBook.Jobs.Logic.Job.Price.v3.Derivation;
using WorkBook.Jobs.Logic.Job.Project;
using WorkBook.Shared.ServiceModel.DTO.Job.Project;
using WorkBook.Shared.ServiceModel.Requests.Job.Project;
using WorkBook.Shared.ServiceModel.Responses.Core;
using WorkBook.Shared.ServiceModel.Responses.Job;
using WorkBook.Jobs.BusinessModel.Job.Invoices;
using WorkBook.Jobs.Logic.Components;
using WorkBook.Jobs.Logic.Components.CompFetchBom;
using WorkBook.Jobs.Logic.Components.StatisticInvoice;
using WorkBook.Jobs.Logic.Jobs.Price.v3.CurrencyValidation;
using WorkBook.Jobs.Logic.Job.Pool.MisMapping.Components;
using WorkBook.Settings.Logic.Jobs.Dimension;
using WorkBook.Shared.ServiceModel.DTO.Job.API;
using StatisticQueryMode = WorkBook.Jobs.Logic.Job.Price.StatisticQueryMode;
using AnalyzeCostLineMode = WorkBook.Jobs.Logic.Job.Price.AnalyzeCostLineMode;
using WorkBook.Shared.ServiceModel.DTO.Job.Price.v4;
using WorkBook.Shared.ServiceModel.DTO.Job.Price.EntryMode;
using WorkBook.Shared.ServiceModel.Requests.Job.Price.v4;
using WorkBook.Shared.ServiceModel.Requests.Job.Costing.Calculations.v2.Validation;
using WorkBook.Shared.ServiceModel.Requests.Job.Validation.PriceQuote;
using WorkBook.Shared.ServiceModel.Shared.Costing.Validation;
using WorkBook.Utility.Abstractions.Core.Jobs;
using WorkBook.Jobs.Logic.Jobs.Entries;
using WorkBook.Job.Contracts.v3;
using WorkBook.Jobs.BusinessModel.Job.Price.Copy;
using WorkBook.Job.Module.Job.Price.Copy.v2;
using ApplicationConstant = WorkBook.Settings.Logic.Jobs.ApplicationConstant;
using WorkBook.Shared.ServiceModel.DTO.Job.Price.Copy;
using StatisticQuery = WorkBook.Jobs.BusinessModel.Job.Price.StatisticQuery;
using WorkBook.Job.Module.Truncate.Price;
using WorkBook.Core.Logic;
using WorkBook.Shared.Media.Models;
using Core2Responses = WorkBook.Shared.ServiceModel.Responses.Core2;
using WorkBook.Shared.ServiceModel.DTO.Core.Lookups.BillingModels;
using WorkBook.Jobs.Module.Services.Job.Price._Job.Price._v2._OverallAnalyzeOutput;
using WorkBook.Shared.ServiceModel.DTO.Job.Price.OverallAnalyzeOutput;
using WorkBook.Jobs.Logic.Job.Price.v3.Derivation.Copy;
using ProjectWithPriceQuoteSettings = WorkBook.Shared.Logic.Jobs.Settings.ProjectWithPriceQuoteSettings;
using WorkBook.Jobs.Logic.Job.Price.v3.EventCenter;
using WorkBook.AI.Selvomex.ActionLogger.Chat.Memory;
using WorkBook.AI.Selvomex.Models.Events;
using WorkBook.AI.Selvomex.Prompting.Enums;
using WorkBook.AI.Selvomex.Proxies.Storage;
using WorkBook.AI.Selvomex.Services;
using WorkBook.Constants.Enums;
using WorkBook.JobModule.Services;
using WorkBook.Jobs.Logic.Components.CompFetchData;
using WorkBook.Settings.Logic.Caching;
using ValidationException = WorkBook.Shared.Constants.Exceptions.ValidationException;

namespace WorkBook.Jobs.Module.Services.Price;

public partial class JobPriceService : WorkBookService
{
    #region Shared Work on copy for PO's

    /// <summary>
    /// Returns the default VAT or tax rate for the price identified by request.PriceId, as answered
    /// by the internal JobPriceQuoteDefaultVATOrTaxRateInternalRequest. Only PriceId is read from
    /// the request, so the copy options it carries (UpdatePrice and the related flags) have no
    /// effect on the result. The return type is nullable, so callers must be ready for a null rate.
    /// </summary>
    private async Task<Decimal?> getJobPriceActivityRate(JobPricePurchaseOrderCopyRequest request)
    {
        // Unlike the PUT and POST calls in the copy method, this ResolveAsync call passes no verb
        // argument. The handler's answer is taken as the rate without any further processing here.
        var rate = await ResolveAsync<Decimal?>(new JobPriceQuoteDefaultVATOrTaxRateInternalRequest() { Id = request.PriceId });

        // The rate is returned as resolved, with no fallback value or rounding, so a null from the
        // handler stays null for the caller.
        return rate;
    }

    #endregion
        
    /// <summary>
    /// Copies one invoice line into the price activity addressed by request.PriceId plus the
    /// invoice line's PhaseNumber and Line. It uses activityid as the activity id and the optional
    /// rate as the activity's Rate, which is null when omitted. currencyRate is applied only to the
    /// currency amounts. Hours, ExternalProfit, ResourceId, the description and the start and end
    /// dates are copied unchanged. The two awaited calls run one after the other with no error
    /// handling between them. If the dimension copy throws, the activity update has already been
    /// sent.
    /// </summary>
    private async Task CopyInvoiceLineToPriceActivity(JobPricePurchaseOrderCopyRequest request, WorkBook.Shared.ServiceModel.DTO.Job.Invoices.InvoiceLine invoiceline, int? activityid, decimal currencyRate, decimal? rate = null)
        {
            // The five currency amounts are each passed through convertByRate with the same
            // currencyRate, and HoursSaleCurrency is filled from the invoice line's HoursSale. All
            // five UpdatePrice flags are gated by request.UpdatePrice. When it is false or null,
            // every flag is false whatever its own value. When it is true, a null flag falls back
            // to true for hours, materials, profit margin and purchases, and to false for
            // UpdatePriceOnlyNullOrZero. For example, UpdatePrice = true with UpdatePriceHours =
            // null sends true, while UpdatePrice = null with UpdatePriceHours = true sends false.
            // AddDefaultValues receives request.UpdatePrice as it stands, null included.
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

            // This call must follow the PUT, because the target JobPriceActivityId is the Id of
            // the activity returned by that call. The source is keyed by the invoice line's Id
            // rather than its phase and line number. The DimensionValue result is discarded, so
            // the caller learns of this step only through a thrown error.
            await ResolveAsync<DimensionValue>(new CopyInvoiceLineDimensionsToPriceActivityRequest { InvoiceLineId = invoiceline.Id, JobPriceActivityId = updateEntryResult.Id } , "POST");
        }
}
