using System.Diagnostics.CodeAnalysis;
using System.Security.Principal;
// using com.ses.ai; (namespace held by no part)
// using com.ses.engine; (namespace held by no part)
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
// using WorkBook.Jobs.BusinessLogic.General; (namespace held by no part)
using WorkBook.Jobs.DataAccess;
using WorkBook.Jobs.Logic;
// using WorkBook.Jobs.Module.Interfaces; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
// using WorkBook.Shared.ServiceModel.Requests.Job.Print; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.Job.Price; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.Job.Print; (namespace held by no part)
using WorkBook.Shared.DataAccess.Utility;
// using WorkBook.Shared.ServiceModel.DTO.Job.Price.Service; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Job.Price;
// using WorkBook.Shared.ServiceModel.Responses.Job.Price.Service; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Enumerations; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Others; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Job.Price.CurrencyReference;

namespace WorkBook.Jobs.Module.Services.Price
{
  [Authenticate]
  public class JobPriceService : WorkBookService
  {
    private bool doRecalc { get; set; }

    private async Task JobPriceCopyPaymentScheme(JobPriceCopyLinesInternalRequest request, JobPrice sourceprice, JobPrice targetprice)
    {
      var existingschedule = await this.ResolveAsync<List<JobPricePaymentSchedule>>(new JobPricePaymentSchedulesRequest { PriceId = targetprice.Id });

      // Final-invoice rows are excluded from both the delete and the copy. They are handled
      // separately below by updating the target's row.
      foreach (var p in existingschedule.Where(x => !x.FinalInvoice))
      {
        await this.ResolveAsync<bool>(new JobPricePaymentScheduleRequest { Id = p.Id }, "DELETE");
      }

      var copyschedule = await this.ResolveAsync<List<JobPricePaymentSchedule>>(new JobPricePaymentSchedulesRequest { PriceId = sourceprice.Id });

      foreach (var pr in copyschedule.Where(x => !x.FinalInvoice))
      {
        var newschedule = new JobPricePaymentSchedule
        {
          PriceId = targetprice.Id,
          Date = pr.Date,
          InvoiceType = pr.InvoiceType,
          Description = pr.Description,
          FinalInvoice = pr.FinalInvoice,
          Amount = pr.Amount,
          AmountCurrency = pr.AmountCurrency,
          InvoiceId = request.TransferLineLinks == true ? pr.InvoiceId : null,
          Invoiced = request.TransferLineLinks == true && pr.Invoiced
        };

        await this.ResolveAsync(newschedule, "PUT");
      }

      // Now also transfer the final invoice value

      var exi = existingschedule.SingleOrDefault(x => x.FinalInvoice);
      // SingleOrDefault throws when an estimate holds more than one final-invoice row. This
      // assumes at most one per estimate.
      var copy = copyschedule.SingleOrDefault(x => x.FinalInvoice);

      if (copy != null && exi != null)
      {
        exi.Date = copy.Date;
        exi.InvoiceType = copy.InvoiceType;
        exi.Description = copy.Description;
        exi.Amount = copy.Amount;
        exi.AmountCurrency = copy.AmountCurrency;
        exi.InvoiceId = request.TransferLineLinks == true ? copy.InvoiceId : null;
        exi.Invoiced = request.TransferLineLinks == true && copy.Invoiced;

        // The source's final-invoice row is not recreated. The target's existing one is patched in
        // place, so it keeps its own Id. If either estimate has no final-invoice row, no final
        // value is copied.
        await this.ResolveAsync(new JobPricePaymentSchedulePatchRequest { Patch = CreatePatchDictionary(exi) }, "PATCH");
      }
    }


    private async Task JobPriceCopyNotes(JobPriceCopyLinesInternalRequest request, JobPrice sourceprice, JobPrice targetprice)
    {
      var copynotes = await this.ResolveAsync<List<JobPriceNote>>(new JobPriceNotesRequest { PriceId = sourceprice.Id, JobId = sourceprice.JobId });

      foreach (var n in copynotes)
      {
        var newnote = new JobPriceNote
        {          
          PriceId = targetprice.Id,
          Number = n.Number,
          Subject = n.Subject,
          Content = n.Content,
          NotePageBreak = n.NotePageBreak,
          Display = n.Display
        };

        await this.ResolveAsync(newnote, "PUT");
      }
    }


