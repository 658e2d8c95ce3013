/*
 * Exposes REST endpoints for the activity lines of a job price (quote): reading lines together
 * with their purchase currency info, an in-process-only put that adds an activity, and a bulk post
 * that refreshes live rates on every line of a price. The internal put runs optional permission
 * checks in a fixed order, then either duplicate and currency checks or cost trimming plus
 * currency history setup, before converting the request into a patch and handing it to
 * patchInternalPriceActivity. The rate refresh runs inside a single transaction and only
 * broadcasts a change notification when at least one line came back.
 */
using System.Data;
using ServiceStack;
using ServiceStack.Logging;
using ServiceStack.OrmLite;
using WorkBook.Jobs.Logic;
using WorkBook.Jobs.Logic.Helpers;
using WorkBook.PersonalExpense.Logic;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Utility;
using WorkBook.Shared.Logic;
using WorkBook.Shared.ServiceModel.DTO.Core.LineCostTracking;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Exceptions.HttpError;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.Price;
using WorkBook.Shared.ServiceModel.Response;
using CompanyEnums = WorkBook.Shared.Constants.CompanyEnums;

namespace WorkBook.Jobs.Module.Services.Price
{

    [Authenticate]
    internal partial class JobPriceActivityService : WorkBookService
    {
        /// <summary>
        /// Logic instance bound to this service at construction; the methods below resolve their
        /// own logic instances instead of reading this field.
        /// </summary>
        public readonly IJobPriceActivityLogic _jobPriceActivityLogic;

        public JobPriceActivityService()
        {
            // Passes the service itself so the logic can share its request context and database
            // access.
            _jobPriceActivityLogic = new JobPriceActivityLogic(this);
        }


        [RequiredRole(DefaultRoles.Employee)]
        public async Task<List<JobPriceActivity>> Get(JobPriceActivitiesRequest request)
        {
            // The null-forgiving operator only silences the compiler; the conversion of JobPriceId
            // and ActivityId is left to AsInt.
            var jobPriceId = request.JobPriceId!.AsInt();
            var activityId = request.ActivityId!.AsInt();

            var jobPriceActivityLogic = ResolveJobPriceActivityLogic();
            // Builds the activity query for the price and activity, then runs it against the
            // service's Db connection.
            var jobPriceActivities =
                await jobPriceActivityLogic.CreateJobPriceActivityQAsync(jobPriceId, activityId).WBSelectAsync(Db);
            foreach (var jobPriceActivity in jobPriceActivities)
            {
                // Runs one extra currency query per returned line, so N lines cost N+1 queries; an
                // empty result skips the loop.
                jobPriceActivity.JobPriceActivityPurchaseCurrencies = await jobPriceActivityLogic
                    .CreateJobPriceActivityPurchaseCurrencyInfoQAsync(jobPriceActivity.Id)
                    .WBSelectAsync(Db);

            }
            return jobPriceActivities;
        }
        // Its Get(JobPriceAllActivitiesRequest) was moved to the built JobPriceActivityService.2.

        // Its Put(JobPriceActivityPutRequest) and batch were moved to the built JobPriceActivityService.2.

        /// <summary>
        /// INTERNAL PUT REQUEST FOR ADDING ACTIVITIES FOR THE QUOTE PROVIDER SERVICE
        /// </summary>
        [RequiredRole("2")]
        public async Task<JobPriceActivity> Put(JobPriceActivityPutInternalRequest request)
        {
            // Only requests raised from inside the process may reach this endpoint; an external
            // call is refused before any check or write.
            if (!Request!.IsInProcessRequest())
            {
                throw new WorkBookServerException("Access denied!");
            } // accesss denied
            // An unset SkipScopedActivityCheck defaults to true, unlike the other flags, so by
            // default the duplicate and currency checks are bypassed and the cost-trimming branch
            // runs instead.
            return await internalJobPriceActivityPut(request,
                request.SkipAllowEditProfitMarginSetting.GetValueOrDefault(false)
                , request.SkipCopyDimensions.GetValueOrDefault(false)
                , request.SkipScopedActivityCheck.GetValueOrDefault(true)
                , request.SkipCopyLineCurrency.GetValueOrDefault(false)
                , request.SkipAllowEditHourlyRateSetting.GetValueOrDefault(false)
                );

        }

