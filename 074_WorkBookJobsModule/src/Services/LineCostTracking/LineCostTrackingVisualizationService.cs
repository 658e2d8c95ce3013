/*
 * Works out, for one purchase order, the vendor invoice cost booked against each of its detail
 * lines, in the order's currency. Get loads the links between order details and creditor invoice
 * details. It then loads the order, its details, the linked invoice details, their parent invoices
 * and the company of the order's job. It can drop invoices below a company voucher status
 * threshold, groups the invoice details by order detail, fetches currency factors in one batch and
 * sums the converted net amounts per detail.
 */
using ServiceStack;
using System.Linq;
using System;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.Constants;
// using WorkBook.Shared.DataAccess.Extensions.WBIds; (a class of 013, not a namespace; its extensions come with WorkBook.Shared.DataAccess.Extensions)
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Requests.Job.LineCostTracking;
using WorkBook.Shared.ServiceModel.Requests.Job.PurchaseOrders;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.DTO.Core.LineCostTracking;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using ServiceStack.OrmLite;

namespace WorkBook.Jobs.Module.Services.LineCostTracking
{
    [Authenticate]
    public partial class LineCostTrackingVisualizationService : WorkBookService
    {
        public async Task<List<PurchaseOrderDetailVendorInvoiceCostVisualization>> Get(PurchaseOrderVendorInvoiceCostVisualizationRequest request)
        {
            List<PurchaseOrderDetailCreditorInvoiceDetail> vendorInvoiceLinks = await this.ResolveAsync<List<PurchaseOrderDetailCreditorInvoiceDetail>>(new PurchaseOrderGetPurchaseOrderDetailVendorInvoiceDetailRequest() { PurchaseOrderId = request.Id });

            // With no links there is nothing to price, so the remaining loads and queries are
            // skipped and an empty list is returned.
            if (!vendorInvoiceLinks.Any())
            {
                return new List<PurchaseOrderDetailVendorInvoiceCostVisualization>();
            }

            PurchaseOrder purchaseOrder = await this.ResolveAsync<PurchaseOrder>(new PurchaseOrderRequest() { Id = request.Id });
            List<PurchaseOrderDetail> purchaseOrderDetailsList = await this.ResolveAsync<List<PurchaseOrderDetail>>(new PurchaseOrderDetailsRequest() { PurchaseId = request.Id });
            // Keyed by detail Id so each link's PurchaseOrderDetailId can be resolved when the
            // groups are built.
            Dictionary<int, PurchaseOrderDetail> purchaseOrderDetails = purchaseOrderDetailsList.ToDictionary(x => x.Id);

            // One batched resolve with an array of requests, one per link, instead of a call per
            // invoice detail.
            List<CreditorInvoiceDetail> creditorInvoiceDetailsList = await this.ResolveAsync<List<CreditorInvoiceDetail>>(vendorInvoiceLinks.Select(x => new CreditorInvoiceDetailRequest() { Id = x.VendorInvoiceDetailId }).ToArray());
            Dictionary<int, CreditorInvoiceDetail> creditorInvoiceDetails = creditorInvoiceDetailsList.ToDictionary(x => x.Id);

            // Invoice details without an InvoiceId name no parent invoice, so they are left out of
            // this query and later contribute no cost.
            List<CreditorInvoice> creditorInvoicesList = await this.Db.WBSelectByIdsAsync<CreditorInvoice>(x => x.Id, creditorInvoiceDetails.Where(x => x.Value.InvoiceId.HasValue).Select(x => x.Value.InvoiceId.Value));
            Dictionary<int, CreditorInvoice> creditorInvoices = creditorInvoicesList.ToDictionary(x => x.Id);

            // The company is reached through the job that owns the purchase order; its currency
            // and currency table are the fallbacks used for conversion.
            var companyQuery = this.Db.From<Company>()
                .Join<WorkBook.Shared.ServiceModel.DTO.Job.Job>((c, j) => c.Id == j.CompanyId)
                .Where<WorkBook.Shared.ServiceModel.DTO.Job.Job>(j => j.Id == purchaseOrder.JobId);
            var company = await this.Db.SingleAsync(companyQuery);

            if (request.OnlyEliminated)
            {
                int eliminatedStatus = this.GetCompanyVariable<int>(company.Id, CompanyVariableEnum.MinDistributeVendorInvoiceVoucherStatusForJob);

                // Keeps only invoice details whose invoice has reached the threshold, so with a
                // threshold of 3 an invoice at status 2 is dropped; the links are then narrowed to
                // match so the lookup below finds every detail it indexes.
                creditorInvoiceDetails = creditorInvoiceDetails.Where(x => x.Value.InvoiceId.HasValue && creditorInvoices[x.Value.InvoiceId.Value].VoucherStatusId >= eliminatedStatus).ToDictionary(x => x.Key, x => x.Value);
                vendorInvoiceLinks = vendorInvoiceLinks.Where(x => creditorInvoiceDetails.ContainsKey(x.VendorInvoiceDetailId)).ToList();
            }

            // Each group holds all invoice details linked to one order detail and becomes one
            // result row.
            var poDetailObjects = vendorInvoiceLinks.ToLookup(x => x.PurchaseOrderDetailId, x => creditorInvoiceDetails[x.VendorInvoiceDetailId])
                .Select(x => new PurchaseOrderDetailObject
                {
                    Detail = purchaseOrderDetails[x.Key],
                    VendorInvoiceDetails = x.ToArray()
                });

            // One rate request per invoice, from the invoice currency (or the company currency
            // when unset) to the order currency, dated by the currency date or else the invoice
            // date.
            List<CurrencyRateLookupResult> db = await this.ResolveAsync<List<CurrencyRateLookupResult>>(creditorInvoices.Select(x => new CurrencyRateLookupRequest()
            {
                FromCurrency = x.Value.CurrencyId ?? company.CurrencyID,
                ToCurrency = purchaseOrder.CurrencyId,
                CurrencyTableId = company.CurrencyTableID ?? 1,
                Date = x.Value.CurrencyDate ?? x.Value.InvoiceDate,
            }).ToArray());

            // Target currency is always the order's, so source currency and date are enough as the
            // key.
            var currencyLookups = db.Select(x => (x.FromCurrency, x.Date, x.Factor)).ToWBHashSet().ToDictionary(x => (x.Item1, x.Item2), x => x.Item3);

            return poDetailObjects.Select(x => new PurchaseOrderDetailVendorInvoiceCostVisualization()
            {
                Id = x.Detail.Id,
                VendorInvoiceCost = x.VendorInvoiceDetails.Where(y => y.InvoiceId.HasValue).Sum(y =>
                {
                    CreditorInvoice ci = creditorInvoices[y.InvoiceId.Value];
                    // Uses the same currency and date fallbacks as the requests so the key matches
                    // an entry in currencyLookups.
                    decimal factor = factorVendorInvoiceLookup(ci.CurrencyId ?? company.CurrencyID, ci.CurrencyDate ?? ci.InvoiceDate.Value, currencyLookups);
                    // A missing net amount counts as zero, and each line is rounded before
                    // summing, so 10.005 becomes 10.01.
                    return Math.Round((y.NetCurrencyAmount ?? 0.0m) * factor, 2, MidpointRounding.AwayFromZero);
                })
            }).ToList();
        }
    }
}
