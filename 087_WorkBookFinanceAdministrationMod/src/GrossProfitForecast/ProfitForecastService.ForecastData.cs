/*
 * Serves gross profit forecast data. It lists the forecasts whose company set matches a request
 * and starts forecast calculations, both portfolio-wide and per forecast. It builds stage-weighted
 * pipeline values and assembles the forecast data page from stored rows, capacity, intercompany
 * amounts and pipeline probabilities. It also refreshes the stored intercompany rows. Helpers
 * insert and delete responsible-employee rows and check access for the current user. Every
 * endpoint works through the shared Db connection, AppSettings and MemberDetails. The
 * forecast-based endpoints first call Db.ValidateProfitForecastAsync and then turn the forecast's
 * Companies field into an ascending company list with GetCompanies.
 */
using ServiceStack;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using WorkBook.FinanceAdministration.Logic.Logic.FinanceAdministration.GrossProfitForecast;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GrossProfitForecast;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.GrossProfitForecast;
using System.Linq;
using WorkBook.Shared.Constants.FinanceAdministration.GrossProfitForecast;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GrossProfitForecast;
using WorkBook.Shared.DataAccess.Extensions.WBUpsert;
using WorkBook.Shared.ServiceModel.UserProfile;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Responses.FinanceSetup;
using WorkBook.Shared.ServiceModel.Requests.FinanceSetup;
using WorkBook.Shared.ServiceModel.Responses.Core;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Responses.Job;
using WorkBook.Shared.ServiceModel.Requests.Dimension;
using WorkBook.Shared.ServiceModel.Responses.Dimension;
using WorkBook.Shared.ServiceModel.DTO.Dimension;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Pipeline;
using WorkBook.Shared.ServiceModel.Requests.Pipeline;
using WorkBook.Shared.ServiceModel.Responses.Pipeline;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.GeneralLedger;
using WorkBook.Shared.Constants.Core;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GeneralLedger;
using WorkBook.Shared.ServiceModel.DTO.Job.CategoryType;
using WorkBook.Shared.Constants.Job;
using WorkBook.Shared.DataAccess.Extensions.WBIds;
using WorkBook.Shared.ServiceModel.DTO.Integrations.Student;
using WorkBook.Shared.Expressions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Forecasting;
using WorkBook.Shared.ServiceModel.DTO.Settings.Employee;
using WorkBook.Shared.Constants.FinanceAdministration;
using WorkBook.Shared.DataAccess.Models.Job;
using WorkBook.Shared.Constants.Employee;
using WorkBook.Shared.ServiceModel.Requests.Employee;
using WorkBook.Shared.ServiceModel.DTO.Job.Role;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.DTO.Settings.StudentCopy;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.Forecasting;
using WorkBook.Shared.Constants.Integrations.Student;
using System.Net.Http;
using Newtonsoft.Json;
using WorkBook.Shared.Constants.Pipeline;
using WorkBook.Integration.Skat.Logic.Integrations.StudentSkat;
using WorkBook.Settings.Logic.Logic.Settings;
using WorkBook.Shared.Constants.Core.CoreMedia;
using WorkBook.Shared.Constants.Core.Media;
using WorkBook.Shared.StorageProvider;
using WorkBook.Shared.Media;
using WorkBook.Shared.ServiceModel.Responses.Core.Media;
using WorkBook.Shared.ServiceModel.DTO.Core.Media;
using WorkBook.AI.Interfaces.Log;
using WorkBook.Shared.ServiceModel.Requests.Core.Media;
using WorkBook.Utility.Abstractions;
using WorkBook.Utility.Extensions;
using WorkBook.Shared.ServiceModel.Requests;
using WorkBook.Shared.Constants.Settings;
using WorkBook.Settings.Logic.Logic.Settings.Integrations;
using WorkBook.Shared.ServiceModel.DTO.Settings.Integrations;
using WorkBook.Shared.ServiceModel.Responses.Settings.Integrations;
using WorkBook.Shared.ServiceModel.Requests.Settings.Integrations;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.FinanceAdministration.Logic.Logic.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger;
using Microsoft.Data.SqlClient;
using WorkBook.Shared.Constants.FinanceAdministration.WorkPlace;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.Report;
using WorkBook.Report.Logic.Logic.Report;
using WorkBook.Shared.ServiceModel.DTO.Report;
using WorkBook.Shared.ServiceModel.Responses.Report.Report;
using WorkBook.Shared.ServiceModel.Requests.Report.Report;
using WorkBook.Shared.Constants.Report;

namespace WorkBook.FinanceAdministration.Module.Services.GrossProfitForecast
{
    [Authenticate]
    [RequiredRole("2")]
    public partial class ProfitForecastService : WorkBookService
    {
        private async Task InsertUpdateResponsibleEmployeesAsync(ProfitForecastDataResponsibleEmployeeRequest request)
        {
            // A row whose Id is still the default value 0 has never been stored, so it belongs to
            // the insert set. Stored rows that are still active are neither inserted nor deleted,
            // so this method never updates an existing row.
            var resourcesToBeInserted = request.Resources.Where(x => x.Id == default).ToList();
            if (resourcesToBeInserted.Any())
            {
                // One bulk call writes all new resource rows. The Any check keeps an empty batch
                // from being sent.
                await Db.BulkInsertAsync(resourcesToBeInserted);
            }

            // IC responsibles follow the same rule as resources: an Id of 0 means the row is new.
            var icResponsiblesToInsert = request.IcResponsibles.Where(x => x.Id == default).ToList();

            if (icResponsiblesToInsert.Any())
            {
                await Db.BulkInsertAsync(icResponsiblesToInsert);
            }

            // Only stored rows, those with an Id other than 0, are deleted, and only when Active
            // is false. The insert sets above hold only Id 0 rows, so a row inserted in this call
            // can never fall into a delete set.
            var resourcesToBeDeleted = request.Resources.Where(x => x.Id != default && !x.Active).ToList();

            if (resourcesToBeDeleted.Any())
            {
                // Deletes by primary key from the ProfitForecastDataResponsibleEmployee table.
                await Db.WBDeleteByIdsAsync<ProfitForecastDataResponsibleEmployee>(resourcesToBeDeleted.Select(x => x.Id));
            }

            var icResponsiblesToDelete = request.IcResponsibles.Where(x => x.Id != default && !x.Active).ToList();

            if (icResponsiblesToDelete.Any())
            {
                // IC responsibles are deleted through the same
                // ProfitForecastDataResponsibleEmployee table type as resources, so their ids must
                // come from that table.
                await Db.WBDeleteByIdsAsync<ProfitForecastDataResponsibleEmployee>(icResponsiblesToDelete.Select(x => x.Id));
            }
        }

        /// <summary>
        /// Returns the subset of the given employee ids that the current user can reach at
        /// Restricted access level. Callers test membership in the returned set; an id that is
        /// missing means no access.
        /// </summary>
        private async Task<HashSet<int>> ValidateResponsibleEmployeesAccessAsync(IEnumerable<int> EmployeeIds)
        {
            var accessChecker = new AccessChecker(Db, AccessLevel.Restricted);
            var canAccessEmployees = await accessChecker.CanAccessEmployeesAsync(EmployeeIds);

            return canAccessEmployees;
        }

        private async Task ValidateIsActiveResponsibleEmployeeAccessAsync(ProfitForecastDataResponsibleEmployee resource)
        {
            var accessChecker = new AccessChecker(Db, AccessLevel.Restricted);
            var canAccessResponsible = await accessChecker.CanAccessEmployeesAsync(new List<int> { resource.EmployeeId });

            var employeeIdsWithAccess = await Db.SelectAsync<ProfitForecastDataResponsibleEmployee>(x => x.IsActive == true);
        }

