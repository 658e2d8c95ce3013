/*
 * Serves job key figures and related job views. Every key-figure endpoint, single or batch, ends
 * in jobKeyFiguresInternalRequest. That method checks the ids, access and display currencies, then
 * runs the dirty-job update. It reads one key-figure row per job and currency pair and fills in
 * monthly hours, remaining planned hours and sale, progress ratios and price restrictions, in that
 * order. The basic and retainer endpoints call it with wider access flags and copy only some of
 * its fields. Other handlers list jobs for a user, summarize task progress, report job access for
 * a resource, and return scheduling, debtor and EAC query data.
 */
using System.Data;
using System.Linq.Expressions;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Jobs.Logic.MonthFirstAndLastDate;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Shared.Configuration;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Dimension;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;
using WorkBook.Shared.ServiceModel.DTO.Job.Virtualization;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MaterialEntry;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MileageEntry;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.SubsistenceAllowanceEntry;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Providers;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.Virtualization;
using GENERATEDUserRolesEnum = WorkBook.Shared.Constants.Roles;
using GENERATEDUserAccountTypeEnum = WorkBook.Shared.Constants.UserAccountType;
using GENERATEDResourceTypeEnum = WorkBook.Shared.Constants.ResourceTypeEnum;
using WorkBook.Shared.ServiceModel.DTO.Task.Visualization;
using TaskDTO = WorkBook.Shared.ServiceModel.DTO.Task.Task;

namespace WorkBook.Jobs.Module.Services
{
    [Authenticate]
    public partial class JobVirtualizationService : WorkBookService
    {
        /// <summary>
        /// Source of the current date. GetHours uses it to pick its two months, and the task
        /// summary uses it to decide what counts as overdue or future, so tests can fix "today"
        /// through it.
        /// </summary>
        private readonly IDateTimeProvider _dateTimeProvider;
        public JobVirtualizationService(IDateTimeProvider dateTimeProvider)
        {
            _dateTimeProvider = dateTimeProvider;
        }
        /// <summary>
        /// Read from application settings on every access, so a change to the setting takes effect
        /// on the next GetHours call without restarting the service.
        /// </summary>
        private bool JobKeyFigureVisualizationRequestSnapshotIsolation => _applicationSettings.Get<bool>(ApplicationSettingsNameEnum.JobKeyFigureSnapshotIsolationEnabled);

        /// <summary>
        /// Returns the job tree from the JobListTreeView stored procedure for a user. That is the
        /// caller by default, or another user given by UserId.
        /// </summary>
        public async Task<List<JobListTreeView>> Get(JobListTreeViewRequest request) 
        {
            int userid;
            if (request.UserId != null)
            {
                userid = request.UserId.Value;
            }
            else
            {
                //Default
                userid = UserSession.UserId;
            }

            // Asking for your own user id is always allowed. Only an Administrator account type
            // may pass someone else's id; anyone else gets an ArgumentException before the
            // database is touched.
            if (userid != UserSession.UserId)
            {
                if (UserSession.UserAccountType != (int)GENERATEDUserAccountTypeEnum.Administrator) 
                {
                    throw new ArgumentException("UserId", "Only System Administrators are allowed to see this result for other users");
                }
            }

            // The using block disposes the procedure command once its rows have been read into the
            // list.
            using (var cmd = Db.SqlProc("JobListTreeView", new { UID = userid }))
            {
                return await cmd.ConvertToListAsync<JobListTreeView>();
            }
        }

        /// <summary>
        /// Same user resolution and administrator rule as the tree view. It then returns the ids of
        /// the jobs the GetJobViewJobIds function yields for that user, filtered by status ids,
        /// customer group and the end-date range from the request.
        /// </summary>
        public async Task<List<int>> Get(JobListJobIdsRequest request)
        {
            int userid;
            if (request.UserId != null)
            {
                userid = request.UserId.Value;
            }
            else
            {
                //Default
                userid = UserSession.UserId;
            }

            if (userid != UserSession.UserId)
            {
                if (UserSession.UserAccountType != (int)GENERATEDUserAccountTypeEnum.Administrator)
                {
                    throw new ArgumentException("UserId", "Only System Administrators are allowed to see this result for other users");
                }
            }

            // All request values go in as SQL parameters. The literal 0 and null fill positional
            // arguments of the function that this endpoint never varies.
            return await Db.SqlListAsync<int>($"SELECT * FROM [GetJobViewJobIds](@UID, @JobStatusIds, @CustomerGroupCode, 0, null, @FromEndDate, @ToEndDate)", new { UID = userid, JobStatusIds = request.StatusIds, request.CustomerGroupCode, request.FromEndDate, request.ToEndDate });
        }

        [RequiredRole(nameof(GENERATEDUserRolesEnum.Employee))]
        public async Task<JobKeyFigureVisualization> Get(JobKeyFigureVisualizationRequest request)
        {
            // A null request is rejected before it can be wrapped into a one-element batch.
            if (request == null) throw new ArgumentNullException(nameof(request));

            // The batch overload returns object, so its result is cast back to the list it holds,
            // and the first element is taken as the answer for the single request.
            return (await Get(new JobKeyFigureVisualizationRequest[] { request }) as List<JobKeyFigureVisualization>)![0];
        }

        /// <summary>
        ///    not public endpoint
        /// </summary>
        [RequiredRole(nameof(GENERATEDUserRolesEnum.Employee))]
        public async Task<object> Get(JobKeyFigureNoEmployeeAccessInternalRequest[] requests)
        {
            // Only calls made inside the process get through; the same request arriving over HTTP
            // throws. This matters because the request can carry IgnoreCurrencyCheck and widens
            // access to basic users.
            if (!Request.IsInProcessRequest())
            {
                throw new WorkBookServerException("This request can only be called internally");
            }

            // basicUserAccess is true, so project users who are employees pass
            // CheckBasicUserAccess. Portal users stay excluded.
            return await jobKeyFiguresInternalRequest(requests, basicUserAccess: true, portalUserAccess: false);
        }

