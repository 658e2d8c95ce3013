/*
 * Serves read requests for job prices and holds one internal helper that writes an activity line
 * back per resource. The first handler maps one job with its customer and default contact into a
 * price header. The second handler works out how much of a job's price is not yet invoiced by
 * comparing price and invoice totals. The third handler gathers resource costs for one activity
 * and converts them into the activity currency with looked-up exchange rates. The helper copies an
 * activity line onto one resource and sends it as an internal PUT, sharing contingency by hours.
 */
namespace WorkBook.Jobs.Module.Services.Price;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Enums;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using WorkBook.Shared.ServiceModel.DTO.Job.Virtualization;
using WorkBook.Shared.ServiceModel.Logic.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.Price;
using WorkBook.Utility.Abstractions.Extensions;

public partial class JobPriceService : WorkBookService
{
    #region Request

    public Task<List<JobPriceVisualization>> Get(JobPricesRequest request)
    {
        // All joins here are inner joins, so a job with no customer, or a customer with no default
        // contact row, gives no rows and the handler returns an empty list.
        var q = DB.From<Shared.ServiceModel.DTO.Job.Job>()
            .Join<Shared.ServiceModel.DTO.Customer.Customer>((a, c) => a.CustomerId == c.Id)
            .Join<Shared.ServiceModel.DTO.Customer.Customer, Shared.ServiceModel.DTO.Customer.CustomerContact>(
                (b, c) => b.DefaultContact == c.Id)
            .Where(a => a.Id == request.JobId)
            .Select<Shared.ServiceModel.DTO.Job.Job, Shared.ServiceModel.DTO.Customer.Customer,
                Shared.ServiceModel.DTO.Customer.CustomerContact>((a, b, c) => new
            {
                Job = new JobNameModel
                {
                    Id = a.Id,
                    Number = a.Number,
                    Name = a.Name,
                    BookingManagerId = a.BookingManagerId,
                    ProductionManagerId = a.ProductionManagerId,
                    CreatorId = a.CreatorId
                },
                Customer = new CustomerNameModel
                {
                    Id = b.Id,
                    Number = b.Number,
                    Name = b.Name
                },
                DefaultContact = new CustomerContactNameModel
                {
                    Id = c.Id,
                    FirstName = c.FirstName,
                    LastName = c.LastName
                }
            });

        // The query runs inside Task.Run, and the list is filled in row order before the task
        // completes.
        return Task.Run(async () =>
        {
            var jobResult = await ResultAsync(q);

            List<JobPriceVisualization> pricesVisualization = [];
            // The callback only appends and returns an already finished task, so rows are
            // processed one after another with no real awaiting.
            await jobResult.EachAsync(j =>
            {
                // The default contact is first name, a space, then last name; C# treats null parts
                // as empty, so a contact with no names becomes a single space.
                JobPriceVisualization visualization = new()
                {
                    Id = j.Job.Id,
                    Number = j.Job.Number,
                    Name = j.Job.Name,
                    Customer = j.Customer.Name,
                    CustomerId = j.Customer.Id,
                    CustomerNumber = j.Customer.Number,
                    DefaultContact = j.DefaultContact.FirstName + " " + j.DefaultContact.LastName,

                    BookingManagerId = j.Job.BookingManagerId,
                    BookingManager = j.Job.BookingManagerName,

                    ProductionManagerId = j.Job.ProductionManagerId,
                    ProductionManager = j.Job.ProductionManagerName,
                };

                pricesVisualization.Add(visualization);
                return Task.FromResult(true);
            });

            return pricesVisualization;
        });
    }