        private async Task ValidateIsActiveResponsibleEmployeesAccessAsync(IEnumerable<ProfitForecastDataResponsibleEmployee> resources)
        {
            var accessChecker = new AccessChecker(Db, AccessLevel.Restricted);
            var canAccessEmployees = await accessChecker.CanAccessEmployeesAsync(resources.Select(x => x.EmployeeId));

            var employeeIdsWithAccess = (await Db.SelectAsync<ProfitForecastDataResponsibleEmployee>(x => x.IsActive == true)).Select(x => x.Id).ToHashSet();
        }

        private async Task ValidateAccessForEmployeeCapacityPlanningAccessAsync(ProfitForecastDataResponsibleEmployee resource)
        {
            var accessChecker = new AccessChecker(Db, AccessLevel.Restricted);

            var responsibleEmployeeHasAccess = await accessChecker.CanAccessEmployeesAsync(new List<int> { resource.EmployeeId });

            if (!responsibleEmployeeHasAccess.Contains(resource.EmployeeId) && IsUserOfType(UserType.Employee) && (resource.EmployeeId == MemberDetails.UserObject.Registrations[RoleId.Setup].EmployeeId || resource.EmployeeId == MemberDetails.UserObject.Registrations[RoleId.Read].EmployeeId))
            {
                var responsibleEmployeeHasAccess1 = await accessChecker.CanAccessEmployeesAsync(new List<int>() { resource.EmployeeId });
            }
        }

        /// <summary>
        /// Throws 403 Forbidden when the access settings require project-manager access and the
        /// current user does not have it. The resource argument is not read, so the outcome depends
        /// only on the current user and the settings.
        /// </summary>
        private async Task ValidateAccessForResponsibleEmployeeTypesAsync(ProfitForecastDataResponsibleEmployee resource)
        {
            var requiresProjectManagerAccess = await Db.UserHasAccessChecker(false).AccessCheckRequiresProjectManagerAccessAsync();
            var hasProjectManagerAccess = await Db.CheckHasProjectManagerAccessAsync();

            if (requiresProjectManagerAccess && !hasProjectManagerAccess)
                throw new HttpError(System.Net.HttpStatusCode.Forbidden, "Not allowed to insert or update ProjectManagerResources");
        }

        /// <summary>
        /// Batch form of the project-manager check. The list is not read, so one call settles the
        /// whole batch the same way the single-resource overload would.
        /// </summary>
        private async Task ValidateAccessForResponsibleEmployeeTypesAsync(IEnumerable<ProfitForecastDataResponsibleEmployee> resources)
        {
            var requiresProjectManagerAccess = await Db.UserHasAccessChecker(false).AccessCheckRequiresProjectManagerAccessAsync();
            var hasProjectManagerAccess = await Db.CheckHasProjectManagerAccessAsync();

            if (requiresProjectManagerAccess && !hasProjectManagerAccess)
                throw new HttpError(System.Net.HttpStatusCode.Forbidden, "Not allowed to insert or update ProjectManagerResources");
        }

        /// <summary>
        /// Looks up the employee registered under the current user's Read role and checks that it
        /// is reachable at Restricted level. An empty result raises AuthenticationException, which
        /// ends the request unless a caller catches it.
        /// </summary>
        private async Task ValidateAccessToProfitForecastAsync()
        {
            var accessChecker = new AccessChecker(Db, AccessLevel.Restricted);

            var employeeHasAccesToForecast = await accessChecker.CanAccessEmployeesAsync(new[] { MemberDetails.UserObject.Registrations[RoleId.Read].EmployeeId });

            if (employeeHasAccesToForecast.Count == 0)
            {
                throw new AuthenticationException("You do not have access to view this forecast");
            }
        }