        [RequiredRole(nameof(GENERATEDUserRolesEnum.Employee))]
        public async Task<object> Get(JobKeyFigureVisualizationRequest[] requests)
        {
            // Public batch endpoint. Each request keeps its id and display currency and always
            // goes through the currency check. With basicUserAccess false, only employees with
            // account type at or below Normal get past CheckUserAccess; project users receive
            // MethodNotAllowed.
            return await jobKeyFiguresInternalRequest(requests.Select(x => new JobKeyFigureNoEmployeeAccessInternalRequest()
            {
                IgnoreCurrencyCheck = false,
                Id = x.Id,
                DisplayCurrencyId = x.DisplayCurrencyId,
            }).ToArray(), basicUserAccess: false, portalUserAccess: false);
        }

        [RequiredRole(nameof(GENERATEDUserRolesEnum.Employee))]
        public async Task<JobKeyFigureBasicVisualization> Get(JobKeyFigureBasicVisualizationRequest request)
        {
            // A null request is rejected. SingleOrDefault then yields null when the key-figure
            // read returns no row for the job.
            if (request == null) throw new ArgumentNullException(nameof(request));

            return (await Get(new JobKeyFigureBasicVisualizationRequest[] { request })).SingleOrDefault();
        }

        /// <summary>
        /// Get a batch of job key figures, also for basic project users.
        /// </summary>
        [RequiredRole(nameof(GENERATEDUserRolesEnum.Employee))]
        public async Task<List<JobKeyFigureBasicVisualization>> Get(JobKeyFigureBasicVisualizationRequest[] requests)
        {
            var data = new List<JobKeyFigureBasicVisualization>();

            // An empty batch returns an empty list at once, because jobKeyFiguresInternalRequest
            // throws on an empty array.
            if (requests.Length == 0)
                return data;

            // Only the Id is carried into the key-figure request. DisplayCurrencyId stays at its
            // default and is passed on as such to the internal request.
            var keyFigureRequests = requests.Select(x => new JobKeyFigureVisualizationRequest() { Id = x.Id }).ToArray();

            var jobKeyFigures = await jobKeyFiguresInternalRequest(keyFigureRequests.Select(x => new JobKeyFigureNoEmployeeAccessInternalRequest()
            {
                IgnoreCurrencyCheck = false,
                Id = x.Id,
                DisplayCurrencyId = x.DisplayCurrencyId,
            }).ToArray(), basicUserAccess: true, portalUserAccess: false);

            // True when the hide-internal-costs system variable is set, or when the caller is not
            // a project user. When false, every sale amount below is replaced by null, while the
            // progress ratios still pass through.
            var ignoreCheck = GetSystemVariable<bool>(SystemVariableEnum.SYSHIDEINTERNALCOSTSFORPROJECTUSER) 
                || UserSession.UserAccountType != (int)GENERATEDUserAccountTypeEnum.ProjectUser;

            foreach (var jobKeyFigure in jobKeyFigures)
            {
                data.Add(new JobKeyFigureBasicVisualization()
                {
                    Id = jobKeyFigure.Id,
                    CompleteCalculatedProgress = jobKeyFigure.CompleteCalculatedProgress,
                    PriceGPProgress = jobKeyFigure.PriceGPProgress,
                    PriceTimeRegHoursCostProgress = jobKeyFigure.PriceTimeRegHoursCostProgress,
                    PriceSale = ignoreCheck ? jobKeyFigure.PriceSale : null,
                    PriceSale40 = ignoreCheck ? jobKeyFigure.PriceSale40 : null,
                    PriceSale50 = ignoreCheck ? jobKeyFigure.PriceSale50 : null,
                    PriceToProgress = jobKeyFigure.PriceToProgress,
                    TotalExpenseSale = ignoreCheck ? jobKeyFigure.TotalExpenseSale : null,
                    InvoiceClosedSale = ignoreCheck ? jobKeyFigure.InvoiceClosedSale : null,
                    InvoiceToCost = jobKeyFigure.InvoiceToCost,
                    NonCompletedPlannedSale = ignoreCheck ? jobKeyFigure.NonCompletedPlannedSale : null
                });
            }

            return data;
        }

        public async Task<JobKeyFigureRestrictedProjectRetainerVisualization> Get(JobKeyFigureRestrictedProjectRetainerVisualizationRequest request)
        {
            if (request == null) throw new ArgumentNullException(nameof(request));

            // The access check runs for this one id before the batch. Its bool result is not
            // inspected, so only an exception from the check stops the call.
            await ResolveAsync<bool>(new JobAccessCheckRequest() { Id = request.Id });

            return (await Get(new JobKeyFigureRestrictedProjectRetainerVisualizationRequest[] { request })).SingleOrDefault();
        }