    private async Task JobPriceDeleteLinesAndPhases(JobPriceCopyLinesInternalRequest request, JobPrice sourceprice, JobPrice targetprice)
    {
      // Resource rows hang off activities, so they are deleted before the activities. This is done
      // only when the target allows multiple resources.
      if (targetprice.AllowMultiResource)
      {
        var qres = this.Db.From<JobPriceActivityResources>();

        qres.LeftJoin<JobPriceActivityResources, JobPriceActivity>((jpar, jpa) => jpar.ActivityId == jpa.Id);

        qres.Where<JobPriceActivity>(jpa => jpa.PriceId == targetprice.Id);

        await this.Db.DeleteAsync(qres);
      }

      // Purchase-currency rows also reference activities and must go before the activity delete
      // below.
      var qpc = this.Db.From<JobPriceActivityPurchaseCurrency>();

      qpc.Join<JobPriceActivityPurchaseCurrency, JobPriceActivity>((jpapc, jpa) => jpapc.JobPriceActivityId == jpa.Id);

      qpc.Where<JobPriceActivity>(jpa => jpa.PriceId == targetprice.Id);

      await this.Db.DeleteAsync(qpc);

      await this.Db.DeleteAsync<JobPriceActivity>(jpa => jpa.PriceId == targetprice.Id);

      // Runs after the lines are gone, so phases that no longer hold any activity count as unused
      // and are removed.
      await this.ResolveAsync<List<JobPricePhaseVisualization>>(new PricePhasesDeleteUnused { PriceId = targetprice.Id }, "POST");

      // Marks that totals must be recalculated because the target's lines were removed.
      doRecalc = true;
    }


    private async Task JobPriceCopyPurchaseCurrencySetup(JobPriceCopyLinesInternalRequest request
      , JobPrice sourceprice
      , JobPrice targetprice
      , HashSet<int> targetLineCurrencyIds
      , HashSet<int> refreshPurchaseCurrencyReferenceLineIds)
    {

      // Both checks run before any reference is written, so a rejected copy leaves the target's
      // currency setup untouched.
      if (!targetprice.AllowLineCurrencies)
      {
        throw this.MessageException(MessageEnum.SourceAndTargetPriceAllowLineCurrenciesMustBeTheSameOrTargetMustAllowLineCurrencies);
      }

      if (sourceprice.CurrencyId != targetprice.CurrencyId)
      {
        throw this.MessageException(MessageEnum.SourceAndTargetPriceCurrenciesMustBeTheSame);
      }

      var priceCurrencyReferences = await this.Db.SelectAsync<JobPriceCurrencyReference>(jpcr => jpcr.JobPriceId == sourceprice.Id);

      // Copy references for those currencies which are not already referenced

      foreach (var priceCurrencyReference in priceCurrencyReferences)
      {
        // The loaded source row is retargeted in memory. The insert below therefore creates a new
        // row for the target. selectIdentity assigns it a fresh Id instead of reusing the
        // source's.
        priceCurrencyReference.JobPriceId = targetprice.Id;

        // Currencies the target already references are not duplicated. Their rate is overwritten
        // only when OverrideExistingActivityPurchaseCurrency is true, and null counts as false.
        // Otherwise the target's own rate stays.
        if (!targetLineCurrencyIds.Contains(priceCurrencyReference.CurrencyId))
        {
          await this.Db.InsertAsync(priceCurrencyReference, selectIdentity: true);
        }
        else if (request.OverrideExistingActivityPurchaseCurrency.GetValueOrDefault(false))
        {
          await this.Db.UpdateOnlyFieldsAsync(new JobPriceCurrencyReference
          {
            OverrideCurrencyRate = priceCurrencyReference.OverrideCurrencyRate
          }, jpcr => new
          {
            jpcr.OverrideCurrencyRate
          }, jpcr => jpcr.JobPriceId == priceCurrencyReference.JobPriceId && jpcr.CurrencyId == priceCurrencyReference.CurrencyId);
        }
      }

      // The refresh requests are sent as one batch and only when there are line Ids. With an empty
      // set no refresh call is made.
      if (refreshPurchaseCurrencyReferenceLineIds.Any())
      {
        await this.RunInProcessAsync
        (
          async () =>
          {
            await this.ResolveAsync(refreshPurchaseCurrencyReferenceLineIds
              .Select(id => new JobPriceActivityRefreshPurchaseCurrencyInternalRequest { Id = id })
              .ToArray(), "POST");
          }
        );
      }
    }


