/*
 * Reports creditor invoices that are ready for VAT export, replaces an invoice's voucher, finds
 * the stages and tasks an invoice could be booked against, and turns a purchase order line's
 * remaining cost into invoice detail lines. The methods work through the shared Db connection and
 * hand much of their work to other request handlers of the same class (Post, Put, Delete and the
 * patch handlers). Replacing a voucher depends on a fixed order: copy the invoice, suppress
 * notifications, cancel or delete the old invoice, patch the copy back to the old invoice number,
 * then restore notifications.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using FennoRel.Integration.Pagero.Logic.Services.PageroIntegration;
using FennoRel.Integration.Skat.Logic;
using FennoRel.RestEngine;
using FennoRel.RestEngine.Attributes.Routes;
using FennoRel.Shared.ServiceModel.DTO.Core;
using FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details;
using FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Responses;
using FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Responses.Voucher;
using FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Revenue;
using FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Visualizations;
using FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.TaxRates;
using FennoRel.Shared.ServiceModel.DTO.Job.Analysis;
using FennoRel.Shared.ServiceModel.DTO.Job.PurchaseOrders;
using FennoRel.Shared.ServiceModel.DTO.Job.WorkDetails;
using FennoRel.Shared.ServiceModel.Extensions;
using FennoRel.Shared.ServiceModel.Requests.FinanceAdministration;
using FennoRel.Utility;
using ActionEnum = FennoRel.Shared.Constants.ActionEnum;
using ClContextEnum = FennoRel.Shared.ServiceModel.Options.ClContextEnum;
using EmailConstants = FennoRel.Shared.Constants.EmailConstants;
using EmailTemplateEnum = FennoRel.Shared.Constants.EmailTemplateEnum;
using HandleResult = FennoRel.Shared.ServiceModel.DTO.Api.HandleResult;
using ISysObjectService = FennoRel.Shared.DataAccess.Interfaces.Core.ISysObjectService;
using JobEntityStatusEnum = FennoRel.Shared.ServiceModel.DTO.Job.JobEntityStatusEnum;
using Language = FennoRel.Shared.Constants.Language;
using PanicType = FennoRel.Shared.Constants.PanicType;
using SaveActionLockingModeEnum = FennoRel.Shared.ServiceModel.DTO.Core.SaveActionLockingModeEnum;
using SystemVariableEnum = FennoRel.Shared.Constants.SystemVariableEnum;
using FennoRel.Settings.DataAccess;
using FennoRel.Shared.BusinessModel.FennoRel.Settings;
using FennoRel.Shared.Constants;
using FennoRel.Shared.ServiceModel.DTO.Core.LineCostTracking;
using FennoRel.Shared.ServiceModel.DTO.Job;
using FennoRel.Shared.ServiceModel.DTO.Job.Calendars;
using FennoRel.Shared.ServiceModel.DTO.Job.Stages;
using FennoRel.Shared.ServiceModel.DTO.Job.Tasks;
using FennoRel.Shared.ServiceModel.DTO.Resource;
using FennoRel.Shared.ServiceModel.Requests.Core;
using FennoRel.Utility.Abstractions;

namespace FennoRel.FinanceAdministration.Module.Services.CreditorInvoices;

public partial class CreditorInvoiceService : FennoRelService
{
    /// <summary>
    /// Visualizes the VAT 'export' handling.
    /// Identifies all invoices (lines) that requires 'export' and displays the relevance, earliest export and if not all lines has a value
    /// indicating how many isn't valid
    /// The 'export' visualization will ONLY include invoices, which has actually been exported.
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    /// <exception cref="ArgumentNullException"></exception>
    /// <exception cref="FennoRelException"></exception>
    public async Task<CreditorInvoiceVoucherVisualizationResponse> Get(
        CreditorInvoiceVoucherVisualizationRequest request)
    {
        // The company check runs before any invoice query, so a company that fails it never
        // reaches the export lookup.
        var cfg = await Db.GetConfigurationSettings();
        VerifyCompanyIsSetupForFennoRel(cfg, request.CompanyId);

        var allInvoices = (await GetCreditorInvoicesOptimized(
                creditorInvoiceCompanyId: request.CompanyId,
                isPosted: true,
                today: DateTime.Now.Date,
                extendedCmd: cmd =>
                {
                    // Keeps posted lines not yet VAT exported (false or null) whose
                    // ExportVATValidated is exactly true, since the negated condition rejects both
                    // false and null, on invoices that are not Pagero invoices.
                    cmd.Where<CreditorInvoiceDetail, CreditorInvoice>((d, f) =>
                        (d.VatExported == false || d.VatExported == null) &&
                        !(d.ExportVATValidated == false || d.ExportVATValidated == null) &&
                        f.IsPagero == false);
                }))
            .Select(x =>
            {
                // Only the four fields needed for the visualization are kept. The filter that
                // follows requires CompanyId to have a value and drops invoices with no
                // EarliestExportVAT.
                return new CreditorInvoiceVisualization
                {
                    CompanyId = x.CompanyId,
                    EarliestExportVAT = x.EarliestExportVAT,
                    ExportVATValidatedCount = x.ExportVATValidatedCount,
                    VatRelevantCount = x.VatRelevantCount
                };
            }).Where(x => x.CompanyId == request.CompanyId!.Value && x.EarliestExportVAT != null).ToList();

        // Counts invoices, not lines, in which some VAT-relevant lines are not yet validated. For
        // example, an invoice with VatRelevantCount 3 and ExportVATValidatedCount 2 adds one to
        // this count and is left out of relevantInvoices.
        var count = allInvoices.Count(c => c.VatRelevantCount != c.ExportVATValidatedCount);
        var relevantInvoices = allInvoices.Where(x => x.VatRelevantCount == x.ExportVATValidatedCount).ToList();


        TaxRateReport taxRateReport;

        // A missing taxability code is rethrown as a message that carries the company key, the
        // user's language and the company name. Any other FennoRelException is rethrown unchanged
        // by the bare throw, which keeps its stack trace.
        try
        {
            taxRateReport = await TaxRateReportService.GetTaxRateReport(Db, request.CompanyId!.Value);
        }
        catch (FennoRelException ex)
        {
            if (ex.PanicType == PanicType.TaxabilityCodeIsMissing)
                throw new FennoRelException(Cfg, ApiTexts.TaxabilityCodeMissingWithCte,
                    new[]
                    {
                        Db.GetCompanyKey(request.CompanyId!.Value), null, null, GetCurrentUsersLanguageExt(),
                        Db.GetCompanyName(request.CompanyId!.Value)
                    });
            
            throw;
        }
        
        TaxRateReport.TaxRateReportVendor? vatInfoDomestic;

        try
        {
            // Looking up the domestic vendor entry can raise the same missing-taxability panic, so
            // it is translated the same way as the report call above.
            vatInfoDomestic = taxRateReport.GetDomestic(request.CompanyId!.Value);
        }
        catch (FennoRelException ex)
        {
            if (ex.PanicType == PanicType.TaxabilityCodeIsMissing)
                throw new FennoRelException(Cfg, ApiTexts.TaxabilityCodeMissingWithCte,
                    new[]
                    {
                        Db.GetCompanyKey(request.CompanyId!.Value), null, null, GetCurrentUsersLanguageExt(),
                        Db.GetCompanyName(request.CompanyId!.Value)
                    });

            throw;
        }

        // vatCode stays null when the report has no domestic entry.
        var vatCode = vatInfoDomestic?.VATCode;
        // Picks the invoice with the earliest EarliestExportVAT. The result is null when no
        // invoice is fully validated.
        var firstInvoiceToExport = relevantInvoices.OrderBy(x => x.EarliestExportVAT).Take(1).FirstOrDefault();

        // ExportEnabled is true when CompanyIsImportCompliant is true or null; only an explicit
        // false turns export off.
        var relevant = new CreditorInvoiceVoucherVisualizationResponse
        {
            InvalidLinesCount = count,
            InvoicesToExport = relevantInvoices,
            FirstInvoiceToExport = firstInvoiceToExport,
            VatCode = vatCode,
            ExportEnabled = request.CompanyIsImportCompliant is not false
        };

        return relevant;
    }
    
    /// <summary>
    /// Replaces the voucher of an invoice.
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    /// <exception cref="ArgumentNullException"></exception>
    /// <exception cref="FennoRelException"></exception>
    public async Task<CreditorInvoiceReplaceVoucherResponse> Put(CreditorInvoiceReplaceVoucherRequest request)
    {
        // The voucher number is checked before anything is loaded or copied, so a missing number
        // leaves the old invoice untouched.
        if (request.VoucherNumber is null)
            throw new ArgumentNullException(nameof(request.VoucherNumber));
        
        // The old invoice is loaded first because its Id, VoucherType and InvoiceNumber drive the
        // copy, the removal and the final patch.
        var oldInvoice = await Post(new CreditorInvoiceGetRequest
        {
            Id = request.Id
        });
        
        // The copy takes the new voucher number, the voucher file and the purchase order detail
        // links. It does not reverse amounts or set a posting date. It carries
        // request.NewInvoiceNumber so that it can exist alongside the old invoice for now.
        var invoice = await Put(new VendorInvoiceCopyRequest
        {
            CopyVoucherFile = true,
            InvoiceNumber = request.NewInvoiceNumber,
            Id = oldInvoice!.Id,
            ReverseAmount = false,
            SetPostingDate = false,
            VoucherNumber = request.VoucherNumber,
            CopyPurchaseOrderDetailLinks = true
        });
        
        var notificationChannels = new List<string>
        {
            "VendorInvoiceNotification",
            "VendorInvoiceDetailNotification"
        };
        // The two channels stay suppressed through the removal of the old invoice and the patch of
        // the copy. They are turned back on only once the patch has succeeded.
        SuppressNotificationChannels(notificationChannels);

        // A temporary voucher is cancelled when AutoVoucherDeletion is on. In every other case the
        // old invoice is deleted.
        if (GetSystemVariable<bool>(SystemVariableEnum.AutoVoucherDeletion) && oldInvoice.VoucherType == VoucherTypeEnum.Temporary)
        {
            await Post(new VendorInvoiceCancelRequest
            {
                Id = oldInvoice.Id
            });
        }
        else
        {
            await Delete(new VendorInvoiceDeleteRequest
            {
                Id = oldInvoice.Id
            });
        }

        //Set the 'old' invoice number first then the copied invoice will be blocked by the unique constraint
        var patch = new Dictionary<string, string>
        {
            { "Id", invoice.Id.ToString() },
            { "InvoiceNumber", oldInvoice.InvoiceNumber }
        };

        // Runs only after the old invoice has been cancelled or deleted, so the copy can take over
        // its invoice number. Detail lines are patched as well.
        invoice = await PatchCreditorInvoiceInternalRequest(new VendorInvoicePatchRequest
        {
            Patch = patch
        }, patchCreditorInvoiceDetails: true);

        UnSuppressNotificationChannels(notificationChannels);

        return new CreditorInvoiceReplaceVoucherResponse
        {
            Id = invoice.Id
        };
    }
    
    /// <summary>
    /// Checks if there are available jobs to invoice for a given cost invoice header (applys to ad-hoc invoices)
    /// </summary>
    /// <param name="request"></param>
    /// <exception cref="ArgumentNullException"></exception>
    public async Task<CreditorInvoiceAvailableJobsResponse> Get(CreditorInvoiceAvailableJobsRequest request)
    {
        if (request == null) throw new ArgumentNullException(nameof(request));

        // Both flags start false, and every early return below hands back this unchanged default.
        CreditorInvoiceAvailableJobsResponse response = new CreditorInvoiceAvailableJobsResponse() { HasAvailableStagesOrTasks = false, UserCanAccessDepartments = false };

        // Tour demo mode always reports no available jobs.
        if (Db.GetSystemVariable<bool>(SystemVariableEnum.TourDemoMode))
            return response;
        
        // The company comes from the invoice's vendor account, and the feature check below is made
        // for that company.
        var vendorAccount = Db.GetVendorAccountIdFromCreditorInvoice(request.Id!.Value);
        var companyId = Db.GetCompanyIdFromVendorAccount(vendorAccount);

        Db.PrepareHistory();
        if (!Db.IsFeatureApplicable(featureCode: FeaturesAccountFieldValue.CreditorInvoices,
                companyId: companyId))
            return response; // no available jobs

        // Any non-null validation result means the invoice is not valid, and the default empty
        // response is returned.
        var creditorInvoice = Db.SingleById<CreditorInvoice>(request.Id!.Value);
        HandleResult? validationResult = await ValidationService.ValidateCreditorInvoice(Db, creditorInvoice);
        if (validationResult != null) return response;

        // Step 1: GetSheet departments where user has access
        var user = GetAppBridgeUser();
        // The user's department access comes from their Employee resources. Null department ids
        // are dropped and duplicates removed.
        var departments = Db.Select<Resource>(x => x.UserGroupAccountId == user.Id && x.ResourceTypeListValue == ResourceTypeEnum.Employee);
        var allowedDepartmentIds = departments.Select(x => x.DepartmentId)
            .Where(x => x.HasValue)
            .Distinct()
            .ToList();

        // With no accessible department there is nothing to offer, so the default response is
        // returned.
        if (allowedDepartmentIds.Count == 0)
            return response; //user has not access to any departments

        // The vendor's contact key is passed on trimmed to the stage and task query. The effective
        // department ids start from the request's department and fall back to the invoice header's
        // department.
        var contactName = Db.GetContactKeyFromContactAccountId(vendorAccount!.Value);

        // Purchase order-based fetching uses coalesce fallback chain
        var effectiveDeptIds = GetEffectiveCreditorInvoiceDepartmentIds(Db,
            request.DepartmentId.IfMissingUse(creditorInvoice.DepartmentId));

        // Step 2: Query purchase order lines stages and tasks that are not completed/invoiced and where date is from today
        var (stages, tasks) = await GetAvailableStagesAndTasks(Db,
            request.Today!.Value,
            request.HandleCompletedAndCompletedInvoiced,
            request.Id!.Value,
            effectiveDeptIds!,
            contactName?.Trim()!,
            companyId!.Value);

        // Both flags become true when either list is non-null, even if that list is empty.
        if (stages is not null || tasks is not null)
        {
            response.HasAvailableStagesOrTasks = true;
            response.UserCanAccessDepartments = true;
        }

        // A null list is turned into an empty collection, so callers always receive both Stages
        // and Tasks.
        response.Stages = [.. stages ?? new List<CreditorInvoiceAvailableStageViewModel>()];
        response.Tasks = [.. tasks ?? new List<CreditorInvoiceAvailableTaskViewModel>()];

        return response;
    }

    /// <summary>
    /// Add a Cost Invoice Detail line from an existing Purchase Order line.
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    /// <exception cref="ArgumentNullException"></exception>
    /// <exception cref="InvalidEnumArgumentException"></exception>
    /// <exception cref="FennoRelException"></exception>
    public async Task<CreditorInvoiceAddPurchaseOrderLineResponse> Post(CreditorInvoiceAddPurchaseOrderLine request)
    {
        if (request == null)
            throw new ArgumentNullException(nameof(request));

        if (request.Type == null)
            throw new InvalidEnumArgumentException(nameof(request.Type));

        if (request.DetailId == null)
            throw new ArgumentNullException(nameof(request.DetailId));

        // Sort numbers continue after the header's existing lines. With 4 lines already present,
        // the first created line gets 5 and each further line adds one.
        var createdLines = new List<CreditorInvoiceDetail>();

        // Fetch the invoiceheader and linecount before we create the lines
        int nextSortNumber = Db.Count<CreditorInvoiceDetail>(x => x.CreditorInvoiceId == request.InvoiceHeaderId) + 1;
        var invoice = Db.SingleById<CreditorInvoice>(request.InvoiceHeaderId!.Value);
        // InvoiceStatus is cleared only on this in-memory header. The rest of the method just
        // reads the header's department, period, dimension, currency and credit-note flag.
        invoice.InvoiceStatus = null;

        // rate.Factor converts purchase order costs into local currency in the branches below.
        CurrencyRateLookupResult rate = GetCurrentRateCurrencyToLocalCurrency(this.Db, currencyId: invoice.CurrencyId);

        // Only purchase order detail requests create lines. Any other type returns an empty
        // CreatedLines list.
        if (request.IsPurchaseOrderDetail())
        {
            //Fail fast: fetch the line and ensure that we have everything needed up front
            PurchaseOrder purchaseOrder = Db.Single<PurchaseOrder>(x => x.PurchaseOrderDetails!.Any(z => z.Id == request.DetailId!.Value));

            // Single does not load references, so the details are selected separately before they
            // are filtered down to the one requested detail id.
            purchaseOrder.PurchaseOrderDetails =
                Db.Select<PurchaseOrderDetail>(x => x.PurchaseOrderId == purchaseOrder.Id);


            var purchaseOrderLines = purchaseOrder.PurchaseOrderDetails!
                .NotDeleted().ActiveSorted().ApplicableFor(request.Type)
                .FilterByOneDetailId(request.DetailId!.Value);

            var remainingCosts = Db.LoadSelect<PurchaseOrderDetailCreditorInvoiceRemainingVisualization>(x => 
                x.PurchaseOrderDetailId == request.DetailId, query => query.OrderBy(x => x.GroupSortNumber).ThenByDescending(x => x.IsBalanceRow));
            
            
            // Credit notes keep any remaining cost, while normal invoices keep only positive
            // remaining cost. ToDictionary throws if more than one remaining-cost row for the
            // detail passes this filter.
            var remainingCostsDictionary = remainingCosts
                .Where(x => invoice.IsCreditNote || x.RemainingCost > 0.0m)
                .ToDictionary(
                    keySelector: x => x.PurchaseOrderDetailId,
                    elementSelector: x => x);

            purchaseOrderLines = purchaseOrderLines
                .Select(x =>
                {
                    // A line without an entry in the dictionary, for example when its remaining
                    // cost is 0 on a normal invoice, gets no cost and is skipped below.
                    x.UnitCostTotal = remainingCostsDictionary.TryGetValue(x.Id, out var remaining) ? remaining.RemainingCost : null;
                    return x;
                })
                .ToList();
            
            // Without IncludeAllPartsOfLinkedUnlinked, only lines whose converted cost has more
            // than two decimals are kept. For example, 12.3456 × 1 differs from its rounding 12.35
            // and is kept, while 12.34 is dropped. UnitCostTotal itself is not converted in this
            // branch.
            if (!request.IncludeAllPartsOfLinkedUnlinked)
            {
                //not including all
                purchaseOrderLines = purchaseOrderLines.Where(x =>
                    x.UnitCostTotal != null &&
                    x.UnitCostTotal.Value * rate.Factor !=
                    Math.Round(x.UnitCostTotal.Value * rate.Factor, 2)
                ).ToList();
            }
            else
            {
                //including all; round non-rounded
                purchaseOrderLines = purchaseOrderLines.FindAll(x => x.UnitCostTotal != null);
                // Costs are converted and rounded to two decimals. Math.Round on decimal uses
                // banker's rounding, so 2.345 becomes 2.34, and 100 at a factor of 7.45 becomes
                // 745.00.
                purchaseOrderLines.ForEach(x => x.UnitCostTotal = Math.Round(x.UnitCostTotal!.Value * rate.Factor, 2));
            }

            // CreateStockLinesIfTheyExist must have a value. When it is false, stock lines are
            // removed before any line is created.
            if (!request.CreateStockLinesIfTheyExist!.Value)
                purchaseOrderLines = purchaseOrderLines.WithoutStockLines();

            foreach (PurchaseOrderDetail line in purchaseOrderLines!)
            {
                // Lines with no cost or a cost of zero produce no invoice detail.
                if (line.UnitCostTotal == null || line.UnitCostTotal.Value == 0)
                {
                    continue;
                }

                // The header's department and period override the purchase order line's. The
                // dimension comes from the header when set, otherwise from the line. LineTotal is
                // the cost per unit: a cost of 300 on quantity 3 gives 100, and a zero quantity
                // uses the whole cost.
                var creditorInvoiceDetail = new CreditorInvoiceDetail
                {
                    CreditorInvoiceId = request.InvoiceHeaderId!.Value, //lookup in invoice
                    ActivityId = line.ActivityId,
                    CommodityNumberId = line.CommodityNumberId,
                    Comment = line.Comment,
                    DepartmentId = invoice.DepartmentId!, //use same attributes as header, it looks stupid on the line to have data which isn't the same
                    PeriodId = invoice.PeriodId!, //use same attributes as header, it looks stupid on the line to have data which isn't the same
                    Description = line.Description,
                    DimensionId = invoice.DimensionId ?? line.DimensionId, //stock lines has a dimension, but the user should be able to set the dimension in case we have sometyhing where we avoid the stock account
                    LineCostTotal = line.UnitCostTotal, //we use the cost price, because we later on convert it to sales using the normal algoritm
                    LineCostTotalCurrency = 0,
                    LineTotal = line.QtyAccumulatedCredit == 0m ? line.UnitCostTotal : line.UnitCostTotal / line.QtyAccumulatedCredit, //LineTotal is always pr. unit based
                    LineTotalCurrency = 0,
                    ParentLineTotal = null,
                    ParentLineTotalCurrency = 0,
                    PurchaseOrderDetailId = line.Id,
                    PurchaseOrderId = purchaseOrder.Id,
                    PurchaseOrderLine = $"{purchaseOrder.PurchaseOrderNumber}-{line.Linenumber}",
                    Qty = line.QtyAccumulatedCredit!.Value,
                    SalesLineCommodityNumberId = line.SalesLineCommodityNumberId,
                    StockDimensionId = line.StockDimensionId,
                    StockEntryType = line.StockEntryType,
                    SubProjectId = line.SubProjectId,
                    StageId = line.StageId,
                    TaskId = line.TaskId,
                    SortNumber = nextSortNumber++,
                    PurchaseOrderLineId = line.Id,
                    StockLineType = line.StockLineType,
                    LineBarCode = line.LineBarCode
                };

                //Create the cost invoice detail line
                creditorInvoiceDetail = await Post(new CreditorInvoiceDetailPatchInternalRequest()
                {
                    Patch = creditorInvoiceDetail.ToPatchDictionary(),
                    ForceCalcAmounts = true,
                    SkipAccessCheck = true
                });

                // Each created line is the detail returned by the internal patch handler, which
                // recalculates amounts (ForceCalcAmounts) and skips the access check.
                createdLines.Add(creditorInvoiceDetail);
            }
        }

        // Holds only the lines actually created. Skipped lines and non-purchase-order requests add
        // nothing.
        return new CreditorInvoiceAddPurchaseOrderLineResponse { CreatedLines = createdLines };
    }
}
