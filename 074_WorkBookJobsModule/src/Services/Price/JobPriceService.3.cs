/*
 * Copies chosen header settings from one job price onto another by gathering them as column-name
 * to string pairs and sending them in one patch. JobPriceCopyHeader reads four request options in
 * turn: how target column settings are copied, how cost print settings are handled, whether the
 * approving manager fields move, and whether estimate header field data moves. Each option only
 * adds entries to one shared dictionary. Nothing is written until the final Patch call, and the
 * price it returns becomes the method's result. Values are turned into strings so one dictionary
 * can carry enums, ids, booleans and dates.
 */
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
  public partial class JobPriceService : WorkBookService
  {
    // Its doRecalc stands in the built JobPriceService.cs (one copy).

    // Its JobPriceCopyPaymentScheme, JobPriceCopyNotes, JobPriceDeleteLinesAndPhases, JobPriceCopyPurchaseCurrencySetup and
    // JobPriceCopyPrintSettings were moved, unchanged, to the built JobPriceService.9 (the copy that calls them).


    private async Task<JobPrice> JobPriceCopyHeader(JobPriceCopyLinesInternalRequest request, JobPrice sourceprice, JobPrice targetprice
      , int targetcustid, dynamic sourcecustinfo)
    {
      // Reused as a scratch flag for three separate decisions (column copy, manager transfer and
      // header field transfer), and reassigned before each use.
      bool copytarget;

      // Keys are JobPrice column constants and values are their string form. Dictionary.Add throws
      // if a key is added twice, so each key may appear in at most one of the branches taken
      // below. A null value is stored as an entry, which is not the same as leaving the key out.
      var cloneValues = new Dictionary<string, string>();

      switch (request.CopyColumnSetting)
      {
        // No column settings are added, so the patch leaves them out.
        case JobPriceCopyColumnSetting.None:

          break;

        case JobPriceCopyColumnSetting.CopyColumnsToTarget:

          // With ColumnIds null the lifted comparison yields false, and an empty array also gives
          // false. Only one or more ids, for example a length of 3, enable the copy.
          copytarget = request.ColumnIds?.Length > 0;

          if (copytarget)
          {
            // All thirteen target column settings are taken from the source as they are.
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

        // For any other setting value, the dimension and currency ids are sent as null and
        // internal currency as the literal "false". The remaining ten settings are copied from the
        // source.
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
        // Nothing is copied from the source here. Only those of the target's own four cost fields
        // that equal ExcludeCosts are written, each as the string "(inactive)", and the others
        // stay out of the patch. For example, if only CostPurchase is ExcludeCosts, the dictionary
        // gains one cost entry.
        case JobPriceCopyCostPrintSetting.None:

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

        // Enum ToString yields the member name, so the source's four cost print values are sent by
        // name.
        case JobPriceCopyCostPrintSetting.CopySetting:

          cloneValues.Add(JobPrice.C_COST, sourceprice.Cost.ToString());
          cloneValues.Add(JobPrice.C_COST_EMPLOYEE, sourceprice.CostEmployee.ToString());
          cloneValues.Add(JobPrice.C_COST_RESOURCE, sourceprice.CostResource.ToString());
          cloneValues.Add(JobPrice.C_COST_PURCHASE, sourceprice.CostPurchase.ToString());

          break;

        // Any other setting forces all four cost fields to OnlyCosts, whatever the source or
        // target holds.
        default:

          cloneValues.Add(JobPrice.C_COST, JobPriceCostPrint.OnlyCosts.ToString());
          cloneValues.Add(JobPrice.C_COST_EMPLOYEE, JobPriceCostPrint.OnlyCosts.ToString());
          cloneValues.Add(JobPrice.C_COST_RESOURCE, JobPriceCostPrint.OnlyCosts.ToString());
          cloneValues.Add(JobPrice.C_COST_PURCHASE, JobPriceCostPrint.OnlyCosts.ToString());

          break;
      }

      // Comparing with true means only an explicit true enables the transfer.
      copytarget = request.TransferApprovingManagerAndLastInternallyApprovingManager == true;

      if (copytarget)
      {
        // The risk manager and change order approver ids are copied together, so neither can be
        // moved alone.
        cloneValues.Add(JobPrice.C_RISK_MANAGER_ID, sourceprice.RiskManagerId.ToString());
        cloneValues.Add(JobPrice.C_CHANGE_ORDER_APPROVER_ID, sourceprice.ChangeOrderApproverId.ToString());
      }

      copytarget = request.TransferEstimateHeaderFieldData == true;

      if (copytarget)
      {
        cloneValues.Add(JobPrice.C_SCOPE, sourceprice.Scope.ToString());
        // ToString is called without a null check on the scope, author and contact values, unlike
        // the customer reference and the nullable Ids below, which pass null through.
        cloneValues.Add(JobPrice.C_CUSTOMER_REFERENCE, sourceprice.CustomerReference?.ToString());
        cloneValues.Add(JobPrice.C_AUTHOR_ID, sourceprice.AuthorId.ToString());
        cloneValues.Add(JobPrice.C_CUSTOMER_ESTIMATE_CONTACT_ID, sourceprice.CustomerEstimateContactId.ToString());
        // Missing dates stay null through the null-conditional chain. Present ones pass through
        // ToUti and are formatted by ToXsdString.
        cloneValues.Add(JobPrice.C_VALID_TO, sourceprice.ValidTo?.ToUti().ToXsdString());
        cloneValues.Add(JobPrice.C_PRICE_VALID_TO, sourceprice.PriceValidTo?.ToUti().ToXsdString());
        cloneValues.Add(JobPrice.C_PROPOSED_PROJECT_START_DATE, sourceprice.ProposedProjectStartDate?.ToUti().ToXsdString());        
        // These three optional ids pass null through when they are absent.
        cloneValues.Add(JobPrice.C_QUOTATION_TEXT_ID, sourceprice.QuotationTextId?.ToString());
        cloneValues.Add(JobPrice.C_PAYMENT_OPT_TEXT_ID, sourceprice.PaymentOptTextId?.ToString());
        cloneValues.Add(JobPrice.C_COMPARE_PHASE_ID, sourceprice.ComparePhaseId?.ToString());
      }

      // The patch is sent even when the dictionary is empty, for example with both settings None,
      // no excluded target costs and both transfer flags false. The target's Id and JobId identify
      // the row, and the awaited result replaces targetprice for the return.
      targetprice = await Patch(new JobPricePatchRequest { Patch = cloneValues, Id = targetprice.Id, JobId = targetprice.JobId });
      return targetprice;
    }

  }
}