    private async Task JobPriceCopyPrintSettings(JobPriceCopyLinesInternalRequest request, JobPrice sourceprice, JobPrice targetprice
      , int targetcustid, dynamic sourcecustinfo)
    {
      // The Id key carries the target's Id, so the patch lands on the target. All display flags
      // come from the source.
      var sourceValues = new Dictionary<string, string>()
      {
        {"Id", targetprice.Id.ToString()},
        {"LCID", sourceprice.LCID?.ToString()},
        {"DisplayGrandTotal", sourceprice.DisplayGrandTotal.ToString()},
        {"DisplayPhase", sourceprice.DisplayPhase.ToString()},
        {"DisplayPhasePrice", sourceprice.DisplayPhasePrice.ToString()},
        {"DisplayActivityData", sourceprice.DisplayActivityData.ToString()},
        {"DisplayActivityPrice", sourceprice.DisplayActivityPrice.ToString()},
        {"DisplayActivityHours", sourceprice.DisplayActivityHours.ToString()},
        {"DisplayActivityHoursPrice", sourceprice.DisplayActivityHoursPrice.ToString()},
        {"DisplayDecimal", sourceprice.DisplayDecimal.ToString()},
        {"DisplayPaymentSchedule", sourceprice.DisplayPaymentSchedule.ToString()},
        {"DisplayBuffer", sourceprice.DisplayBuffer.ToString()},
        {"DisplayPhasePriceNumber", sourceprice.DisplayPhasePriceNumber.ToString()},
        {"DisplayActivitySeparationLine", sourceprice.DisplayActivitySeparationLine.ToString()},
        {"DisplayActivityLineInsertion", sourceprice.DisplayActivityLineInsertion.ToString()},
      };

      // sourcecustinfo is dynamic, so this comparison is bound at runtime. The VAT display setting
      // is copied only when both estimates belong to the same customer.
      if (targetcustid == sourcecustinfo.CustomerId)
      {
        sourceValues.Add("DisplayVAT", sourceprice.DisplayVAT.ToString());
      }

      // Null counts as true, so the report layout is copied unless the caller explicitly passes
      // false. The same applies to the watermark below.
      if (request.CopyPrintSettingLayout ?? true)
      {
        sourceValues.Add("ReportLayoutId", sourceprice.ReportLayoutId?.ToString());
      }

      if (request.CopyPrintSettingWatermark ?? true)
      {
        sourceValues.Add("ReportWatermarkId", sourceprice.ReportWatermarkId?.ToString());
      }

      targetprice = await Patch(new JobPricePatchRequest { Patch = sourceValues, Id = targetprice.Id, JobId = targetprice.JobId });
    }