        public async Task<List<JobKeyFigureRestrictedProjectRetainerVisualization>> Get(JobKeyFigureRestrictedProjectRetainerVisualizationRequest[] requests)
        {
            // we need to protect this field if the user doesn't have access or is not from this company
            var sqlExpression = await ResolveAsync<SqlExpression<WorkBook.Shared.ServiceModel.DTO.Job.Job>>(new JobSqlExpressionRequest());
            // Keeps only the requested ids that the job expression returns and that are retainer
            // delivery or master jobs. Only the id column is selected.
            sqlExpression.WBIn(x => x.Id, requests.Select(x => x.Id));
            sqlExpression.Where(x => x.ProjectRetainerDeliveryJob == true || x.ProjectRetainerMasterJob == true);
            sqlExpression.Select(x => x.Id);

            // Distinct removes repeated ids, so a job asked for twice yields one key-figure
            // request.
            var jobs = (await Db.WBSelectAsync<WorkBook.Shared.ServiceModel.DTO.Job.Job, int>(sqlExpression)).Distinct();

            var data = new List<JobKeyFigureRestrictedProjectRetainerVisualization>();

            // No matching retainer job means an empty result. Returning here also avoids the
            // internal request, which throws on an empty array.
            if (jobs.Count() == 0)
                return data;

            // Every job in this batch is shown in the currency of the caller's own company, read
            // once from the Company row for UserSession.CompanyId.
            var sqlExpCurrency = OrmLiteReadExpressionsApi.From<Company>(Db);
            sqlExpCurrency.Where(x => x.Id == UserSession.CompanyId);
            sqlExpCurrency.Select(x => x.CurrencyID);
            var displayCurrencyId = await Db.ScalarAsync<int>(sqlExpCurrency);

            var keyFigureRequests = jobs.Select(x => new JobKeyFigureVisualizationRequest() { Id = x, DisplayCurrencyId = displayCurrencyId }).ToArray();



            // This is the one call that passes portalUserAccess true, so portal users are admitted
            // here through CheckPortalUserAccess.
            var jobKeyFigures = await jobKeyFiguresInternalRequest(keyFigureRequests.Select(x => new JobKeyFigureNoEmployeeAccessInternalRequest()
            {
                DisplayCurrencyId = x.DisplayCurrencyId,
                Id = x.Id,
                IgnoreCurrencyCheck = false
            }).ToArray(), basicUserAccess: true, portalUserAccess: true);

            // Copies only retainer hour and amount figures plus the time and monthly hour totals,
            // so sale and cost fields of the full key figure never reach this caller.
            foreach (var jobKeyFigure in jobKeyFigures)
            {
                data.Add(new JobKeyFigureRestrictedProjectRetainerVisualization()
                {
                    Id = jobKeyFigure.Id,
                    ProjectRetainerEstimatedDeliveryHours40 = jobKeyFigure.ProjectRetainerEstimatedDeliveryHours40,
                    ProjectRetainerEstimatedDeliveryHours50 = jobKeyFigure.ProjectRetainerEstimatedDeliveryHours50,
                    ProjectRetainerEstimatedMasterHours40 = jobKeyFigure.ProjectRetainerEstimatedMasterHours40,
                    ProjectRetainerEstimatedMasterHours50 = jobKeyFigure.ProjectRetainerEstimatedMasterHours50,
                    ProjectRetainerOriginalHours40 = jobKeyFigure.ProjectRetainerOriginalHours40,
                    ProjectRetainerOriginalHours50 = jobKeyFigure.ProjectRetainerOriginalHours50,
                    ProjectRetainerDeliveryOriginalHours40 = jobKeyFigure.ProjectRetainerDeliveryOriginalHours40,
                    ProjectRetainerDeliveryOriginalHours50 = jobKeyFigure.ProjectRetainerDeliveryOriginalHours50,
                    ProjectRetainerDeliveryOriginalAmount40 = jobKeyFigure.ProjectRetainerDeliveryOriginalAmount40,
                    ProjectRetainerDeliveryOriginalAmount50 = jobKeyFigure.ProjectRetainerDeliveryOriginalAmount50,
                    TimeHours = jobKeyFigure.TimeHours,
                    HoursPreviousMonth = jobKeyFigure.HoursPreviousMonth,
                    HoursCurrentMonth = jobKeyFigure.HoursCurrentMonth,
                });
            }

            return data;
        }



        /// <summary>
        /// Shared pipeline for all key-figure endpoints. It validates input, access and currencies,
        /// updates dirty jobs, and reads the rows. It then enriches them in a fixed order:
        /// GetHours, GetNonCompletedHours, GetProgressColumns, and finally RestrictPriceData. That
        /// last step must come after GetProgressColumns, because it nulls ratios that
        /// GetProgressColumns writes.
        /// </summary>
        private async Task<List<JobKeyFigureVisualization>> jobKeyFiguresInternalRequest(JobKeyFigureNoEmployeeAccessInternalRequest[] requests, bool basicUserAccess, bool portalUserAccess)
        {
            if (requests == null)
                throw new ArgumentNullException(nameof(requests));

            if (requests.Length == 0)
                throw new ArgumentOutOfRangeException(nameof(requests.Length));

            // Any id of zero or below fails the whole batch, not just that request.
            if ((requests.Any(x => x.Id <= 0)))
            {
                throw new WorkBookServerException("Job Id must be larger then 0");
            }

            if (!CheckUserAccess(basicUserAccess, portalUserAccess))
            {
                throw HttpError.MethodNotAllowed("You must be System Administrator or Project user to access this method");
            }

            // Currency validation comes after the access check, so an unauthorized caller never
            // reaches the currency query.
            if (!await CheckCurrencies(requests))
            {
                throw new Exception("Only valid reporting currencies or 'null' is allowed for DisplayCurrencyId");
            }

            // Runs the UpdateDirtyJobs request in process for all jobs (no JobId) before the read,
            // so the key-figure rows are read only after that update completes.
            await UpdateDirtyJobs();

            var result = await GetJobFigureVisualizationList(requests);

            // Enrichment runs only when rows came back. An empty or null result is returned as it
            // is.
            if (result?.Count > 0)
            {
                await GetHours(result, requests.Select(y => y.Id));

                await GetNonCompletedHours(result);

                await GetProgressColumns(result, requests.Select(y => y.Id));

                RestrictPriceData(result);
            }

            return result;
        }
        /// <summary>
        /// Access is granted if either the portal route or the basic route allows it.
        /// </summary>
        private bool CheckUserAccess(bool basicUserAccess, bool portalUserAccess)
        {
            return CheckPortalUserAccess(portalUserAccess) || CheckBasicUserAccess(basicUserAccess);
        }
        private bool CheckPortalUserAccess(bool portalUserAccess)
        {
            // Portal users pass only when the calling endpoint opted in with portalUserAccess.
            return UserSession.PortalUser && portalUserAccess;
        }
        private bool CheckBasicUserAccess(bool basicUserAccess)
        {
            // Employee resources whose account type value is at or below Normal always pass,
            // whatever the flag. Project-user employees pass only when basicUserAccess is true.
            // Everyone else is refused, including portal users here.
            if (UserSession.ResourceTypeId == GENERATEDResourceTypeEnum.Employee &&
               UserSession.UserAccountType <= (int)GENERATEDUserAccountTypeEnum.Normal)
            {
                return true;
            }
            else if (basicUserAccess && UserSession.UserAccountType == (int)GENERATEDUserAccountTypeEnum.ProjectUser
                && UserSession.ResourceTypeId == GENERATEDResourceTypeEnum.Employee)
            {
                //Project User is allow to access key figure visualization
                return true;
            }
            return false;
        }
        /// <summary>
        /// Starts from the job expression returned by JobSqlExpressionRequest and joins the
        /// key-figure view on job id. It then keeps only the (job id, currency id) pairs built by
        /// GetCurrencies, so each job yields the row in its requested currency.
        /// </summary>
        private async Task<List<JobKeyFigureVisualization>> GetJobFigureVisualizationList(JobKeyFigureNoEmployeeAccessInternalRequest[] requests)
        {
            var query = await ResolveAsync<SqlExpression<WorkBook.Shared.ServiceModel.DTO.Job.Job>>(new JobSqlExpressionRequest());
            // Both joined tables have an Id column, so field names are prefixed with their table
            // name to keep them unambiguous.
            query.PrefixFieldWithTableName = true;

            query.Join<WorkBook.Shared.ServiceModel.DTO.Job.Job, JobKeyFigureVisualization>((job, keyFigure) => keyFigure.Id == job.Id);
            query.WBMultiIn<WorkBook.Shared.ServiceModel.DTO.Job.Job, JobKeyFigureVisualization, WBMultiIds>(x => x.Id, x => x.CurrencyId,
                await GetCurrencies(requests));

            return await Db.WBSelectAsync<WorkBook.Shared.ServiceModel.DTO.Job.Job, JobKeyFigureVisualization>(query);
        }