    public async Task<List<InvoiceConvertVisualization>> Get(JobPriceConvertInvoiceRequest request)
    {
        // The left join to invoice rows combined with the filter keeps two kinds of price: those
        // with no invoice row at all (PriceId null), and those whose invoice rows are marked
        // inverted. The job must also belong to the caller's current company.
        var q = DB.From<Shared.ServiceModel.DTO.Job.Job>()
            .Join<Shared.ServiceModel.DTO.Job.Job, Shared.ServiceModel.DTO.Job.JobPrice>((j, jp) => j.Id == jp.JobId)
            .Join<Shared.ServiceModel.DTO.Job.JobPrice, Shared.ServiceModel.DTO.Job.JobPriceInvoice>((jp, ji) =>
                    jp.Id == ji.PriceId,
                JoinType.Left)
            .Where<Shared.ServiceModel.DTO.Job.Job, Shared.ServiceModel.DTO.Job.JobPrice,
                Shared.ServiceModel.DTO.Job.JobPriceInvoice>((j, jp, ji) =>
                j.Id == request.Id && j.CompanyId == request.CurrentCompanyId &&
                (ji.PriceId == null || ji.IsInverted == 1));
        var result = await ResultAsync(q);
        var res = new List<InvoiceConvertVisualization>();
        
        foreach (var j in result)
        {
            // Only the first price of each row is resolved, with LoadInvoice set so that
            // price.Invoice is filled in for the invoice total below. Both local functions capture
            // this price.
            var price =
                await ResolveAsync<Shared.ServiceModel.DTO.Job.JobPrice>(new Shared.ServiceModel.Requests.Job.JobPrice
                    .JobPriceGetRequest
                {
                    Id = j.Prices.FirstOrDefault()?.Id, CurrentCompanyId = request.CurrentCompanyId, LoadInvoice = true
                });
            
            // Sums the invoiced ActualSale for the price's invoice, counting only lines whose
            // reverse-VAT flag equals invertedInt. It returns 0 when the price has no invoice. The
            // other grouped and summed columns are selected, but only ActualSale feeds the result.
            Task<decimal> InvoiceTotalQueryTask(int invertedInt)
            {
                return Task.Run(async () =>
                {
                    if (price.Invoice == null)
                    {
                        return 0m;
                    }

                    var q = DB.From<JobPriceInvoice>();
                    q
                        .Where(a => a.InvoiceId == price.Invoice.Id &&
                                    a.IsQuote == price.Invoice.IsQuote &&
                                    a.IsReversedVat == invertedInt)
                        .Select<JobPriceInvoice, JobPrice>((i, p) =>
                            new
                            {
                                i.PriceNumber,
                                p.Number,
                                i.ActivityNumber,
                                p.VAT,
                                i.IsReversedVat,
                                i.ActualSaleCurrency,
                                i.FromRate,
                                i.ToRate,
                                i.ToCurrency,
                                ActualSale = Sql.Sum(i.ActualSale),
                                SumMaterialSaleFinal = Sql.Sum(i.MaterialSaleFinal),
                                SumHoursSaleFinal = Sql.Sum(Sql.Coalesce(i.HoursSaleFinal,
                                    (i.ResourceSalesFinal / i.ResourceSalesHoursFinal) * i.ResourceHours)),
                                SumExternalSaleFinal = Sql.Sum(i.ExternalSaleFinal),
                                SumExtraSaleFinal = Sql.Sum(i.ExtraSaleFinal),
                                SumDiscountFinal = Sql.Sum(i.DiscountFinal),
                                SumContingency = Sql.Sum(Sql.Coalesce(i.ActualContingency, i.CalculatedContingency)),
                            }, true)
                        .Join<JobPriceInvoice, JobPrice>((i, p) => i.PriceId == p.Id)
                        .GroupBy<JobPriceInvoice, JobPrice>((i, p) => new
                        {
                            i.PriceNumber,
                            p.Number,
                            i.ActivityNumber,
                            p.VAT,
                            i.IsReversedVat,
                            i.ActualSaleCurrency,
                            i.FromRate,
                            i.ToRate,
                            i.ToCurrency,
                        });
                    
                    var invoices = await ResolveAsync<List<JobPriceInvoice>>(q, "LIST");
                    return invoices.Sum(a => a.ActualSale.GetValueOrDefault(0));
                });
            }

            // Sums ActualSale of the first price's activities with the given reverse-VAT flag.
            // IsQuote comes from the invoice when there is one and otherwise from the price, so
            // the job side matches the quote or order kind of the invoice side.
            Task<decimal> JobTotalQueryTask(int invertedInt)
            {
                return Task.Run(async () =>
                {
                    var isQuote = price.Invoice?.IsQuote ?? price.IsQuote;
                    var q = DB.From<JobPrice>();
                    // The join condition, not the Where clause, carries the reverse-VAT filter on
                    // activities, while the Where clause pins the price id and quote flag.
                    q
                        .Where(a => a.Id == j.Prices.FirstOrDefault()!.Id && a.IsQuote == isQuote)
                        .Select<JobPrice, JobPriceActivity>((i, p) =>
                            new
                            {
                                PriceNumber = i.Number,
                                p.Number,
                                p.VAT,
                                p.IsReversedVat,
                                p.ActualSaleCurrency,
                                p.FromRate,
                                p.ToRate,
                                p.ToCurrency,
                                ActualSale = Sql.Sum(p.ActualSale),
                                SumMaterialSale = Sql.Sum(p.MaterialSale),
                                SumHoursSale = Sql.Sum(Sql.Coalesce(p.HoursSale,
                                    (p.ResourceSale / p.ResourceSaleHours) * p.ResourceHours)),
                                SumExternalSale = Sql.Sum(p.ExternalSale),
                                SumExtraSale = Sql.Sum(p.ExtraSale),
                                SumDiscount = Sql.Sum(p.Discount),
                                SumContingency = Sql.Sum(Sql.Coalesce(p.ActualContingency, p.CalculatedContingency)),
                            }, true)
                        .Join<JobPrice, JobPriceActivity>((p, a) => p.Id == a.PriceId && a.IsReversedVat == invertedInt)
                        .GroupBy<JobPrice, JobPriceActivity>((p, a) => new
                        {
                            PriceNumber = p.Number,
                            a.Number,
                            a.VAT,
                            a.IsReversedVat,
                            a.ActualSaleCurrency,
                            a.FromRate,
                            a.ToRate,
                            a.ToCurrency
                        });

                    var activities = await ResolveAsync<List<JobPriceInvoice>>(q, "LIST");
                    return activities.Sum(x => x.ActualSale.GetValueOrDefault(0));
                });
            }

            // Four independent queries start together, covering reverse-VAT flags 0 and 1 on each
            // side; lines with any other flag value are counted in neither total.
            var invoiceTotalTask = InvoiceTotalQueryTask(0);
            var invoiceReverseTotalTask = InvoiceTotalQueryTask(1);
            var jobTotalTask = JobTotalQueryTask(0);
            var jobReverseTotalTask = JobTotalQueryTask(1);

            await Task.WhenAll(invoiceTotalTask, invoiceReverseTotalTask, jobTotalTask, jobReverseTotalTask);

            // Each side is the sum of its normal and reverse-VAT parts. Example: job totals 1000 +
            // 200 and invoice totals 700 + 0 give a remaining value of 1200 - 700 = 500.
            var invoiceTotal = invoiceTotalTask.Result + invoiceReverseTotalTask.Result;
            var jobTotal = jobTotalTask.Result + jobReverseTotalTask.Result;

            // Value uses the "N" format, so it has group separators and the current culture's
            // default decimals; under en-US 500 becomes "500.00". The two currency fields can
            // differ, because one comes from the invoice and the other from the price.
            InvoiceConvertVisualization item = new()
            {
                Id = j.Id,
                CustomerName = j.Customer,
                DefaultContactName = $"{j.DefaultContact.FirstName} {j.DefaultContact.LastName}",
                JobName = j.Name,
                JobNumber = j.Number.ToString(),
                ProductionManager = j.ProductionManagerName,
                BookingManager = j.BookingManagerName,
                Value = string.Format("{0:N}", jobTotal - invoiceTotal),
                InvoiceCurrency = price.Invoice?.CurrencyShortName,
                ValueCurrency = price.SaleCurrencyShortName,
            };

            res.Add(item);
        }

        return res;
    }

