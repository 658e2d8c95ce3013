/*
 * Serves job price endpoints: a cost visualization query over price quotes, patching a job price,
 * and copying the price lines of one job price onto another. Get runs two OrmLite queries over the
 * cost visualization view and returns their rows in one list. Patch applies field changes and,
 * when the patch carries JobId, checks the new job's customer currency, then either refreshes the
 * next-price amounts or clears them and notifies the session person. Post copies the source
 * price's activities onto the target price. It then calls UpdatePriceLine when the two customers
 * differ or UpdatePriceLineSameCustomer when they match, and finally patches the target with its
 * line totals.
 */
namespace WorkBook.Jobs.Module.Services.Price;

using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Jobs.BusinessModel.Extensions.Mapping;
using WorkBook.Jobs.BusinessModel.Price.Services;
using WorkBook.Jobs.DataAccess.Dependencies;
using WorkBook.Jobs.DataAccess.Extensions;
using WorkBook.RestEngine.Authorization;
using WorkBook.RestEngine.Extensions;
using WorkBook.RestEngine.Patching;
using WorkBook.Settings.BusinessModel.Person.Extensions.Objects;
using WorkBook.Shared.DataAccess.DTO.Core;
using WorkBook.Shared.DataAccess.DTO.Job;
using WorkBook.Shared.DataAccess.DTO.Job.Pricing;
using WorkBook.Shared.DataAccess.DTO.Resources;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Extensions.WBExtensions;
using WorkBook.Shared.DataAccess.Utility.Paging;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.Price;
using WorkBook.Shared.ServiceModel.Requests.Job.Pricing;