        /// <summary>
        /// Pairs each job id with its display currency: the request's own DisplayCurrencyId, or
        /// else the caller's fallback currency. For example, {Id 5, currency 3} and {Id 7, null}
        /// with fallback 2 give (5,3) and (7,2).
        /// </summary>
        private async Task<IList<WBMultiIds>> GetCurrencies(JobKeyFigureNoEmployeeAccessInternalRequest[] requests)
        {
            var usersCurrency = (int?)null;
            var result = new List<WBMultiIds>();

            foreach (var r in requests)
            {
                int currency;
                if (r.DisplayCurrencyId != null)
                    currency = r.DisplayCurrencyId.Value;
                else
                {
                    // The fallback is looked up only while no value is held, so a batch with many
                    // null currencies queries the database once.
                    usersCurrency ??= await GetFallbackCurrency();
                    // A null fallback, as for portal users, makes the whole batch fail with
                    // InvalidOperationException.
                    if (usersCurrency != null)
                        currency = usersCurrency.Value;
                    else throw new InvalidOperationException("No valid display currency was found!");
                }

                result.Add(new WBMultiIds(r.Id, currency));
            }
            return result;
        }
        /// <summary>
        /// Hides gross-profit and turnover progress according to two system variables. Value 1
        /// hides for everyone. Value 2 hides for account types above ProjectUser. Value 3 hides for
        /// account types above 4. Any other value shows the figure.
        /// </summary>
        private void RestrictPriceData(List<JobKeyFigureVisualization> value)
        {
            var showPriceGP = true;
            switch (GetSystemVariable<int>(SystemVariableEnum.SYSHIDEPRICEGROSSPROFIT))
            {
                case 1: showPriceGP = false; break;
                case 2: if (UserSession.UserAccountType > (int)GENERATEDUserAccountTypeEnum.ProjectUser) showPriceGP = false; break;
                case 3: if (UserSession.UserAccountType > 4) showPriceGP = false; break;
            }

            var showPriceTo = true;
            switch (GetSystemVariable<int>(SystemVariableEnum.SYSHIDEPRICETURNOVER))
            {
                case 1: showPriceTo = false; break;
                case 2: if (UserSession.UserAccountType > (int)GENERATEDUserAccountTypeEnum.ProjectUser) showPriceTo = false; break;
                case 3: if (UserSession.UserAccountType > 4) showPriceTo = false; break;
            }

            // The rows are walked only when at least one figure is hidden; hidden figures are set
            // to null on every row.
            if (!showPriceGP || !showPriceTo)
            {
                foreach (var x in value)
                {
                    if (!showPriceGP)
                        x.PriceGPProgress = null;
                    if (!showPriceTo)
                        x.PriceToProgress = null;
                }
            }
        }
        /// <summary>
        /// Runs the UpdateDirtyJobs POST in process and awaits it. Without a jobId, the request
        /// carries no job filter.
        /// </summary>
        private async Task UpdateDirtyJobs(int? jobId = null) => await RunInProcessAsync(() => ResolveAsync<bool>(new UpdateDirtyJobs
        {
            JobId = jobId
        }, "POST"));

        /// <summary>
        /// Returns the employee's own display currency when that currency is marked as a reporting
        /// currency. Otherwise it returns the currency of the employee's company. Portal users
        /// always get null.
        /// </summary>
        private async Task<int?> GetFallbackCurrency()
        {
            if (!UserSession.PortalUser)
            {
                SqlExpression<Employee> sqlExpressionCurrency = OrmLiteReadExpressionsApi.From<Employee>(Db);

                sqlExpressionCurrency.Join<Company>((e, c) => e.CompanyId == c.Id);
                // Putting ReportingCurrency in the left-join condition means a display currency
                // that is not a reporting currency leaves the joined id null, and the company
                // currency wins.
                sqlExpressionCurrency.LeftJoin<CurrencyDTO>((x, y) => x.DisplayCurrencyId == y.Id && y.ReportingCurrency == true);
                sqlExpressionCurrency.Where(x => x.Id == UserSession.UserId);
                sqlExpressionCurrency.Select<CurrencyDTO, Company>((e, c) => new { CurrencyId = (int?)e.Id ?? c.CurrencyID });

                return await Db.ScalarAsync<int?>(sqlExpressionCurrency);
            }

            return null;
        }