    public async Task<List<PriceQuoteDetailActivityCostVisualization>> Get(
        PriceQuoteDetailActivityCostVisualizationRequest request)
    {
        // Reads every resource row of one activity on the source price, with a null ResourceId
        // mapped to 0 in the projection.
        var q = DB.From<JobPriceActivity>()
            .Join<JobPriceActivity, JobPriceActivityResource>((a, r) => a.Id == r.PriceActivityId)
            .Where(a => a.PriceId == request.FromPriceId && a.ActivityId == request.ActivityId)
            .Select<JobPriceActivity, JobPriceActivityResource>((a, r) => new
            {
                Activity = new
                {
                    a.Id,
                    a.Number
                },
                Resource = new
                {
                    ResourceId = r.ResourceId == null ? 0 : r.ResourceId,
                    r.ResourceCostCurrency,
                    r.ResourceCost
                }
            });

        var result = await ResultAsync(q);

        // These ids only decide below whether stored actor activity costs are looked up at all.
        var resourceIds = result.Where(r => r.Resource.ResourceId != null)
            .Select(r => r.Resource.ResourceId.GetValueOrDefault())
            .ToList();

        List<(int ActivityId, decimal Cost, decimal CurrencyRate, int CurrencyId, DateTime CreatedOn)>
            resourceCostsActivity = [];

        List<CurrencyRateLookupResult> currencyResult = [];

        // The rate lookup starts at once and overlaps the cost query. It uses the request date, or
        // now when none is given, the currency of each resource cost, and the activity currency as
        // target.
        var rateTask = ResolveAsync<List<CurrencyRateLookupResult>>(new CurrencyRateLookupRequest
        {
            Date = request.CreatedOn ?? DateTime.Now,
            CurrencyIds = result.Where(c => c.Resource.ResourceCostCurrency != null)
                .Select(r => r.Resource.ResourceCostCurrency!.GetValueOrDefault()).ToList(),
            CurrencyId = request.ActivityCurrencyId,
            ExchangeRateType = request.ExchangeRateType
        }, "LIST");

        // When there are no resource ids, rateTask is never awaited and currencyResult stays
        // empty. Every rate below then becomes 0, or 1 for the Fix exchange type, so NewCost is 0
        // unless the type is Fix.
        if (resourceIds.Count != 0)
        {
            var resourceCostsActivityTask =
                Task.Run<List<(int ActivityId, decimal Cost, decimal CurrencyRate, int CurrencyId, DateTime CreatedOn)>>(async () =>
            {
                // Finds valid cost entries (Invalid == 0) for resources of the owner company on
                // this activity, taking effect no later than the request date. They are ordered by
                // ValidFromDate, then by the source price's OrderId.
                var s = DB.From<Shared.ServiceModel.DTO.Resource.Resource>()
                    .Join<Shared.ServiceModel.DTO.Resource.Resource, ActorActivityCosts>(
                        (r, a) => r.Id == a.OwnerActorId)
                    .Join<ActorActivityCosts, JobPrice>((a, p) => a.FromPriceId == p.Id)
                    .Where<Shared.ServiceModel.DTO.Resource.Resource, ActorActivityCosts, JobPrice>((r, a, p) =>
                        r.ActivityTypeId == (int)ActorActivityType.Resource &&
                        r.OwnerCompanyId == request.OwnerCompanyId && r.Id == a.OwnerActorId && a.Invalid == 0 &&
                        a.ValidFromDate <= request.CreatedOn)
                    .And(a => a.OwnerActivityId == request.ActivityId)
                    .OrderBy(a => a.ValidFromDate)
                    .ThenBy<ActorActivityCosts, JobPrice>((a, p) => p.OrderId)
                    .Select<ActorActivityCosts>(a => new
                    {
                        CalcCostCurrencyId = Sql.Coalesce(a.CostCurrency!.GetValueOrDefault(),
                            a.ForeignCostCurrency!.GetValueOrDefault(), request.ActivityCurrencyId),
                        a.CostCurrency,
                        a.Cost,
                        PriceId = a.FromPriceId,
                        a.ValidFromDate
                    })
                    .ToList();

                var acc = await ResultAsync(s);
                // Each entry becomes a tuple whose first element, named ActivityId, receives the
                // entry's FromPriceId, with rate 1. When no cost currency is set, the currency
                // falls back to the activity currency.
                return
                [
                    .. acc.Select(ac =>
                        ((ac.PriceId, ac.Cost.GetValueOrDefault(), 1,
                            ac.CostCurrency.GetValueOrDefault(request.ActivityCurrencyId), ac.ValidFromDate)))
                ];
            });

            await Task.WhenAll(resourceCostsActivityTask, rateTask);

            // Both tasks have completed at this point, so reading Result does not block.
            resourceCostsActivity = resourceCostsActivityTask.Result;
            currencyResult = await rateTask;
        }

        // Cost rows from the price itself default a missing cost to 0 and use rate 1 and the
        // request date, and their currency may stay null. AddRangeIfMissingAsync then combines
        // them with the actor cost tuples.
        var activityCosts = result.Select(r =>
            (habtm: r.Activity.Id, r.Resource.ResourceCost ?? 0, 1, r.Resource.ResourceCostCurrency,
                request.CreatedOn)).ToList();

        var costs = await activityCosts.AddRangeIfMissingAsync(resourceCostsActivity);

        // For the Fix exchange type the rate is 1. Otherwise it is the cost currency's per-unit
        // rate divided by the activity currency's per-unit rate, and 0 if either is missing.
        // Example: Rate 745 per 100 against Rate 100 per 100 gives 7.45 / 1 = 7.45, and a cost of
        // 200 gives NewCost 1490. Both values are rounded to 5 decimals away from zero.
        var res = (from cost in costs
            let rate1 = currencyResult.FirstOrDefault(c => c.CurrencyId == cost.CurrencyId)
            let rate2 = currencyResult.FirstOrDefault(c => c.CurrencyId == request.ActivityCurrencyId)
            let rate =
                request.ExchangeRateType != null && (ExchangeRateType)request.ExchangeRateType.Value == ExchangeRateType.Fix ? 1 :
                rate1 != null && rate2 != null
                    ? (rate1.Rate / rate1.Quantity) /
                      (rate2.Rate / rate2.Quantity)
                    : 0
            select new PriceQuoteDetailActivityCostVisualization
            {
                ActivityId = cost.ActivityId,
                Cost = cost.Cost,
                CurrencyId = cost.CurrencyId,
                CurrencyRate = Math.Round(rate, 5, MidpointRounding.AwayFromZero),
                NewCost = Math.Round(cost.Cost * rate, 5, MidpointRounding.AwayFromZero),
                CreatedOn = cost.CreatedOn
            }).ToList();

        return res;
    }