[Authenticate]
public partial class JobPriceService : WorkBookService {
  // Its Get(PriceQuoteDetailActivityCostVisualizationRequest) was moved to the built JobPriceService.16. Below, moved here from
  // JobPriceService.5: that piece's other version of the same handler (over a view with resource columns the tree lacks).
        [RequiredRole("Employee")]
        public async Task<List<PriceQuoteDetailActivityCostVisualization>> Get(PriceQuoteDetailActivityCostVisualizationRequest request)
        {
            // Each view row is left-joined to its Resource and that resource's
            // TimepostResourceType, so rows keep their place even when no resource or type
            // matches. Rows are limited by WBIn on PriceQuoteId against request.PriceQuoteIds.
            // Each of the four hours columns is a CASE that only fills in for the ReportableHome
            // resource type; for any other type it has no ELSE, so SQL gives NULL. Inside it,
            // ISNULL turns a missing committed-hours result into 0. The rate used is
            // ResourceCostCurrency (or ResourceSaleCurrency), falling back to ResourceCost (or
            // ResourceSale) when that is NULL. The Cost and Sale columns first pass this rate
            // through dbo.Timepost_HoursConverter with the request's CurrencyTableId and
            // CurrencyId. The *Currency columns pass it on unconverted. The raw fragments refer to
            // view columns as t0."PropertyName" built with nameof, so they rely on the view being
            // aliased t0 and on the column names matching the property names.
            var q = Db.From<PriceQuoteDetailActivityCostVisualization>()
                .LeftJoin<Resource>((PriceQuoteDetailActivityCostVisualization pqCostVisualization, Resource resource) => resource.Id == pqCostVisualization.ResourceId).LeftJoin<Resource, TimepostResourceType>()
                .WBIn((PriceQuoteDetailActivityCostVisualization pqCostVisualization) => pqCostVisualization.PriceQuoteId, request.PriceQuoteIds)
                .Select((PriceQuoteDetailActivityCostVisualization pqCostVisualization, Resource resource, TimepostResourceType resourceType) => new
                {
                    pqCostVisualization.ActivityId,
                    pqCostVisualization.ResourceId,
                    pqCostVisualization.ResourceCostCurrency,
                    pqCostVisualization.ResourceSaleCurrency,
                    pqCostVisualization.ResourceCost,
                    pqCostVisualization.ResourceSale,
                    pqCostVisualization.PriceQuoteId,
                    pqCostVisualization.JobId,
                    HoursCost = Sql.Convert<decimal>(Sql.Custom(FormattableStringFactory.Create($@"CASE WHEN {resourceType.Id}={(int)ResourceTypeCalendarEnum.ReportableHome} THEN ISNULL(dbo.Timepost_CommitedReportableHours(t0.""{nameof(pqCostVisualization.PriceQuoteId)}"", NULL, t0.""{nameof(pqCostVisualization.ActivityId)}"", dbo.Timepost_HoursConverter(NULL, {request.CurrencyTableId}, {request.CurrencyId}, IIF(t0.""{nameof(pqCostVisualization.ResourceCostCurrency)}"" IS NULL, t0.""{nameof(pqCostVisualization.ResourceCost)}"", t0.""{nameof(pqCostVisualization.ResourceCostCurrency)}""))), 0) END"))),
                    HoursSale = Sql.Convert<decimal>(Sql.Custom(FormattableStringFactory.Create($@"CASE WHEN {resourceType.Id}={(int)ResourceTypeCalendarEnum.ReportableHome} THEN ISNULL(dbo.Timepost_CommitedReportableHours(t0.""{nameof(pqCostVisualization.PriceQuoteId)}"", NULL, t0.""{nameof(pqCostVisualization.ActivityId)}"", dbo.Timepost_HoursConverter(NULL, {request.CurrencyTableId}, {request.CurrencyId}, IIF(t0.""{nameof(pqCostVisualization.ResourceSaleCurrency)}"" IS NULL, t0.""{nameof(pqCostVisualization.ResourceSale)}"", t0.""{nameof(pqCostVisualization.ResourceSaleCurrency)}""))), 0) END"))),
                    HoursCostCurrency = Sql.Convert<decimal>(Sql.Custom(FormattableStringFactory.Create($@"CASE WHEN {resourceType.Id}={(int)ResourceTypeCalendarEnum.ReportableHome} THEN ISNULL(dbo.Timepost_CommitedReportableHours(t0.""{nameof(pqCostVisualization.PriceQuoteId)}"", NULL, t0.""{nameof(pqCostVisualization.ActivityId)}"", IIF(t0.""{nameof(pqCostVisualization.ResourceCostCurrency)}"" IS NULL, t0.""{nameof(pqCostVisualization.ResourceCost)}"", t0.""{nameof(pqCostVisualization.ResourceCostCurrency)}"")), 0) END"))),
                    HoursSaleCurrency = Sql.Convert<decimal>(Sql.Custom(FormattableStringFactory.Create($@"CASE WHEN {resourceType.Id}={(int)ResourceTypeCalendarEnum.ReportableHome} THEN ISNULL(dbo.Timepost_CommitedReportableHours(t0.""{nameof(pqCostVisualization.PriceQuoteId)}"", NULL, t0.""{nameof(pqCostVisualization.ActivityId)}"", IIF(t0.""{nameof(pqCostVisualization.ResourceSaleCurrency)}"" IS NULL, t0.""{nameof(pqCostVisualization.ResourceSale)}"", t0.""{nameof(pqCostVisualization.ResourceSaleCurrency)}"")), 0) END"))),
                });

            // Materialised as a List so that the second result set can be appended to it.
            var activitiesWithResources = (await Db.SelectAsync<PriceQuoteDetailActivityCostVisualization>(q)).ToList();

            // A second plain query with no joins and no computed hours selects the rows of the
            // same price quotes that have no ResourceId, so their hours properties keep their
            // default values.
            var activitiesWithoutResources = await Db.SelectAsync<PriceQuoteDetailActivityCostVisualization>(Db.From<PriceQuoteDetailActivityCostVisualization>()
                .WBIn((PriceQuoteDetailActivityCostVisualization pqCostVisualization) => pqCostVisualization.PriceQuoteId, request.PriceQuoteIds)
                .Where<PriceQuoteDetailActivityCostVisualization>(x => x.ResourceId == null));

            // The result holds the joined rows first, followed by the rows without a resource.
            activitiesWithResources.AddRange(activitiesWithoutResources);

            return activitiesWithResources;
        }


