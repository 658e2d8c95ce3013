using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Job.Materials;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Requests.Job.Material;
using WorkBook.Shared.ServiceModel.Requests.Job.Price;

namespace WorkBook.Jobs.Module.Services.Price
{
    public partial class JobPriceService : WorkBookService
    {
        //Copy a price from within the same job or to another job - Copy price in the frontend
        private async Task<JobPrice> JobPriceCopyLines(JobPriceCopyLinesInternalRequest request, JobPrice sourceprice, JobPrice targetprice, int targetcustid, dynamic sourcecustinfo, List<int> targetLineCurrencyIds, List<int> refreshPurchaseCurrencyReferenceLineIds)
        {
            // doRecalc and currencyRate are fields reset on every call; doRecalc starts false, and
            // only the steps in between can set it to request a recalculation at the end.
            doRecalc = false;
            currencyRate = 100;

            targetprice = await JobPriceCopyHeader(request, sourceprice, targetprice, targetcustid, sourcecustinfo);
            // CopyPrintSetting takes precedence when set; if it is null the value of CopyHeader
            // decides, and if both are null nothing is copied.
            if (request.CopyPrintSetting ?? request.CopyHeader ?? false)
                await JobPriceCopyPrintSettings(request, sourceprice, targetprice, targetcustid, sourcecustinfo);

            // Sets currency and purchase currency related changes when purchase currency is active
            if (sourceprice.AllowLineCurrencies && (request.CopyActivityPurchaseCurrency ?? request.CopyActivity ?? false))
                await JobPriceCopyPurchaseCurrencySetup(request, sourceprice, targetprice, targetLineCurrencyIds, refreshPurchaseCurrencyReferenceLineIds);

            // Existing lines and phases are deleted before activities are copied in, so the copied
            // lines are not mixed with the old ones.
            if (request.DeleteExistingActitivyPhases == true)
                await JobPriceDeleteLinesAndPhases(request, sourceprice, targetprice);

            if (request.CopyActivity == true)
                await JobPriceCopyActivity(request, sourceprice, targetprice);

            // Unused phases are removed only after the activity copy, so phases filled by the
            // copied lines are kept; the remaining phases are then reordered.
            if (request.RemoveUnusedPhases == true)
            {
                await ResolveAsync<List<JobPricePhaseVisualization>>(
                    new PricePhasesDeleteUnused
                    {
                        PriceId = targetprice.Id,
                        JobId = targetprice.JobId
                    }, HttpMethods.Post);

                await ResolveAsync<bool>(
                    new PriceOrderPhasesRequest
                    {
                        PriceId = targetprice.Id,
                    }, HttpMethods.Post);
            }

            if (request.CopyNote == true)
                await JobPriceCopyNotes(request, sourceprice, targetprice);

            // Material calculation is copied only between different jobs, because it belongs to
            // the job rather than to the price.
            if (request.CopyMaterialCalculation == true && targetprice.JobId != sourceprice.JobId)
                await ResolveAsync<MaterialCalculation>(new MaterialCopyRequest
                {
                    JobId = targetprice.JobId,
                    CopyJobId = sourceprice.JobId,
                    CopyMethod = 3
                }, HttpMethods.Put);

            // Each price-update option that is left null counts as true, except
            // UpdateOnlyNullOrZero, which counts as false.
            if (request.UpdatePrice == true)
            {
                await ResolveAsync<List<JobPriceActivity>>(
                    new JobPriceActivityUpdatePriceRequest
                    {
                        PriceId = targetprice.Id,
                        UpdateHours = request.UpdatePriceHours ?? true,
                        UpdateMaterials = request.UpdatePriceMaterials ?? true,
                        UpdateProfitMargin = request.UpdatePriceProfitMargin ?? true,
                        UpdatePurchases = request.UpdatePricePurchases ?? true,
                        UpdateOnlyNullOrZero = request.UpdatePriceOnlyNullOrZero ?? false
                    }, HttpMethods.Post);
            }

            if (request.CopyPaymentScheme == true)
                await JobPriceCopyPaymentScheme(request, sourceprice, targetprice);

            if (doRecalc)
                await Post(new JobPriceRecalculateRequest { Id = targetprice.Id });

            // Notifies clients after every copy, even when no copy option was chosen, because the
            // header copy always runs first.
            SendToChannel(new PriceQuoteUpdateNotification {
                Id = targetprice.Id,
                JobId = targetprice.JobId,
                StatusId = targetprice.Status,
                Type = NotificationType.JobPriceUpdated
            });

            return targetprice;
        }
    }
}