        /// <summary>
        /// Returns the forecasts whose company list equals the request's list exactly and whose
        /// update status is ContentReady. Forecast companies are sorted ascending, but
        /// request.CompanyId is compared as given. A match therefore needs the request list in
        /// ascending order: a forecast for companies 3 and 1 matches a request of [1, 3] but not
        /// [3, 1].
        /// </summary>
        [SuppressMessage("Usage", "IL3050")]
        public async Task<object?> Any(ProfitForecastsCompatibleRequest request)
        {
            var profits = await ResolveAsync(new ProfitForecastsInternalRequest
            {
                CompanyId = request.CompanyId
            });

            // The bag is filled one item at a time in this loop. Callers should not rely on the
            // order in which it enumerates its forecasts.
            var result = new ConcurrentBag<ProfitForecast>();

            foreach (var profit in profits)
            {
                var ProfitForecastCompanies = GetCompanies(profit.Companies).OrderBy(x => x).ToList();

                // Lists of different lengths cannot be equal, so the element-by-element walk runs
                // only when the counts agree.
                if (ProfitForecastCompanies.Count == request.CompanyId.Count)
                {
                    bool isDefault = true;

                    for (int i = 0; i < ProfitForecastCompanies.Count; i++)
                    {
                        if (ProfitForecastCompanies[i] != request.CompanyId[i])
                        {
                            // One differing position rules the forecast out, and break stops the
                            // walk at that point.
                            isDefault = false;
                            break;
                        }
                    }

                    // The && short-circuits, so the update status is fetched only for forecasts
                    // whose companies matched, once for each such forecast.
                    if (isDefault && await GetUpdateStatusAsync() == JobCalculationStatusEnum.ContentReady)
                    {
                        result.Add(profit);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Starts a forecast calculation through the TriggerProfitForecastCalculation stored
        /// procedure, which returns a job id, an identifier and a status byte. For each id in
        /// request.Ids it then resolves the forecast and triggers again, falling back to a direct
        /// calculation scoped to that forecast's companies. The response carries the first
        /// trigger's id and status together with one result per forecast id.
        /// </summary>
        [SuppressMessage("Usage", "IL3050")]
        public async Task<ProfitForecastDataRecalculateResponse> Any(ProfitForecastDataRecalculateRequest request)
        {
            // Instance and subscription names come from AppSettings and are passed along with the
            // incremental flag and the Forecast calculation type.
            var triggerResult = await Db.ProcedureMultiEndAsync<long, string, byte>(
                StoredProcedures.TriggerProfitForecastCalculation,
                new
                {
                    IncrementalCalculation = request.IncrementalCalculations,
                    InstanceName = AppSettings.Get<string?>(SettingsKeys.InstanceName),
                    SubscriptionName = AppSettings.Get<string?>(SettingsKeys.SubscriptionName),
                    CalculationType = JobCalculationType.Forecast
                });

            // A job id equal to the default value 0 means the procedure queued nothing. In that
            // case a Portfolio-scope calculation request with the same settings runs directly.
            var thresholdFound = triggerResult.Select1 != default;

            if (!thresholdFound)
            {
                JobCalculationRequest GrossProfitForecastCalculation = new JobCalculationRequest
                {
                    CalculationScope = JobCalculationScope.Portfolio,
                    CalculationType = JobCalculationType.Forecast,
                    IncrementalCalculation = request.IncrementalCalculations,
                    InstanceName = AppSettings.Get<string?>(SettingsKeys.InstanceName),
                    SubscriptionName = AppSettings.Get<string?>(SettingsKeys.SubscriptionName),
                    RequestTimestamp = DateTime.Now,
                };

                var GrossProfitForecastCalculationResult = await GrossProfitForecastCalculation.CalculateGrossProfitForecastAsync();
            }

            // Holds one result per requested forecast id in the procedure's three-value shape,
            // whichever path produced it.
            var triggerResultByProfitForecast = new ConcurrentBag<ProcedureResult<long, string, byte>>();

            // When Ids is null no per-forecast work runs, and the response carries an empty list.
            if (request.Ids is not null)
            {
                foreach (var id in request.Ids)
                {
                    // Each id must resolve to a forecast, or the request fails with 404 at that
                    // id. Results already gathered for earlier ids are then not returned.
                    var profit = await ResolveAsync(new ProfitForecastRequest
                    {
                        Id = id,
                        IncrementalCalculation = request.IncrementalCalculations,
                    }) ?? throw new HttpError(System.Net.HttpStatusCode.NotFound, ExceptionMessages.ProfitForecastNotFound);

                    // The sorted company list limits the direct calculation below to this
                    // forecast's companies.
                    var ProfitForecastCompanies = GetCompanies(profit.Companies).OrderBy(x => x).ToList();

                    // The same stored procedure is called again for each forecast, with the same
                    // arguments as the first call.
                    var railwayTriggerResult = await Db.ProcedureMultiEndAsync<long, string, byte>(
                    StoredProcedures.TriggerProfitForecastCalculation,
                    new
                    {
                        IncrementalCalculation = request.IncrementalCalculations,
                        InstanceName = AppSettings.Get<string?>(SettingsKeys.InstanceName),
                        SubscriptionName = AppSettings.Get<string?>(SettingsKeys.SubscriptionName),
                        CalculationType = JobCalculationType.Forecast
                    });

                    // Same rule as the first trigger: a job id of 0 leads to a direct calculation,
                    // this time with Forecast scope and the forecast's companies.
                    if (railwayTriggerResult.Select1 == default)
                    {
                        JobCalculationRequest GrossProfitForecastCalculation = new JobCalculationRequest
                        {
                            CalculationScope = JobCalculationScope.Forecast,
                            CalculationType = JobCalculationType.Forecast,
                            IncrementalCalculation = request.IncrementalCalculations,
                            InstanceName = AppSettings.Get<string?>(SettingsKeys.InstanceName),
                            SubscriptionName = AppSettings.Get<string?>(SettingsKeys.SubscriptionName),
                            RequestTimestamp = DateTime.Now,
                            CompanyId = ProfitForecastCompanies
                        };

                        var GrossProfitForecastCalculationResult = await GrossProfitForecastCalculation.CalculateGrossProfitForecastAsync();
                        // The calculation result is repacked as id, identifier and a status cast
                        // to byte. This lets the list hold one type regardless of which path ran.
                        var procedureResult = new ProcedureResult<long, string, byte>()
                        {
                            Select1 = GrossProfitForecastCalculationResult.JobCalculationId,
                            Select2 = GrossProfitForecastCalculationResult.JobCalculationIdentifier,
                            Select3 = (byte)GrossProfitForecastCalculationResult.JobCalculationStatus
                        };

                        triggerResultByProfitForecast.Add(procedureResult);
                        // continue keeps the procedure result, whose id was 0, from being added as
                        // well.
                        continue;
                    }

                    // Reached only when the procedure returned a non-zero job id for this
                    // forecast.
                    triggerResultByProfitForecast.Add(railwayTriggerResult);
                }
            }

            // The top-level job id and status come from the first procedure call. The status byte
            // is cast back to JobCalculationStatusEnum.
            return new ProfitForecastDataRecalculateResponse()
            {
                JobCalculationId = triggerResult.Select1,
                JobCalculationStatus = (JobCalculationStatusEnum)triggerResult.Select3,
                ProfitForecastsCalculationId = triggerResultByProfitForecast.ToList()
            };
        }

        /// <summary>
        /// Builds stage-weighted pipeline values for one forecast. It loads active, unconverted
        /// customer pipelines in the five listed stages for the forecast's companies, converts
        /// their amounts into the forecast currency and keeps those starting in or after the
        /// projection start month. It weights each amount by stage, drops pipelines tied to
        /// unsuitable jobs and returns the dimension values of the pipelines stored for this
        /// forecast, with JobProbability set to each pipeline's weighted total.
        /// </summary>
        [SuppressMessage("Usage", "IL3050")]
        public async Task<List<DimensionValue>> Any(ProfitForecastDataPipelinesRequest request)
        {
            var profitForecast = await Db.ValidateProfitForecastAsync(request.Id);

            var forecastCompanies = GetCompanies(profitForecast.Companies).OrderBy(x => x).ToList();

            // Stages and customer types are passed as integer sets, so they depend on the enums'
            // numeric values.
            var pipelineStages = new HashSet<int> { (int)ProfitForecastPipelineStages.Initial, (int)ProfitForecastPipelineStages.Qualification, (int)ProfitForecastPipelineStages.Proposal, (int)ProfitForecastPipelineStages.Negotiation, (int)ProfitForecastPipelineStages.Won };
            var customerTypes = new HashSet<int> { (int)CustomerType.Customer };

            // Access checks are skipped for this internal lookup. The result is keyed by pipeline
            // Id, so ToDictionary throws if two entries share an Id.
            var pipelines1 = (await ResolveAsync(new PipelinesInternalRequest
            {
                CompanyId = forecastCompanies,
                PipelineStage = pipelineStages.ToList(),
                CustomerType = customerTypes,
                HideConvertedPipelines = true,
                Active = true,
                SkipAccessCheck = true
            })).ToDictionary(x => x.Id);

            // A pipeline whose DataSourceCompanyId is one of the forecast companies gets that
            // company as its CompanyId; every other pipeline keeps its CompanyId. companiesLookup
            // below holds only forecast companies, so a pipeline left with any other CompanyId
            // makes the lookup indexer throw KeyNotFoundException.
            foreach (int company in forecastCompanies)
            {
                // Each parallel iteration writes only the CompanyId of its own pipeline, so no two
                // iterations write the same object.
                _ = Parallel.ForEach(pipelines1, company1 =>
                {
                    if (company1.Value.DataSourceCompanyId == company)
                    {
                        company1.Value.CompanyId = company;
                    }
                });
            }

            // The projection start is cut back to the first day of its month. The date filters
            // below compare whole months, so a pipeline starting on the 3rd counts when the
            // projection starts on the 17th of the same month.
            var forecastStartDate = new DateTime(profitForecast.PipelineProjectionStartWeek.Year, profitForecast.PipelineProjectionStartWeek.Month, 1);

            // With no pipelines the method returns an empty list before any company or rate
            // lookups are made.
            if (pipelines1.Count == 0)
            {
                return new List<DimensionValue>();
            }
            // Maps each forecast company to its currency table id, the only company field the
            // conversion needs.
            var companiesLookup = (await ResolveAsync(new CompaniesRequest()
            {
                CompanyId = forecastCompanies
            })).ToDictionary(x => x.Id, x => new
            {
                x.CurrencyTableID
            });

            // Grouping by currency table, source currency and start date requests each distinct
            // rate once, however many pipelines share it. The .Value calls throw
            // InvalidOperationException when a company has no currency table or the forecast has
            // no currency.
            var ratesRequests = (from x in pipelines1
                                 group x by new
                                 {
                                     CurrencyTableId = companiesLookup[x.Value.CompanyId].CurrencyTableID,
                                     x.Value.CurrencyId,
                                     x.Value.StartDate
                                 } into g
                                 select new CurrencyRateLookupRequest
                                 {
                                     CurrencyTableId = g.Key.CurrencyTableId.Value,
                                     FromCurrency = g.Key.CurrencyId,
                                     ToCurrency = profitForecast.CurrencyId.Value,
                                     Date = g.Key.StartDate
                                 }).ToList();

            // All rate lookups go out in one indexed request, and each answer carries back the
            // request it answers.
            var rates = await ResolveAsync(new CurrencyRateLookupIndexedRequest
            {
                Requests = ratesRequests,
            });

            // Rates are keyed by the same four parts the conversion builds: table, source
            // currency, target currency and date. A lookup hits only when all four match.
            var rates1 = rates.ToDictionary(x => (
                x.Request.CurrencyTableId,
                x.Request.FromCurrency,
                x.Request.ToCurrency,
                x.Request.Date!
                ), x => x.Rate);

            var converted = pipelines1.Select(x =>
            {
                // Without a matching rate the multiplier stays 1, so the amount is kept in its own
                // currency.
                var rate = 1M;

                if (profitForecast.CurrencyId.HasValue && rates1.TryGetValue((
                    companiesLookup[x.Value.CompanyId].CurrencyTableID!.Value,
                    x.Value.CurrencyId,
                    profitForecast.CurrencyId.Value,
                    x.Value.StartDate
                    ), out var r))
                    rate = r;

                // Rounds to whole units, with midpoints going to the even neighbour as decimal
                // Math.Round does by default. For example, 200 at rate 7.45 gives 1490, and 1000.5
                // at rate 1 gives 1000.
                var convert = Math.Round(x.Value.ConvertedAmount * rate);

                // Tuple order is pipeline id, start date, converted amount, which the later Item2
                // and Item3 reads rely on.
                return (x.Value.PipelineId, x.Value.StartDate, convert);
            });

            // datafiltered and pipelines are built from the same dictionary enumeration with the
            // same month test. They have the same length, and position i names the same pipeline
            // in both, which is what the loop below depends on.
            var datafiltered = converted.Where(x => (new DateTime(x.Item2.Year, x.Item2.Month, 1) >= forecastStartDate)).ToList();

            var pipelines = pipelines1.Where(x => new DateTime(x.Value.StartDate.Year, x.Value.StartDate.Month, 1) >= forecastStartDate).ToList();

            var index = 0;
            var count = datafiltered.Count;

            // Writes each kept pipeline's converted, rounded amount back over its
            // original-currency amount.
            for (; index < count; index++)
            {
                pipelines[index].Value.ConvertedAmount = (decimal)datafiltered[index].Item3!;
            }

            // Stage weights in percent, indexed by the stage's integer value: 0 gives 10, 1 gives
            // 50, 2 gives 80, and 3 and 4 give 100. A pipeline at stage value 1 with 4000 becomes
            // 2000. A stage value outside 0 to 4 throws ArgumentOutOfRangeException.
            var weightPercentages = new List<int> { 10, 50, 80, 100, 100 };

            // Each iteration scales only its own pipeline's amount.
            _ = Parallel.ForEach(pipelines, x => x.Value.ConvertedAmount *= (decimal)weightPercentages[(int)x.Value.PipelineStage] / 100);

            // This query is deferred and runs when the job request enumerates it, after the
            // weighting above.
            var jobIds = pipelines.Where(x => x.Value.JobId.HasValue).Select(x => x.Value.JobId!.Value);

            // Only jobs in Won or Executing status are returned, so jobsLookup holds just those
            // jobs.
            var jobs = await ResolveAsync(new JobsIndexedInternalRequest
            {
                JobIds = jobIds,
                JobStatusIds = new List<byte?> { (byte?)JobStatusId.Won, (byte?)JobStatusId.Executing },
            });

            var jobsLookup = jobs.ToDictionary(x => x.JobId);

            // A pipeline linked to a job missing from the lookup, meaning the job is in neither
            // Won nor Executing status, is dropped; pipelines with no job stay. This removal must
            // come first, because the next filter's indexer expects every remaining job id in the
            // lookup.
            var idToRemove = pipelines.Where(x => x.Value.JobId.HasValue && !jobsLookup.ContainsKey(x.Value.JobId.Value)).Select(x => x.Key).ToList();
            _ = pipelines.RemoveAll(x => idToRemove.Contains(x.Key));

            // Drops pipelines whose job is already Won while their own stage is still short of
            // Won.
            var idToRemove1 = pipelines.Where(x => x.Value.JobId.HasValue && jobsLookup[x.Value.JobId.Value].JobStatusId == (byte)JobStatusId.Won && x.Value.PipelineStage != ProfitForecastPipelineStages.Won).Select(x => x.Key).ToList();
            _ = pipelines.RemoveAll(x => idToRemove1.Contains(x.Key));

            // Ids of the pipelines stored for this forecast, with both include flags off.
            var profitForecastDataPipelineIds = new HashSet<int>(
            (await Db
                .ProfitForecastDataPipelineService()
                .ProfitForecastDataPipelineByProfitForecastIdAsync(request.Id, includePreviousVersions: false, includeIsForecasted: false))
                .Select(x => x.PipelineId));

            // Fetches dimension values for those stored pipeline ids without an access check.
            // Their DataSourceDimensionValueId is matched against pipeline Id below.
            var forecastDimensions = await ResolveAsync(new DimensionValuesInternalRequest
            {
                Key = DimensionReferenceKey.Pipeline,
                Ids = profitForecastDataPipelineIds.ToList(),
                SkipAccessCheck = true
            });

            var forecastDimensionIds = forecastDimensions.Select(x => x.DataSourceDimensionValueId).ToList();

            // Keeps pipelines that have a dimension value, groups them by Id and sets that
            // dimension's JobProbability to the group's weighted sum rounded to whole units. For
            // example, entries of 2000 and 450.5 sum to 2450.5, which becomes 2450. The
            // DimensionValue object from forecastDimensions is changed in place and returned.
            var filteredPipelines = pipelines.Where(x => forecastDimensionIds.Contains(x.Value.Id)).GroupBy(x => x.Value.Id).Select(b =>
            {
                var d = forecastDimensions.FirstOrDefault(x => x.DataSourceDimensionValueId == b.Key);
                d!.JobProbability = Math.Round(Math.Round(b.Sum(x => x.Value.ConvertedAmount)));

                return d;
            }).Where(value => value != null).ToList();

            return filteredPipelines!;
        }

        /// <summary>
        /// Builds the forecast data page. It first loads the stored forecast rows and the lookups
        /// every branch shares. It then chooses by request type (Load, Data with Scope, or Group),
        /// filters rows by company and picks one of four intercompany date cut-offs from the
        /// forecast's approval state. Any other request type, or a forecast with no CreatedDate,
        /// returns null.
        /// </summary>
        [SuppressMessage("Usage", "IL3050")]
        public async Task<object?> Any(ProfitForecastDataRequest request)
        {
            var profitForecast = await Db.ValidateProfitForecastAsync(request.Id);
            var lastUpdated = profitForecast.ModifiedDate; // Last updated date for Profit Forecast

            var forecastCompanies = GetCompanies(profitForecast.Companies).OrderBy(x => x).ToList();

            // Stored rows for the forecast; the request's IncrementalCalculation flag is passed
            // through to the query.
            var profitForecastData = await Db.ProfitForecastDataService().ProfitForecastDataByProfitForecastIdAsync(request.Id, request.IncrementalCalculation);

            // Distinct job ids from the stored rows drive the responsible-role lookup and the
            // capacity calculation.
            var jobs = new HashSet<int>(profitForecastData.Where(x => x.JobId.HasValue).Select(x => x.JobId!.Value));
            var financeAccounts = new HashSet<int>(profitForecastData.Where(x => x.JobId.HasValue && x.IsJobProfitData).Select(x => x.FinanceAccountId!.Value));

            var response = default(object);

            var forecastStartDate = new DateTime(profitForecast.CalculationPeriodStart.Year, profitForecast.CalculationPeriodStart.Month, 1);

            // groupBystringIC goes to CalculateAmountsByIC, icDateString to CalculateAmountsByICV2
            // and capacityUsedMonthDate to CalculateCapacityMonth, each unchanged.
            var groupBystringIC = "jobId,year,month,accountNumber";
            var icDateString = "jobId,year,month,accountNumber,vendorCompanyId,MasterCompanyId,jobStatusId,masterCompanyResponsibleId,vendorCompanyResponsibleId";

            var capacityUsedDate = "jobId,financeAccountId,date";
            var groupByStringScheduleIC = "jobId,year,month,accountNumber,vendorCompanyId,masterCompanyId,jobTotalCost,jobStatusId";
            var capacityUsedMonthDate = "jobId,financeAccountId,date";

            // Reads each job's ProbabilityDate, falling back to StartDate when it is null, keyed
            // by job Id. The query covers the whole job table, not only this forecast's jobs.
            var jobValues = (await Db.SelectAsync<(int, DateTime)>(
                   $"SELECT [Id], ISNULL(ProbabilityDate, StartDate) probabilityDate FROM [{TableNames.Job}]")).ToDictionary(x => x.Item1);

            var jobDimensions = (await ResolveAsync(new DimensionValuesByReferenceIdBulkRequest()
            { ReferenceId = jobs.ToList(), ReferenceKey = DimensionReferenceKey.Job })).ToDictionary(x => x.ReferenceId, x => x.Dimensions.ToList());

            var jobResponsibleRoles = new Dictionary<int, JobResponsibleVisualization?>();

            // With no jobs the bulk request is skipped, and the role lookup stays an empty
            // dictionary.
            if (jobs.Any())
            {
                var jobResponsibleRolesResponse = await ResolveAsync(new JobResponsibleVisualizationsBulkRequestWithJobObject()
                {
                    JobIds = jobs.ToList()
                });
                // Each job id maps to its responsible visualization, which may be null.
                jobResponsibleRoles = jobResponsibleRolesResponse.ToDictionary(x => x.JobId, x => x.JobResponsibles);
            }

            // Produces one entry per distinct forecast, role and job among labour cost rows that
            // name both a job and an employee. Distinct relies on how
            // ProfitForecastResponsibleRole defines equality.
            var profitForecastJobResponsibleRoles = profitForecastData.Where(x => x.JobId.HasValue && x.AccountNumber == AccountNumber.CostLabour && x.EmployeeId.HasValue).Select(x => new ProfitForecastResponsibleRole()
            {
                ProfitForecastId = x.ProfitForecastId,
                RoleId = x.RoleId,
                JobId = x.JobId!.Value
            }).Distinct().ToList();

            var LastForecastDate = profitForecast.CreatedDate;

            // When CreatedDate is null the switch is skipped and response stays null.
            if (LastForecastDate != null)
            {
                switch (request.RequestType)
                {
                    // Load sets up dimension expansion, extensions and job source before filtering
                    // by company; only Load sets up extensions.
                    case PageRequestTypeEnum.Load:
                        DimensionService.SetupExpand(request.Dimension);
                        DimensionService.SetupExtensions(request.Extension);
                        DimensionService.SetupSource(request.JobDimension);
                        // Replaces the stored rows with the company-filtered set.
                        // ProfitForecastData and the ICV2 calculation below both receive this
                        // filtered list.
                        profitForecastData = (await profitForecastData.ProfitForecastDataByCompanyInternalAsync(request)).ToList();

                        // Chosen when neither approval date is set, the due date is later than
                        // today in UTC and CreatedDate is after ModifiedDate. Intercompany rows
                        // are kept from the due date onward.
                        if (profitForecast.ResponsibleApprovalDate is null && profitForecast.TopManagementApprovalDate is null && profitForecast.DueDate > DateTime.UtcNow.Date && profitForecast.CreatedDate > profitForecast.ModifiedDate)
                        {
                            response = new ProfitForecastDataResponse
                            {
                                Payload = new ProfitForecastDataDto
                                {
                                    ProfitForecastData = profitForecastData,

                                    Capacity = CalculateCapacityMonth(request, profitForecast, jobs, jobResponsibleRoles, profitForecastJobResponsibleRoles, capacityUsedMonthDate),

                                    InterCompany = (await CalculateAmountsByIC(request, profitForecast, groupBystringIC, jobValues, jobResponsibleRoles))!.Where(x => x.Period! >= profitForecast.DueDate.Date).ToList(),

                                    InterCompanyV2 = (await CalculateAmountsByICV2(request, profitForecast, profitForecastData, icDateString, jobValues))!.Where(x => x.Date! >= profitForecast.DueDate.Date).ToList(),

                                    LastForecastDate = LastForecastDate,

                                    JobsProbability = await ProfitForecastDataPipelineInternalAsync(request)
                                }
                            };
                        }
                        else if (profitForecast.ResponsibleApprovalDate is not null && profitForecast.TopManagementApprovalDate is not null && profitForecast.IncreaseToGpFcDueDate()! > DateTime.UtcNow.Date && profitForecast.Status != ProfitForecastStatus.QualityAssured)
                        {
                            // Chosen when both approvals are set, IncreaseToGpFcDueDate is after
                            // today in UTC and the status is not QualityAssured. Intercompany rows
                            // are kept from PreviousMonth() onward.
                            response = new ProfitForecastDataResponse
                            {
                                Payload = new ProfitForecastDataDto
                                {
                                    ProfitForecastData = profitForecastData,

                                    Capacity = CalculateCapacityMonth(request, profitForecast, jobs, jobResponsibleRoles, profitForecastJobResponsibleRoles, capacityUsedMonthDate),

                                    InterCompany = (await CalculateAmountsByIC(request, profitForecast, groupBystringIC, jobValues, jobResponsibleRoles))!.Where(x => x.Period! >= profitForecast.PreviousMonth()).ToList(),

                                    InterCompanyV2 = (await CalculateAmountsByICV2(request, profitForecast, profitForecastData, icDateString, jobValues))!.Where(x => x.Date! >= profitForecast.PreviousMonth()).ToList(),

                                    LastForecastDate = LastForecastDate,

                                    JobsProbability = await ProfitForecastDataPipelineInternalAsync(request)
                                }
                            };
                        }
                        else if (profitForecast.ResponsibleApprovalDate is not null && profitForecast.TopManagementApprovalDate is not null && profitForecast.IncreaseToGpFcDueDate() > DateTime.Now.Date && profitForecast.Status == ProfitForecastStatus.QualityAssured)
                        {
                            // Chosen when both approvals are set, the increased due date is after
                            // today by the local clock and the status is QualityAssured.
                            // Intercompany rows are kept from today's UTC midnight onward.
                            response = new ProfitForecastDataResponse
                            {
                                Payload = new ProfitForecastDataDto
                                {
                                    ProfitForecastData = profitForecastData,

                                    Capacity = CalculateCapacityMonth(request, profitForecast, jobs, jobResponsibleRoles, profitForecastJobResponsibleRoles, capacityUsedMonthDate),

                                    InterCompany = (await CalculateAmountsByIC(request, profitForecast, groupBystringIC, jobValues, jobResponsibleRoles))!.Where(x => x.Period! >= DateTime.UtcNow.ToMidnight()).ToList(),

                                    InterCompanyV2 = (await CalculateAmountsByICV2(request, profitForecast, profitForecastData, icDateString, jobValues))!.Where(x => x.Date! >= DateTime.UtcNow.ToMidnight()).ToList(),

                                    LastForecastDate = LastForecastDate,

                                    JobsProbability = await ProfitForecastDataPipelineInternalAsync(request)
                                }
                            };
                        }
                        else
                        {
                            // Fallback with unfiltered intercompany lists. It is reached, for
                            // example, when only one of the two approval dates is set, or when
                            // neither is set but the due date has passed.
                            response = new ProfitForecastDataResponse
                            {
                                Payload = new ProfitForecastDataDto
                                {
                                    ProfitForecastData = profitForecastData,

                                    Capacity = CalculateCapacityMonth(request, profitForecast, jobs, jobResponsibleRoles, profitForecastJobResponsibleRoles, capacityUsedMonthDate),

                                    InterCompany = await this.CalculateAmountsByIC(request, profitForecast, groupBystringIC, jobValues, jobResponsibleRoles),

                                    InterCompanyV2 = await CalculateAmountsByICV2(request, profitForecast, profitForecastData, icDateString, jobValues),

                                    LastForecastDate = LastForecastDate,

                                    JobsProbability = await ProfitForecastDataPipelineInternalAsync(request)
                                }
                            };
                        }

                        break;
                    // Data is handled only when DataType is Scope; any other Data type matches no
                    // case and returns null. This case uses the same four branch rules as Load but
                    // leaves out the extension setup.
                    case PageRequestTypeEnum.Data when request.DataType == ProfitForecastDataTypeEnum.Scope:
                        DimensionService.SetupExpand(request.Dimension);
                        DimensionService.SetupSource(request.JobDimension);
                        // Company filtering again replaces the rows used by the payload and the
                        // ICV2 calculation.
                        profitForecastData = (await profitForecastData.ProfitForecastDataByCompanyInternalAsync(request)).ToList();
                        if (profitForecast.ResponsibleApprovalDate is null && profitForecast.TopManagementApprovalDate is null && profitForecast.DueDate > DateTime.UtcNow.Date && profitForecast.CreatedDate > profitForecast.ModifiedDate)
                        {
                            response = new GetProfitForecastDataResponse
                            {
                                Payload = new ProfitForecastDataDto
                                {
                                    ProfitForecastData = profitForecastData,

                                    Capacity = CalculateCapacityMonth(request, profitForecast, jobs, jobResponsibleRoles, profitForecastJobResponsibleRoles, capacityUsedMonthDate),

                                    InterCompany = (await CalculateAmountsByIC(request, profitForecast, groupBystringIC, jobValues, jobResponsibleRoles))!.Where(x => x.Period! >= profitForecast.DueDate.Date).ToList(),

                                    InterCompanyV2 = (await CalculateAmountsByICV2(request, profitForecast as ProfitForecast, profitForecastData, icDateString, jobValues))!.Where(x => x.Date! >= profitForecast.DueDate.Date).ToList(),

                                    LastForecastDate = LastForecastDate,
                                }
                            };
                        }
                        else if (profitForecast.ResponsibleApprovalDate is not null && profitForecast.TopManagementApprovalDate is not null && profitForecast.IncreaseToGpFcDueDate()! > DateTime.UtcNow.Date && profitForecast.Status != ProfitForecastStatus.QualityAssured)
                        {
                            // Same state rule as Load's second branch, with intercompany rows kept
                            // from PreviousMonth() onward.
                            response = new GetProfitForecastDataResponse
                            {
                                Payload = new ProfitForecastDataDto
                                {
                                    ProfitForecastData = profitForecastData,

                                    Capacity = CalculateCapacityMonth(request, profitForecast, jobs, jobResponsibleRoles, profitForecastJobResponsibleRoles, capacityUsedMonthDate),

                                    InterCompany = (await CalculateAmountsByIC(request, profitForecast, groupBystringIC, jobValues, jobResponsibleRoles))!.Where(x => x.Period! >= profitForecast.PreviousMonth()).ToList(),

                                    InterCompanyV2 = (await CalculateAmountsByICV2(request, profitForecast as ProfitForecast, profitForecastData, icDateString, jobValues))!.Where(x => x.Date! >= profitForecast.PreviousMonth()).ToList(),

                                    LastForecastDate = LastForecastDate,

                                    JobsProbability = await ProfitForecastDataPipelineInternalAsync(request)
                                }
                            };
                        }
                        else if (profitForecast.ResponsibleApprovalDate is not null && profitForecast.TopManagementApprovalDate is not null && profitForecast.IncreaseToGpFcDueDate() > DateTime.Now.Date && profitForecast.Status == ProfitForecastStatus.QualityAssured)
                        {
                            // Same state rule as Load's third branch, with intercompany rows kept
                            // from UTC midnight onward.
                            response = new GetProfitForecastDataResponse
                            {
                                Payload = new ProfitForecastDataDto
                                {
                                    ProfitForecastData = profitForecastData,

                                    Capacity = CalculateCapacityMonth(request, profitForecast, jobs, jobResponsibleRoles, profitForecastJobResponsibleRoles, capacityUsedMonthDate),

                                    InterCompany = (await CalculateAmountsByIC(request, profitForecast, groupBystringIC, jobValues, jobResponsibleRoles))!.Where(x => x.Period! >= DateTime.UtcNow.ToMidnight()).ToList(),

                                    InterCompanyV2 = (await CalculateAmountsByICV2(request, profitForecast as ProfitForecast, profitForecastData, icDateString, jobValues))!.Where(x => x.Date! >= DateTime.UtcNow.ToMidnight()).ToList(),

                                    LastForecastDate = LastForecastDate,

                                    JobsProbability = await ProfitForecastDataPipelineInternalAsync(request)
                                }
                            };
                        }
                        else
                        {
                            // Unfiltered intercompany lists for every state the earlier branches
                            // do not match.
                            response = new GetProfitForecastDataResponse
                            {
                                Payload = new ProfitForecastDataDto
                                {
                                    ProfitForecastData = profitForecastData,

                                    Capacity = CalculateCapacityMonth(request, profitForecast as ProfitForecast, jobs, jobResponsibleRoles, profitForecastJobResponsibleRoles, capacityUsedMonthDate),

                                    InterCompany = await this.CalculateAmountsByIC(request, profitForecast, groupBystringIC, jobValues, jobResponsibleRoles),

                                    InterCompanyV2 = await CalculateAmountsByICV2(request, profitForecast as ProfitForecast, profitForecastData, icDateString, jobValues),

                                    LastForecastDate = LastForecastDate,

                                    JobsProbability = await ProfitForecastDataPipelineInternalAsync(request)
                                }
                            };
                        }
                        break;
                    // Group uses the same four state rules. The response object comes from
                    // OptionsInternalProc, and the payload is attached to it afterwards. Group
                    // payloads leave JobsProbability unset in every branch.
                    case PageRequestTypeEnum.Group:
                        DimensionService.SetupExpand(request.Dimension);
                        DimensionService.SetupSource(request.JobDimension);
                        profitForecastData = (await profitForecastData.ProfitForecastDataByCompanyInternalAsync(request)).ToList();
                        if (profitForecast.ResponsibleApprovalDate is null && profitForecast.TopManagementApprovalDate is null && profitForecast.DueDate > DateTime.UtcNow.Date && profitForecast.CreatedDate > profitForecast.ModifiedDate)
                        {
                            // If OptionsInternalProc returns null or something other than
                            // IResponse, the cast gives null and response stays null.
                            var responseGroup = this.OptionsInternalProc<ProfitForecastData>(request) as IResponse;

                            if (responseGroup != null)
                            {
                                var payload = new ProfitForecastDataDto
                                {
                                    ProfitForecastData = profitForecastData,

                                    Capacity = CalculateCapacityMonth(request, profitForecast, jobs, jobResponsibleRoles, profitForecastJobResponsibleRoles, capacityUsedMonthDate),

                                    InterCompany = (await CalculateAmountsByIC(request, profitForecast, groupBystringIC, jobValues, jobResponsibleRoles))!.Where(x => x.Period! >= profitForecast.DueDate.Date).ToList(),

                                    InterCompanyV2 = (await CalculateAmountsByICV2(request, profitForecast as ProfitForecast, profitForecastData, icDateString, jobValues))!.Where(x => x.Date! >= profitForecast.DueDate.Date).ToList(),

                                    LastForecastDate = LastForecastDate,
                                };

                                // The payload is assigned by reflection to the property named by
                                // PascalJsonNames.Payload. If the runtime type has no such
                                // property, ?. skips the write and the response is returned
                                // without a payload.
                                responseGroup.GetType().GetProperty(PascalJsonNames.Payload)?.SetValue(responseGroup, payload);
                                response = responseGroup;
                            }
                        }
                        else if (profitForecast.ResponsibleApprovalDate is not null && profitForecast.TopManagementApprovalDate is not null && profitForecast.IncreaseToGpFcDueDate()! > DateTime.UtcNow.Date && profitForecast.Status != ProfitForecastStatus.QualityAssured)
                        {
                            // Response object for the PreviousMonth() cut-off branch; same null
                            // rule as above.
                            var responseGroup = this.OptionsInternalProc<ProfitForecastData>(request) as IResponse;

                            if (responseGroup != null)
                            {
                                var payload = new ProfitForecastDataDto
                                {
                                    ProfitForecastData = profitForecastData,

                                    Capacity = CalculateCapacityMonth(request, profitForecast, jobs, jobResponsibleRoles, profitForecastJobResponsibleRoles, capacityUsedMonthDate),

                                    InterCompany = (await CalculateAmountsByIC(request, profitForecast, groupBystringIC, jobValues, jobResponsibleRoles))!.Where(x => x.Period! >= profitForecast.PreviousMonth()).ToList(),

                                    InterCompanyV2 = (await CalculateAmountsByICV2(request, profitForecast as ProfitForecast, profitForecastData, icDateString, jobValues))!.Where(x => x.Date! >= profitForecast.PreviousMonth()).ToList(),

                                    LastForecastDate = LastForecastDate
                                };

                                // Same reflective payload assignment as the first Group branch.
                                responseGroup.GetType().GetProperty(PascalJsonNames.Payload)?.SetValue(responseGroup, payload);
                                response = responseGroup;
                            }
                        }
                        else if (profitForecast.ResponsibleApprovalDate is not null && profitForecast.TopManagementApprovalDate is not null && profitForecast.IncreaseToGpFcDueDate() > DateTime.Now.Date && profitForecast.Status == ProfitForecastStatus.QualityAssured)
                        {
                            // Response object for the QualityAssured branch, whose intercompany
                            // rows start at UTC midnight.
                            var responseGroup = this.OptionsInternalProc<ProfitForecastData>(request) as IResponse;

                            if (responseGroup != null)
                            {
                                var payload = new ProfitForecastDataDto
                                {
                                    ProfitForecastData = profitForecastData,

                                    Capacity = CalculateCapacityMonth(request, profitForecast, jobs, jobResponsibleRoles, profitForecastJobResponsibleRoles, capacityUsedMonthDate),

                                    InterCompany = (await CalculateAmountsByIC(request, profitForecast, groupBystringIC, jobValues, jobResponsibleRoles))!.Where(x => x.Period! >= DateTime.UtcNow.ToMidnight()).ToList(),

                                    InterCompanyV2 = (await CalculateAmountsByICV2(request, profitForecast as ProfitForecast, profitForecastData, icDateString, jobValues))!.Where(x => x.Date! >= DateTime.UtcNow.ToMidnight()).ToList(),

                                    LastForecastDate = LastForecastDate
                                };

                                // The reflective write silently does nothing when the Payload
                                // property is absent.
                                responseGroup.GetType().GetProperty(PascalJsonNames.Payload)?.SetValue(responseGroup, payload);
                                response = responseGroup;
                            }
                        }
                        else
                        {
                            // Fallback Group branch with unfiltered intercompany lists.
                            var responseGroup = OptionsInternalProc<ProfitForecastData>(request) as IResponse;

                            if (responseGroup != null)
                            {
                                var payload = new ProfitForecastDataDto
                                {
                                    ProfitForecastData = profitForecastData,

                                    Capacity = CalculateCapacityMonth(request, profitForecast, jobs, jobResponsibleRoles, profitForecastJobResponsibleRoles, capacityUsedMonthDate),

                                    InterCompany = await CalculateAmountsByIC(request, profitForecast, groupBystringIC, jobValues, jobResponsibleRoles),

                                    InterCompanyV2 = await CalculateAmountsByICV2(request, profitForecast as ProfitForecast, profitForecastData, icDateString, jobValues),

                                    LastForecastDate = LastForecastDate,
                                };

                                // The payload is attached in the same way as in the other Group
                                // branches.
                                responseGroup.GetType().GetProperty(PascalJsonNames.Payload)?.SetValue(responseGroup, payload);
                                response = responseGroup;
                            }
                        }
                        break;
                }
            }

            return response;
        }

        /// <summary>
        /// Refreshes the stored intercompany data for a forecast. It builds a posting-date clause
        /// from the request's date ranges, or from the forecast's actual period when there are
        /// none, and fetches matching intercompany finance postings for the forecast's vendor
        /// companies. It then hands them to UpdateInterCompanyDataAsync with a row projection,
        /// using the caller's projection when one is given.
        /// </summary>
        [SuppressMessage("Usage", "IL3050")]
        public async Task InterCompanyProcessDataInternalAsync(ProfitForecastDataRequest request, System.Linq.Expressions.Expression<Func<FinancePostingInterCompanyVisualization, ProfitForecastDataInterCompany>>? financePostingInterCompanyVisualizationlambda = null)
        {
            var profitForecast = await Db.ValidateProfitForecastAsync(request.Id);

            var forecastCompanies = GetCompanies(profitForecast.Companies).OrderBy(x => x).ToList();

            var startDate = profitForecast.ActualPeriodStart;
            var endDate = profitForecast.ActualPeriodEnd;

            // Date ranges from the request take precedence. With none, the forecast's actual
            // period becomes the only range, so the clause list below is never empty.
            var filtersByDateRange = request.FiltersByDateRange();

            if (!filtersByDateRange.Any())
            {
                filtersByDateRange = [new(startDate, endDate)];
            }

            // Each range becomes a BETWEEN clause on the posting date with dates written as
            // yyyy-MM-dd, and BETWEEN includes both ends. The clauses are joined with OR, so a
            // posting falling in any one range qualifies.
            var filterByFinancePostingDate = filtersByDateRange.Select(x => $@"(fp.{nameof(FinancePostingInterCompanyVisualization.FinancePostingDate)} BETWEEN '{x.Item1:yyyy-MM-dd}' AND '{x.Item2:yyyy-MM-dd}')").ToList();

            // Requests postings for customer-category jobs in Won, Executing or Potential status
            // whose vendor company is one of the forecast companies, restricted by the date
            // clause.
            var interCompany = await ResolveAsync(new FinancePostingsJobInterCompanyInternalRequest()
            {
                JobStatusId = new List<byte?> { (byte?)JobStatusId.Won, (byte?)JobStatusId.Executing, (byte?)JobStatusId.Potential },
                CompanyIdVendor = forecastCompanies,
                JobCategoryTypeId = JobCategoryType.Customer,
                CustomwhereString = $@"{string.Join(" OR ", filterByFinancePostingDate)}"
            });

            if (profitForecast is not null)
            {
                // The data source's pre-filters are cleared whenever date clauses exist, which the
                // fallback above makes true on every call.
                if (filterByFinancePostingDate.Any())
                {
                    ((IDataSource<FinancePostingInterCompanyVisualization>)interCompany).PreDataFilters = null;
                    ((IDataSource<FinancePostingInterCompanyVisualization>)interCompany).PreDataFiltersByAppending = null;
                }

                // The forecast's three job status ids are cast to JobStatusId and passed along
                // with the postings. Without a caller-supplied projection, each posting becomes a
                // row holding the forecast id, job id, name and status, and the master and vendor
                // companies.
                await profitForecast.UpdateInterCompanyDataAsync(Db,
                    financePostingInterCompanyVisualizationlambda ?? (x => new ProfitForecastDataInterCompany()
                    {
                        ProfitForecastId = request.Id,
                        JobId = x.JobId,
                        JobName = x.JobName,
                        JobStatusId = x.JobStatusId,
                        MasterCompanyId = x.MasterCompanyId,
                        VendorCompanyId = x.VendorCompanyId
                    }),
                    (JobStatusId)profitForecast.JobStatusId1, (JobStatusId)profitForecast.JobStatusId2, (JobStatusId)profitForecast.JobStatusId3,
                    interCompany
                    );
            }
        }

        /// <summary>
        /// Computes the same stage-weighted pipeline dimension values as the pipelines endpoint,
        /// taking a ProfitForecastDataRequest instead. The data page calls it to fill
        /// JobsProbability.
        /// </summary>
        [SuppressMessage("Usage", "IL3050")]
        public async Task<List<DimensionValue>> ProfitForecastDataPipelineInternalAsync(ProfitForecastDataRequest request, System.Linq.Expressions.Expression<Func<FinancePostingInterCompanyVisualization, ProfitForecastDataInterCompany>>? financePostingInterCompanyVisualizationlambda = null)
        {
            // Validation yields the forecast whose companies, projection start and currency drive
            // every step below.
            var profitForecast = await Db.ValidateProfitForecastAsync(request.Id);

            var forecastCompanies = GetCompanies(profitForecast.Companies).OrderBy(x => x).ToList();

            var pipelineStages = new HashSet<int> { (int)ProfitForecastPipelineStages.Initial, (int)ProfitForecastPipelineStages.Qualification, (int)ProfitForecastPipelineStages.Proposal, (int)ProfitForecastPipelineStages.Negotiation, (int)ProfitForecastPipelineStages.Won };
            var customerTypes = new HashSet<int> { (int)CustomerType.Customer };

            // Only active, unconverted customer pipelines in the five stages are loaded, with
            // access checks skipped. Keying by Id throws on a repeated Id.
            var pipelines1 = (await ResolveAsync(new PipelinesInternalRequest
            {
                CompanyId = forecastCompanies,
                PipelineStage = pipelineStages.ToList(),
                CustomerType = customerTypes,
                HideConvertedPipelines = true,
                Active = true,
                SkipAccessCheck = true
            })).ToDictionary(x => x.Id);

            // A pipeline whose source company is a forecast company takes that company as
            // CompanyId. Any other CompanyId later fails the currency-table lookup with
            // KeyNotFoundException.
            foreach (var company in forecastCompanies)
            {
                _ = Parallel.ForEach(pipelines1, company1 =>
                {
                    if (company1.Value.DataSourceCompanyId == company)
                    {
                        company1.Value.CompanyId = company;
                    }
                });
            }

            // Whole-month start: every pipeline dated in the projection start's month passes the
            // date filters, whatever its day.
            var forecastStartDate = new DateTime(profitForecast.PipelineProjectionStartWeek.Year, profitForecast.PipelineProjectionStartWeek.Month, 1);

            // An empty pipeline set returns an empty list without any company or rate requests.
            if (pipelines1.Count == 0)
            {
                return new List<DimensionValue>();
            }
            // Currency table id for each forecast company, used both to build and to read the rate
            // keys.
            var companiesLookup = (await ResolveAsync(new CompaniesRequest()
            {
                CompanyId = forecastCompanies
            })).ToDictionary(x => x.Id, x => new
            {
                x.CurrencyTableID
            });

            // Requests each distinct table, currency and date combination once. A company without
            // a currency table, or a forecast without a currency, throws at .Value.
            var ratesRequests = (from x in pipelines1
                                 group x by new
                                 {
                                     CurrencyTableId = companiesLookup[x.Value.CompanyId].CurrencyTableID,
                                     x.Value.CurrencyId,
                                     x.Value.StartDate
                                 } into g
                                 select new CurrencyRateLookupRequest
                                 {
                                     CurrencyTableId = g.Key.CurrencyTableId.Value,
                                     FromCurrency = g.Key.CurrencyId,
                                     ToCurrency = profitForecast.CurrencyId.Value,
                                     Date = g.Key.StartDate
                                 }).ToList();

            var rates = await ResolveAsync(new CurrencyRateLookupIndexedRequest
            {
                Requests = ratesRequests,
            });

            // The key order of table, from-currency, to-currency and date must match the tuple
            // built in the conversion lambda, or no rate is ever found.
            var rates1 = rates.ToDictionary(x => (
                x.Request.CurrencyTableId,
                x.Request.FromCurrency,
                x.Request.ToCurrency,
                x.Request.Date!
                ), x => x.Rate);

            var converted = pipelines1.Select(x =>
            {
                // Multiplier 1 is the fallback when the forecast has no currency or no rate
                // matches.
                var rate = 1M;

                if (profitForecast.CurrencyId.HasValue && rates1.TryGetValue((
                    companiesLookup[x.Value.CompanyId].CurrencyTableID!.Value,
                    x.Value.CurrencyId,
                    profitForecast.CurrencyId.Value,
                    x.Value.StartDate
                    ), out var r))
                    rate = r;

                // Whole-unit rounding with ties to even; for example, 50.5 at rate 1 gives 50 and
                // 51.5 gives 52.
                var convert = Math.Round(x.Value.ConvertedAmount * rate);

                return (x.Value.PipelineId, x.Value.StartDate, convert);
            });

            // Uses the same dictionary order and month test as the pipelines list below, so both
            // lists line up by position.
            var datafiltered = converted.Where(x => (new DateTime(x.Item2.Year, x.Item2.Month, 1) >= forecastStartDate)).ToList();

            var pipelines = pipelines1.Where(x => new DateTime(x.Value.StartDate.Year, x.Value.StartDate.Month, 1) >= forecastStartDate).ToList();

            var index = 0;
            var count = datafiltered.Count;

            for (; index < count; index++)
            {
                // Index i in datafiltered and in pipelines is the same pipeline, so its converted
                // amount lands on the right object.
                pipelines[index].Value.ConvertedAmount = (decimal)datafiltered[index].Item3!;
            }

            // Percent weight by stage value: 10, 50, 80, 100, 100 for values 0 to 4. A stage value
            // of 2 turns 1000 into 800.
            var weightPercentages = new List<int> { 10, 50, 80, 100, 100 };

            // The weight is applied after conversion and rounding, so weighted amounts may carry
            // fractions again, which the final sum rounds away.
            _ = Parallel.ForEach(pipelines, x => x.Value.ConvertedAmount *= (decimal)weightPercentages[(int)x.Value.PipelineStage] / 100);

            var jobIds = pipelines.Where(x => x.Value.JobId.HasValue).Select(x => x.Value.JobId!.Value);

            // Only Won and Executing jobs come back; jobs in other states are absent from the
            // lookup.
            var jobs = await ResolveAsync(new JobsIndexedInternalRequest
            {
                JobIds = jobIds,
                JobStatusIds = new List<byte?> { (byte?)JobStatusId.Won, (byte?)JobStatusId.Executing },
            });

            var jobsLookup = jobs.ToDictionary(x => x.JobId);

            // Pipelines tied to jobs outside Won or Executing are removed, while pipelines with no
            // job remain. This must come before the next filter, which indexes the lookup
            // directly.
            var idToRemove = pipelines.Where(x => x.Value.JobId.HasValue && !jobsLookup.ContainsKey(x.Value.JobId.Value)).Select(x => x.Key).ToList();
            _ = pipelines.RemoveAll(x => idToRemove.Contains(x.Key));

            // A job that is already Won removes any of its pipelines whose stage is not Won.
            var idToRemove1 = pipelines.Where(x => x.Value.JobId.HasValue && jobsLookup[x.Value.JobId.Value].JobStatusId == (byte)JobStatusId.Won && x.Value.PipelineStage != ProfitForecastPipelineStages.Won).Select(x => x.Key).ToList();
            _ = pipelines.RemoveAll(x => idToRemove1.Contains(x.Key));

            // Stored pipeline ids for this forecast, read with both include flags off.
            var profitForecastDataPipelineIds = new HashSet<int>(
            (await Db
                .ProfitForecastDataPipelineService()
                .ProfitForecastDataPipelineByProfitForecastIdAsync(request.Id, includePreviousVersions: false, includeIsForecasted: false))
                .Select(x => x.PipelineId));

            // Dimension values for the stored pipelines, fetched without an access check.
            var forecastDimensions = await ResolveAsync(new DimensionValuesInternalRequest
            {
                Key = DimensionReferenceKey.Pipeline,
                Ids = profitForecastDataPipelineIds.ToList(),
                SkipAccessCheck = true
            });

            var forecastDimensionIds = forecastDimensions.Select(x => x.DataSourceDimensionValueId).ToList();

            // Groups the remaining pipelines that have a dimension value by Id and writes each
            // group's rounded weighted sum into that dimension's JobProbability. For example, 800
            // and 120.5 give 920.5, which becomes 920.
            var filteredPipelines = pipelines.Where(x => forecastDimensionIds.Contains(x.Value.Id)).GroupBy(x => x.Value.Id).Select(b =>
            {
                var d = forecastDimensions.FirstOrDefault(x => x.DataSourceDimensionValueId == b.Key);
                d!.JobProbability = Math.Round(Math.Round(b.Sum(x => x.Value.ConvertedAmount)));

                return d;
            }).Where(value => value != null).ToList();

            return filteredPipelines!;
        }
    }
}