  /// <summary>
  /// The retrieval query is built from the request and the patch is applied to it, with _ignores
  /// naming the fields the patch skips. WBSelectAsync then returns the job price as it stands after
  /// the patch.
  /// </summary>
  public async Task<JobPrice> Patch(JobPricePatchRequest request) {
    var q = request.RetrievalConversionExpression(OrmLite);
    q.ApplyPatch(request, ignores: _ignores);
    var modifiedJobpriceObj = await Db.WBSelectAsync(q);
    // The currency check runs only when the patch includes a JobId entry; a patch without one
    // returns the modified price unchanged.
    var patchJoCurr = request.GetPatchObjects().FirstOrDefault(a => a.Key == "JobId");
    if (patchJoCurr != null) {
      // This is a direct unbox, so the patch value must be a boxed int; any other numeric type
      // throws InvalidCastException.
      int joCurrID = (int)patchJoCurr.Value;
      // The job view is loaded with customer.currency included so that its Customer.Id can be
      // read; the customer is then fetched again with its own currency.
      var jobres = await base.ResolveAsync<JobViewVisualization>(
        new JobViewRequest() { Id = joCurrID, Include = $"customer.currency" },
        HttpMethods.Get,
        null);
      var custres = await base.ResolveAsync<Customer>(
        new CustomerRequest() { Id = jobres.Customer.Id, Include = $"currency" },
        HttpMethods.Get,
        null);
      // IsRightCurrency compares the customer's currency with the patched price's CurrencyId,
      // using Db and the logger.
      var rightcurrency = await custres.Currency.IsRightCurrency(modifiedJobpriceObj.CurrencyId, Db, Dependencies.Logger);
      if (rightcurrency) {
        // The job link is built from the configured WBUrl and the job id, and is passed to
        // UpdateNextPriceNostroAndNetAmount together with the customer's currency symbol.
        var joburl = $"{Dependencies.OrmLiteConfig.Config.WBUrl}/job/jobview/{jobres.Id}/pricing/basicdata";
        modifiedJobpriceObj.UpdateNextPriceNostroAndNetAmount(Db, custres.CurrencyInfo.Symbol, joburl);
      }
      else {
        // When the currency does not match, both next-price amounts are nulled on the returned
        // object, and a notification about the mismatch is pushed to the session person.
        modifiedJobpriceObj.NextPriceNetAmount = null;
        modifiedJobpriceObj.NextPriceAmountNostro = null;
        // The person's email is the recipient, and their culture and the customer's
        // manage-currency flag shape the notification built from the price version.
        var perso = await Dependencies.PersonAccessor.GetSessionPerson();
        var sendTo = await perso.GetEmail();
        var culture = perso.GetCultureInfo(Db);
        var manageCurrForCust = await custres.GetManageCurrencyFlag(perso);
        var data = custres.GetCurrencyNotificationObject(modifiedJobpriceObj.PriceVersion, perso, culture, manageCurrForCust);
        await Dependencies.NotificationBusinessAccessor.CreateNotificationWithPushMessageForPerson(sendTo, data);
      }
    }
    // The returned price reflects the patch and either the updated or the cleared next-price
    // amounts.
    return modifiedJobpriceObj;
  }

