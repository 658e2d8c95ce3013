/*
 * Builds per-activity purchase order expenditure figures for the requested purchase orders:
 * committed cost from the orders, less what creditor invoices have already used up. It loads the
 * orders, their detail lines, jobs, companies, invoice details and invoices in batches, then
 * collects every currency pair it needs and fetches all rates in one call into a lookup. Committed
 * amounts are added first through AddActivityCost, and invoiced amounts are subtracted afterwards
 * from the same (activity, order) entries, so that order must hold.
 */
using System.Linq.Expressions;
using ServiceStack;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;
// using WorkBook.Shared.ServiceModel.DtoUtils.Shared; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Expenditure;
using WorkBook.Shared.ServiceModel.Requests.Job.Expenditure;
using WorkBook.Shared.ServiceModel.DTO;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.Requests.Job.PurchaseOrders;
// using WorkBook.Jobs.Module.Services.Logic.Expenditure; (namespace held by no part)

namespace WorkBook.Jobs.Module.Services.Expenditure
{
    public partial class JobExpenditureService : WorkBookService
    {
        [RequiredRole("2")]
        public async Task<List<PurchaseOrderActivityExpenditureVisualization>> Get(
          PurchaseOrderActivityExpenditureVisualizationRequest[] requests)
        {
            // An empty request array returns an empty list before any lookups are made.
            if ( requests.IsEmpty() )
                return new List<PurchaseOrderActivityExpenditureVisualization>();
            var purchaseOrders = await ResolveAsync<List<PurchaseOrder>>(requests.Select(x => new PurchaseOrderRequest
            {
                Id = x.PurchaseOrderId
            }).Distinct().ToArray(), "GET");
            
            var purchaseOrders_dict = purchaseOrders.ToDictionary(x => x.Id);
            // AmountSpecification splits the orders: true means cost comes from detail lines,
            // false means the order's own CostCurrency is used as one amount.
            var linelevel = purchaseOrders_dict
                .Where(x => x.Value.AmountSpecification)
                .Select(x => x.Value);
            
            var headerlevel = purchaseOrders_dict
                .Where(x => !x.Value.AmountSpecification)
                .Select(x => x.Value);
            
            // Only line-level orders have their detail lines fetched, so the requests are narrowed
            // to those before the details call.
            requests = requests.Where(x => linelevel.Any(y => y.Id == x.PurchaseOrderId))
                  .ToArray();
            
            var pod = await ResolveAsync<List<PurchaseOrderDetail>>(requests.Select(x => new PurchaseOrderDetailsRequest()
            {
                PurchaseId = x.PurchaseOrderId,
            }).ToArray(), "GET");
                        
            var jobs = (List<JobViewVisualization>?)await ResolveAsync<List<JobViewVisualization>>(purchaseOrders_dict.Select(x => new JobRequest()
            {
                Id = x.Value.JobId,
            }).Distinct().ToArray(), "GET");
            
            var jobs_dict = jobs.ToDictionary(x => x.Id);
            var companies = (List<Company>?)await ResolveAsync<List<Company>>(jobs_dict.Select(x => new CompanyRequest() { Id = x.Value.CompanyId }).Distinct().ToArray(), "GET");
            
            var companies_dict = companies.ToDictionary(x => x.Id);
            // Maps each company to its creditor-invoice status threshold; Distinct collapses
            // repeated companies from several jobs before ToDictionary.
            var compVar2Map = jobs_dict
              .Select(x => new KeyValuePair<int, int>(x.Value.CompanyId, this.GetCompanyVariable<int>(x.Value.CompanyId, CompanyVariableEnum.CompanyVariables_Tabel_For_CreditorInvoices_Statuses)))
                .Distinct()
                .ToDictionary(x => x.Key, x => x.Value);
            var creditorInvoiceDetailQuery = this.Db.From<CreditorInvoiceDetail>();
            // Loads invoice detail rows whose RequisitionId is one of the loaded purchase order
            // ids, which links invoices back to orders.
            creditorInvoiceDetailQuery.WBIn<CreditorInvoiceDetail>((Expression<Func<CreditorInvoiceDetail, int?>>)
                (x => x.RequisitionId), (IEnumerable<int>)purchaseOrders_dict.Select(x => x.Value.Id));
            
            var creditorInvoices = await this.Db.SelectAsync(creditorInvoiceDetailQuery);
            // Detail rows not yet attached to an invoice are dropped; later code relies on
            // InvoiceId having a value.
            var creditorInvoiceDetails = 
                  creditorInvoices.Where(x => x.InvoiceId.HasValue);
            
            var creditorInvoicesQuery = this.Db.From<CreditorInvoice>();
            creditorInvoicesQuery.WBIn<CreditorInvoice>((Expression<Func<CreditorInvoice, int?>>)
                    (x => x.Id), (IEnumerable<int>)creditorInvoiceDetails.Select(x => x.InvoiceId.Value));
            
            var final = await this.Db.WBSelectAsync(creditorInvoicesQuery);
            var creditorInvoiceDict = new Dictionary<int, CreditorInvoice>();
            
            foreach (var creditorInvoice in final)
                creditorInvoiceDict.GetOrAdd(creditorInvoice.Id, (Func<int, CreditorInvoice>)(key => creditorInvoice));
            
            Dictionary<int, int> creditor_detail_to_purchase_order_order_dict = new Dictionary<int, int>();
            
            foreach (var detail in creditorInvoiceDetails)
                creditor_detail_to_purchase_order_order_dict.GetOrAdd(detail.InvoiceId.Value, (Func<int, int>)(key =>detail.RequisitionId.Value));
            
            // Collects each distinct rate needed, keyed by from-currency, to-currency, date and
            // currency table, so every rate is fetched once.
            HashSet<(int FromCurrency, int ToCurrency, DateTime CurrencyDate, int currencyTableId)> lookupSet = new HashSet<(int, int, DateTime, int)>();

            foreach (var creditorInvoice in final)
            {
                var po = purchaseOrders_dict[creditor_detail_to_purchase_order_order_dict[creditorInvoice.Id]];
                // The company's currency table is used, defaulting to table 1 when it has none.
                int currencyTableId = companies_dict[jobs_dict[po.JobId].CompanyId].CurrencyTableID ?? 1;
                
                // Two rates per invoice: invoice currency to order currency and invoice currency
                // to company currency, both dated by the order's currency date or else its date.
                lookupSet.Add((creditorInvoice.CurrencyId.Value, po.CurrencyId, po.CurrencyDate ?? po.Date, currencyTableId));
                lookupSet.Add((creditorInvoice.CurrencyId.Value, companies_dict[jobs_dict[po.JobId].CompanyId].CurrencyID, po.CurrencyDate ?? po.Date, currencyTableId));
            }
            foreach (var po in purchaseOrders_dict)
            {
                int currencyTableId = companies_dict[jobs_dict[po.Value.JobId].CompanyId].CurrencyTableID ?? 1;
                // One rate per order, from order currency to company currency.
                lookupSet.Add((po.Value.CurrencyId, companies_dict[jobs_dict[po.Value.JobId].CompanyId].CurrencyID, po.Value.CurrencyDate.Value, currencyTableId));
            }
            
            var currencies = await this.ResolveAsync<List<CurrencyRateLookupResult>>(lookupSet.Select(x => new CurrencyRateLookupRequest { CurrencyTableId = x.currencyTableId, Date = x.CurrencyDate, FromCurrency = x.FromCurrency, ToCurrency = x.ToCurrency }).ToArray(), "GET");
            Dictionary<(int FromCurrency, int ToCurrency, DateTime CurrencyDate, int currencyTableId), decimal> lookup = new ();
            
            foreach (var currencyResult in currencies)
                lookup.GetOrAdd((currencyResult.FromCurrency, currencyResult.ToCurrency, currencyResult.Date.Date, currencyResult.CurrencyTableId), (Func<(int, int, DateTime, int), decimal>)(key => currencyResult.Factor));
            
            // Results are keyed by (activity id, purchase order id), so costs and invoiced amounts
            // for the same activity on the same order land in one entry.
            Dictionary<(int, int), PurchaseOrderActivityExpenditureVisualization> result = new Dictionary<(int, int), PurchaseOrderActivityExpenditureVisualization>();

            foreach (var item in pod)
            {
                var po = purchaseOrders_dict[item.PurchaseId];
                var company = companies_dict[jobs_dict[po.JobId].CompanyId];
                // Each detail line of a line-level order adds its UnitCostTotal to its activity.
                AddActivityCost(result, lookup, company, po, item.ActivityId, item.UnitCostTotal);
            }
            foreach (var item in headerlevel)
            {
                var company = companies_dict[jobs_dict[item.JobId].CompanyId];
                // Header-level orders add their whole CostCurrency to the order's own activity.
                AddActivityCost(result, lookup, company, item, item.ActivityId, item.CostCurrency);
            }
            
            foreach (var ciDetail in creditorInvoiceDetails)
            {
                var creditorInvoice = creditorInvoiceDict[ciDetail.InvoiceId.Value];
                var purchaseOrder = purchaseOrders_dict[ciDetail.RequisitionId.Value];
                
                var company = companies_dict[jobs_dict[purchaseOrder.JobId].CompanyId];
                
                // When no rate is found the factor stays 1, so the amount is taken unconverted.
                decimal factorPOtoCreditorInvoice = 1.0m;
                
                if (lookup.TryGetValue((creditorInvoice.CurrencyId.Value, purchaseOrder.CurrencyId, purchaseOrder.CurrencyDate.Value, company.CurrencyTableID ?? 1), out var conversion))
                    factorPOtoCreditorInvoice = conversion;
                
                decimal factorPOtoCompany = 1.0m;
                
                if (lookup.TryGetValue((creditorInvoice.CurrencyId.Value, company.CurrencyID, purchaseOrder.CurrencyDate.Value, company.CurrencyTableID ?? 1), out var conversion3))
                    factorPOtoCompany = conversion3;
                
                // Only invoices whose voucher status has reached the company's configured
                // threshold reduce the remaining amount; lower statuses are ignored.
                if (creditorInvoice.VoucherStatusId >= compVar2Map[company.Id])
                {
                    // An invoice on an activity with no committed cost gets a fresh entry with
                    // HasPOLine false; a missing activity id is keyed as 0.
                    var p = result.GetOrAdd((ciDetail.ActivityId.GetValueOrDefault(), purchaseOrder.Id), (Func<(int, int), PurchaseOrderActivityExpenditureVisualization>)(key => new PurchaseOrderActivityExpenditureVisualization()
                    {
                        ActivityId = ciDetail.ActivityId,
                        Amount = 0.0m,
                        Eliminated = 0.0m,
                        HasPOLine = false,
                        PurchaseOrderId = purchaseOrder.Id,
                        POCurrencyId = purchaseOrder.CurrencyId,
                        CompanyCurrencyId = company.CurrencyID,
                    }));
                    
                    // For example, a net amount of 200 with a factor of 0.5 gives 100 in order
                    // currency, added to Eliminated and taken off Remaining.
                    var amountInPOCurrency = ciDetail.NetCurrencyAmount.GetValueOrDefault(0.0m) * factorPOtoCreditorInvoice;
                    var amountInCompanyCurrency = ciDetail.NetCurrencyAmount.GetValueOrDefault(0.0m) * factorPOtoCompany;
                    
                    p.Eliminated += amountInPOCurrency;
                    
                    p.EliminatedCompanyCurrency += amountInCompanyCurrency;
                    
                    p.Remaining -= amountInPOCurrency;
                    
                    p.RemainingCompanyCurrency -= amountInCompanyCurrency;
                }
            }
            // One entry per (activity, order) pair is returned, in no particular order.
            return result.Select(x => x.Value).ToList();
        }
    }
}