    #endregion

    #region Internal functions

    /// <summary>
    /// Builds one internal PUT for the activity line limited to a single resource, with that
    /// resource's hours and hour cost and sale amounts.
    /// </summary>
    public async Task CopyActivityToResourceOnAllPrices(string baseUrl, JobPriceActivity line,
        JobPriceActivityResource lineResource)
    {
        // The share of contingency follows hours. Example: with line contingency 300 and this
        // resource holding 10 of 40 total hours, the request carries 10 / 40 * 300 = 75. A total
        // of 0 hours sends 0 instead of dividing.
        var totalResourceHours = line.Resources?.Sum(rs => rs.Hours);
        // Only the resource matching the first entry in line.Resources counts as first. Material,
        // external, extra and discount amounts are sent only with that resource's request and are
        // null for the others, so they are not repeated across resources.
        var isFirstResource = line.Resources?.FirstOrDefault()?.ResourceId == lineResource.ResourceId;
        
        var request = new JobPriceActivityPutInternalRequest
        {
            Id = line.Id,
            PriceId = line.PriceId,
            ResourceId = lineResource.ResourceId,
            Hours = lineResource.Hours,
            ContingencyAmount = totalResourceHours == 0 ? 0 : (lineResource.Hours / totalResourceHours) * (line.ContingencyAmount ?? 0),
            HoursCostCurrency = lineResource.ResourceCostCurrency,
            HoursSaleCurrency = lineResource.ResourceSaleCurrency,
            HoursCost = lineResource.ResourceCost,
            HoursSale = lineResource.ResourceSale,
            ExternalProfit = line.ExternalProfit,
            ActivityId = line.ActivityId,
            ActivityText = line.ActivityText,
            PhaseNumber = line.PhaseNumber,
            VAT = line.VAT,
            LineNumber = line.LineNumber,
            SupplierId = line.SupplierId,
            PageBreak = line.PageBreak,
            StartDate = line.StartDate,
            EndDate = line.EndDate,
            ColorId = line.ColorId,
            
            Rate = line.Rate,
            
            MaterialSaleCurrency = isFirstResource ? line.MaterialSaleCurrency : null,
            MaterialCostCurrency = isFirstResource ? line.MaterialCostCurrency : null,
            MaterialSale = isFirstResource ? line.MaterialSale : null,
            MaterialCost = isFirstResource ? line.MaterialCost : null,
            MaterialProfit = isFirstResource ? line.MaterialProfit : null,
            ExternalCostCurrency = isFirstResource ? line.ExternalCostCurrency : null,
            ExternalCost = isFirstResource ? line.ExternalCost : null,
            ExternalUnitNumber = isFirstResource ? line.ExternalUnitNumber : null,
            ExtraSaleCurrency = isFirstResource ? line.ExtraSaleCurrency : null,
            ExtraSale = isFirstResource ? line.ExtraSale : null,
            DiscountCurrency = isFirstResource ? line.DiscountCurrency : null,
            Discount = isFirstResource ? line.Discount : null,
            AddDefaultValues = false,
            SkipAllowEditProfitMarginSetting = true,
        };

        // The request is resolved in process with the "PUT" verb rather than sent over HTTP, and
        // baseUrl is not used in this body.
        await this.ResolveAsync(request, "PUT");
    }

    #endregion Internal functions
}