  /// <summary>
  /// Every lookup goes through a GetWithAccessCheck call, so an inaccessible job, price or customer
  /// stops the copy before anything is written.
  /// </summary>
  public async Task<JobPrice> Post(JobPriceCopyLinesInternalRequest request) {
    var jobResource = ResolveService<JobService>();
    var jobViewResource = ResolveService<JobViewService>();
    var customerResource = ResolveService<CustomerService>();
    var jobPriceResource = ResolveService<JobPriceService>();
    var jobPriceActivityResource = ResolveService<JobPriceActivityService>();
    var sourceJo = await jobResource.GetWithAccessCheck<JobRecord>(request.SourcePrice.JobId);
    var targetjobview = await jobViewResource.GetWithAccessCheck(request.TargetPrice.JobId);
    var sourceprice = await jobPriceResource.GetWithAccessCheck(e: request.SourcePrice.Id);
    var targetprice = await jobPriceResource.GetWithAccessCheck(e: request.TargetPrice.Id);
    // The source currency number comes from the customer of the source job record, while the
    // target currency and CustomerId1 come from the customer of the target job view.
    var sourcecurr = (await customerResource.GetWithAccessCheck<Currency>(sourceJo.CustomerId)).CurrencyNumber;
    var targetcust = await customerResource.GetWithAccessCheck(targetjobview.Customer.Id);
    var targetcurr = targetcust.CurrencyNumber;
    var targetcustid = targetcust.CustomerId1;
    // The source customer is resolved a second time through the job of the source price, and its
    // CustomerId1 is what gets compared with the target's.
    var sourcecustinfo = (await customerResource.GetWithAccessCheck(((Job)(await jobResource.GetWithAccessCheck(sourceprice.JobId))).CustomerId)).CustomerId1;
    //Copy price activities and remove activities that have to be abandoned
    var sourcepricelines = await jobPriceActivityResource.GetWithAccessCheck(e: request.SourcePrice.Id);
    // Activities whose ActivityId appears in the access token's abandoned activity list are
    // dropped. Each remaining activity becomes a new JobPriceActivity bound to the target price's
    // JobId and Id, carrying over the amounts, units, ids, grouping and sorting.
    var targetpricelines = sourcepricelines.Where(e => !Ctx.AccessTokenSource.AccessToken.GetAbandonedActivityId().Contains(e.ActivityId))
                                           .Instances()
                                           .Select(e => new JobPriceActivity() {
                                             JobId = targetprice.JobId,
                                             PriceId = targetprice.Id,
                                             ExternalAmount = e.ExternalAmount,
                                             ExternalUnit = e.ExternalUnit,
                                             ExternalUnitNumber = e.ExternalUnitNumber,
                                             ExternalCost = e.ExternalCost,
                                             ExternalCostCurrency = e.ExternalCostCurrency,
                                             OrigExternalCostCurrency = e.OrigExternalCostCurrency,
                                             OrigExternalCostCurrencyNumber = e.OrigExternalCostCurrencyNumber,
                                             Amount = e.Amount,
                                             AmountPrice = e.AmountPrice,
                                             AmountPurchases = e.AmountPurchases,
                                             AmountTalrator = e.AmountTalrator,
                                             AmountMediacost = e.AmountMediacost,
                                             AmountImportcost = e.AmountImportcost,
                                             AmountOther = e.AmountOther,
                                             AmountMargin = e.AmountMargin,
                                             AmountTALRATORRevenus = e.AmountTALRATORRevenus,
                                             OVPrice = e.OVPrice,
                                             InternalCost = e.InternalCost,
                                             UnitPrice = e.UnitPrice,
                                             UnitCost = e.UnitCost,
                                             UnitInternalCost = e.UnitInternalCost,
                                             QuantityBasedPriceCurr = e.QuantityBasedPriceCurr,
                                             QuantityBasedPriceApproved = e.QuantityBasedPriceApproved,
                                             ApprovedQuantityBasedPriceNet = e.ApprovedQuantityBasedPriceNet,
                                             ActivityId = e.ActivityId,
                                             PricingActivityId = e.PricingActivityId,
                                             GroupingId = e.GroupingId,
                                             ActivityIdSubTask = e.ActivityIdSubTask,
                                             JobTaskIdSubTask = e.JobTaskIdSubTask,
                                             Sorting = e.Sorting,
                                           }).ToList();
    // All copied activities are posted in a single call before any totals are recalculated.
    await jobPriceActivityResource.PostAsyncWithAccessCheck(targetpricelines.ToArray());
    //Update target price      
    if (targetcustid != (int)sourcecustinfo) {
      // When the customers differ, UpdatePriceLine converts the target into the target customer's
      // pricing currency. It receives the source billing form and the source currency numbers so
      // it can decide what to recalculate.
      await UpdatePriceLine(request.SourcePrice, targetprice, sourceprice.BillingFormId, targetcust, targetcurr, sourcecurr, sourceprice.CurrencyId);
    } else {
      // When both prices belong to the same customer, no currency conversion takes place.
      await jobPriceResource.UpdatePriceLineSameCustomer(request.SourcePrice, targetprice);
    }
    // The final patch writes the target price with the totals that WithLineTotalsPrices derives
    // from its lines.
    return await jobPriceResource.PatchWithAccessCheck(new JobPriceObjectPatchRequest<JobPrice>(true, targetprice.WithLineTotalsPrices()));
  }