    private async Task<JobPrice> JobPriceCopyHeader(JobPriceCopyLinesInternalRequest request, JobPrice sourceprice, JobPrice targetprice
      , int targetcustid, dynamic sourcecustinfo)
    {
      bool copytarget;

      var cloneValues = new Dictionary<string, string>();

      // Each branch adds every key at most once. Dictionary.Add throws on a repeated key, so a key
      // must not be added in two places along one path.
      switch (request.CopyColumnSetting)
      {
        case JobPriceCopyColumnSetting.None:

          break;

        case JobPriceCopyColumnSetting.CopyColumnsToTarget:

          // When ColumnIds is null or empty, no column setting is copied and the target keeps its
          // own.
          copytarget = request.ColumnIds?.Length > 0;

          if (copytarget)
          {
            cloneValues.Add(JobPrice.C_TARGET_COLUMN_SETTING_DIMENSION_ID, sourceprice.TargetColumnSettingDimensionId.ToString());
            cloneValues.Add(JobPrice.C_TARGET_COLUMN_SETTING_CURRENCY_ID, sourceprice.TargetColumnSettingCurrencyId.ToString());
            cloneValues.Add(JobPrice.C_TARGET_COLUMN_SETTING_IN_HOURS, sourceprice.TargetColumnSettingInHours.ToString());
            cloneValues.Add(JobPrice.C_TARGET_COLUMN_SETTING_HOURS_IN_PRICE, sourceprice.TargetColumnSettingHoursInPrice.ToString());
            cloneValues.Add(JobPrice.C_TARGET_COLUMN_SETTING_INTERNAL_CURRENCY, sourceprice.TargetColumnSettingInternalCurrency.ToString());
            cloneValues.Add(JobPrice.C_TARGET_COLUMN_SETTING_EMPLOYEE_COST, sourceprice.TargetColumnSettingEmployeeCost.ToString());
            cloneValues.Add(JobPrice.C_TARGET_COLUMN_SETTING_EMPLOYEE_TOTAL_COST, sourceprice.TargetColumnSettingEmployeeTotalCost.ToString());
            cloneValues.Add(JobPrice.C_TARGET_COLUMN_SETTING_RESOURCE_COST, sourceprice.TargetColumnSettingResourceCost.ToString());
            cloneValues.Add(JobPrice.C_TARGET_COLUMN_SETTING_RESOURCE_TOTAL_COST, sourceprice.TargetColumnSettingResourceTotalCost.ToString());
            cloneValues.Add(JobPrice.C_TARGET_COLUMN_SETTING_PURCHASE_COST, sourceprice.TargetColumnSettingPurchaseCost.ToString());
            cloneValues.Add(JobPrice.C_TARGET_COLUMN_SETTING_TOTAL_COST, sourceprice.TargetColumnSettingTotalCost.ToString());
            cloneValues.Add(JobPrice.C_TARGET_COLUMN_SETTING_PAYABLE_COST, sourceprice.TargetColumnSettingPayableCost.ToString());
            cloneValues.Add(JobPrice.C_TARGET_COLUMN_SETTING_ALLOCATION, sourceprice.TargetColumnSettingAllocation.ToString());
          }

          break;

        // Any other setting copies the column flags but clears the dimension and currency. It also
        // forces internal currency off, so the target does not point at the source's dimension or
        // currency.
        default:

          cloneValues.Add(JobPrice.C_TARGET_COLUMN_SETTING_DIMENSION_ID, null);
          cloneValues.Add(JobPrice.C_TARGET_COLUMN_SETTING_CURRENCY_ID, null);
          cloneValues.Add(JobPrice.C_TARGET_COLUMN_SETTING_IN_HOURS, sourceprice.TargetColumnSettingInHours.ToString());
          cloneValues.Add(JobPrice.C_TARGET_COLUMN_SETTING_HOURS_IN_PRICE, sourceprice.TargetColumnSettingHoursInPrice.ToString());
          cloneValues.Add(JobPrice.C_TARGET_COLUMN_SETTING_INTERNAL_CURRENCY, "false");
          cloneValues.Add(JobPrice.C_TARGET_COLUMN_SETTING_EMPLOYEE_COST, sourceprice.TargetColumnSettingEmployeeCost.ToString());
          cloneValues.Add(JobPrice.C_TARGET_COLUMN_SETTING_EMPLOYEE_TOTAL_COST, sourceprice.TargetColumnSettingEmployeeTotalCost.ToString());
          cloneValues.Add(JobPrice.C_TARGET_COLUMN_SETTING_RESOURCE_COST, sourceprice.TargetColumnSettingResourceCost.ToString());
          cloneValues.Add(JobPrice.C_TARGET_COLUMN_SETTING_RESOURCE_TOTAL_COST, sourceprice.TargetColumnSettingResourceTotalCost.ToString());
          cloneValues.Add(JobPrice.C_TARGET_COLUMN_SETTING_PURCHASE_COST, sourceprice.TargetColumnSettingPurchaseCost.ToString());
          cloneValues.Add(JobPrice.C_TARGET_COLUMN_SETTING_TOTAL_COST, sourceprice.TargetColumnSettingTotalCost.ToString());
          cloneValues.Add(JobPrice.C_TARGET_COLUMN_SETTING_PAYABLE_COST, sourceprice.TargetColumnSettingPayableCost.ToString());
          cloneValues.Add(JobPrice.C_TARGET_COLUMN_SETTING_ALLOCATION, sourceprice.TargetColumnSettingAllocation.ToString());

          break;
      }

      switch (request.CopyCostPrintSetting)
      {
        case JobPriceCopyCostPrintSetting.None:

          // With None, the target keeps its cost print settings. Only settings currently set to
          // ExcludeCosts are written back as "(inactive)".
          if (targetprice.Cost == JobPriceCostPrint.ExcludeCosts)
          {
            cloneValues.Add(JobPrice.C_COST, "(inactive)");
          }

          if (targetprice.CostEmployee == JobPriceCostPrint.ExcludeCosts)
          {
            cloneValues.Add(JobPrice.C_COST_EMPLOYEE, "(inactive)");
          }

          if (targetprice.CostResource == JobPriceCostPrint.ExcludeCosts)
          {
            cloneValues.Add(JobPrice.C_COST_RESOURCE, "(inactive)");
          }

          if (targetprice.CostPurchase == JobPriceCostPrint.ExcludeCosts)
          {
            cloneValues.Add(JobPrice.C_COST_PURCHASE, "(inactive)");
          }

          break;

        case JobPriceCopyCostPrintSetting.CopySetting:

          cloneValues.Add(JobPrice.C_COST, sourceprice.Cost.ToString());
          cloneValues.Add(JobPrice.C_COST_EMPLOYEE, sourceprice.CostEmployee.ToString());
          cloneValues.Add(JobPrice.C_COST_RESOURCE, sourceprice.CostResource.ToString());
          cloneValues.Add(JobPrice.C_COST_PURCHASE, sourceprice.CostPurchase.ToString());

          break;

        // Any unhandled option resets all four cost print settings to OnlyCosts.
        default:

          cloneValues.Add(JobPrice.C_COST, JobPriceCostPrint.OnlyCosts.ToString());
          cloneValues.Add(JobPrice.C_COST_EMPLOYEE, JobPriceCostPrint.OnlyCosts.ToString());
          cloneValues.Add(JobPrice.C_COST_RESOURCE, JobPriceCostPrint.OnlyCosts.ToString());
          cloneValues.Add(JobPrice.C_COST_PURCHASE, JobPriceCostPrint.OnlyCosts.ToString());

          break;
      }

      // copytarget is reused as a scratch flag here. Approvers are copied only on an explicit
      // true, and null means no copy.
      copytarget = request.TransferApprovingManagerAndLastInternallyApprovingManager == true;

      if (copytarget)
      {
        cloneValues.Add(JobPrice.C_RISK_MANAGER_ID, sourceprice.RiskManagerId.ToString());
        cloneValues.Add(JobPrice.C_CHANGE_ORDER_APPROVER_ID, sourceprice.ChangeOrderApproverId.ToString());
      }

      copytarget = request.TransferEstimateHeaderFieldData == true;

      if (copytarget)
      {
        cloneValues.Add(JobPrice.C_SCOPE, sourceprice.Scope.ToString());
        // ToString is called without a null check on these four values, unlike the nullable Ids
        // below, which pass null through.
        cloneValues.Add(JobPrice.C_CUSTOMER_REFERENCE, sourceprice.CustomerReference.ToString());
        cloneValues.Add(JobPrice.C_AUTHOR_ID, sourceprice.AuthorId.ToString());
        cloneValues.Add(JobPrice.C_CUSTOMER_ESTIMATE_CONTACT_ID, sourceprice.CustomerEstimateContactId.ToString());
        // Dates are sent in the shared ToUti/ToXsdString form. A null date stays null in the
        // patch.
        cloneValues.Add(JobPrice.C_VALID_TO, sourceprice.ValidTo?.ToUti().ToXsdString());
        cloneValues.Add(JobPrice.C_PRICE_VALID_TO, sourceprice.PriceValidTo?.ToUti().ToXsdString());
        cloneValues.Add(JobPrice.C_PROPOSED_PROJECT_START_DATE, sourceprice.ProposedProjectStartDate?.ToUti().ToXsdString());        
        cloneValues.Add(JobPrice.C_QUOTATION_TEXT_ID, sourceprice.QuotationTextId?.ToString());
        cloneValues.Add(JobPrice.C_PAYMENT_OPT_TEXT_ID, sourceprice.PaymentOptTextId?.ToString());
        cloneValues.Add(JobPrice.C_COMPARE_PHASE_ID, sourceprice.ComparePhaseId?.ToString());
      }

      // All header changes go in a single patch. The patched estimate is returned so the caller
      // sees the updated values.
      targetprice = await Patch(new JobPricePatchRequest { Patch = cloneValues, Id = targetprice.Id, JobId = targetprice.JobId });
      return targetprice;
    }

  }
}