        /// <summary>
        /// Internal put with options, also called from other services
        /// </summary>
        public async Task<JobPriceActivity> internalJobPriceActivityPut(JobPriceActivityPutRequestParameters request
            , bool skipAllowEditProfitMarginSetting = false //means any extenral
            , bool skipCopyDimensions = false
            , bool skipScopedActivityCheck = false
            , bool skipCopyLineCurrency = false,
            bool SkipAllowEditHourlyRateSetting = false,
            bool SkipAllowEditMaterialSaleAndHours = false)
        {
            // Each permission check is awaited in turn before anything is written, so a rejected
            // setting stops the put.
            if (!skipAllowEditProfitMarginSetting)
            {
                //check if we are adding an external activity to provide profit margin which is globally turned off
                await ResolveAsync<IJobPriceActivityLogic>().IsAllowEditingProfitMargin(request.ActivityId);
            }
            //CHECK THE hours to material sales setting
            if (!SkipAllowEditMaterialSaleAndHours)
            {
                // Checks whether the material and hours sale rates in the request may be edited
                // under the current settings.
                await ResolveAsync<IJobPriceActivityLogic>().IsAllowToEditExpectedMaterialSaleAndHours(request
                    .MaterialSaleRate, request.HoursSaleRate);
            }
            if (!SkipAllowEditHourlyRateSetting)
            {
                await ResolveAsync<IJobPriceActivityLogic>().IsAllowToEditTotalHourlyRate(request
                        .TotalHoursCost, request.TotalHoursQuantity);
            }

            // A bill is possible only when the purchase responsibility is set and the purchase is
            // not upfront; a null PurchaseUpfront counts as not upfront.
            var canGenerateBill = (bool?)request.PurchaseResponsibility == true && (bool?)request.PurchaseUpfront != true;
            if (!skipScopedActivityCheck)
            {
                // The duplicate check runs before the currency check, and
                // ThrowErrorIfJobPriceActivityIsAlreadyAdded runs last, so any of them can reject
                // the request.
                this.CheckThatThisActivityIsNotAlreadyAddedTwiceInThisQuote(request);
                if (canGenerateBill)
                {
                    ResolveJobPriceActivityLogic().RequestRequireCurrencyCheck(request);
                }
                ThrowErrorIfJobPriceActivityIsAlreadyAdded(request);
            }
            else
            {
                // Trims the cost to two decimals before the currency history is built from the
                // request's seven currency fields.
                request.Cost = CorrectCost(request.Cost);
                var currencyHistoryToBeAdded = new CurrencyHistoryAdd().Initialize((
                     hoursCostCurrency: request.HoursCostCurrency,
                     materialCostCurrency: request.MaterialCostCurrency,
                     externalCostCurrency: request.ExternalCostCurrency,
                     hoursSaleCurrency: request.HoursSaleCurrency,
                     materialSaleCurrency: request.MaterialSaleCurrency,
                     externalSaleCurrency: request.ExternalSaleCurrency,
                     extraQuestionsCurrency: request.ExtraQuestionsCurrency), this, request.ActivityId);
                await currencyHistoryToBeAdded.CheckOrSetCurrencies();
            }

            // The put parameters are mapped onto a patch shape so that additions share the patch
            // path.
            var originalRequest = ConvertJobPriceActivityPutRequestParametersToPriceActivityPatch(request);
            // The second argument is passed as false, and the skip flags chosen above are
            // forwarded to the patch.
            var response = await patchInternalPriceActivity(originalRequest, false, skipCopyDimensions, skipScopedActivityCheck, skipCopyLineCurrency, SkipAllowEditHourlyRateSetting);


            return response;
        }
        /// <summary>
        /// Cleans up the cost that was comming in from the internal put activity
        /// </summary>
        private decimal CorrectCost(decimal cost)
        {
            // Works on the decimal's text, so digits past the second decimal are cut off rather
            // than rounded.
            string costText = cost.ToString();
            if (costText.Contains("."))
            {
                int index = costText.IndexOf(".");
                // For example, 12.3456 gives index 2 and Min(5, 7) = 5, so the text becomes
                // "12.34"; 12.3 keeps all four characters, because Min caps the length at the
                // string's end.
                var cleanedCost = costText.Substring(0, Math.Min(index + 3, costText.Length)); // (getting the first 2 decimal points
                return decimal.Parse(cleanedCost);
            }
            else
                return cost;
        }

        [RequiredRole("2")]
        public async Task<List<JobPriceActivity>> Post(JobPriceActivityUpdatePriceRequest request)
        {

            // Keeps one connection for the resolves and the transaction that follow.
            ReuseConnection();
            // The edit-permission request is resolved before the price is read or any rate is
            // changed.
            await this.ResolveAsync(new CanEditJobPriceRequest { Id = request.PriceId });
            var price = await this.ResolveAsync<JobPrice>(new JobPriceRequest { Id = request.PriceId });

            if (price == null)
            {
                // A missing price is reported with the Invalid message before any transaction
                // starts.
                throw MessageException(Shared.Constants.MessageEnum.Invalid);
            }

            // Both rate updates share one transaction, so a failure in either one rolls back both.
            var JobPriceActivities = await CreateTransactionAsync(async () =>
            {
                var result = new List<JobPriceActivity >();
                
                // we got 5 flags to take care of, 1,2,4,8,16.
                // if thre's no checkbox selected, that equals flag 0.      
                int Flag = (request.UpdateResources ? 1 : 0) +
                    (request.UpdateAmountsAndMargins ? 2 : 0) +
                    (request.UpdateDepartments ? 4 : 0) +
                    (request.UpdateActivityText ? 8 : 0) +
                    (request.UpdateDescription ? 16 : 0);

                // No resource settings are passed here; the mask alone decides which parts of each
                // line are refreshed.
                var JobPriceActivityResult =
                await ServiceStack.OrmLite.WbOrmLiteReadApi.UpdateLiveRatesInJobPriceActivitiesAsync(Db,
                requestPriceId: request.PriceId,
                requestResourceSettings: null,
                inputFlag: Flag);

                result.AddRange(JobPriceActivityResult);

                if (request.UpdatePriceInResourceLanguage)
                {

                    // Lines refreshed in the resource language are appended after the regular
                    // results, so a line may appear in both.
                    var results = await ServiceStack.OrmLite.WbOrmLiteReadApi.UpdateLiveRatesInJobPriceActivitiesResourceLanguageAsync(Db, request.PriceId);

                    if (results?.Count > 0)
                        result.AddRange(results);
                }

                return result;
            });

            // Subscribers are told about the change only when some line was updated, and only
            // after the transaction has completed.
            if (JobPriceActivities.Any())
            {
                this.SendToChannel(new PriceQuoteUpdateNotification
                {
                    Id = request.PriceId,
                    JobId = price.JobId,
                    StatusId = price.Status,
                    Type = Shared.Constants.NotificationType.Change
                });

            }

            return JobPriceActivities;
        }

        // Its Get(JobPriceActivityAmountsRequest) and batch were moved to the built JobPriceActivityService.2.

        // Its Put(JobPriceInsertCommissionLineRequest) was moved to the built JobPriceActivityService.2.
    }
}
