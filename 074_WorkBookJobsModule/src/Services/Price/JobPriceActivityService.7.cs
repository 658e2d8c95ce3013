/*
 * Recomputes the external cost of each price activity line by converting its purchase currency
 * amount with a factor, and is callable only in-process. Lines are loaded once per distinct
 * request id, and only those whose purchase currency reference resolves are kept. A reference with
 * an override rate gives the factor directly; otherwise the factor comes from a rate lookup keyed
 * by the price's date, the reference currency and the price's currency, using the job company's
 * currency table. Both factor maps are merged and every kept line is patched in one transaction.
 */
using ServiceStack;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.LineCostTracking;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using WorkBook.Shared.ServiceModel.Requests.Job.Price;
using WorkBook.Shared.ServiceModel.Requests.Job.PriceQuote;
using WorkBook.Shared.ServiceModel.Requests.Job.Production;
using WorkBook.Shared.ServiceModel.Constants;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.DimensionCheck;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.DataAccess.Extensions;
using ServiceStack.OrmLite;
using System;
using ServiceStack.Text;
using System.Runtime.ExceptionServices;
using WorkBook.Shared.ServiceModel.DTO.Job.Price.CurrencyReference;
using WorkBook.Shared.ServiceModel.Requests.Job.Price.CurrencyReference;

namespace WorkBook.Jobs.Module.Services.Price
{
    internal partial class JobPriceActivityService : WorkBookService
    {
        public async Task Post(JobPriceActivityRefreshPurchaseCurrencyInternalRequest[] requests)
        {
            // External callers are rejected before any data is loaded.
            if (!Request.IsInProcessRequest())
            {
                throw new WorkBookServerException("This request is only available to the API");
            }

            // These control whose rate is to be used
            List<Dictionary<int, decimal>> currencyFactorMaps = new List<Dictionary<int, decimal>>();

            // Prepare lines
            var lines = await ResolveAsync<List<JobPriceActivityVisualization>>(requests.Select(x => x.Id).Distinct().Select(id => new JobPriceActivityVisualizationRequest() { Id = id }).ToArray());
            // Lines without a purchase currency are skipped here, and Distinct sends only one
            // request per reference id.
            var currencies = lines.Where(x => x.PurchaseCurrency != null).Select(x => x.PurchaseCurrency.JobPriceCurrencyReferenceId).Distinct();
            var currencyReferencesResponses = await ResolveAsync<List<JobPriceCurrencyReference>>(currencies.Select(id => new JobPriceCurrencyReferenceRequest { Id = id }).ToArray());
            var currencyReferences = currencyReferencesResponses.ToDictionary(x => x.Id);
            // Dropping lines whose reference did not resolve means every later currencyReferences
            // lookup by reference id finds its key.
            lines = lines.Where(line => line.PurchaseCurrency != null && currencyReferences.ContainsKey(line.PurchaseCurrency.JobPriceCurrencyReferenceId)).ToList();

            // Override currencies
            currencyFactorMaps.Add(lines.Where(line => currencyReferences[line.PurchaseCurrency.JobPriceCurrencyReferenceId].OverrideCurrencyRate.HasValue).ToDictionary(
                line => line.Line.Id,
                line => currencyReferences[line.PurchaseCurrency.JobPriceCurrencyReferenceId].OverrideCurrencyRate.Value / 100));

            // The override rate is treated as a percentage, so an override of 125 gives a factor
            // of 1.25 in the map above. The lines left here, those without an override, need a
            // rate lookup.
            var currencyFactorLines = lines.Where(line => !currencyReferences[line.PurchaseCurrency.JobPriceCurrencyReferenceId].OverrideCurrencyRate.HasValue).ToList();

            // Prepare currency lookups
            var pq = Db.From<JobPrice>();
            // Joining through Job to Company supplies the company's currency table, which the rate
            // lookup needs alongside the price's date and currency.
            pq.Join<Job>((jp, j) => jp.JobId == j.Id);
            pq.Join<Job, Company>((j, c) => j.CompanyId == c.Id);
            pq.WBIn(x => x.Id, currencyFactorLines.Select(line => line.Line.PriceId));
            pq.Select<JobPrice, Company>((jp, c) => new { jp.Id, jp.PriceDate, jp.CurrencyId, c.CurrencyTableID });

            // Each row holds the price id, price date, price currency and company currency table.
            var r = await Db.WBSelectAsync<JobPrice, (int Id, DateTime PriceDate, int CurrencyId, int CurrencyTableID)>(pq);
            // The rows are keyed by price id, so several lines on the same price share one entry.
            var pqMap = r.Distinct().ToDictionary(x => x.Id, x => x);

            // One lookup request is sent per line, converting from the reference currency to the
            // price currency on the price date.
            var t = await ResolveAsync<List<CurrencyRateLookupResult>>(currencyFactorLines
                .Select(line => new CurrencyRateLookupRequest
                {
                    CurrencyTableId = pqMap[line.Line.PriceId].CurrencyTableID,
                    Date = pqMap[line.Line.PriceId].PriceDate,
                    FromCurrency = currencyReferences[line.PurchaseCurrency.JobPriceCurrencyReferenceId].CurrencyId,
                    ToCurrency = pqMap[line.Line.PriceId].CurrencyId
                }).ToArray());

            // Results are keyed by date, source and target currency, and the first result is kept
            // for each combination; the currency table is not part of the key.
            var currencyLookups = t.GroupBy(cur => (cur.Date, cur.FromCurrency, cur.ToCurrency)).ToDictionary(
                group => group.Key,
                group => group.FirstOrDefault());

            // Reference currencies
            currencyFactorMaps.Add(currencyFactorLines.ToDictionary(
                line => line.Line.Id,
                line => currencyLookups[(pqMap[line.Line.PriceId].PriceDate, currencyReferences[line.PurchaseCurrency.JobPriceCurrencyReferenceId].CurrencyId, pqMap[line.Line.PriceId].CurrencyId)].Factor));

            // Flatten
            var currencyFactorMap = currencyFactorMaps.SelectMany(dict => dict).ToDictionary(x => x.Key, x => x.Value);

            // Run!
            await CreateTransactionAsync(async () =>
            {
                // Override lines and looked-up lines together make up all of lines, so
                // currencyFactorMap has a factor for each line patched here.
                foreach (var line in lines)
                {
                    // The new external cost is the purchase amount times the line's factor, passed
                    // as a string in the patch dictionary.
                    await patchInternalPriceActivity(new PriceActivityPatchRequest()
                    {
                        Patch = new Dictionary<string, string> { { "Id", line.Line.Id.ToString() }, { "ExternalCostCurrency", (line.PurchaseCurrency.Amount * currencyFactorMap[line.Line.Id]).ToString() } },
                    }, true, false, true, false, false);
                }
            });
        }
    }
}