  /// <summary>
  /// Moves a target job price into the target customer's pricing currency for the target job's
  /// fiscal year. When either currency differs from the new one, the line is recalculated through
  /// PricingService and the method returns early with the line totals. Otherwise it scales every
  /// activity and the price amounts by the net and nostro rates.
  /// </summary>
  internal async Task<JobPrice> UpdatePriceLine(JobPrice sourceline, JobPrice targetline, int sourcebfid, CustomerRecord targetcust, int targetcurr, int sourcecurr, int sourcepricecurr) {
    var pricingResource = ResolveService<PricingService>();
    var jobResource = ResolveService<JobService>();
    var jobViewResource = ResolveService<JobViewService>();
    var customerResource = ResolveService<CustomerService>();
    var jobPriceResource = ResolveService<JobPriceService>();
    var jobPriceActivityResource = ResolveService<JobPriceActivityService>();
    // The pipeline suspends the current culture so that, inside the using block, pricing runs
    // under the target customer department's culture.
    var culturePipeline = new ResolveServiceSuspendingPipeline();
    // When set, this flag skips the per-activity scaling that follows.
    var jobpriceupdatedfrompriceline = false;
    //Change Currency        
    var targetjobview = await jobViewResource.GetWithAccessCheck(targetline.JobId, c => c.Include(x => x.FiscalYear));
    // The pricing currency and its net and nostro rates are looked up for the target job's fiscal
    // year, which is why FiscalYear is included when the job view is loaded.
    var currency_netandnostro = await targetcust.GetNewPricingCurrency(targetjobview.FiscalYear.WBFiscalYearId, customerResource.Db, pricingResource.Logger);
    // The check fires when either the source price currency or the target line currency differs
    // from the new currency. Because the operator is a non-short-circuit |, both comparisons are
    // always evaluated.
    if (sourcepricecurr != currency_netandnostro.CurrencyID | targetline.CurrencyId != currency_netandnostro.CurrencyID) {
      using (await culturePipeline.Suspend(ctx2 => customerResource.SetDefaultCulture(customerResource.GetCultureInfo(targetcust.DepartmentId), ctx2, pricingResource.Db))) {
        targetline.CurrencyId = currency_netandnostro.CurrencyID;
        // The currency is set on the line before RecalculateLinePrice and UpdateFromPriceLine run,
        // because both work from the line's currency.
        await pricingResource.RecalculateLinePrice(targetline, sourcecurr, pricingResource.Logger);
        var updatedlines = await pricingResource.UpdateFromPriceLine(targetline, sourcecurr, Ctx.AccessTokenSource.AccessToken.GetCompanyId(), pricingResource.Logger);
        // Each next-price amount is multiplied by its rate after the rate passes through Log with
        // a trace message. For example, a net rate of 0.5 and a NextPriceNetAmount of 200 give
        // 100. A null amount stays null.
        targetline.NextPriceNetAmount = currency_netandnostro.WellFormedRatesNet.Log($"Net Amount:{targetline.NextPriceNetAmount}, adj {currency_netandnostro.WellFormedRatesNet * targetline.NextPriceNetAmount}, Curr: {currency_netandnostro.CurrencyID}, date: {new DateTime(targetjobview.FiscalYear.WBFiscalYearId, 1, 1)}")
                                          * targetline.NextPriceNetAmount;
        targetline.NextPriceAmountNostro = currency_netandnostro.WellFormedRatesNostro.Log($"Nostro Amount:{targetline.NextPriceAmountNostro}, adj {currency_netandnostro.WellFormedRatesNostro * targetline.NextPriceAmountNostro}, Curr: {currency_netandnostro.CurrencyID}, date: {new DateTime(targetjobview.FiscalYear.WBFiscalYearId, 1, 1)}")
                                           * targetline.NextPriceAmountNostro;
        // WBFiscalYearId is used as the calendar year, and the currency date is set to 1 January
        // of that year.
        targetline.CurrencyDate = new DateTime(targetjobview.FiscalYear.WBFiscalYearId, 1, 1);
        // The recalculated line is persisted, and the flag then makes the method return
        // targetline.WithLineTotalsPrices() at the end.
        await jobPriceResource.PatchWithAccessCheck(new JobPriceObjectPatchRequest<JobPrice>(true, targetline));
        jobpriceupdatedfrompriceline = true;
      }
    }
    //Update from new Position       
    if (!jobpriceupdatedfrompriceline) {
      // Each activity of the target price is reset and then scaled by the net rate. For example,
      // with a rate of 1.2, an Amount of 100 becomes 120, and a null amount stays null.
      foreach (var targetpricelineactivity in await jobPriceActivityResource.GetWithAccessCheck(e: targetline.Id)) {
        targetpricelineactivity.ResetAmounts();
        targetpricelineactivity.ExternalCostCurrency *= currency_netandnostro.WellFormedRatesNet;
        targetpricelineactivity.OrigExternalCostCurrency *= currency_netandnostro.WellFormedRatesNet;
        targetpricelineactivity.Amount *= currency_netandnostro.WellFormedRatesNet;
        targetpricelineactivity.AmountPrice *= currency_netandnostro.WellFormedRatesNet;
        targetpricelineactivity.AmountPurchases *= currency_netandnostro.WellFormedRatesNet;
        targetpricelineactivity.AmountTalrator *= currency_netandnostro.WellFormedRatesNet;
        targetpricelineactivity.AmountMediacost *= currency_netandnostro.WellFormedRatesNet;
        targetpricelineactivity.AmountImportcost *= currency_netandnostro.WellFormedRatesNet;
        targetpricelineactivity.AmountOther *= currency_netandnostro.WellFormedRatesNet;
        targetpricelineactivity.AmountMargin *= currency_netandnostro.WellFormedRatesNet;
        targetpricelineactivity.AmountTALRATORRevenus *= currency_netandnostro.WellFormedRatesNet;
        targetpricelineactivity.OVPrice *= currency_netandnostro.WellFormedRatesNet;
        targetpricelineactivity.InternalCost *= currency_netandnostro.WellFormedRatesNet;
        targetpricelineactivity.UnitPrice *= currency_netandnostro.WellFormedRatesNet;
        // OrigExternalCostCurrency was already multiplied above, so it carries the net rate once.
        // With a rate of 2, a value of 10 ends at 20.
        targetpricelineactivity.OrigExternalCostCurrencyNumber *= currency_netandnostro.WellFormedRatesNet;
        targetpricelineactivity.NextPriceCurrAmount *= currency_netandnostro.WellFormedRatesNet;
        targetpricelineactivity.ApprovedQuantityBasedPriceNet *= currency_netandnostro.WellFormedRatesNet;
        (targetpricelineactivity.UnitCost, targetpricelineactivity.UnitPrice) =
          (targetpricelineactivity.UnitCost * currency_netandnostro.WellFormedRatesNet * targetpricelineactivity.Quantity, targetpricelineactivity.UnitPrice * currency_netandnostro.WellFormedRatesNet * targetpricelineactivity.Quantity);
        (targetpricelineactivity.UnitInternalCost, targetpricelineactivity.UnitPrice) =
          (targetpricelineactivity.UnitCost * currency_netandnostro.WellFormedRatesNet * targetpricelineactivity.Quantity, targetpricelineactivity.UnitPrice * currency_netandnostro.WellFormedRatesNet * targetpricelineactivity.Quantity);
        // Each scaled activity is patched on its own, before the price itself is patched.
        await jobPriceActivityResource.PatchWithAccessCheck(new JobPriceActivityObjectPatchRequest<JobPriceActivity>(true, targetpricelineactivity));
      }
      //Patch target Line with correct values           
      JobPrice fetchedlocalprice = await jobPriceResource.PatchWithAccessCheck(new JobPriceObjectPatchRequest<JobPrice>(
            true,
            new JobPrice() {
              PriceNetAmount = targetline.PriceNetAmount * currency_netandnostro.WellFormedRatesNet,
              PriceAmountNostro = (targetline.PriceAmountNostro ?? 0) * currency_netandnostro.WellFormedRatesNostro,
              NextPriceNetAmount = targetline.NextPriceNetAmount * currency_netandnostro.WellFormedRatesNet,
              NextPriceAmountNostro = (targetline.NextPriceAmountNostro ?? 0) * currency_netandnostro.WellFormedRatesNostro,
              ExchangeRate = targetline.ExchangeRate,
              NostroRate = targetline.NostroRate,
              ReferenceId = sourcebfid == 4 ? sourceline.ReferenceId : targetline.ReferenceId, // workaround for Write-off and resource budgetfix Customer exception
              CurrencyId = currency_netandnostro.CurrencyID,
              CurrencyDate = new DateTime(
                          currency_netandnostro.Rate.CalculatedAt.GetValueOrDefault().Year == 1900 ? currency_netandnostro.Rate.ValidFrom.Year : currency_netandnostro.Rate.CalculatedAt.GetValueOrDefault().Year,
                          1,
                          1),
              BillingFormId = sourcebfid == 4 ? sourceline.BillingFormId : targetline.BillingFormId,
              BillingFormItemId = targetline.BillingFormItemId,
            }
        ));
      // set Target Lines to fixed price/write off and set Reference Id
      if (sourcebfid == 4 & targetline.BillingFormId != fetchedlocalprice.BillingFormId) // workaround for Write-off patching to 4
      {
        // When the source billing form is 4 and the returned price's BillingFormId differs from
        // the target line's, a second patch sets BillingFormId 4 and copies the source's
        // ReferenceId, next-price amounts, CurrencyId and CurrencyDate.
        await jobPriceResource.PatchWithAccessCheck(new JobPriceObjectPatchRequest<JobPrice>(
           true,
           new JobPrice() { BillingFormId = 4, ReferenceId = sourceline.ReferenceId, NextPriceNetAmount = sourceline.NextPriceNetAmount, NextPriceAmountNostro = sourceline.NextPriceAmountNostro, CurrencyId = sourceline.CurrencyId, CurrencyDate = sourceline.CurrencyDate }
        ));
      }
      // The result of the first price patch is returned; the result of the second patch above is
      // not used.
      return fetchedlocalprice;
    }
    // This is reached only after the currency-change branch has patched the line.
    return targetline.WithLineTotalsPrices();
  }
}
