/*
 * Fills in, fetches and reorders the activity lines of a job price quote. InsertDefaultValues
 * merges default rates, in the shape Get(JobPriceLineDetailRequest) returns, into a put request,
 * then balances the line's net amount against a computed sale total. Get resolves the quote, reads
 * hour, material, external cost and hour cost rates from database scalar functions, and resolves a
 * profit factor. Put and both Post overloads run a stored procedure, then return freshly read rows
 * through the service's Get overloads for activity requests. The fill and sort paths also push a
 * PriceQuoteUpdateNotification once the procedure has finished.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.Price;
using WorkBook.Shared.ServiceModel.Requests.Settings.PriceLists;

namespace WorkBook.Jobs.Module.Services.Price
{
    partial class JobPriceActivityService : WorkBookService
    {
        async Task<JobPriceActivityPutRequestParameters> InsertDefaultValues(JobPriceLineDetailVisualization defaultValues, JobPriceActivityPutRequestParameters InsertedData)
        {
            // The quote is resolved only to prove it exists; a null result stops the merge before
            // any field is touched.
            if (await this.ResolveAsync<JobPrice>(new JobPriceRequest { Id = InsertedData.PriceId }) == null)
            {
                throw new WorkBookServerException("Price quote is invalid for default value insertion");
            }

            //also check if the activity has alocations to multiple resources
            //if so we will have limitations on default values insertion
            bool limitedDueToMultiAllocation = false;
            // Any resource allocation row for this activity sets the limit. Hour cost and hour
            // sale then keep the caller's values, while text, materials, profit and purchases can
            // still take defaults.
            if (await Db.ExistsAsync<JobPriceActivityResources>(jpar => jpar.ActivityId == InsertedData.Id))
            {
                limitedDueToMultiAllocation = true;
            }

            if (InsertedData.ActivityText == null)
            {
                InsertedData.ActivityText = defaultValues.ActivityText;
            }
            if (InsertedData.HoursCostCurrency == null && !limitedDueToMultiAllocation)
            {
                InsertedData.HoursCostCurrency = defaultValues.HoursCostCurrency;
            }
            // When UpdatePriceHours is set, it decides on its own; when it is null, the default
            // applies only if HoursSaleCurrency is null. The inner check narrows this when
            // UpdatePriceOnlyNullOrZero is true. For example, with both flags true, a rate of 250
            // is kept and a rate of 0 is replaced.
            if ((InsertedData.UpdatePriceHours ?? InsertedData.HoursSaleCurrency == null) && !limitedDueToMultiAllocation)
            {
                if (!(InsertedData.UpdatePriceOnlyNullOrZero ?? false) || (InsertedData.HoursSaleCurrency ?? 0m) == 0)
                {
                    InsertedData.HoursSaleCurrency = defaultValues.HoursSaleCurrency;
                }
            }
            // Materials, profit margin and purchases below follow the same flag-or-null rule as
            // hours, but the multiple-allocation limit does not apply to them.
            if ((InsertedData.UpdatePriceMaterials ?? InsertedData.MaterialSaleCurrency == null))
            {
                if (!(InsertedData.UpdatePriceOnlyNullOrZero ?? false) || (InsertedData.MaterialSaleCurrency ?? 0m) == 0)
                {
                    InsertedData.MaterialSaleCurrency = defaultValues.MaterialSaleCurrency;
                }
            }
            if ((InsertedData.UpdatePriceProfitMargin ?? InsertedData.ExternalProfit == null))
            {
                if (!(InsertedData.UpdatePriceOnlyNullOrZero ?? false) || (InsertedData.ExternalProfit ?? 0m) == 0)
                {
                    InsertedData.ExternalProfit = defaultValues.ExternalProfit;
                }
            }
            if ((InsertedData.UpdatePricePurchases ?? InsertedData.ExternalCostCurrency == null))
            {
                if (!(InsertedData.UpdatePriceOnlyNullOrZero ?? false) || (InsertedData.ExternalCostCurrency ?? 0m) == 0)
                {
                    InsertedData.ExternalCostCurrency = defaultValues.ExternalCostCurrency;
                }
            }

            // Null parts count as 0, and a null unit count counts as 1. For example, hours 10 plus
            // contingency 2 at rate 100 gives 1200; material 50; profit 1.1 × cost 200 × 1 unit
            // gives 220; with no extra or discount, the total is 1470. DiscountCurrency is added
            // with whatever sign it is stored with.
            decimal? TALRATORSaleCalc = ((InsertedData.Hours ?? 0m) + (InsertedData.ContingencyAmount ?? 0m)) * (InsertedData.HoursSaleCurrency ?? 0m) +
                                            (InsertedData.MaterialSaleCurrency ?? 0m) +
                                            (InsertedData.ExternalProfit ?? 0m) * (InsertedData.ExternalCostCurrency ?? 0m) * (InsertedData.ExternalUnitNumber ?? 1m) +
                                            (InsertedData.ExtraSaleCurrency ?? 0m) + (InsertedData.DiscountCurrency ?? 0m);
            // A given net amount wins, and ExtraSaleCurrency absorbs the gap so the parts sum to
            // it. For example, net 1500 with extra 10 gives a computed 1480, so extra becomes 20 +
            // 10 = 30.
            if (InsertedData.AmountNetCurrency == null) InsertedData.AmountNetCurrency = TALRATORSaleCalc;
            else InsertedData.ExtraSaleCurrency = ((InsertedData.AmountNetCurrency - TALRATORSaleCalc) + (InsertedData.ExtraSaleCurrency ?? 0m));
            return InsertedData;
        }
        public async Task<JobPriceLineDetailVisualization> Get(JobPriceLineDetailRequest request)
        {
            if (request == null) throw new ArgumentNullException(nameof(request));
            // A zero or negative PriceId is rejected before any lookup.
            if (request.PriceId <= 0) throw new ArgumentOutOfRangeException(nameof(request.PriceId), request.PriceId, "PriceId must be larger then 0");

            var price = await this.ResolveAsync<JobPrice>(new JobPriceRequest
            {
                Id = request.PriceId
            });
            if (price == null)
            {
                // A quote that cannot be resolved is reported as not authorized rather than as
                // missing.
                throw MessageException(Shared.Constants.MessageEnum.NotAuthorized);
            }

            // Each scalar function is keyed by the quote's job, date and currency together with
            // the requested activity and resource. Money values are rounded to 2 decimals.
            var hourSale = Math.Round(await Db.ScalarAsync<decimal>("SELECT dbo.GetPriceHourSale (@jobid, @activityid, @resourceid, null, @date, @currencyid)",
                new { jobid = price.JobId, activityid = request.ActivityId, resourceid = request.ResourceId, date = price.PriceDate, currencyid = price.CurrencyId })
                    , 2);
            var materialSale = Math.Round(await Db.ScalarAsync<decimal>("SELECT dbo.GetPriceMaterialsUnitSale (@jobid, @activityid, @resourceid, null, @date, @currencyid)",
                new { jobid = price.JobId, activityid = request.ActivityId, resourceid = request.ResourceId, date = price.PriceDate, currencyid = price.CurrencyId })
                , 2);
            // The profit factor is a multiplier, so it keeps 9 decimals; when no factor is found,
            // it becomes 0.
            var profitFactor = Math.Round((await this.ResolveAsync(new PriceExternalProfitFactorRequest
            {
                JobId = price.JobId,
                ActivityId = request.ActivityId,
                ResourceId = request.ResourceId,
                PriceLookupDate = price.PriceDate
            })).GetValueOrDefault(0m),
                9);
            var externalCost = Math.Round(await Db.ScalarAsync<decimal>("SELECT dbo.GetPriceExternalCost (@jobid, @activityid, @resourceid, null, @date, @currencyid)",
                new { jobid = price.JobId, activityid = request.ActivityId, resourceid = request.ResourceId, date = price.PriceDate, currencyid = price.CurrencyId })
                , 2);
            // Unlike the other three functions, the hour cost function takes no extra null
            // argument.
            var hourCost = Math.Round(await Db.ScalarAsync<decimal>("SELECT dbo.GetPriceHourCost (@jobid, @activityid, @resourceid, @date, @currencyid)",
                new { jobid = price.JobId, activityid = request.ActivityId, resourceid = request.ResourceId, date = price.PriceDate, currencyid = price.CurrencyId })
                , 2);
            // Id carries the quote's id, not an activity id; only the five rates are filled.
            return
                new JobPriceLineDetailVisualization
                {
                    Id = price.Id,
                    HoursSaleCurrency = hourSale,
                    HoursCostCurrency = hourCost,
                    ExternalProfit = profitFactor,
                    MaterialSaleCurrency = materialSale,
                    ExternalCostCurrency = externalCost
                };
        }

        public async Task<List<JobPriceActivity>> Put(JobPriceFillLinesRequest request)
        {
            var price = await this.ResolveAsync<JobPrice>(new JobPriceRequest
            {
                Id = request.PriceId
            });
            // An unresolvable quote is reported as invalid here, unlike Get, which reports it as
            // not authorized.
            if (price == null) throw MessageException(Shared.Constants.MessageEnum.Invalid);

            using (var sp = Db.SqlProc("InsertMissingInvoiceOrPriceQuoteLines",
                    new
                    {
                        Flag = 0,
                        PriceQuoteId = request.PriceId,
                        UserId = 1,
                        PriceListId = request.PriceListId
                    }))
            {
                // The notification and the re-read both follow the completed procedure, so
                // listeners and the caller see the inserted lines.
                await sp.ExecuteNonQueryAsync();

                // notify sockets
                this.SendToChannel(new PriceQuoteUpdateNotification
                {
                    Id = request.PriceId,
                    JobId = price.JobId,
                    StatusId = price.Status,
                    Type = Shared.Constants.NotificationType.Change
                });

                // and return rows
                return await this.Get(new JobPriceActivitiesRequest { PriceId = request.PriceId, JobId = price.JobId });
            }
        }

        public async Task<JobPriceActivity> Post(JobPriceActivityMovePhaseRequest request)
        {
            // Flag carries the current user's id for this procedure, while the fill path passes
            // fixed values.
            using (var sp = Db.SqlProc("JobPriceActivityMove2Phase", new
            {
                Flag = UserSession.UserId,
                JobPriceActivityid = request.Id,
                PhaseNumber = request.PhaseNumber,
                AfterRecId = request.AfterRecId
            }))
            {
                await sp.ExecuteNonQueryAsync();
                // The moved activity is read back by id; this path sends no socket notification.
                return await Get(new JobPriceActivityRequest { Id = request.Id });
            }
        }
        public async Task<List<JobPriceActivity>> Post(JobPriceActivitySortRequest request)
        {
            // The sort path loads the quote row straight by id instead of going through
            // JobPriceRequest as Put does; a missing row is reported as not authorized.
            var JobPrice = await Db.SingleByIdAsync<JobPrice>(request.PriceId);
            if (JobPrice == null)
            {
                throw MessageException(Shared.Constants.MessageEnum.NotAuthorized);
            }
            using (var sp = Db.SqlProc("JobPriceActivityLineSort", new
            {
                Flag = UserSession.UserId,
                JobPriceId = request.PriceId
            }))
            {
                // The lines are sorted first, and only then are the notification sent and the rows
                // re-read, so both reflect the new order.
                await sp.ExecuteNonQueryAsync();

                // notify sockets         
                this.SendToChannel(new PriceQuoteUpdateNotification
                {
                    Id = request.PriceId,
                    JobId = JobPrice.JobId,
                    StatusId = JobPrice.Status,
                    Type = Shared.Constants.NotificationType.Change
                });

                // and return rows
                return await this.Get(new JobPriceActivitiesRequest { PriceId = request.PriceId, JobId = JobPrice.JobId });
            }
        }
    }
}
