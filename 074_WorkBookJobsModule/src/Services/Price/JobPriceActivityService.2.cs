/*
 * Handles the lines of a price quote: patching, putting and posting them, reading them, deleting
 * them, copying their dimension values, bulk price updates, rounding, and reading line amounts.
 * Post, both put paths and all patch overloads end in patchInternalPriceActivity. That method
 * loads the line's current and original values, checks customer and company permissions against
 * the price list defaults, and recomputes AmountNetCurrency or ExtraSaleCurrency. It then rounds
 * the values and saves inside a transaction. After the save it recalculates the payment schedules,
 * notifies the user and rereads the line through Get. The reads start from the job query resolved
 * through JobSqlExpressionRequest and join it to prices and lines, so only lines on jobs that
 * query yields come back. Deletes reject lines tied to purchase order details, then remove the
 * resource rows, the purchase currency rows and the line in one transaction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.Price;
using Extensions = WorkBook.Shared.DataAccess.Extensions;
using ServiceStack.OrmLite;
using DTOPOD = WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders.PurchaseOrderDetail;
using DTOPO = WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders.PurchaseOrder;
using DTOC = WorkBook.Shared.ServiceModel.DTO.Resources.Customer;
using DTOCP = WorkBook.Shared.ServiceModel.DTO.Job.CustomerProject;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using DTOCmp = WorkBook.Shared.ServiceModel.DTO.Core.Company;
using WorkBook.Shared.ServiceModel.DTO.Core.LineCostTracking;
using WorkBook.RestEngine.Patching;
using WorkBook.Jobs.Logic;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.DTO.Dimension;
using WorkBook.Shared.ServiceModel.Requests.Dimension;
using DTO = WorkBook.Shared.ServiceModel.DTO;
using DTOJ = WorkBook.Shared.ServiceModel.DTO.Job.Job;

namespace WorkBook.Jobs.Module.Services.Price;

[Authenticate]
internal partial class JobPriceActivityService : WorkBookService
{
    /// <summary>
    /// Shared patch path for a price line. The flags relax single checks:
    /// skipAllowEditProfitMarginSetting, SkipAllowEditHourlyRateSetting and
    /// SkipAllowEditMaterialSaleAndHours each bypass one manual-edit permission check, and
    /// forceAllowUpdateExternalCost lets external cost change while a purchase currency row exists.
    /// jobPriceActivityUpdatedNotification controls the user notification at the end. Nothing is
    /// written until po.Execute runs inside the transaction near the end, so every validation above
    /// it can throw and leave the line unchanged.
    /// </summary>
    public async Task<JobPriceActivity> patchInternalPriceActivity(PriceActivityPatchRequest request, bool jobPriceActivityUpdatedNotification = true, bool skipAllowEditProfitMarginSetting = false, bool forceAllowUpdateExternalCost = false, bool SkipAllowEditHourlyRateSetting = false, bool SkipAllowEditMaterialSaleAndHours = false)
    {
        // Sign multiplier for discounts: any positive discount is multiplied by it further down,
        // so 25 becomes -25.
        int suk = -1;
        base.ReuseConnection();
        if (request == null)
        {
            throw new ArgumentNullException("request");
        }

        // po carries the patched values in Current and the stored values in Original. Later steps
        // edit Current directly, and those edits are part of what Execute saves.
        var po = await this.PatchObject<JobPriceActivity>((IUserSessionProvider)_userSessionProvider, request.Patch);


        // The edit check on the line's price runs before any lookup or validation.
        await ResolveAsync((IReturnVoid)new CanEditJobPriceRequest
        {
            Id = po.Current.PriceId
        });

        // Reaches the customer of the line's price through customer project, job and price. The
        // join to the company only narrows the rows. No match aborts the patch with
        // JobsCannotFindClientInfo.
        var clientDataDB = OrmLiteReadExpressionsApi.From<DTOC>(Db);
        clientDataDB.Join<DTOC, DTOCP>((customer, customerProject) => customer.Id == customerProject.ResourceId);
        clientDataDB.Join<DTOCP, DTOJ>((customerProject, job) => customerProject.Id == job.ProjectId);
        clientDataDB.Join<DTOJ, DTOCmp>((job, company) => job.CompanyId == company.Id);
        clientDataDB.Join<DTOJ, JobPrice>((job, price) => job.Id == price.JobId);
        clientDataDB.Where<JobPrice>(x => x.Id == po.Current.PriceId);

        DTOC? clientData = await OrmLiteReadExpressionsApiAsync.SingleAsync(Db, clientDataDB);
        if (clientData == null)
        {
            throw MessageException(MessageEnum.JobsCannotFindClientInfo);
        }

        // The company of the job that owns the price. Its quote settings are combined with the
        // customer's below.
        var clientDataDB2 = OrmLiteReadExpressionsApi.From<DTOCmp>(Db);
        clientDataDB2.Join<DTOCmp, DTOJ>((company, job) => company.Id == job.CompanyId);
        clientDataDB2.Join<DTOJ, JobPrice>((job, price) => job.Id == price.JobId);
        clientDataDB2.Where<JobPrice>(x => x.Id == po.Current.PriceId);

        DTOCmp? cmpData = await OrmLiteReadExpressionsApiAsync.SingleAsync(Db, clientDataDB2);
        if (cmpData == null)
        {
            throw MessageException(MessageEnum.JobsCannotFindCompanyInfo);
        }

        // Each edit permission needs both the customer flag and the company flag. For example, a
        // customer that allows changing time sale under a company that does not gives
        // priceAllowEditHourlyRate false.
        bool priceAllowEditHourlyRate = (clientData.PriceQuoteAllowChangeTimeSale && cmpData.QuoteAllowChangeTimeSale);
        bool priceAllowEditMaterialSaleAndHours = (clientData.MaterialCalculationAllowChangeSaleHours && cmpData.MaterialCalculationAllowChangeSaleHours);
        bool priceAllowEditProfitMargin = (clientData.PriceQuoteAllowChangeExternalExpenseFactor && cmpData.QuoteAllowChangeExtExpFactor);

        // The price header supplies VATAndTaxMethod, AllowMultiResource, JobId and LCID to the
        // steps below.
        JobPrice? jobPrice = await Db.SingleByIdAsync<DTO.Job.Price.JobPrice>(po.Current.PriceId);



        // Field names changed by the patch. Every check below matches these strings, so a renamed
        // property must also be renamed in these string literals.
        List<string> changes = po.GetChangedFields();

        #region validation

        // Changing the activity of a line that is linked to purchase order details is refused. The
        // message lists the ids of the purchase orders that hold those details, joined with ", ".
        if (changes.Contains("ActivityId"))
        {
            var poActivities = await Db.WBSelectAsync(OrmLiteReadExpressionsApi.From<JobPriceActivityPurchaseOrderDetail>(Db)
                                                              .Where(jpapod => jpapod.JobPriceActivityId == po.Current.Id));

            if (poActivities.Any())
            {
                var activitiesPurchaseOrders = OrmLiteReadExpressionsApi.From<DTOPO>(Db);
                activitiesPurchaseOrders.Join<DTOPO, DTOPOD>((x, pod) => x.Id == pod.PurchaseId);
                activitiesPurchaseOrders.WBIn<DTOPO, DTOPOD>(pod => pod.Id, poActivities.Select(jpapod => jpapod.PurchaseOrderDetailId));
                activitiesPurchaseOrders.Select(x => x.Id);
                var listIds = await Db.WBSelectAsync<DTOPO, int>(activitiesPurchaseOrders);
                throw MessageException(MessageEnum.JobsPriceActivityContainsPurchaseOrderDetails, new string[]
                {
                    String.Join(", ", listIds)
                });
            }

            // An activity change cannot arrive together with a purchase currency request.
            if (request.PurchaseCurrencyRequest != null)
            {
                throw MessageException(MessageEnum.JobsPriceActivityHasExtraCostCurrency);
            }
        }

        if (changes.Contains("Rate"))
        {
            // A non-null Rate is accepted only when the price's VATAndTaxMethod equals 1. Clearing
            // Rate to null always passes.
            if (po.Current.Rate != null && jobPrice.VATAndTaxMethod != 1)
            {
                throw MessageException(MessageEnum.JobsPriceActivityRateRequiresVATAndTaxMethod);
            }
        }

        // On multi-resource prices a resource cannot be set on the line itself. Setting ResourceId
        // to null still passes.
        if (jobPrice.AllowMultiResource && changes.Contains("ResourceId") && po.Current.ResourceId != null)
        {
            throw MessageException(MessageEnum.JobsResourceMissingInMultiResources);
        }

        // On multi-resource prices, hours cannot be edited while the line has resource rows,
        // because those rows carry the time.
        if (jobPrice.AllowMultiResource && changes.Contains("Hours") && await Db.ExistsAsync<DTO.Job.Price.JobPriceActivityResources>(jpar => jpar.ActivityId == po.Current.Id))
        {
            throw MessageException(MessageEnum.JobsCannotEditTimeMultipleResources);
        }

        // Scoped-activity check. It applies only when the job is a retainer master job whose
        // project is a mixed retainer.
        if (changes.Contains("ActivityId") && po.Current.ActivityId != null)
        {
            SqlExpression<DTOJ> retainerScopeQuery = OrmLiteReadExpressionsApi.From<DTOJ>(Db);
            retainerScopeQuery.LeftJoin<DTOJ, DTOCP>((j, cp) => j.ProjectId == cp.Id);
            retainerScopeQuery.Where<DTOJ>(j => j.Id == jobPrice.JobId && j.ProjectRetainerMasterJob == true);
            retainerScopeQuery.Where<DTOCP>(cp => cp.ProjectRetainerIsMixedRetainer == true);

            if (await ServiceStackHacks.ExistsAsync(Db, retainerScopeQuery))
            {
                var retainerScope = await  ResolveAsync<List<DTO.Job.RetainerScopedActivitiesVisualization>>((IReturn<List<DTO.Job.RetainerScopedActivitiesVisualization>>)new ProjectScopedActivities()
                {
                    JobId = jobPrice.JobId
                });
                // When the scope list is empty any activity is accepted. Otherwise the new
                // activity must be one of the scoped activities, and the message names the
                // rejected activity id.
                var retainerActivities = retainerScope.Select(psa => psa.ActivityId).ToWBHashSet();
                if (retainerActivities.Any()) 
                {
                    if (retainerActivities.Contains(po.Current.ActivityId!.Value) == false)
                    {
                        throw MessageException(MessageEnum.JobsCannotAddActivityToRetainerScopeJob, new string[]
                        {
                            po.Current.ActivityId!.Value.ToString()
                        });
                    }
                }
            }
        }
        

        // A check flag is raised when the customer and company permissions forbid a manual change
        // and that field is in the patch. updatePrice marks an activity or resource change, which
        // reloads all price list defaults.
        bool checkHourlyRateIsDefault = (!priceAllowEditHourlyRate && changes.Contains("HoursSaleCurrency"));
        bool checkMaterialSaleAndHoursIsDefault = (!priceAllowEditMaterialSaleAndHours && changes.Contains("MaterialSaleCurrency"));
        bool checkProfitMarginIsDefault = (!priceAllowEditProfitMargin && changes.Contains("ExternalProfit"));
        bool updatePrice = (changes.Contains("ActivityId") || changes.Contains("ResourceId"));
        if (checkHourlyRateIsDefault || checkProfitMarginIsDefault || checkMaterialSaleAndHoursIsDefault || updatePrice)
        {
            // Price list defaults for the line's current price, activity and resource. They serve
            // as the reference values for the permission checks and as the values for fields the
            // request did not mark as manually edited.
            JobPriceLineDetailVisualization? defaultPriceListValues = await Get(new JobPriceLineDetailRequest()
            {
                PriceId = po.Current.PriceId,
                ActivityId = po.Current.ActivityId,
                ResourceId = po.Current.ResourceId
            });

            // A forbidden manual edit is refused only when the new value differs from the default.
            // Entering the default value itself passes, and the matching skip flag bypasses the
            // check.
            if (SkipAllowEditHourlyRateSetting == false && checkHourlyRateIsDefault && request.HoursSaleCurrencyManuallyEdited == true && po.Current.HoursSaleCurrency != defaultPriceListValues.HoursSaleCurrency)
            {
                throw MessageException(MessageEnum.HourlySales_PricePermissionsAllowChange);
            }
            
            if (SkipAllowEditMaterialSaleAndHours == false && checkMaterialSaleAndHoursIsDefault && request.MaterialSaleCurrencyManuallyEdited == true && po.Current.MaterialSaleCurrency != defaultPriceListValues.MaterialSaleCurrency)
            {
                throw MessageException(MessageEnum.HourlySales_MaterialPricePermissionsAllowChange);
            }

            if (skipAllowEditProfitMarginSetting == false && checkProfitMarginIsDefault && request.ExternalProfitManuallyEdited == true && po.Current.ExternalProfit != defaultPriceListValues.ExternalProfit)
            {
                throw MessageException(MessageEnum.HourlySales_PriceHourlySalesNotChanged);
            }

            // Hours cost follows the price list unless the patch sets it, or the price is
            // multi-resource and the line has resource rows that hold their own costs.
            if (!changes.Contains("HoursCostCurrency") && (!jobPrice.AllowMultiResource || !await Db.ExistsAsync<DTO.Job.Price.JobPriceActivityResources>(jpar => jpar.ActivityId == po.Current.Id)))
            {
                po.Current.HoursCostCurrency = defaultPriceListValues.HoursCostCurrency;
            }
            // The hourly sale rate follows the price list unless the request marks it as manually
            // edited, with the same resource-row exception as the cost.
            if (request.HoursSaleCurrencyManuallyEdited != true && (!jobPrice.AllowMultiResource || !await Db.ExistsAsync<DTO.Job.Price.JobPriceActivityResources>(jpar => jpar.ActivityId == po.Current.Id)))
            {
                po.Current.HoursSaleCurrency = defaultPriceListValues.HoursSaleCurrency;
            }
            // Material sale, external cost and external profit each fall back to the price list
            // default unless their ManuallyEdited flag is true.
            if(request.MaterialSaleCurrencyManuallyEdited != true)
            {
                po.Current.MaterialSaleCurrency = defaultPriceListValues.MaterialSaleCurrency;
            }
            if (request.ExternalCostCurrencyManuallyEdited != true)
            {
                po.Current.ExternalCostCurrency = defaultPriceListValues.ExternalCostCurrency;
            }
            if (request.ExternalProfitManuallyEdited != true)
            {
                po.Current.ExternalProfit = defaultPriceListValues.ExternalProfit;
            }

            // Net amount from the components. Missing values count as 0, except
            // ExternalUnitNumber, which counts as 1. Example: hours 2 plus contingency 1 at rate
            // 100 gives 300, material 50, profit 1.2 times external cost 100 gives 120, discount
            // -20, so the total is 450.
            po.Current.AmountNetCurrency =
                ((po.Current.Hours ?? 0) + (po.Current.ContingencyAmount ?? 0)) * (po.Current.HoursSaleCurrency ?? 0) +
                (po.Current.MaterialSaleCurrency ?? 0) +
                ((po.Current.ExternalProfit ?? 0) * (po.Current.ExternalCostCurrency ?? 0)) * (po.Current.ExternalUnitNumber ?? 1) +
                (po.Current.DiscountCurrency ?? 0);

            // When the extra is marked as manually edited, it is added on top of the recomputed
            // net amount.
            if (request.ExtraManuallyEdited == true)
            {
                po.Current.AmountNetCurrency = po.Current.AmountNetCurrency + (po.Current.ExtraSaleCurrency ?? 0);
            }
        }

        // Every amount is rounded away from zero before saving. Hours keep 16 decimals,
        // ExternalProfit 9, ExternalCostCurrency 4 and all the rest 2, so 2.345 becomes 2.35.
        if (po.Current.Hours != null) 
        {
            
            po.Current.Hours = Math.Round((decimal)po.Current.Hours, 16, MidpointRounding.AwayFromZero);
        }
        
        if (po.Current.ExternalProfit != null)
        {
            po.Current.ExternalProfit = Math.Round((decimal)po.Current.ExternalProfit, 9, MidpointRounding.AwayFromZero);
        }
        if (po.Current.HoursSale != null) 
        {
            po.Current.HoursSale = Math.Round((decimal)po.Current.HoursSale, 2, MidpointRounding.AwayFromZero);
        }
        if (po.Current.HoursSaleCurrency != null)
        {
            po.Current.HoursSaleCurrency = Math.Round((decimal)po.Current.HoursSaleCurrency, 2, MidpointRounding.AwayFromZero);
        }
        if (po.Current.HoursCost != null)
        {
            po.Current.HoursCost = Math.Round((decimal)po.Current.HoursCost, 2, MidpointRounding.AwayFromZero);
        }
        if (po.Current.HoursCostCurrency != null)
        {
            po.Current.HoursCostCurrency = Math.Round((decimal)po.Current.HoursCostCurrency, 2, MidpointRounding.AwayFromZero);
        }
        if (po.Current.MaterialSale != null)
        {
            po.Current.MaterialSale = Math.Round((decimal)po.Current.MaterialSale, 2, MidpointRounding.AwayFromZero);
        }
        if (po.Current.MaterialSaleCurrency != null) 
        {
            po.Current.MaterialSaleCurrency = Math.Round((decimal)po.Current.MaterialSaleCurrency, 2, MidpointRounding.AwayFromZero);
        }
        if (po.Current.ExternalCost != null)
        {
            po.Current.ExternalCost = Math.Round((decimal)po.Current.ExternalCost, 2, MidpointRounding.AwayFromZero);
        }
        if (po.Current.ExternalCostCurrency != null) 
        {
            po.Current.ExternalCostCurrency = Math.Round((decimal)po.Current.ExternalCostCurrency, 4, MidpointRounding.AwayFromZero);
        }
        if (po.Current.ExtraSale != null)
        {
            po.Current.ExtraSale = Math.Round((decimal)po.Current.ExtraSale, 2, MidpointRounding.AwayFromZero); 
        }
        if (po.Current.ExtraSaleCurrency != null)
        {
            po.Current.ExtraSaleCurrency = Math.Round((decimal)po.Current.ExtraSaleCurrency, 2, MidpointRounding.AwayFromZero); 
        }
        if (po.Current.Discount != null)
        {
            po.Current.Discount = Math.Round((decimal)po.Current.Discount, 2, MidpointRounding.AwayFromZero); 
        }
        if (po.Current.DiscountCurrency != null)
        {
            po.Current.DiscountCurrency = Math.Round((decimal)po.Current.DiscountCurrency, 2, MidpointRounding.AwayFromZero); 
        }
        if (po.Current.AmountNet != null)
        {
            po.Current.AmountNet = Math.Round((decimal)po.Current.AmountNet, 2, MidpointRounding.AwayFromZero);
        }
        if (po.Current.AmountNetCurrency != null)
        {
            po.Current.AmountNetCurrency = Math.Round((decimal)po.Current.AmountNetCurrency, 2, MidpointRounding.AwayFromZero); 
        }
        if (po.Current.BufferAmount != null)
        {
            po.Current.BufferAmount = Math.Round((decimal)po.Current.BufferAmount, 2, MidpointRounding.AwayFromZero);
        }
        if (po.Current.BufferAmountCurrency != null) 
        {
            po.Current.BufferAmountCurrency = Math.Round((decimal)po.Current.BufferAmountCurrency, 2, MidpointRounding.AwayFromZero);
        }
        if (po.Current.AmountGross != null)
        {
            po.Current.AmountGross = Math.Round((decimal)po.Current.AmountGross, 2, MidpointRounding.AwayFromZero); 
        }
        if (po.Current.ContingencyAmount != null) 
        {
            po.Current.ContingencyAmount = Math.Round((decimal)po.Current.ContingencyAmount, 2, MidpointRounding.AwayFromZero);
        }

        // Stores discounts as non-positive numbers so that adding them in the sums below subtracts
        // them. A discount of 40 becomes -40, while 0 and negative values stay as they are.
        if (po.Current.DiscountCurrency > 0 && po.Current.DiscountCurrency != null)
        {
            po.Current.DiscountCurrency *= (decimal)suk;
        }

        if (po.Current.Discount > 0 && po.Current.Discount != null)
        {
            po.Current.Discount *= (decimal)suk;
        }

        // The component sums are computed again from the rounded values, using the same defaults
        // as above.
        decimal amountNetCurrencyCalc = 0;
        decimal hoursSaleCalc = ((po.Current.Hours ?? 0) + (po.Current.ContingencyAmount ?? 0)) * (po.Current.HoursSaleCurrency ?? 0);
        decimal materialSaleCalc = po.Current.MaterialSaleCurrency ?? 0;
        decimal externalSaleCalc = (po.Current.ExternalProfit ?? 0) * (po.Current.ExternalCostCurrency ?? 0) * (po.Current.ExternalUnitNumber ?? 1);
        decimal extraSaleCalc = po.Current.ExtraSaleCurrency ?? 0;
        decimal discountCalc = po.Current.DiscountCurrency ?? 0;
        decimal amountNetCurrency = po.Current.AmountNetCurrency ?? 0;
        // An entered net amount wins: the gap between it and the components goes to
        // ExtraSaleCurrency. For example, components totalling 400 and an entered net of 450 give
        // an extra of 50, and a gap of 0 stores null.
        if (changes.Contains("AmountNetCurrency"))
        {
            amountNetCurrencyCalc = hoursSaleCalc + materialSaleCalc + externalSaleCalc + discountCalc;
            po.Current.ExtraSaleCurrency = amountNetCurrency - amountNetCurrencyCalc;
            if (po.Current.ExtraSaleCurrency == 0)
            {
                po.Current.ExtraSaleCurrency = null;
            }
        }
        else
        {
            // Otherwise the net amount is the components plus the current extra, so any stored net
            // amount is overwritten.
            amountNetCurrencyCalc = hoursSaleCalc + materialSaleCalc + externalSaleCalc + extraSaleCalc + discountCalc;
            po.Current.AmountNetCurrency = amountNetCurrencyCalc;
        }

        #region Start & end date integrity

        // Keeps StartDate no later than EndDate, and the date that was just changed wins. Moving
        // the start to the 10th when the end is the 5th sets the end to the 10th; moving the end
        // before the start moves the start instead.
        if (changes.Contains("StartDate") || changes.Contains("EndDate"))
        {
            if (po.Current.StartDate != null 
                && po.Current.EndDate != null 
                && po.Current.StartDate > po.Current.EndDate)
            {
                if (changes.Contains("StartDate"))
                {
                    po.Current.EndDate = po.Current.StartDate;
                }
                else
                {
                    po.Current.StartDate = po.Current.EndDate;
                }
            }
        }

        #endregion

        // System setting that decides how the line description is built from the activity and
        // resource names.
        int? priceActivityTextSv = GetSystemVariable<int>(SystemVariableEnum.PriceActivityText);
        if (request.DescriptionManuallyEdited != true)
        {
            // Because && binds tighter than ||, text is generated in two cases: when the setting
            // is neither UserGenerated nor UserOnly and the activity or resource changed, or when
            // the setting is UserOnly and the current text is blank. A request marked
            // DescriptionManuallyEdited skips both cases.
            if ((priceActivityTextSv != (int)PriceActivityTextSettingType.UserGenerated && priceActivityTextSv != (int)PriceActivityTextSettingType.UserOnly) &&
                (changes.Contains("ActivityId") || changes.Contains("ResourceId")) ||
                (priceActivityTextSv == (int)PriceActivityTextSettingType.UserOnly && string.IsNullOrWhiteSpace(po.Current.ActivityText))
                )
            {
                string activityName = "";
                string resourceName = "";

                // The activity name is looked up unless the setting is ClientOnly, and only when
                // the activity itself changed. It comes from the activity language that matches
                // the price's LCID, falling back to ActivityText when that description is empty or
                // null.
                if (priceActivityTextSv != (int)PriceActivityTextSettingType.ClientOnly && changes.Contains("ActivityId") && po.Current.ActivityId != null)
                {
                    var activity = OrmLiteReadExpressionsApi.From<Activity>(Db)
                        .Join<Activity, ActivityLanguage>((x, y) => x.Id == y.ActivityId)
                        .Where<ActivityLanguage, Activity>((x,y) => x.LanguageId == jobPrice.LCID && y.Id == po.Current.ActivityId)
                        .Select<ActivityLanguage, Activity>((x, y) => new
                        {
                            Description = x.Description == "" || x.Description == null ? y.ActivityText : x.Description
                        });
                    string? dbActivityName = await Db.ScalarAsync<string>(activity);
                    if (dbActivityName != null)
                    {
                        activityName = dbActivityName;
                    }
                }
                // The resource name is added unless the setting is ActivityOnly, and only when the
                // resource changed.
                if (priceActivityTextSv != (int)PriceActivityTextSettingType.ActivityOnly && changes.Contains("ResourceId") && po.Current.ResourceId != null)
                {
                    var resource = await Db.SingleByIdAsync<DTO.Resources.Resource>(po.Current.ResourceId);
                    if (resource != null)
                    {
                        // Resource label, for example a resource named Anna with initials AB gives
                        // "Anna @AB".
                        resourceName = resource.Name + " @" + resource.Initials;
                    }
                }

                // The names are appended to the existing text with ", ", so text the user already
                // wrote is kept. With empty text and both names present, the result is "activity,
                // resource".
                string? newText = po.Current.ActivityText;
                if (!string.IsNullOrWhiteSpace(activityName))
                {
                    newText = string.IsNullOrWhiteSpace(newText) ? activityName : newText + ", " + activityName;
                }
                if (!string.IsNullOrWhiteSpace(resourceName))
                {
                    newText = string.IsNullOrWhiteSpace(newText) ? resourceName : newText + ", " + resourceName;
                }

                po.Current.ActivityText = newText;
            }
        }

        #endregion


        // A new phase number must name a phase on the same price.
        if (changes.Contains("PhaseNumber") && po.Current.PhaseNumber != null)
        {
            // check if phase number exists

            DTO.Job.Price.JobPricePhase? phaseDb = await Db.SingleAsync<DTO.Job.Price.JobPricePhase>(jpp => jpp.PhaseNumber == po.Current.PhaseNumber && jpp.PriceId == po.Current.PriceId);

            if (phaseDb == null || phaseDb.PriceId != po.Current.PriceId)
            {
                throw MessageException(MessageEnum.JobsPriceMissingPhaseNumber);
            }

            // The line takes the phase colour unless the patch sets its own colour.
            if (!changes.Contains("ColorId"))
            {
                po.Current.ColorId = phaseDb.ColorId;
            }
        }

        // External cost is locked while the line has a purchase currency row. The lock lifts when
        // forced or when the activity or resource changed, because in those cases the transaction
        // below deletes that row first.
        if (!forceAllowUpdateExternalCost && !updatePrice && po.AnyChanged(x => new { x.ExternalCostCurrency, x.ExternalCost }) && await Db.ExistsAsync<JobPriceActivityPurchaseCurrency>(jpapc => jpapc.JobPriceActivityId == po.Current.Id))
        {
            throw MessageException(MessageEnum.JobsCannotEditExternalCost);
        }

        // Ordering inside the transaction matters. Stale purchase currency rows are removed before
        // the save, the new purchase currency row needs the saved line id, and the resource rows
        // are rebuilt or recalculated after the line holds its new activity, resource and rates.
        await base.CreateTransactionAsync(async () =>
        {
            if (updatePrice)
            {
                await Db.DeleteAsync<JobPriceActivityPurchaseCurrency>(jpapc => jpapc.JobPriceActivityId == po.Current.Id);
            }
            await po.Execute(false);

            if (request.PurchaseCurrencyRequest != null)
            {
                ((JobPriceActivityPurchaseCurrency)request.PurchaseCurrencyRequest).JobPriceActivityId = po.Current.Id;
                await Put(request.PurchaseCurrencyRequest);
            }

            if (jobPrice.AllowMultiResource && updatePrice)
            {
                await adjustActivityLineResourcesToPricelist(po.Current.PriceId, po.Current.Id);
            }
            // Resource lines are recalculated whenever the hourly sale or cost rate differs from
            // the stored one, not only after activity or resource changes.
            if (po.Current.HoursSaleCurrency != po.Original.HoursSaleCurrency || po.Current.HoursCostCurrency != po.Original.HoursCostCurrency)
            {
                await calculateMultiResourceLines(po.Current.Id);
            }
        });

        // recalculate payment schedules
        await ResolveAsync<List<JobPricePaymentSchedule>>((IReturn<List<JobPricePaymentSchedule>>)new JobPricePaymentScheduleRecalcRequest()
        {
            // The schedules are recalculated after the transaction has committed, so they see the
            // saved line.
            PriceId = po.Current.PriceId
        }, "POST");

        // The notification goes only to the current user. The array patch turns it off.
        if (jobPriceActivityUpdatedNotification)
        {
            base.SendToUser(UserSession.UserId, new PriceQuoteActivityNotification
            {
                Id = po.Current.Id,
                JobId = jobPrice.JobId,
                PriceId = jobPrice.Id,
                Type = NotificationType.JobPriceActivity
            });
        }
        // The result is reread through the access-filtered Get, so it reflects the saved and
        // rounded values and not po.Current.
        return await Get(new JobPriceActivityRequest
        {
            Id = po.Current.Id,
            PriceId = po.Current.PriceId,
            JobId = jobPrice.JobId
        });
    }

    [RequiredRole(Roles.Employee)]
    public async Task<JobPriceActivity> Get(JobPriceActivityRequest request)
    {
        // Single read through the array form; returns null when the job query excludes the line.
        return (await Get(new JobPriceActivityRequest[] { request })).FirstOrDefault();
    }

    [RequiredRole(Roles.Employee)]
    public async Task<List<JobPriceActivity>> Get(JobPriceActivityRequest[] requests)
    {
        // Starts from the job query resolved through JobSqlExpressionRequest, so only lines on
        // jobs that query yields are returned, joined through the price to its lines.
        var q = await ResolveAsync<SqlExpression<Job>>(new JobSqlExpressionRequest());
        q.Join<Job, JobPrice>((j, jp) => j.Id == jp.JobId);
        q.Join<JobPrice, JobPriceActivity>((jp, jpa) => jp.Id == jpa.PriceId);
        q.WBIn<Job, JobPriceActivity>(x => x.Id, requests.Select(x => x.Id));
        return await Db.WBSelectAsync<Job, JobPriceActivity>(q);

    }

    public async Task<JobPriceActivity> Post(JobPriceActivity request)
    {
        // Refuses lines whose price cannot be resolved, then handles the whole line as a patch
        // through Patch, with notification on.
        JobPrice? jobPrice = await ResolveAsync<JobPrice>(new JobPriceRequest { Id = request.PriceId });
        if (jobPrice == null)
            throw MessageException(MessageEnum.MSG_NOT_FOUND);

        var patch = CreatePatchDictionary(request);
        return await Patch(new PriceActivityPatchRequest { Patch = patch });
    }

    /// <summary>
    /// Internal put for adding an activity line (the material and quote services send it in
    /// process): through internalJobPriceActivityPut below, with the request's skip flags.
    /// </summary>
    [RequiredRole("2")]
    public async Task<JobPriceActivity> Put(JobPriceActivityPutInternalRequest request)
    {
        // This overload can bypass permission checks, so it is accepted only from in-process
        // calls. A request arriving over HTTP is rejected.
        if (!Request!.IsInProcessRequest())
        {
            throw new WorkBookServerException("Access denied!");
        }

        // Missing skip flags count as false.
        return await internalJobPriceActivityPut(request,
            request.SkipAllowEditProfitMarginSetting.GetValueOrDefault(false),
            request.SkipAllowEditHourlyRateSetting.GetValueOrDefault(false));
    }

    /// <summary>
    /// Internal put with options, also called from other services (the public put sends its lines here; its
    /// fuller form stands in the left-out JobPriceActivityService.cs, over checks no part holds). As the internal
    /// put of the left-out JobPriceActivityService.InternalPut: a bare line is inserted (unless the request names one), then
    /// patched with the request's values, the request's control flags left out.
    /// </summary>
    public async Task<JobPriceActivity> internalJobPriceActivityPut(JobPriceActivityPutRequestParameters request
        , bool skipAllowEditProfitMarginSetting = false
        , bool SkipAllowEditHourlyRateSetting = false)
    {
        // A put that names its line is a patch of that line (as the fuller form converts every put into a patch).
        if (request.Id == 0)
        {
            // With no line id, a bare row is inserted first with a few key fields and its identity
            // is read back. The patch that follows carries every other value and runs the full
            // validation.
            request.Id = (int)await Db.InsertAsync(new JobPriceActivity
            {
                PriceId = request.PriceId,
                LineNumber = request.LineNumber,
                ResourceId = request.ResourceId,
                ActivityId = request.ActivityId,
                AmountNetCurrency = request.AmountNetCurrency,
                ActivityText = request.ActivityText,
                Rate = request.Rate
            }, selectIdentity: true);
        }

        // The put request's control flags are not line fields, so they are removed from the patch
        // before it is applied.
        var patch = CreatePatchDictionary((JobPriceActivity)request);
        foreach (var flag in new[] { nameof(request.AddDefaultValues), nameof(request.UpdatePriceHours), nameof(request.UpdatePriceMaterials),
                     nameof(request.UpdatePriceProfitMargin), nameof(request.UpdatePricePurchases), nameof(request.UpdatePriceOnlyNullOrZero),
                     nameof(JobPriceActivityPutInternalRequest.SkipAllowEditProfitMarginSetting), nameof(JobPriceActivityPutInternalRequest.SkipAllowEditHourlyRateSetting),
                     nameof(JobPriceActivityPutInternalRequest.SkipCopyDimensions), nameof(JobPriceActivityPutInternalRequest.SkipScopedActivityCheck),
                     nameof(JobPriceActivityPutInternalRequest.SkipCopyLineCurrency) })
        {
            patch.Remove(flag);
        }

        // Notification on and forced external cost off. The material sale check is not skipped on
        // this path.
        return await patchInternalPriceActivity(new PriceActivityPatchRequest { Patch = patch }, true,
            skipAllowEditProfitMarginSetting, false, SkipAllowEditHourlyRateSetting);
    }

    //ONLY USED WHEN COPYING FROM AN ANOTHER PRICE
    [RequiredRole("2")]
    public async Task<List<JobPriceActivity>> Patch(PriceActivityPatchRequest[] requests)
    {
        // All patches share one transaction and send no per-line notification.
        return await CreateTransactionAsync(async () =>
        {
            var tasks = requests.Select(request => PatchJobPriceInternal(request, false));
            var responses = await Task.WhenAll(tasks);
            return responses.ToList();
        });
    }
    [RequiredRole("2")]
    public async Task<JobPriceActivity> Patch(PriceActivityPatchRequest request)
    {
        // Single patch with the user notification on.
        return await PatchJobPriceInternal(request);
    }


    /// <summary>
    /// Child method that copies the request over; items may contain nulls
    /// </summary>
    private async Task<JobPriceActivity> PatchJobPriceInternal(PriceActivityPatchRequest request, bool jobPriceActivityUpdatedNotification = true)
    {
        // Copies the patch and the manual-edit flags into a fresh request, leaving out any other
        // request fields.
        var activity = await patchInternalPriceActivity(new PriceActivityPatchRequest
        {
            Patch = request.Patch,
            HoursSaleCurrencyManuallyEdited = request.HoursSaleCurrencyManuallyEdited,
            MaterialSaleCurrencyManuallyEdited = request.MaterialSaleCurrencyManuallyEdited,
            ExternalProfitManuallyEdited = request.ExternalProfitManuallyEdited,
            ExternalCostCurrencyManuallyEdited = request.ExternalCostCurrencyManuallyEdited,
            ExtraManuallyEdited = request.ExtraManuallyEdited,
            DescriptionManuallyEdited = request.DescriptionManuallyEdited,
            PurchaseCurrencyRequest = request.PurchaseCurrencyRequest
        }, jobPriceActivityUpdatedNotification);
        return activity;

    }
    [RequiredRole("2")]
    public async Task<JobPriceActivity> Patch(PriceActivityPatchInternalRequest request)
    {
        if (!Request!.IsInProcessRequest())
        {
            throw new WorkBookServerException("Access denied!");
        } // accesss denied
        // This in-process path always skips the profit margin check and takes the hourly rate skip
        // flag from the request, defaulting it to false.
        var activity = await patchInternalPriceActivity(new PriceActivityPatchRequest
        {
            Patch = request.Patch,
            HoursSaleCurrencyManuallyEdited = request.HoursSaleCurrencyManuallyEdited,
            MaterialSaleCurrencyManuallyEdited = request.MaterialSaleCurrencyManuallyEdited,
            ExternalProfitManuallyEdited = request.ExternalProfitManuallyEdited,
            ExternalCostCurrencyManuallyEdited = request.ExternalCostCurrencyManuallyEdited,
            ExtraManuallyEdited = request.ExtraManuallyEdited,
            DescriptionManuallyEdited = request.DescriptionManuallyEdited,
            PurchaseCurrencyRequest = request.PurchaseCurrencyRequest
        }, true, true
         , false
         , request.SkipAllowEditHourlyRateSetting.GetValueOrDefault(false));
        return activity;
    }

    public async Task<List<JobPriceActivity>> Get(JobPriceActivitiesRequest request)
    {
        // All lines of one price, limited to jobs the job query yields.
        ServiceStack.OrmLite.SqlExpression<Shared.ServiceModel.DTO.Job.Job> sqlExpression = await ResolveAsync<SqlExpression<Shared.ServiceModel.DTO.Job.Job>>(new JobSqlExpressionRequest(), "GET");

        sqlExpression.Join<Shared.ServiceModel.DTO.Job.Job, Shared.ServiceModel.DTO.Job.Price.JobPrice>((j, jp) => j.Id == jp.JobId);
        sqlExpression.Join<Shared.ServiceModel.DTO.Job.Price.JobPrice, Shared.ServiceModel.DTO.Job.Price.JobPriceActivity>((jp, jpa) => jp.Id == jpa.PriceId);
        sqlExpression.Where<Shared.ServiceModel.DTO.Job.Price.JobPrice>(x => x.Id == request.PriceId);
        if (request.OnlyShowIncludingPurchases)
        {
            // Only lines with purchases: external cost above zero and a unit number other than
            // zero, where a null unit number counts as 1.
            sqlExpression.Where<Shared.ServiceModel.DTO.Job.Price.JobPriceActivity>(x => (x.ExternalCostCurrency > 0 && (x.ExternalUnitNumber ?? 1) != 0));
        }
        
        return await Db.SelectAsync<JobPriceActivity>(sqlExpression);
    }

    /// <summary>
    /// Moved from JobPriceActivityService.cs. Its price query (JobPriceSqlExpressionRequest, WBQuickJoin: no part declares
    /// them) is read as the job query of Get(JobPriceActivitiesRequest) above, joined to the prices and their lines, for
    /// the route's job and the DTO's filters (price statuses, phase number, price id, prices dated up to Date).
    /// </summary>
    [RequiredRole(Roles.Employee)]
    public async Task<List<JobPriceActivity>> Get(JobPriceAllActivitiesRequest request)
    {
        // The lines of one job across its prices. Each filter applies only when it is given: the
        // status list only when it is non-empty, and Date includes prices dated on that day.
        var q = await ResolveAsync<SqlExpression<Shared.ServiceModel.DTO.Job.Job>>(new JobSqlExpressionRequest(), "GET");
        q.Join<Shared.ServiceModel.DTO.Job.Job, JobPrice>((j, jp) => j.Id == jp.JobId);
        q.Join<JobPrice, JobPriceActivity>((jp, jpa) => jp.Id == jpa.PriceId);
        q.Where<JobPrice>(jp => jp.JobId == request.Id);
        if (request.Status?.Count > 0)
            q.Where<JobPrice>(jp => Sql.In(jp.Status, request.Status));
        if (request.PriceId != null)
            q.Where<JobPrice>(jp => jp.Id == request.PriceId);
        if (request.Date != null)
            q.Where<JobPrice>(jp => jp.PriceDate <= request.Date);
        if (request.PhaseNumber != null)
            q.Where<JobPriceActivity>(jpa => jpa.PhaseNumber == request.PhaseNumber);
        return await Db.SelectAsync<JobPriceActivity>(q);
    }

    /// <summary>
    /// Copies dimension values to a price quote activity. Moved from JobPriceActivityService.11 (.4 before it): the
    /// request names the invoice line (InvoiceLineId, its BillingMaterialId) and the price line (JobPriceActivityId, its
    /// ActivityLineId); the company (its CompanyId) is the price line's job's company.
    /// </summary>
    [RequiredRole("2")]
    public async Task<DimensionValue> Post(CopyInvoiceLineDimensionsToPriceActivityRequest request)
    {
        // Invoice line dimension values go onto the price line, checked against the company of the
        // price line's job.
        var resultDimension = await CopyDimensions(DimensionReferenceKey.JobInvoiceLine, request.InvoiceLineId, DimensionReferenceKey.JobPriceLine, request.JobPriceActivityId, await getPriceLineCompanyId(request.JobPriceActivityId));
        return resultDimension;
    }

    /// <summary>
    /// Copies dimension values from one price quote activity to another. Moved as the one above: both ends are price
    /// lines (its FromReferenceKey / ToReferenceKey, FromId / ToId are the DTO's From- / ToJobPriceActivityId), so its
    /// refusal of activity resource keys cannot arise and went.
    /// </summary>
    [RequiredRole("2")]
    public async Task<DimensionValue> Post(CopyPriceActivityDimensionsToPriceActivityRequest request)
    {
        // Both ends are price lines; the target line's company is used for the check.
        var resultDimension = await CopyDimensions(DimensionReferenceKey.JobPriceLine, request.FromJobPriceActivityId, DimensionReferenceKey.JobPriceLine, request.ToJobPriceActivityId, await getPriceLineCompanyId(request.ToJobPriceActivityId));

        return resultDimension;
    }

    /// <summary>The company of the job whose price quote holds the line.</summary>
    private async Task<int> getPriceLineCompanyId(int jobPriceActivityId)
    {
        // The job company is found by joining line to price to job.
        return await Db.ScalarAsync<int>(Db.From<JobPriceActivity>()
            .Join<JobPriceActivity, JobPrice>((jpa, jp) => jpa.PriceId == jp.Id)
            .Join<JobPrice, DTOJ>((jp, j) => jp.JobId == j.Id)
            .Where(jpa => jpa.Id == jobPriceActivityId)
            .Select<DTOJ>(j => j.CompanyId));
    }

    private async Task<DimensionValue> CopyDimensions(DimensionReferenceKey fromReferenceKey, int fromId, DimensionReferenceKey toReferenceKey, int toId, int toCompanyId)
    {
        // Reads the source values, retargets them to the destination key and id, keeps only active
        // values valid for the destination company, then posts the result.
        var copydim = await ResolveAsync<DimensionValue>(new DimensionValuesRequest
        {
            Key = fromReferenceKey,
            Id = fromId
        });

        copydim.Key = toReferenceKey;
        copydim.Id = toId;

        copydim.Data = await ResolveAsync<List<DimensionValueData>>(new DimensionValueSanitizeRequest
        {
            Values = copydim.Data,
            Active = true,
            CompanyId = toCompanyId
        });

        var resultDimension = await ResolveAsync<DimensionValue>(copydim, "POST");

        return resultDimension;
    }

    /// <summary>
    /// Moved from JobPriceActivityService.10 (its Update, read as the route's POST). Mends: the quote read through the
    /// service's connection (Database.WBSelectFirstAsync stands nowhere); the log entry's JobLogObject.JobPrice /
    /// JobLogUpdateType.Calc / TaskStatusEnum.CalculationUpdated (no part declares them) read as the job log's
    /// JobLogJobObjectEnum.Price, JobLogUpdateTypeEnum.Update and StatusEnum.Completed (the status the tree gives a
    /// finished job log entry).
    /// </summary>
    [RequiredRole("2")]
    public async Task<List<JobPriceActivity>> Post(
        JobPriceActivityUpdatePriceRequest request)
    {
        // The price header supplies JobId and AllowMultiResource. It is read before the procedure
        // runs.
        var price = await Db.SingleAsync(Db.From<JobPrice>().Where(x => x.Id == request.PriceId));

        // Writes a completed price update entry to the job log through a PUT. It runs in-process
        // after the procedure.
        async Task update()
        {
            await ResolveAsync(new JobLog()
            {
                JobId = price.JobId,
                JobObject = (int)JobLogJobObjectEnum.Price,
                UpdateType = (int)JobLogUpdateTypeEnum.Update,
                ObjectId = price.Id,
                Status = (int)StatusEnum.Completed,
                Comment = this.GetMessage(MessageEnum.PriceUpdatedComment, price.Id.ToString())
            }, "PUT", null);
        }

        // Each update switch that is left null counts as true, and UpdateOnlyNullOrZero counts as
        // false, so an empty request updates hours, materials, profit margin and purchases on
        // every line.
        using (var command = Db.SqlProc("JobPriceUpdatePrices", new
               {
                   PriceId = request.PriceId,
                   UpdateHours = request.UpdateHours ?? true,
                   UpdateMaterials = request.UpdateMaterials ?? true,
                   UpdateProfitMargin = request.UpdateProfitMargin ?? true,
                   UpdatePurchases = request.UpdatePurchases ?? true,
                   UpdateOnlyNullOrZero = request.UpdateOnlyNullOrZero ?? false
               }))
        {
            await command.ExecuteNonQueryAsync();
        
            // Resource rows are realigned to the price list when hours were updated, which
            // includes the null default.
            if (price.AllowMultiResource && (request.UpdateHours == null || request.UpdateHours == true))
            {
                await adjustActivityLineResourcesToPricelist(request.PriceId);
            }

            await RunInProcessAsync(update);

            // Returns every line of the price after the update.
            var lines = await this.Get(new JobPriceActivitiesRequest()
            {
                PriceId = request.PriceId,
                JobId = price.JobId,
            });

            return lines;
        }
    }

    public async Task<JobPriceActivityVisualization> Put(JobPriceActivityPurchaseCurrencyPutRequest request)
    {
        // The current line and its purchase currency row, if it has one.
        var line = await ResolveAsync<JobPriceActivityVisualization>(new JobPriceActivityVisualizationRequest { Id = request.JobPriceActivityId });
        
        if (line.PurchaseCurrency != null)
        {
            // An existing row can only be updated through its own id; otherwise a new row is
            // inserted.
            if (request.Id != line.PurchaseCurrency.Id)
            {
                throw new ArgumentException("ID must match existing record");
            }
            
            await Db.UpdateAsync<JobPriceActivityPurchaseCurrency>(request);
            
        }
        else
        {
            await Db.InsertAsync<JobPriceActivityPurchaseCurrency>(request);
        }
        
        // The line is refreshed from the purchase currency in-process, then read again so the
        // result shows the refreshed values.
        await RunInProcessAsync(async () =>
        {
            await this.Post(new JobPriceActivityRefreshPurchaseCurrencyInternalRequest()
            {
                Id = line.Line.Id
            });
        });
        
        // refresh line
        line = await ResolveAsync<JobPriceActivityVisualization>(new JobPriceActivityVisualizationRequest { Id = request.JobPriceActivityId });

        return line;
    }

    [RequiredRole("2")]
    public async Task<bool> Delete(JobPriceActivityRequest[] requests)
    {
        // Every job id must be visible through the job query before any line is deleted. One
        // unknown job aborts the whole batch, and the deletes share one transaction.
        ReuseConnection();
        var q = await ResolveAsync<SqlExpression<Job>>(new JobSqlExpressionRequest());
        q.WBIn(x => x.Id, requests.Select(x => x.JobId));
        q.Select(x => x.Id);
        var allowedJobIds = await Db.WBSelectAsync<Job, int>(q);
        foreach (var request in requests)
        {
            if (!allowedJobIds.Contains(request.JobId))
                throw MessageException(ErrorsEnumMessage.JobNotFound_63472);
        }

        await CreateTransactionAsync(async () =>
        {
            foreach (var request in requests)
            {
                await Delete(request);
            }
        });

        return true;
    }

    [RequiredRole("2")]
    public async Task<bool> Delete(JobPriceActivityRequest request)
    {
        ReuseConnection();
        // A missing line aborts with JobRequestActivityNotFound.
        var activity = await Db.SingleByIdAsync<JobPriceActivity>(request.Id);

        if (activity == null)
            throw MessageException(ErrorsEnumMessage.JobRequestActivityNotFound_65498);

        // A line tied to purchase order details cannot be deleted.
        var canDelete = await Db.ExistsAsync<JobPriceActivityPurchaseOrderDetail>(x => x.JobPriceActivityId == request.Id);

        if (canDelete)
        {
            // This error message shows the PO's that it is linked to
            var q2 = Db
                .From<PurchaseOrder>()
                .Join<PurchaseOrder, PurchaseOrderDetail>((po, pod) => po.Id == pod.PurchaseId)
                .Join<PurchaseOrderDetail, JobPriceActivityPurchaseOrderDetail>((pod, jpapod) =>
                    pod.Id == jpapod.PurchaseOrderDetailId)
                .Where<JobPriceActivityPurchaseOrderDetail>(jpapod => jpapod.JobPriceActivityId == request.Id)
                .Select(po => po.Id);

            var activityPurchases = await Db.WBSelectAsync<PurchaseOrder, int>(q2);

            throw MessageException(ErrorsEnumMessage.CannotDeleteSourcingActivityConnectedWithPurchaseOrders_67063,
                [string.Join(", ", activityPurchases)]);
        }

        // The edit check runs after the purchase order check and before anything is removed.
        var canEditJobPriceRequest = new CanEditJobPriceRequest { Id = activity.PriceId };
        await ResolveAsync(canEditJobPriceRequest);

        // The resource rows and purchase currency rows go first, then the line, all in one
        // transaction.
        await CreateTransactionAsync(async () =>
        {
            // Delete associated resource activities records
            await Db.DeleteAsync<JobPriceActivityResources>(jpar => jpar.ActivityId == request.Id);


            // delete all purchase currency
            await Db.DeleteAsync<JobPriceActivityPurchaseCurrency>(jpapc => jpapc.JobPriceActivityId == request.Id);

            await Db.DeleteByIdAsync<JobPriceActivity>(request.Id);
        });

        // The price is read after the delete to fill the channel notification.
        var jobPrice = await Db.SingleByIdAsync<JobPrice>(activity.PriceId);
        var notification = new PriceQuoteActivityNotification
        {
            Id = request.Id,
            JobId = jobPrice.JobId,
            PriceId = jobPrice.Id,
            Type = NotificationType.Delete
        };
        SendToChannel(notification);

        return true;
    }

    // Moved from the left-out JobPriceActivityService.12 as Post (its Get), the route of the request being POST only.
    public async Task<List<JobPriceActivity>> Post(JobPriceRemoveNullValuesRequest request)
    {
        // Removes every line of the price whose net amount is null or zero.
        ReuseConnection();

        await ResolveAsync(new CanEditJobPriceRequest { Id = request.PriceId });

        var lineQuery = Db.From<JobPriceActivity>()
            .Where(x => x.PriceId == request.PriceId && (x.AmountNetCurrency == null || x.AmountNetCurrency == 0));

        var resourceLineQuery = Db.From<JobPriceActivityResources>();

        // The resource rows are selected by joining them to those same lines, so the data access
        // can remove them together with the lines.
        resourceLineQuery.LeftJoin<JobPriceActivityResources, JobPriceActivity>((jpar, jpa) => jpa.Id == jpar.ActivityId);

        resourceLineQuery.Where<JobPriceActivity>(jpa => (jpa.PriceId == request.PriceId && (jpa.AmountNetCurrency == null || jpa.AmountNetCurrency == 0)));

        await CreateTransactionAsync(async () =>
        {
            // The data access runs on its own connection, opened from the factory's connection
            // string.
            await WorkBook.Jobs.Module.DataAccess.Price.DataAccessJobPrice.RemoveNullActivitiesFromJobPrice(ConnectionString, lineQuery, resourceLineQuery);
        });

        // A missing price is reported only after the removal has run.
        var priceQuote = await Db.SingleByIdAsync<JobPrice>(request.PriceId);

        if (priceQuote == null)
        {
            throw new WorkBookServerException("The price quote could not be found");
        }

        // Notifies the channel of the price change, then returns the remaining lines.
        SendToChannel(new PriceQuoteUpdateNotification { Id = request.PriceId, JobId = priceQuote.JobId, StatusId = priceQuote.Status, Type = NotificationType.PriceQuoteUpdated });

        return await Get(new JobPriceActivitiesRequest { PriceId = request.PriceId, JobId = priceQuote.JobId });
    }

    /// <summary>
    /// The connection string of the registered connection factory (as 061's MailService reads it), which the
    /// price quote data access opens its own connection on.
    /// </summary>
    private static string ConnectionString => (HostContext.TryResolve<ServiceStack.Data.IDbConnectionFactory>() as OrmLiteConnectionFactory)?.ConnectionString;

		/// <summary>
		/// Rounds the net amount of every line of a price to a multiple of RoundValue, up or down,
		/// and puts the difference from the component sum into ExtraSaleCurrency. For example, a
		/// net of 1234.56 with rounding 100, rounded up, gives CEILING(12.3456) times 100, which is
		/// 1300.
		/// </summary>
		public async Task Post(JobPriceActivityRoundPriceRequest request)
		{
			await Task.Run(async () =>
			{
				await Db.Exec(async (dbCmd) =>
				{
					var dialectProvider = Db.GetDialectProvider();
					// The SQL template holds placeholders in braces. The doubled braces in the
					// interpolated string produce single braces in the text.
					dbCmd.CommandText = $"UPDATE {{PriceLine}} SET {{AmountNetCurrency}} = CAST(({(request.RoundUp ? "CEILING" : "FLOOR")}({{AmountNetCurrencyCalculation}}/@Round) * @Round) AS DECIMAL(18,2)),{{ExtraSaleCurrency}} = ({{ExtraSaleCurrencyCalculation}})WHERE {{PriceId}} = @PriceId";

					// The extra expression is the rounded net minus the component sum. It contains
					// its own {AmountNetCurrencyCalculation}, so it must be substituted before
					// that placeholder is resolved.
					dbCmd.CommandText = dbCmd.CommandText.ReplaceAll("{ExtraSaleCurrencyCalculation}", $"CAST(({(request.RoundUp ? "CEILING" : "FLOOR")}({{AmountNetCurrencyCalculation}}/@Round) * @Round) AS DECIMAL(18,2)) - (((ISNULL({{ContingencyAmount}},0) + ISNULL({{Hours}},0)) * ISNULL({{HoursSaleCurrency}},0)) + ISNULL({{MaterialSaleCurrency}},0) + (ISNULL({{ExternalUnitNumber}},1) * ISNULL({{ExternalProfit}},1) * ISNULL({{ExternalCostCurrency}},0)) + ISNULL({{DiscountCurrency}},0))");
					// With ClearExtraSale equal to 1, rounding starts from the net minus the
					// current extra. Otherwise it starts from the stored net, through the later
					// replacement with {AmountNetCurrency}.
					if (request.ClearExtraSale == 1)
					{
						dbCmd.CommandText = dbCmd.CommandText.ReplaceAll("{AmountNetCurrencyCalculation}", $"({{AmountNetCurrency}}-ISNULL({{ExtraSaleCurrency}},0))");
					}

					// Replacement order matters. {AmountNetCurrencyCalculation} must be resolved
					// before {AmountNetCurrency}, and {ExtraSaleCurrencyCalculation} earlier
					// still, or leftover placeholders would reach the SQL text.
					dbCmd.CommandText = dbCmd.CommandText.ReplaceAll("{Hours}", dialectProvider.Column<JobPriceActivity>(x => x.Hours, true))
						.ReplaceAll("{HoursSaleCurrency}", dialectProvider.Column<JobPriceActivity>(x => x.HoursSaleCurrency, true))
						.ReplaceAll("{ContingencyAmount}", dialectProvider.Column<JobPriceActivity>(x => x.ContingencyAmount, true))
						.ReplaceAll("{MaterialSaleCurrency}", dialectProvider.Column<JobPriceActivity>(x => x.MaterialSaleCurrency, true))
						.ReplaceAll("{ExternalUnitNumber}", dialectProvider.Column<JobPriceActivity>(x => x.ExternalUnitNumber, true))
						.ReplaceAll("{ExternalProfit}", dialectProvider.Column<JobPriceActivity>(x => x.ExternalProfit, true))
						.ReplaceAll("{ExternalCostCurrency}", dialectProvider.Column<JobPriceActivity>(x => x.ExternalCostCurrency, true))
						.ReplaceAll("{DiscountCurrency}", dialectProvider.Column<JobPriceActivity>(x => x.DiscountCurrency, true))
						.ReplaceAll("{AmountNetCurrencyCalculation}","{AmountNetCurrency}")
						.ReplaceAll("{PriceLine}", dialectProvider.Table<JobPriceActivity>())
						.ReplaceAll("{AmountNetCurrency}", dialectProvider.Column<JobPriceActivity>(x => x.AmountNetCurrency, true))
						.ReplaceAll("{ExtraSaleCurrency}", dialectProvider.Column<JobPriceActivity>(x => x.ExtraSaleCurrency, true))
						.ReplaceAll("{PriceId}", dialectProvider.Column<JobPriceActivity>(x => x.PriceId, true))
						;

					// The price id and the rounding step are bound as parameters, not written into
					// the text.
					dbCmd.Parameters.Add(CreateSqlParameter("PriceId", SqlDbType.Int, request.PriceId));
					dbCmd.Parameters.Add(CreateSqlParameter("Round", SqlDbType.Int, request.RoundValue));

					await dbCmd.ExecNonQueryAsync();
				});
			});

		}

    // Moved from JobPriceActivityService.cs: Job.Job read as DTOJ (the job DTO), the selects given the row type
    // (PriceActivityWithAmounts) and the pair filter its type arguments, which the forms there left to inference.
    public async Task<List<PriceActivityWithAmounts>> Get(JobPriceActivityAmountsRequest request)
    {
        // Amounts for one job in one currency, limited to jobs the job query yields.
        var query = await ResolveAsync(new JobSqlExpressionRequest());
        query.Join<DTOJ, PriceActivityWithAmounts>((j, pawa) => j.Id == pawa.JobId);
        query.Where<DTOJ>(x => x.Id == request.Id);
        query.Where<PriceActivityWithAmounts>(x => x.CurrencyId == request.CurrencyId);
       // Dirty jobs are recalculated in-process first, so the amounts read are up to date. The
       // in-process mark is released only when this call set it.
       var Wasinprocess = Request.IsInProcessRequest();
        Request.SetInProcessRequest();
        await this.ResolveAsync(new UpdateDirtyJobs { JobId = request.Id }, "POST");
        if(!Wasinprocess)Request.ReleaseIfInProcessRequest();
        return await Db.SelectAsync<PriceActivityWithAmounts>(query);
    }

    public async Task<List<PriceActivityWithAmounts>> Get(JobPriceActivityAmountsRequest[] requests)
    {
        // Each request adds a job id and currency id pair, and the pairs are matched together
        // rather than as two separate lists.
        var query = await ResolveAsync(new JobSqlExpressionRequest());
        query.Join<DTOJ, PriceActivityWithAmounts>((j, pawa) => j.Id == pawa.JobId);
        var ids = new List<WBMultiIds>();
        foreach(var r in requests)
        {
            ids.Add(new WBMultiIds() { Id1 = r.Id, Id2 = r.CurrencyId });
        }
        query.WBMultiIn<DTOJ, PriceActivityWithAmounts, WBMultiIds>((x) => x.JobId, (x) => x.CurrencyId, ids);    
        var Wasinprocess = Request.IsInProcessRequest();
        Request.SetInProcessRequest();
        // The recalculation request names no job, unlike the single form.
        await this.ResolveAsync(new UpdateDirtyJobs(), "POST");
        if (!Wasinprocess) Request.ReleaseIfInProcessRequest();
        return await Db.WBSelectAsync<DTOJ, PriceActivityWithAmounts>(query);
    }

    // Moved unchanged from JobPriceActivityService.cs: the public put runs through internalJobPriceActivityPut (above).
    [RequiredRole("2")]
    public async Task<List<JobPriceActivity>> Put(JobPriceActivityPutRequest[] requests)
    {
        // Puts run one after another, each with its own transaction and notification, so an error
        // stops the loop with the earlier lines already saved.
        var storedResults = new List<JobPriceActivity>();
        foreach (var request in requests)
        {
            storedResults.Add(await Put(request));
        }
        return storedResults;

    }

    [RequiredRole("2")]
    public async Task<JobPriceActivity> Put(JobPriceActivityPutRequest request)
    {
        // The public put runs without any skip flags.
        return await internalJobPriceActivityPut(request);
    }

    // Moved unchanged from JobPriceActivityService.cs (from its .6).
    /// <summary>
    /// Inserts a new commission line into the specified price quote, calculates the commission amount based on the provided criteria,
    /// and returns the inserted activity line.
    /// </summary>
    public async Task<JobPriceActivity> Put(JobPriceInsertCommissionLineRequest request)
    {
        // The base for the commission is the external cost times the unit number of the existing
        // lines, with a null unit number counting as 1. It is summed before the new line is added.
        var linesBefore = await Get(new JobPriceActivitiesRequest { PriceId = request.PriceQuoteId });
        decimal linesBeforeTotalSale = linesBefore.Sum(line => (line.ExternalCostCurrency ?? 0) * (line.ExternalUnitNumber ?? 1));
        // Exactly one of amount or factor must be given, it must be positive, and a factor must
        // stay below 1.
        if (request.CommissionAmount is null && request.CommissionFactor is null) throw MessageException(MessageEnum.COMMISSION_REQUIRED_AMOUNT_OR_FACTOR);
        if (request.CommissionAmount is not null && request.CommissionFactor is not null) throw MessageException(MessageEnum.COMMISSION_REQUIRED_AMOUNT_OR_FACTOR_ONLY_ONE_OF_TWO);
        if (request.CommissionAmount <= 0 || (request.CommissionFactor <= 0)) throw MessageException(MessageEnum.COMMISSION_MUST_BE_POSITIVE);
        if (request.CommissionFactor >= 1.0m) throw MessageException(MessageEnum.COMMISSION_MUST_BE_UNDER_90_PERCENT);

        // To insert a new line with commission, an Activity must be provided.
        if (request.ActivityId == 0) throw MessageException(MessageEnum.COMMISSION_ACTIVITY_WAS_NOT_SELECTED);
        (decimal commissionSaleAmount, decimal commissionPercent) = Commission.GetCommissionValues(linesBeforeTotalSale, request.CommissionAmount, request.CommissionFactor);
        // The commission becomes the new line's extra sale. The text shows the percent times 100,
        // rounded to 2 decimals, so a percent of 0.125 gives 12.50.
        return await Put(new JobPriceActivityPutRequest
        {
            PriceId = request.PriceQuoteId,
            ActivityId = request.ActivityId,
            ExtraSaleCurrency = commissionSaleAmount,
            ActivityText = GetMessage(MessageEnum.SALES_NOTIFICATION_COMMISSION, [Math.Round(commissionPercent * 100, 2, MidpointRounding.AwayFromZero).ToString()])
        });
    }
}