        /// <summary>
        /// Fills the derived ratio columns for each row. It first loads the plan-booking completion
        /// progress for all requested ids in one batch, keyed by job id.
        /// </summary>
        private async Task<List<JobKeyFigureVisualization>> GetProgressColumns(List<JobKeyFigureVisualization> value, IEnumerable<int> ids)
        {
            var add = 1;

            _connectionReuser.ReuseConnection();


            var jobIdWithCompletionProgress = (await ResolveAsync<List<JobPlanBookingStatusByJobVisualization>>
                (ids.Select(x => new JobPlanBookingStatusByJobRequest
                {
                    Id = x
                }).ToArray())).ToDictionary(x => x.Id, x => x.Progress);

            // Chosen once per call; it decides below whether time cost is taken out of total
            // expense cost.
            var retainerMethod = GetSystemVariable<int>(SystemVariableEnum.SYSRETAINERPROGRESSCALCULATION);

            foreach (var item in value)
            {
                // && binds tighter than ||. The test reads: a non-administrator with method 1 or
                // 3, or a project user with method 2 or 4. If TimeCost is null, the subtraction
                // makes TotalExpenseCost null, and InvoiceToCost is then not computed from it.
                if (UserSession.UserAccountType != (int)GENERATEDUserAccountTypeEnum.Administrator
                    && new List<int> { 1, 3 }.Contains(retainerMethod)
                    || new List<int> { 2, 4 }.Contains(retainerMethod) && UserSession.UserAccountType == (int)GENERATEDUserAccountTypeEnum.ProjectUser)
                {
                    item.TotalExpenseCost = item.TotalExpenseCost - item.TimeCost;
                }

                //PriceToProgress
                var priceAmount = (item.PriceSale40 ?? 0) + (item.PriceSale50 ?? 0);
                if (priceAmount != 0)
                {
                    // An explicit zero gives 0. A null TotalExpenseSale makes the lifted division
                    // null.
                    if (item.TotalExpenseSale == 0)
                        item.PriceToProgress = 0;
                    else
                        item.PriceToProgress = item.TotalExpenseSale / priceAmount;
                }
                else if ((item.TotalExpenseSale ?? 0) > 0)
                {
                    //no money on quote, but money spent
                    item.PriceToProgress = add;
                }

                //PriceTimeRegHoursCostProgress
                var timeCost = (item.PriceInternalCost40 ?? 0) + (item.PriceInternalCost50 ?? 0);

                if (timeCost != 0)
                {
                    if (item.TimeCost == 0)
                        item.PriceTimeRegHoursCostProgress = 0;
                    else
                        item.PriceTimeRegHoursCostProgress = item.TimeCost / timeCost;
                }
                else if ((item.TimeCost ?? 0) > 0)
                {
                    //no money on quote, but money spent
                    item.PriceTimeRegHoursCostProgress = add;
                }

                //PriceGPProgress
                if ((item.PriceGrossProfit ?? 0) != 0)
                {
                    // Example: TimeSale 600, MaterialSale 100, VendorSale 300, VendorCost 200 and
                    // PriceGrossProfit 1000 give (1000 − 200) / 1000 = 0.8. A zero or null gross
                    // profit leaves the value as loaded.
                    item.PriceGPProgress = (((item.TimeSale ?? 0) + (item.MaterialSale ?? 0) + (item.VendorSale ?? 0)) - (item.VendorCost ?? 0)) / (item.PriceGrossProfit ?? 0);
                }

                //InvoiceToCost
                if ((item.InvoiceClosedSale ?? 0) != 0)
                {
                    // Uses TotalExpenseCost after any time-cost reduction above. Example: cost 400
                    // against closed invoice sale 500 gives 0.8.
                    item.InvoiceToCost = (item.TotalExpenseCost ?? 0) / (item.InvoiceClosedSale ?? 0);
                }

                //CompleteCalculatedProgress
                if (jobIdWithCompletionProgress.ContainsKey(item.Id))
                {
                    item.CompleteCalculatedProgress = jobIdWithCompletionProgress[item.Id];
                }
            }

            return value;
        }

        /// <summary>
        /// Sums registered hours per job for the previous and the current calendar month and writes
        /// them onto the rows. Jobs without registrations in a month keep the value read from the
        /// view.
        /// </summary>
        private async Task<List<JobKeyFigureVisualization>> GetHours(List<JobKeyFigureVisualization> value, IEnumerable<int> ids)
        {
            // current month and year
            var prevMonthDateRange = MonthDateHelper.GetPreviousAndCurrentMonthFirstAndLastDate(_dateTimeProvider.Now.Date);

            var previousmonthstart = prevMonthDateRange.Earlier.First;
            var previousmonthend = prevMonthDateRange.Earlier.Last;
            var currentmonthstart = prevMonthDateRange.Current.First;
            var currentmonthend = prevMonthDateRange.Current.Last;

            var sqlHours = OrmLiteReadExpressionsApi.From<TimeRegDTO>(Db);

            sqlHours.WBIn(x => x.JobId, ids);

            sqlHours.Where(x => x.RegistrationDate >= previousmonthstart && x.RegistrationDate <= currentmonthend && x.Hours != null);

            // DATEADD(m, DATEDIFF(m, 0, date), 0) truncates each registration date to midnight on
            // the first of its month, and that month start is aliased as RegistrationDate.
            // Example: registrations on 3 and 20 February collapse into one row dated 1 February
            // holding their summed hours.
            sqlHours.UnsafeSelect($@"SUM({sqlHours.Column<TimeRegDTO>(x => x.Hours, true)}) AS {sqlHours.Column<TimeRegDTO>(x => x.Hours, false)}, {sqlHours.Column<TimeRegDTO>(x => x.JobId, true)}, DATEADD(m, DATEDIFF(m, 0, {sqlHours.Column<TimeRegDTO>(x => x.RegistrationDate, true)}), 0) AS {sqlHours.Column<TimeRegDTO>(x => x.RegistrationDate, false)}");

            sqlHours.Params.Add(CreateSqlParameter("PreviousStart", SqlDbType.DateTime, previousmonthstart, ParameterDirection.Input, 0, 0, 0));
            sqlHours.Params.Add(CreateSqlParameter("PreviousEnd", SqlDbType.DateTime, previousmonthend, ParameterDirection.Input, 0, 0, 0));
            sqlHours.Params.Add(CreateSqlParameter("CurrentStart", SqlDbType.DateTime, currentmonthstart, ParameterDirection.Input, 0, 0, 0));

            // Grouping must repeat the same truncation expression as the select, or SQL Server
            // rejects the non-aggregated month column.
            sqlHours.GroupBy($"{sqlHours.Column<TimeRegDTO>(x => x.JobId, true)}, DATEADD(m, DATEDIFF(m, 0, {sqlHours.Column<TimeRegDTO>(x => x.RegistrationDate, true)}), 0)");

            if (JobKeyFigureVisualizationRequestSnapshotIsolation)
            {
                sqlHours.WithSnapshotIsolationLevel();
            }

            // Builds a map from job to month start to hours. Each job has at most one row per
            // month, so the inner ToDictionary sees no duplicate dates.
            var dict = (await Db.WBSelectAsync<TimeRegDTO>(sqlHours))
                .GroupBy(x => x.JobId)
                .ToDictionary(x => x.Key, x => x.ToDictionary(y => y.RegistrationDate, y => y.Hours));

            if (dict.Any())
            {
                for (var i = 0; i < value.Count; i++)
                {
                    if (dict.ContainsKey(value[i].Id))
                    {
                        // Lookup is by exact DateTime equality. It therefore only matches if the
                        // helper's month First values are midnight on day one, like the truncated
                        // dates from SQL.
                        if (dict[value[i].Id].ContainsKey(previousmonthstart))
                        {
                            value[i].HoursPreviousMonth = dict[value[i].Id][previousmonthstart];
                        }

                        if (dict[value[i].Id].ContainsKey(currentmonthstart))
                        {
                            value[i].HoursCurrentMonth = dict[value[i].Id][currentmonthstart];
                        }
                    }
                }
            }

            return value;
        }

