/*
 * Computes purchase-order cost figures from vendor invoice lines. The first method sums invoice
 * lines that no purchase order line links to, groups them by activity and converts them into the
 * purchase order's currency. The second gives each purchase order line's remaining cost by
 * subtracting its invoiced cost, which it gets from another Get overload of this class. Both
 * methods resolve the purchase order by the request id.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.Constants;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.Requests.Job.PurchaseOrders;
using WorkBook.Shared.ServiceModel.Requests.Job.LineCostTracking;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;
using WorkBook.Shared.ServiceModel.DTO.Core.LineCostTracking;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details;

namespace WorkBook.Jobs.Module.Services.LineCostTracking
{
    public partial class LineCostTrackingVisualizationService : WorkBookService
    {
        public async Task<List<PurchaseOrderUntrackedVendorInvoiceCostVisualization>> Get(PurchaseOrderUntrackedVendorInvoiceCostVisualizationRequest request)
        {
            // The left join plus the null link id keeps only invoice lines with no link row,
            // limited to lines whose RequisitionId equals the purchase order id.
            var vendorInvoiceDetailsQuery = Db.From<CreditorInvoiceDetail>()
                .LeftJoin<PurchaseOrderDetailCreditorInvoiceDetail>((vid, link) => vid.Id == link.VendorInvoiceDetailId)
                .Where<CreditorInvoiceDetail, PurchaseOrderDetailCreditorInvoiceDetail>((vid, link) => link.Id == null && vid.RequisitionId == request.Id);

            // Lines without an activity are grouped under key 0, so they come back as one entry
            // with ActivityId 0.
            var allVendorInvoiceDetailsLookup = (await Db.SelectAsync(vendorInvoiceDetailsQuery)).ToLookup(x => x.ActivityId.GetValueOrDefault(0));
            // SelectMany takes the lookup instance at this point, so reassigning the lookup
            // variable further down leaves this flat sequence unchanged.
            var vendorInvoiceDetailsFlat = allVendorInvoiceDetailsLookup.SelectMany(x => x);
            // Returning here skips the purchase order, company and currency lookups when there are
            // no untracked lines.
            if (!allVendorInvoiceDetailsLookup.Any())
            {
                return new List<PurchaseOrderUntrackedVendorInvoiceCostVisualization>();
            }

            var purchaseOrder = await ResolveAsync<PurchaseOrder>(new PurchaseOrderRequest { Id = request.Id }); //purchase orders are always in the same company as the job.

            var creditorInvoicesQuery = Db.From<CreditorInvoice>()
                .WBMultiIn(x => x.CompanyId, x => x.VoucherNumber, vendorInvoiceDetailsFlat.Select(x => new WBMultiValues { Text2 = x.VoucherNumber, Id1 = x.CompanyId }).ToList());

            // Invoices are keyed by voucher number and company so that each detail line can find
            // its header below; duplicate pairs would make ToDictionary throw.
            var vendorInvoices = (await Db.WBSelectAsync(creditorInvoicesQuery)).ToDictionary(x => (x.VoucherNumber, x.CompanyId));

            // The company is taken from the job that owns the purchase order, and it supplies the
            // fallback currency and currency table.
            var companyQuery = Db.From<Company>()
                .Join<WorkBook.Shared.ServiceModel.DTO.Job.Job>((c, j) => c.Id == j.CompanyId)
                .Where<WorkBook.Shared.ServiceModel.DTO.Job.Job>(j => j.Id == purchaseOrder.JobId);
            var company = await Db.SingleAsync(companyQuery);

            if (request.OnlyEliminated)
            {
                var currencyCalculatedStatus = GetCompanyVariable<int>(company.Id, CompanyVariableEnum.CreditorInvoiceStatusCurrencyCalculated);
                // Only lines whose invoice status equals the company's configured status are kept.
                // The grouping is rebuilt from the unfiltered flat list.
                allVendorInvoiceDetailsLookup = vendorInvoiceDetailsFlat.Where(x => vendorInvoices[(x.VoucherNumber, x.CompanyId)].VoucherStatusId == currencyCalculatedStatus).ToLookup(x => x.ActivityId.GetValueOrDefault(0));
            }

            // One rate request is built per invoice: from the invoice currency (or the company
            // currency) to the purchase order currency, on the currency date or else the invoice
            // date, with table 1 when the company has none.
            var db = await ResolveAsync<List<CurrencyRateLookupResult>>(vendorInvoices.Select(x => new CurrencyRateLookupRequest
            {
                FromCurrency = x.Value.CurrencyId ?? company.CurrencyID,
                ToCurrency = purchaseOrder.CurrencyId,
                CurrencyTableId = company.CurrencyTableID ?? 1,
                Date = x.Value.CurrencyDate ?? x.Value.InvoiceDate
            }).ToArray());

            // Rate results are reduced to distinct (currency, date, factor) triples and then keyed
            // by currency and date for the per-line lookup.
            var currencyLookups = db.Select(x =>
                (x.FromCurrency, x.Date, x.Factor)
                ).ToWBHashSet().ToDictionary(x => (x.Item1, x.Item2), x => x.Item3);

            return allVendorInvoiceDetailsLookup.Select(x =>
                new PurchaseOrderUntrackedVendorInvoiceCostVisualization
                {
                    ActivityId = x.Key,
                    VendorInvoiceCost = x.Sum(y =>
                    {
                        var v = vendorInvoices[(y.VoucherNumber, y.CompanyId)];
                        // Each line is rounded to two decimals before the sum, so with a factor of
                        // 1 a line of 10.005 counts as 10.01. A missing net amount counts as 0.
                        return Math.Round(y.NetCurrencyAmount.GetValueOrDefault(0.0M) * factorVendorInvoiceLookup(v.CurrencyId ?? company.CurrencyID, v.CurrencyDate ?? v.InvoiceDate!.Value, currencyLookups), 2, MidpointRounding.AwayFromZero);
                    })
                }
                ).ToList();
        }

        public async Task<List<PurchaseOrderDetailCreditorInvoiceRemainingVisualization>> Get(PurchaseOrderDetailVendorInvoiceRemainingRequest request)
        {
            var purchaseOrder = await ResolveAsync<PurchaseOrder>(new PurchaseOrderRequest { Id = request.Id });
            var purchaseOrderDetails = await ResolveAsync<List<PurchaseOrderDetail>>(new PurchaseOrderDetailsRequest { PurchaseId = request.Id });

            // Without an amount specification, the full line total is returned as remaining, and
            // ActivityId and LineSubject are left unset.
            if (!purchaseOrder.AmountSpecification)
            {
                return purchaseOrderDetails.Select(x => new PurchaseOrderDetailCreditorInvoiceRemainingVisualization
                {
                    Id = x.Id,
                    RemainingCost = x.UnitCostTotal ?? 0.0M
                }).ToList();
            }

            var creditorInvoicedCost = await Get(new PurchaseOrderVendorInvoiceCostVisualizationRequest { Id = request.Id });
            var creditorInvoicedDictionary = creditorInvoicedCost.ToDictionary(x => x.Id);

            // Remaining cost never goes below zero: a total of 100 with 120 invoiced gives 0, and
            // 100 with 30.25 invoiced gives 69.75. Lines with no invoiced entry keep their whole
            // total.
            return purchaseOrderDetails.Select(x => new PurchaseOrderDetailCreditorInvoiceRemainingVisualization
            {
                Id = x.Id,
                RemainingCost = Math.Round(Math.Max((x.UnitCostTotal ?? 0.0M) - (creditorInvoicedDictionary.GetValueOrDefault(x.Id)?.VendorInvoiceCost ?? 0.0M), 0.0M), 2, MidpointRounding.AwayFromZero),
                ActivityId = x.ActivityId,
                LineSubject = x.Subject
            }).ToList();
        }
    }
}
