/*
 * Serves two visualizations: purchase order figures per customer project and key figures per
 * retainer job. Each has a single and a batch form, and the single form wraps its request in a
 * one-element array and returns the one resulting row. The purchase order path reads the jobs of
 * the requested projects, resolves their job key figures, sums sales, expenses and invoiced
 * amounts per project, and adds zero rows for projects without figures. The retainer path narrows
 * the requested job ids to retainer jobs and builds one row per job. It then passes that list
 * through a fixed series of Apply steps, each copying one group of figures into it through
 * CombineRetainerData. All of these steps except the scoped one read the same key figures, which
 * are resolved once and kept in the retainerKeyFigures field.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using WorkBook.Shared.ServiceModel.DTO.Job.Virtualization;
using WorkBook.Shared.ServiceModel.DTO.Resources.Visualization;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.Virtualization;
using WorkBook.Shared.ServiceModel.Requests.Resources.Visualization;
using WorkBook.Shared.DataAccess.Extensions;

#endregion

namespace WorkBook.Resources.Module.Services.Visualization
{
    [Authenticate]
    internal partial class CustomerProjectVisualizationService : WorkBookService
    {
        /// <summary>
        /// Wraps the request in a one-element array. For a single project id the batch call yields
        /// exactly one row, either summed figures or a zero row, so SingleOrDefault returns that
        /// row.
        /// </summary>
        [RequiredRole("Employee")]
        public async Task<CustomerProjectClientPurchaseOrderValueVisualization> Get(CustomerProjectClientPurchaseOrderValueVisualizationRequest request)
        {
            return (await Get(new []{ request }))
                .SingleOrDefault();
        }

        /// <summary>
        /// Returns one row per distinct requested project id. Projects whose jobs have key figures
        /// come first, with summed figures. Every other requested project follows with zeros. Null
        /// or empty input gives an empty list.
        /// </summary>
        [RequiredRole("Employee")]
        public async Task<List<CustomerProjectClientPurchaseOrderValueVisualization>> Get(
            CustomerProjectClientPurchaseOrderValueVisualizationRequest[] requests)
        {
            if (requests == null || requests.Count() == 0)
                return new List<CustomerProjectClientPurchaseOrderValueVisualization>();

            var data = new List<CustomerProjectClientPurchaseOrderValueVisualization>();

            // Starts from the job expression the container resolves for JobSqlExpressionRequest.
            // It may already join CustomerProject, so the join is added only when it is not there
            // yet.
            var query = await ResolveAsync<SqlExpression<Job>>(new JobSqlExpressionRequest());
            // Table-prefixed field names keep the Id columns of Job and CustomerProject apart in
            // the joined select.
            query.PrefixFieldWithTableName = true;
            if (!query.IsJoinedTable(typeof(CustomerProject)))
            {
                query.Join<CustomerProject>((j, cp) => j.ProjectId == cp.Id);
            }
            // Only jobs of the requested projects are read. A project without jobs contributes
            // nothing here and later gets a zero row.
            query.WBIn(x => x.ProjectId, requests.Select(x => x.ProjectId));
            query.Select<Job, CustomerProject>((j, cp) => new
            {
                Id = j.Id,
                ProjectId = j.ProjectId,
                ClientPOValueCurrencyId = cp.ClientPOValueCurrencyId
            });
            var jobs = await Db.WBSelectAsync<Job, JobProjectCurrencyVisualization>(query);
            // Pairs each request with the jobs of its project, giving one key figure request per
            // job. Each request asks for the CurrencyId read for that job and switches off the
            // currency check. A project id requested twice pairs its jobs twice, so their key
            // figure requests repeat.
            var jkfc = requests
                .Join(jobs, x => x.ProjectId, y => y.ProjectId, (x, y) =>
                    new JobKeyFigureNoEmployeeAccessInternalRequest
                    {
                        Id = y.Id,
                        DisplayCurrencyId = y.CurrencyId,
                        IgnoreCurrencyCheck = true
                    })
                .ToArray();
            // When no requested project has jobs, no key figures are resolved and every requested
            // project falls through to the zero rows.
            if (jkfc.Length > 0)
            {
                List<JobKeyFigureVisualization> jobkeyfigures = null;
                // The key figure requests are resolved as one batch inside RunInProcessAsync. The
                // lambda assigns the list, and it is read only after the await completes.
                await RunInProcessAsync(async () =>
                {
                    jobkeyfigures =
                        await ResolveAsync<List<JobKeyFigureVisualization>>(jkfc);
                });
                // Maps each key figure back to its job's project by joining on job id, then groups
                // by project id. Each dictionary entry thus holds the figures of all jobs of one
                // project.
                var grouped = jobkeyfigures
                    .Join(jobs, x => x.Id, y => y.Id, (x, y) => new KeyValuePair<int, JobKeyFigureVisualization>(y.ProjectId, x))
                    .GroupBy(x => x.Key)
                    .ToDictionary(x => x.Key, x => x.ToList());

                foreach (var ev in grouped.Keys)
                {
                    //Should be just 1
                    var id = grouped[ev].Select(x => x.Value.CurrencyId).Distinct().Single();
                    // Approved quotes add the sales at price status 40 and 50 over the project's
                    // jobs, counting null as zero. Two jobs with 100 and null, and 50 and 25, give
                    // 175.
                    var pe = grouped[ev].Sum(x => x.Value.PriceSale40.GetValueOrDefault(0) + x.Value.PriceSale50.GetValueOrDefault(0));
                    // Expenditures and invoiced amounts are summed the same way, with a missing
                    // value counting as zero.
                    var ex = grouped[ev].Sum(x => x.Value.TotalExpenseSale.GetValueOrDefault(0));
                    var i = grouped[ev].Sum(x => x.Value.InvoiceClosedSale.GetValueOrDefault(0));
                    var kfvm = new CustomerProjectClientPurchaseOrderValueVisualization
                    {
                        ProjectId = ev,
                        CurrencyId = id,
                        ApprovedPriceQuotes = pe,
                        Expenditures = ex,
                        Invoiced = i
                    };
                    data.Add(kfvm);
                }
            }

            //Add in the ones we don't have
            var toadd = requests.Select(x => x.ProjectId).Except(data.Select(x => x.ProjectId))
                .Select(x => new CustomerProjectClientPurchaseOrderValueVisualization
                {
                    ProjectId = x,
                    CurrencyId = UserSession.DisplayCurrencyId,
                    ApprovedPriceQuotes = 0,
                    Expenditures = 0,
                    Invoiced = 0
                });
            // Except yields distinct ids, so a missing project requested twice still gets one zero
            // row. That row is in the user's display currency, since no job supplies a currency
            // for it.
            data.AddRange(toadd);
            return data;
        }
        
        /// <summary>
        /// Unlike the purchase order form, a null request throws ArgumentNullException instead of
        /// counting as empty. Returns null when the id is not a retainer job, because the batch
        /// call then returns an empty list.
        /// </summary>
        public async Task<ProjectRetainerKeyFiguresVisualization> Get(ClientProjectRetainerKeyFiguresVisualizationRequest request)
        {
            if (request == null)
                throw new ArgumentNullException(nameof(request));
            
            return (await Get(new []{request}))
                .SingleOrDefault();
        }

        /// <summary>
        /// Returns one row per requested id that is a job of a retainer project; other ids are
        /// dropped. GetBasicRetainerData must run before the Apply steps, because those only fill
        /// fields of rows already in the list and add none.
        /// </summary>
        public async Task<List<ProjectRetainerKeyFiguresVisualization>> Get(
            ClientProjectRetainerKeyFiguresVisualizationRequest[] requests)
        {
            var returnData = new List<ProjectRetainerKeyFiguresVisualization>();

            if (requests == null || !requests.Any())
                return returnData;

            var jobIds = requests.Select(x => x.Id).ToWBHashSet();

            // An empty id set ends the call before any query is built.
            if (!jobIds.Any())
                return returnData;
            
            //Get the master jobs
            var jobAccessQuery = await ResolveAsync<SqlExpression<Job>>(new JobSqlExpressionRequest());
            // Narrows the resolved job expression to the requested ids on retainer projects and
            // reads only the job ids.
            jobAccessQuery.WBIn(j => j.Id, jobIds);
            jobAccessQuery.Where<CustomerProject>(cp => cp.ProjectRetainer == true);
            jobAccessQuery.Select<Job>(j => j.Id);
            
            // The clone is executed here, so the original expression keeps just these filters and
            // can be narrowed further below.
            var q = await Db.WBSelectAsync<Job, int>(jobAccessQuery.Clone());
            var validJobIds = new HashSet<int>(q.Distinct());
            
            if (!validJobIds.Any())
                return returnData;

            // Successive Where calls are combined with AND, so the mixed retainer delivery jobs
            // found next are a subset of validJobIds.
            jobAccessQuery.Where<Job>(j => j.ProjectRetainerDeliveryJob == true);
            jobAccessQuery.Where<CustomerProject>(cp => cp.ProjectRetainerIsMixedRetainer == true);
            
            q = await Db.WBSelectAsync<Job, int>(jobAccessQuery);
            var validMixedRetainerDeliveryJobIds = new HashSet<int>(q.Distinct());
            
            // Activity scopes are fetched only for the mixed retainer delivery jobs. With none,
            // the dictionary is empty and no request is resolved.
            var scopedActivities = await GetScopedActivities(validMixedRetainerDeliveryJobIds);

            // Builds the rows first. Rows for ids whose key figures are missing keep their figure
            // fields unset through every later step.
            returnData = await GetBasicRetainerData(validJobIds);
            returnData = await ApplyPriceQuoteRetainerData(validJobIds, returnData);
            returnData = await ApplyInvoiceRetainerData(validJobIds, returnData);

            // Scoped figures apply only to mixed retainer delivery jobs. All other rows keep their
            // scoped fields unset.
            if (validMixedRetainerDeliveryJobIds.Any())
            {
                returnData = await ApplyPriceQuoteScopedRetainerData(validMixedRetainerDeliveryJobIds, returnData, scopedActivities);
            }

            returnData = await ApplyBookingRetainerData(validJobIds, returnData);
            returnData = await ApplyTimeEntryRetainerData(validJobIds, returnData);
            returnData = await ApplyExpenseRetainerData(validJobIds, returnData);

            return returnData;
        }
        
        /// <summary>
        /// The rows every later step fills: one per retainer job with its job, project and client.
        /// The figures are shown in the user's display currency, as the key figures are read in it.
        /// </summary>
        private async Task<List<ProjectRetainerKeyFiguresVisualization>> GetBasicRetainerData(HashSet<int> jobIds)
        {
            // Reads from a plain Job query, not the resolved job expression. The ids passed in
            // were already filtered through that expression by the caller.
            var query = Db.From<Job>();
            query.PrefixFieldWithTableName = true;
            query.Join<Job, CustomerProject>((j, cp) => j.ProjectId == cp.Id);
            query.WBIn(j => j.Id, jobIds);
            query.Select<Job, CustomerProject>((j, cp) => new
            {
                j.Id,
                j.ProjectRetainerMasterJob,
                j.ProjectRetainerDeliveryJob,
                j.JobReferenceKey,
                j.StartDate,
                j.EndDate,
                j.ResponsibleId,
                j.CompanyId,
                j.CompanyDepartmentId,
                j.ProjectId,
                ClientId = cp.ResourceId,
                cp.ProjectRetainerIsMixedRetainer
            });

            // Ids with no job row produce no row. Rows come in the order the database returns
            // them, and a null department becomes 0.
            return (await Db.WBSelectAsync<Job, RetainerJob>(query))
                .Select(x => new ProjectRetainerKeyFiguresVisualization
                {
                    Id = x.Id,
                    CurrencyId = UserSession.DisplayCurrencyId,
                    // Job types of header ProjectRetainerJobType: the delivery job is 3 (the type the
                    // DTO's invoicing remainder reads as delivery), the master job 2.
                    ProjectRetainerJobType = x.ProjectRetainerDeliveryJob ? 3 : 2,
                    JobReferenceKey = x.JobReferenceKey,
                    StartDate = x.StartDate,
                    EndDate = x.EndDate,
                    ResponsibleId = x.ResponsibleId,
                    CompanyId = x.CompanyId,
                    CompanyDepartmentId = x.CompanyDepartmentId ?? 0,
                    ProjectId = x.ProjectId,
                    ClientId = x.ClientId,
                    ProjectIsMixedRetainer = x.ProjectRetainerIsMixedRetainer
                })
                .ToList();
        }

        /// <summary>
        /// The in-scope activities of each delivery job, as the master price quotes of its project
        /// define them (ProjectScopedActivities).
        /// </summary>
        private async Task<Dictionary<int, HashSet<int>>> GetScopedActivities(HashSet<int> jobIds)
        {
            var scopedActivities = new Dictionary<int, HashSet<int>>();

            // Resolves one ProjectScopedActivities request per job, one after another, so the
            // number of calls grows with the number of mixed delivery jobs. Each job maps to the
            // set of its activity ids, which is empty when none are returned.
            foreach (var jobId in jobIds)
            {
                var activities = await ResolveAsync<List<RetainerScopedActivitiesVisualization>>(
                    new ProjectScopedActivities { JobId = jobId });
                scopedActivities[jobId] = new HashSet<int>(activities.Select(x => x.ActivityId));
            }

            return scopedActivities;
        }

        /// <summary>
        /// The jobs' key figures in the user's display currency, read once for all the steps that
        /// copy from them.
        /// </summary>
        private async Task<Dictionary<int, JobKeyFigureVisualization>> GetRetainerKeyFigures(HashSet<int> jobIds)
        {
            // Returns the cached dictionary when present and ignores the ids passed. Every caller
            // within one instance must therefore pass the same set, as the retainer Get does with
            // validJobIds.
            if (retainerKeyFigures != null)
                return retainerKeyFigures;

            // Unlike the purchase order path, every job is requested in the user's display
            // currency, which matches the CurrencyId set on the basic rows.
            var requests = jobIds.Select(x => new JobKeyFigureNoEmployeeAccessInternalRequest
            {
                Id = x,
                DisplayCurrencyId = UserSession.DisplayCurrencyId,
                IgnoreCurrencyCheck = true
            }).ToArray();

            List<JobKeyFigureVisualization> keyFigures = null;
            await RunInProcessAsync(async () =>
            {
                keyFigures = await ResolveAsync<List<JobKeyFigureVisualization>>(requests);
            });

            // ToDictionary throws ArgumentException if the resolved list holds one job id twice. A
            // job missing from the list has no entry, and CombineRetainerData then leaves its row
            // unchanged.
            retainerKeyFigures = keyFigures.ToDictionary(x => x.Id);
            return retainerKeyFigures;
        }

        /// <summary>
        /// Cache filled by the first GetRetainerKeyFigures call, and null until then. It is shared
        /// by every Apply step except the scoped one.
        /// </summary>
        private Dictionary<int, JobKeyFigureVisualization> retainerKeyFigures;

        private async Task<List<ProjectRetainerKeyFiguresVisualization>> ApplyPriceQuoteRetainerData(
            HashSet<int> jobIds, List<ProjectRetainerKeyFiguresVisualization> returnData)
        {
            // Turns each job's key figures into a partial row holding only the price quote fields.
            // CombineRetainerData later copies them and turns zeros into null.
            var sourceData = (await GetRetainerKeyFigures(jobIds)).ToDictionary(x => x.Key, x => new ProjectRetainerKeyFiguresVisualization
            {
                Id = x.Key,
                MasterJobPriceQuoteOriginalHours = x.Value.ProjectRetainerOriginalHours,
                MasterJobPriceQuoteOriginalAmount = x.Value.ProjectRetainerOriginalAmount,
                MasterJobPriceQuoteEstimatedHours = x.Value.ProjectRetainerEstMasterHrs,
                MasterJobPriceQuoteEstimatedHoursCost = x.Value.ProjectRetainerEstMasterHrsCost,
                MasterJobPriceQuoteEstimatedHoursSale = x.Value.ProjectRetainerEstMasterHrsSale,
                DeliveryJobPriceQuoteOriginalHours = x.Value.ProjectRetainerDeliveryOriginalHours,
                DeliveryJobPriceQuoteOriginalAmount = x.Value.ProjectRetainerDeliveryOriginalAmount,
                DeliveryJobPriceQuoteEstimatedHours = x.Value.ProjectRetainerEstDeliveryHrs,
                DeliveryJobPriceQuoteEstimatedHoursCost = x.Value.ProjectRetainerEstDeliveryHrsCost,
                // The key figures hold the delivery hour sale only per price status (40 and 50).
                DeliveryJobPriceQuoteEstimatedHoursSale = x.Value.ProjectRetainerEstimatedDeliveryHoursSale40.GetValueOrDefault(0)
                    + x.Value.ProjectRetainerEstimatedDeliveryHoursSale50.GetValueOrDefault(0)
            });

            return CombineRetainerData(CalculationType.PriceQuote, returnData, sourceData);
        }

        /// <summary>
        /// The delivery jobs' price quote figures counting only the lines of in-scope activities, from
        /// the job's price quotes at status 40 or 50. Original counts the quotes not tied to another
        /// quote (ProjectRetainerDeliveryJobPriceId empty), estimated counts them all.
        /// </summary>
        private async Task<List<ProjectRetainerKeyFiguresVisualization>> ApplyPriceQuoteScopedRetainerData(
            HashSet<int> jobIds, List<ProjectRetainerKeyFiguresVisualization> returnData, Dictionary<int, HashSet<int>> scopedActivities)
        {
            // Reads one row per price quote line that has an activity, for quotes of the given
            // jobs at status 40 or 50. Each row carries the job id and the tie to another quote
            // from its quote.
            var query = Db.From<JobPrice>();
            query.PrefixFieldWithTableName = true;
            query.Join<JobPrice, JobPriceActivity>((jp, jpa) => jpa.PriceId == jp.Id);
            query.WBIn(jp => jp.JobId, jobIds);
            query.Where<JobPrice>(jp => jp.Status == 40 || jp.Status == 50);
            query.Where<JobPriceActivity>(jpa => jpa.ActivityId != null);
            query.Select<JobPrice, JobPriceActivity>((jp, jpa) => new
            {
                jp.JobId,
                jp.ProjectRetainerDeliveryJobPriceId,
                jpa.ActivityId,
                jpa.Hours,
                jpa.HoursCost,
                jpa.HoursSale,
                jpa.AmountNet
            });

            // Keeps a line only when its activity is in its job's scoped set, so a job without an
            // entry in scopedActivities loses all its lines. For one job with scope {1}: 10 hours
            // on activity 1 in an untied quote, 4 hours on activity 1 in a tied quote and 6 hours
            // on activity 2 give 10 original and 14 estimated hours. A job with no kept line gets
            // no entry, so its scoped fields stay unset.
            var sourceData = (await Db.WBSelectAsync<JobPrice, RetainerPriceLine>(query))
                .Where(x => scopedActivities.TryGetValue(x.JobId, out var activities) && activities.Contains(x.ActivityId.GetValueOrDefault()))
                .GroupBy(x => x.JobId)
                .ToDictionary(x => x.Key, x => new ProjectRetainerKeyFiguresVisualization
                {
                    Id = x.Key,
                    DeliveryJobPriceQuoteOriginalHoursScoped = x.Where(y => y.ProjectRetainerDeliveryJobPriceId == null).Sum(y => y.Hours.GetValueOrDefault(0)),
                    DeliveryJobPriceQuoteOriginalAmountScoped = x.Where(y => y.ProjectRetainerDeliveryJobPriceId == null).Sum(y => y.AmountNet.GetValueOrDefault(0)),
                    DeliveryJobPriceQuoteEstimatedHoursScoped = x.Sum(y => y.Hours.GetValueOrDefault(0)),
                    DeliveryJobPriceQuoteEstimatedHoursCostScoped = x.Sum(y => y.HoursCost.GetValueOrDefault(0)),
                    DeliveryJobPriceQuoteEstimatedHoursSaleScoped = x.Sum(y => y.HoursSale.GetValueOrDefault(0))
                });

            return CombineRetainerData(CalculationType.PriceQuoteScoped, returnData, sourceData);
        }

        private async Task<List<ProjectRetainerKeyFiguresVisualization>> ApplyInvoiceRetainerData(
            HashSet<int> jobIds, List<ProjectRetainerKeyFiguresVisualization> returnData)
        {
            // Copies the retainer's internal and external invoiced amounts from the key figures.
            var sourceData = (await GetRetainerKeyFigures(jobIds)).ToDictionary(x => x.Key, x => new ProjectRetainerKeyFiguresVisualization
            {
                Id = x.Key,
                InvoicedInternal = x.Value.ProjectRetainerInvoicedInternal,
                InvoicedExternal = x.Value.ProjectRetainerInvoicedExternal
            });

            return CombineRetainerData(CalculationType.Invoice, returnData, sourceData);
        }

        private async Task<List<ProjectRetainerKeyFiguresVisualization>> ApplyBookingRetainerData(
            HashSet<int> jobIds, List<ProjectRetainerKeyFiguresVisualization> returnData)
        {
            // Booked hours, cost and sale come from the plan figures. Not-booked and remaining
            // booked hours come from the retainer figures.
            var sourceData = (await GetRetainerKeyFigures(jobIds)).ToDictionary(x => x.Key, x => new ProjectRetainerKeyFiguresVisualization
            {
                Id = x.Key,
                HoursBooked = x.Value.PlanHours,
                HoursBookedCost = x.Value.PlanCost,
                HoursBookedSale = x.Value.PlanSale,
                HoursNotBooked = x.Value.ProjectRetainerHoursNotBooked,
                HoursBookedRemaining = x.Value.ProjectRetainerPlanHoursRemaining
            });

            return CombineRetainerData(CalculationType.Booking, returnData, sourceData);
        }

        private async Task<List<ProjectRetainerKeyFiguresVisualization>> ApplyTimeEntryRetainerData(
            HashSet<int> jobIds, List<ProjectRetainerKeyFiguresVisualization> returnData)
        {
            // Used hours are the job's total time hours, with the previous and current month as
            // the key figures split them.
            var sourceData = (await GetRetainerKeyFigures(jobIds)).ToDictionary(x => x.Key, x => new ProjectRetainerKeyFiguresVisualization
            {
                Id = x.Key,
                HoursUsed = x.Value.TimeHours,
                HoursUsedPreviousMonth = x.Value.HoursPreviousMonth,
                HoursUsedCurrentMonth = x.Value.HoursCurrentMonth
            });

            return CombineRetainerData(CalculationType.TimeEntry, returnData, sourceData);
        }

        private async Task<List<ProjectRetainerKeyFiguresVisualization>> ApplyExpenseRetainerData(
            HashSet<int> jobIds, List<ProjectRetainerKeyFiguresVisualization> returnData)
        {
            // Expense cost and sale are copied as the key figures give them.
            var sourceData = (await GetRetainerKeyFigures(jobIds)).ToDictionary(x => x.Key, x => new ProjectRetainerKeyFiguresVisualization
            {
                Id = x.Key,
                TotalExpenseCost = x.Value.TotalExpenseCost,
                TotalExpenseSale = x.Value.TotalExpenseSale
            });

            return CombineRetainerData(CalculationType.Expense, returnData, sourceData);
        }

        /// <summary>
        /// A retainer job with its project as GetBasicRetainerData reads it.
        /// </summary>
        private class RetainerJob
        {
            public int Id { get; set; }
            public bool ProjectRetainerMasterJob { get; set; }
            public bool ProjectRetainerDeliveryJob { get; set; }
            public string JobReferenceKey { get; set; }
            public DateTime StartDate { get; set; }
            public DateTime EndDate { get; set; }
            public int ResponsibleId { get; set; }
            public int CompanyId { get; set; }
            /// <summary>
            /// Nullable as read from the job. GetBasicRetainerData maps null to 0.
            /// </summary>
            public int? CompanyDepartmentId { get; set; }
            public int ProjectId { get; set; }
            /// <summary>
            /// Filled from the project's ResourceId through the ClientId alias in the select.
            /// </summary>
            public int ClientId { get; set; }
            public bool ProjectRetainerIsMixedRetainer { get; set; }
        }

        /// <summary>
        /// A price quote line with its quote as ApplyPriceQuoteScopedRetainerData reads it.
        /// </summary>
        private class RetainerPriceLine
        {
            public int JobId { get; set; }
            /// <summary>
            /// Null for a quote not tied to another quote. Only such lines count toward the
            /// original scoped figures.
            /// </summary>
            public int? ProjectRetainerDeliveryJobPriceId { get; set; }
            /// <summary>
            /// The query excludes lines without an activity, so GetValueOrDefault in the scope
            /// check never sees null here.
            /// </summary>
            public int? ActivityId { get; set; }
            /// <summary>
            /// Hours, cost, sale and amount are nullable and summed with null counting as zero.
            /// </summary>
            public decimal? Hours { get; set; }
            public decimal? HoursCost { get; set; }
            public decimal? HoursSale { get; set; }
            public decimal? AmountNet { get; set; }
        }

        /// <summary>
        /// Copies one group of fields, chosen by calculationType, from the source row with the same
        /// id into each target row. Returns the same list it was given, changed in place. Rows
        /// without a source entry keep their values. A copied value of 0 becomes null, while null
        /// stays null: a HoursUsed of 0 is stored as null, and 7.5 as 7.5.
        /// </summary>
        private List<ProjectRetainerKeyFiguresVisualization> CombineRetainerData(
            CalculationType calculationType,
            List<ProjectRetainerKeyFiguresVisualization> targetData,
            Dictionary<int, ProjectRetainerKeyFiguresVisualization> sourceData)
        {
            foreach (var retainerData in targetData)
            {
                if (!sourceData.ContainsKey(retainerData.Id)) continue;
                switch (calculationType)
                {
                    case CalculationType.PriceQuote:
                        retainerData.MasterJobPriceQuoteOriginalHours = sourceData[retainerData.Id].MasterJobPriceQuoteOriginalHours == 0 ? null : sourceData[retainerData.Id].MasterJobPriceQuoteOriginalHours;
                        retainerData.MasterJobPriceQuoteOriginalAmount = sourceData[retainerData.Id].MasterJobPriceQuoteOriginalAmount == 0 ? null : sourceData[retainerData.Id].MasterJobPriceQuoteOriginalAmount;
                        retainerData.MasterJobPriceQuoteEstimatedHours = sourceData[retainerData.Id].MasterJobPriceQuoteEstimatedHours == 0 ? null : sourceData[retainerData.Id].MasterJobPriceQuoteEstimatedHours;
                        retainerData.MasterJobPriceQuoteEstimatedHoursCost = sourceData[retainerData.Id].MasterJobPriceQuoteEstimatedHoursCost == 0 ? null : sourceData[retainerData.Id].MasterJobPriceQuoteEstimatedHoursCost;
                        retainerData.MasterJobPriceQuoteEstimatedHoursSale = sourceData[retainerData.Id].MasterJobPriceQuoteEstimatedHoursSale == 0 ? null : sourceData[retainerData.Id].MasterJobPriceQuoteEstimatedHoursSale;
                        retainerData.DeliveryJobPriceQuoteOriginalHours = sourceData[retainerData.Id].DeliveryJobPriceQuoteOriginalHours == 0 ? null : sourceData[retainerData.Id].DeliveryJobPriceQuoteOriginalHours;
                        retainerData.DeliveryJobPriceQuoteOriginalAmount = sourceData[retainerData.Id].DeliveryJobPriceQuoteOriginalAmount == 0 ? null : sourceData[retainerData.Id].DeliveryJobPriceQuoteOriginalAmount;
                        retainerData.DeliveryJobPriceQuoteEstimatedHours = sourceData[retainerData.Id].DeliveryJobPriceQuoteEstimatedHours == 0 ? null : sourceData[retainerData.Id].DeliveryJobPriceQuoteEstimatedHours;
                        retainerData.DeliveryJobPriceQuoteEstimatedHoursCost = sourceData[retainerData.Id].DeliveryJobPriceQuoteEstimatedHoursCost == 0 ? null : sourceData[retainerData.Id].DeliveryJobPriceQuoteEstimatedHoursCost;
                        retainerData.DeliveryJobPriceQuoteEstimatedHoursSale = sourceData[retainerData.Id].DeliveryJobPriceQuoteEstimatedHoursSale == 0 ? null : sourceData[retainerData.Id].DeliveryJobPriceQuoteEstimatedHoursSale;
                        break;
                    case CalculationType.PriceQuoteScoped:
                        retainerData.DeliveryJobPriceQuoteOriginalHoursScoped = sourceData[retainerData.Id].DeliveryJobPriceQuoteOriginalHoursScoped == 0 ? null : sourceData[retainerData.Id].DeliveryJobPriceQuoteOriginalHoursScoped;
                        retainerData.DeliveryJobPriceQuoteOriginalAmountScoped = sourceData[retainerData.Id].DeliveryJobPriceQuoteOriginalAmountScoped == 0 ? null : sourceData[retainerData.Id].DeliveryJobPriceQuoteOriginalAmountScoped;
                        retainerData.DeliveryJobPriceQuoteEstimatedHoursScoped = sourceData[retainerData.Id].DeliveryJobPriceQuoteEstimatedHoursScoped == 0 ? null : sourceData[retainerData.Id].DeliveryJobPriceQuoteEstimatedHoursScoped;
                        retainerData.DeliveryJobPriceQuoteEstimatedHoursCostScoped = sourceData[retainerData.Id].DeliveryJobPriceQuoteEstimatedHoursCostScoped == 0 ? null : sourceData[retainerData.Id].DeliveryJobPriceQuoteEstimatedHoursCostScoped;
                        retainerData.DeliveryJobPriceQuoteEstimatedHoursSaleScoped = sourceData[retainerData.Id].DeliveryJobPriceQuoteEstimatedHoursSaleScoped == 0 ? null : sourceData[retainerData.Id].DeliveryJobPriceQuoteEstimatedHoursSaleScoped;
                        break;
                    case CalculationType.Invoice:
                        retainerData.InvoicedInternal = sourceData[retainerData.Id].InvoicedInternal == 0 ? null : sourceData[retainerData.Id].InvoicedInternal;
                        retainerData.InvoicedExternal = sourceData[retainerData.Id].InvoicedExternal == 0 ? null : sourceData[retainerData.Id].InvoicedExternal;
                        break;
                    case CalculationType.Booking:
                        retainerData.HoursBooked = sourceData[retainerData.Id].HoursBooked == 0 ? null : sourceData[retainerData.Id].HoursBooked;
                        retainerData.HoursBookedCost = sourceData[retainerData.Id].HoursBookedCost == 0 ? null : sourceData[retainerData.Id].HoursBookedCost;
                        retainerData.HoursBookedSale = sourceData[retainerData.Id].HoursBookedSale == 0 ? null : sourceData[retainerData.Id].HoursBookedSale;
                        retainerData.HoursNotBooked = sourceData[retainerData.Id].HoursNotBooked == 0 ? null : sourceData[retainerData.Id].HoursNotBooked;
                        retainerData.HoursBookedRemaining = sourceData[retainerData.Id].HoursBookedRemaining == 0 ? null : sourceData[retainerData.Id].HoursBookedRemaining;
                        break;
                    case CalculationType.TimeEntry:
                        retainerData.HoursUsed = sourceData[retainerData.Id].HoursUsed == 0 ? null : sourceData[retainerData.Id].HoursUsed;
                        retainerData.HoursUsedPreviousMonth = sourceData[retainerData.Id].HoursUsedPreviousMonth == 0 ? null : sourceData[retainerData.Id].HoursUsedPreviousMonth;
                        retainerData.HoursUsedCurrentMonth = sourceData[retainerData.Id].HoursUsedCurrentMonth == 0 ? null : sourceData[retainerData.Id].HoursUsedCurrentMonth;
                        break;
                    case CalculationType.Expense:
                        retainerData.TotalExpenseCost = sourceData[retainerData.Id].TotalExpenseCost == 0 ? null : sourceData[retainerData.Id].TotalExpenseCost;
                        retainerData.TotalExpenseSale = sourceData[retainerData.Id].TotalExpenseSale == 0 ? null : sourceData[retainerData.Id].TotalExpenseSale;
                        break;
                }
            }

            return targetData;
        }
        
        /// <summary>
        /// Selects which group of fields CombineRetainerData copies. Each member has its own case
        /// there, and a value without a case would copy nothing.
        /// </summary>
        private enum CalculationType
        {
            PriceQuote,
            PriceQuoteScoped,
            Invoice,
            Booking,
            TimeEntry,
            Expense
        }
    }
}