        // A display currency must be a reporting currency (as JobEACExpressionRequest checks its CurrencyId); null is allowed.
        private async Task<bool> CheckCurrencies(JobKeyFigureNoEmployeeAccessInternalRequest[] requests)
        {
            // Requests flagged IgnoreCurrencyCheck and requests without a display currency are
            // skipped. Repeated currency ids are checked once.
            var currencyIds = requests.Where(x => !x.IgnoreCurrencyCheck && x.DisplayCurrencyId != null).Select(x => x.DisplayCurrencyId!.Value).Distinct().ToList();

            // A batch with nothing to check passes without a query.
            if (currencyIds.Count == 0)
                return true;

            var sql = OrmLiteReadExpressionsApi.From<CurrencyDTO>(Db);
            sql.WBIn(x => x.Id, currencyIds);
            sql.Where(x => x.ReportingCurrency == true);

            var reportingCurrencies = await Db.SelectAsync<CurrencyDTO>(sql);

            // Fails if even one requested currency is missing or is not a reporting currency.
            return currencyIds.All(id => reportingCurrencies.Any(x => x.Id == id));
        }

        // The planned hours not yet completed: the remaining planned hours of the job's scheduling overview (and their sale
        // value in the key figure's currency).
        private async Task<List<JobKeyFigureVisualization>> GetNonCompletedHours(List<JobKeyFigureVisualization> value)
        {
            // Both views are read by primary key for the distinct job ids in one query each.
            var ids = value.Select(x => x.Id).Distinct().ToList();

            var hours = await Db.SelectByIdsAsync<JobSchedulingOverview>(ids);
            var sales = await Db.SelectByIdsAsync<JobSchedulingOverviewSaleVisualization>(ids);

            foreach (var item in value)
            {
                item.NonCompletedPlannedHours = hours.FirstOrDefault(x => x.JobId == item.Id)?.PlanRemaningHours;
                // The sale row must match both the job and the row's currency. A job without a
                // sale row in that currency gets null.
                item.NonCompletedPlannedSale = sales.FirstOrDefault(x => x.Id == item.Id && x.CurrencyId == item.CurrencyId)?.PlanRemaningHoursSale;
            }

            return value;
        }

        // Every job with its customer; JobAccess tells whether the job is among the jobs the resource sees (GetJobViewJobIds,
        // the function JobListJobIdsRequest reads).
        private Task<SqlExpression<JobAccessVirtualization>> getJobAccessVirtualizationSqlExpression(int resourceId)
        {
            // Inner joins to project and customer drop jobs that lack either.
            var jobs = OrmLiteReadExpressionsApi.From<Job>(Db);
            jobs.Join<Job, CustomerProject>((j, p) => j.ProjectId == p.Id);
            jobs.Join<CustomerProject, Customer>((p, c) => p.ResourceId == c.Id);
            jobs.UnsafeSelect($@"{jobs.Column<Job>(x => x.Id, true)} AS Id, {jobs.Column<Job>(x => x.JobName, true)} AS JobName, {jobs.Column<Customer>(x => x.Name, true)} AS CustomerName, CAST(CASE WHEN {jobs.Column<Job>(x => x.Id, true)} IN (SELECT * FROM [GetJobViewJobIds](@ResourceId, null, null, 0, null, null, null)) THEN 1 ELSE 0 END AS bit) AS JobAccess, {jobs.Column<Job>(x => x.StatusId, true)} AS StatusId");

            var query = OrmLiteReadExpressionsApi.From<JobAccessVirtualization>(Db);
            // The inner select becomes a derived table aliased as JobAccessVirtualization, so
            // callers can add Where clauses on its properties, as the single-job handler does.
            query.FromExpression = $"FROM ({jobs.ToSelectStatement()}) AS {query.Table<JobAccessVirtualization>()}";
            // @ResourceId is used inside the inner statement's text, so it is bound on the outer
            // query that actually runs.
            query.Params.Add(CreateSqlParameter("ResourceId", SqlDbType.Int, resourceId, ParameterDirection.Input, 0, 0, 0));

            return Task.FromResult(query);
        }

        // Per job: its tasks counted (with their booked and registered hours) as done, on hold, or - the active ones - overdue
        // (ended before today), future (starting after today), started (hours registered) or not started.
        public async Task<List<TaskCalulatedProgressSummaryVisualization>> Get(TaskCalculatedProgressSummaryRequest[] requests)
        {
            // Distinct ids give one summary per requested job, in first-seen order. A job with no
            // tasks still gets a summary with all counts at zero.
            var jobIds = requests.Select(x => x.Id).Distinct().ToList();

            var tasks = OrmLiteReadExpressionsApi.From<TaskDTO>(Db);
            tasks.Join<TaskDTO, JobPlan>((t, p) => t.PlanId == p.Id);
            tasks.Join<JobPlan, Job>((p, j) => p.JobId == j.Id);
            tasks.LeftJoin<TaskDTO, TaskResourceInfoVisualization>((t, r) => t.Id == r.Id);
            tasks.WBIn<TaskDTO, JobPlan>(x => x.JobId, jobIds);
            // Missing resource info from the left join turns into 0 booked and used hours through
            // ISNULL.
            tasks.UnsafeSelect($@"{tasks.Column<JobPlan>(x => x.JobId, true)} AS JobId, {tasks.Column<TaskDTO>(x => x.Id, true)} AS TaskId, {tasks.Column<Job>(x => x.StatusId, true)} AS JobStatus, {tasks.Column<TaskDTO>(x => x.TaskStatus, true)} AS TaskStatus, {tasks.Column<TaskDTO>(x => x.StartDate, true)} AS TaskStartDate, {tasks.Column<TaskDTO>(x => x.EndDate, true)} AS TaskEndDate, ISNULL({tasks.Column<TaskResourceInfoVisualization>(x => x.Hours, true)}, 0) AS BookedHours, ISNULL({tasks.Column<TaskResourceInfoVisualization>(x => x.TimeRegistration, true)}, 0) AS UsedHours");

            var sql = OrmLiteReadExpressionsApi.From<TaskProgressInternalSummaryItem>(Db);
            sql.FromExpression = $"FROM ({tasks.ToSelectStatement()}) AS {sql.Table<TaskProgressInternalSummaryItem>()}";
            // Parameters created by the inner expression's WBIn are copied, because only the outer
            // expression is executed.
            foreach (var param in tasks.Params)
                sql.Params.Add(param);

            var items = await Db.SelectAsync<TaskProgressInternalSummaryItem>(sql);
            var today = _dateTimeProvider.Now.Date;
            var result = new List<TaskCalulatedProgressSummaryVisualization>();

            // The items are filtered per job here, so every task is counted under exactly one job.
            foreach (var jobId in jobIds)
            {
                var summary = new TaskCalulatedProgressSummaryVisualization { JobId = jobId };

                foreach (var item in items.Where(x => x.JobId == jobId))
                {
                    summary.Total++; summary.TotalBookedHours += item.BookedHours; summary.TotalUsedHours += item.UsedHours;

                    // Closed and on-hold tasks are counted apart from active ones. Every other
                    // status counts as active.
                    if (item.TaskStatus == (int)WorkBookEnum.TaskStatusEnum.Closed)
                    {
                        summary.Done++; summary.DoneBookedHours += item.BookedHours; summary.DoneUsedHours += item.UsedHours;
                    }
                    else if (item.TaskStatus == (int)WorkBookEnum.TaskStatusEnum.OnHold)
                    {
                        summary.OnHold++; summary.OnHoldBookedHours += item.BookedHours; summary.OnHoldUsedHours += item.UsedHours;
                    }
                    else
                    {
                        summary.Active++; summary.ActiveBookedHours += item.BookedHours; summary.ActiveUsedHours += item.UsedHours;

                        // Checks run in order, and the first match wins. Example, on 10 May: a
                        // task ending 9 May is overdue even with hours, one starting 11 May is
                        // future, and one running 1–20 May is started if it has used hours and not
                        // started otherwise.
                        if (item.TaskEndDate.Date < today)
                        {
                            summary.Overdue++; summary.OverdueBookedHours += item.BookedHours; summary.OverdueUsedHours += item.UsedHours;
                        }
                        else if (item.TaskStartDate.Date > today)
                        {
                            summary.Future++; summary.FutureBookedHours += item.BookedHours; summary.FutureUsedHours += item.UsedHours;
                        }
                        else if (item.UsedHours > 0)
                        {
                            summary.Started++; summary.StartedBookedHours += item.BookedHours; summary.StartedUsedHours += item.UsedHours;
                        }
                        else
                        {
                            summary.NotStarted++; summary.NotStartedBookedHours += item.BookedHours; summary.NotStartedUsedHours += item.UsedHours;
                        }
                    }
                }

                result.Add(summary);
            }

            return result;
        }

        public async Task<List<JobSchedulingOverviewSaleVisualization>> Get(JobSchedulingOverviewSaleVisualizationRequest[] requests)
        {
            // Repeated ids are removed before the primary-key lookup.
            return await Db.SelectByIdsAsync<JobSchedulingOverviewSaleVisualization>(requests.Select(x => x.Id).Distinct().ToList());
        }

        public async Task<JobAccessVirtualization> Get(JobAccessRequest request)
        {
            // Returns one job's access row for a resource, using the shared access expression with
            // a filter on the job id.
            var query = await getJobAccessVirtualizationSqlExpression(request.ResourceId);
            query.Where(x => x.Id == request.JobId);

            return await Db.SingleAsync<JobAccessVirtualization>(query);
        }

        public async Task<List<JobAccessVirtualization>> Get(JobAccessesRequest request)
        {
            // Returns every job in the access expression for the resource, each flagged with
            // whether that resource can see it.
            var query = await getJobAccessVirtualizationSqlExpression(request.ResourceId);

            return await Db.SelectAsync<JobAccessVirtualization>(query);
        }

        public async Task<List<TaskCalulatedProgressSummaryVisualization>> Get(TaskCalculatedProgressSummaryRequest request)
        {
            // Single request wrapped into the batch handler; the result is still a list.
            return await Get(new TaskCalculatedProgressSummaryRequest[] { request });
        }

        private void increase(Action<int?, int> toAddTo, int adder)
        {

        }

        public async Task<JobSchedulingOverview> Get(JobSchedulingOverviewRequest request)
        {
            // The job access check runs before the overview is read. Its bool result is not
            // inspected, so only an exception from it blocks the read.
            await ResolveAsync<bool>(new JobAccessCheckRequest()
            {
                Id = request.Id
            });

            return await Db.SingleByIdAsync<JobSchedulingOverview>(request.Id);
        }

        [RequiredRole("2")]
        public async Task<JobSchedulingOverviewSaleVisualization> Get(JobSchedulingOverviewSaleVisualizationRequest request)
        {
            // Wraps the batch handler; null is returned when no sale row exists for the id.
            return (await Get(new JobSchedulingOverviewSaleVisualizationRequest[] { request })).SingleOrDefault();
        }

        public async Task<SqlExpression<JobEstimatedAtCompletionPerDate>> Get(JobEACExpressionRequest request)
        {
            // The currency must exist and be a reporting currency, or the request fails before any
            // expression is built.
            if (!await ServiceStackHacks.ExistsAsync<CurrencyDTO>(Db, Db.From<WorkBook.Shared.ServiceModel.DTO.Core.CurrencyDTO>().Where(x => x.Id == request.CurrencyId && x.ReportingCurrency == true)))
            {
                throw new WorkBookServerException("Invalid input, validate property: CurrencyId");
            }

            var sqlet = OrmLiteReadExpressionsApi.From<JobEstimatedAtCompletionPerDate>(Db);
            // Swaps the table name in the FROM clause for the table-valued function
            // JobEACHourPerDate(@CurrencyId), keeping the same alias. Column references built for
            // the type therefore still resolve against the function's rows.
            sqlet.FromExpression = sqlet.FromExpression.Replace(sqlet.Table<JobEstimatedAtCompletionPerDate>(), $"JobEACHourPerDate(@CurrencyId) AS {sqlet.Table<JobEstimatedAtCompletionPerDate>()}");
            sqlet.Params.Add(CreateSqlParameter("CurrencyId", SqlDbType.Int, request.CurrencyId, ParameterDirection.Input, 0, 0, 0));

            return sqlet;
        }

        private SqlExpression<JobRemainingEstimatedAtCompletionVisualization> JobEACRemainingExpression()
        {
            var remainingEAC = OrmLiteReadExpressionsApi.From<JobRemainingEstimatedAtCompletionVisualization>(Db);
            // Same table-to-function swap for remaining EAC hours. No parameters are added here,
            // so the caller must bind @CurrencyId and @WBIds0 before running the expression.
            remainingEAC.FromExpression = remainingEAC.FromExpression.Replace(remainingEAC.Table<JobRemainingEstimatedAtCompletionVisualization>(), $"JobEACRemainingHourPerDate(@CurrencyId,@WBIds0) AS {remainingEAC.Table<JobRemainingEstimatedAtCompletionVisualization>()}");

            return remainingEAC;
        }

        /// <summary>
        /// Builds a subquery that selects the job id of each purchase order with the given status.
        /// </summary>
        private SqlExpression<PurchaseOrder> purchaseOrder(int approvalStatus)
        {
            var query = OrmLiteReadExpressionsApi.From<PurchaseOrder>(Db);
            query.Where(x => x.Status == approvalStatus);
            query.Select(x => x.JobId);

            return query;
        }

        /// <summary>
        /// Builds a subquery that selects the job id of each price quote with the given status.
        /// </summary>
        private SqlExpression<JobPrice> priceQuote(int approvalStatus)
        {
            var query = OrmLiteReadExpressionsApi.From<JobPrice>(Db);
            query.Where(x => x.Status == approvalStatus);
            query.Select(x => x.JobId);

            return query;
        }

        /// <summary>
        /// Builds a subquery that selects the job id of each invoice with the given status.
        /// </summary>
        private SqlExpression<Invoice> invoice(int approvalStatus)
        {
            var query = OrmLiteReadExpressionsApi.From<Invoice>(Db);
            query.Where(x => x.Status == approvalStatus);
            query.Select(x => x.JobId);

            return query;
        }

        /// <summary>
        /// Selects job ids of time registrations with hours and approval status 10. groupByJobId
        /// makes each job id appear once.
        /// </summary>
        private SqlExpression<TimeRegDTO> timeReg(bool groupByJobId)
        {
            var query = OrmLiteReadExpressionsApi.From<TimeRegDTO>(Db);
            query.Where(x => x.Hours != null && x.ApprovalStatus == 10);
            query.Select(x => x.JobId);

            if (groupByJobId)
                query.GroupBy(x => x.JobId);

            return query;
        }

        private SqlExpression<CreditorInvoiceDetail> vendInvDtl(bool groupByJobId = false)
        {
            var query = OrmLiteReadExpressionsApi.From<CreditorInvoiceDetail>(Db);
            // Detail lines join their invoice header on company and voucher number. The status
            // filter applies to the header, and lines without a job are excluded.
            query.Join<CreditorInvoice>((vid, vi) => vid.CompanyId == vi.CompanyId && vid.VoucherNumber == vi.VoucherNumber);
            query.Where<CreditorInvoiceDetail, CreditorInvoice>((vid, vi) => vid.JobId != null && vi.VoucherStatusId == 10);
            query.Select(x => x.JobId);

            if (groupByJobId)
                query.GroupBy(x => x.JobId);

            return query;
        }

        private SqlExpression<MileageDTO> mileage(bool groupByJobId = false)
        {
            var query = OrmLiteReadExpressionsApi.From<MileageDTO>(Db);
            // Selects job ids of mileage entries that have a job and approval status 10,
            // optionally one row per job.
            query.Where(x => x.JobId != null && x.ApprovalStatus == 10);
            query.Select(x => x.JobId);

            if (groupByJobId)
                query.GroupBy(x => x.JobId);

            return query;
        }

        private SqlExpression<MaterialExpenseDTO> material(bool groupByJobId = false)
        {
            var query = OrmLiteReadExpressionsApi.From<MaterialExpenseDTO>(Db);
            // Selects job ids of material entries that have a job and approval status 10,
            // optionally one row per job.
            query.Where(x => x.JobId != null && x.ApprovalStatus == 10);
            query.Select(x => x.JobId);

            if (groupByJobId)
                query.GroupBy(x => x.JobId);

            return query;
        }

        private SqlExpression<JobSubsistenceAllowance> subsistence(bool groupByJobId = false)
        {
            var query = OrmLiteReadExpressionsApi.From<JobSubsistenceAllowance>(Db);
            // Selects job ids of subsistence allowance entries that have a job and approval status
            // 10, optionally one row per job.
            query.Where(x => x.JobId != null && x.ApprovalStatus == 10);
            query.Select(x => x.JobId);

            if (groupByJobId)
                query.GroupBy(x => x.JobId);

            return query;
        }

        private SqlExpression<WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry.ExpenseEntry> expense(bool groupByJobId = false)
        {
            var query = OrmLiteReadExpressionsApi.From<WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry.ExpenseEntry>(Db);
            // Selects job ids of expense entries that have a job and approval status 10,
            // optionally one row per job.
            query.Where(x => x.JobId != null && x.ApprovalStatus == 10);
            query.Select(x => x.JobId);

            if (groupByJobId)
                query.GroupBy(x => x.JobId);

            return query;
        }

        public async Task<CustomerDebtorListVisualization> Get(CustomerDebtorListVisualizationRequest request)
        {
            // Reads one debtor-list row by its primary key.
            return await Db.SingleByIdAsync<CustomerDebtorListVisualization>(request.Id);
        }

        public async Task<List<CustomerDebtorListVisualization>> Get(CustomerDebtorListsVisualizationRequest request)
        {
            var sql = OrmLiteReadExpressionsApi.From<CustomerDebtorListVisualization>(Db);

            // Always limited to the requested company and to debtors that are not blocked. The
            // customer filter below is added only when a customer id is given.
            sql = sql.Where(x => x.CompanyId == request.CompanyId && !x.Blocked);

            if (request.CustomerId.HasValue)
                sql.Where(x => x.CustomerId == request.CustomerId);

            return await Db.SelectAsync<CustomerDebtorListVisualization>(sql);
        }
    }
}
