/*
 * Builds a per-account-manager, per-client report of job revenue, forecast and time-registration
 * sales for the month covered by the signed-in user's gross-profit forecast. The user's forecast
 * supplies the month bounds, and the user's dimension group picks the jobs. Those job ids then
 * filter several aggregate SQL queries, each turned into a dictionary keyed by job. The
 * dictionaries are merged onto one row per job. The rows are grouped by manager, client, dimension
 * and their Pc fields, each group's amounts are summed, and month and to-date percentages are
 * worked out against the month forecast.
 */
using ServiceStack;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Threading.Tasks;
// using WorkBook.Report.Logic.System; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Report;
// using WorkBook.Report.Logic.Common; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Report;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.Enums;
using WorkBook.Shared.ServiceModel.Enums.CrossReferences;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GrossProfitForecast;
using WorkBook.Shared.ServiceModel.DTO.Settings.Job;
using WorkBook.Shared.ServiceModel.DTO.Settings.Products;
using WorkBook.Shared.ServiceModel.DTO.Settings.Dimensions;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Report.Module.Services
{
    /// <summary>
    /// ServiceStack rejects calls that are not authenticated or whose user lacks the Employee role
    /// before Get runs.
    /// </summary>
    [Authenticate]
    [RequiredRole("Employee")]
    public class Report542DataService : TemplateReportService
    {
        /// <summary>
        /// These private row shapes receive the raw SQL results by column name, so each SELECT
        /// alias below must match a property name exactly.
        /// </summary>
        [Description("NoTest")]
        private class JobEntryPriceReport115
        {
            public int JobId { get; set; }
            public decimal? AmountNet { get; set; }
        }

        /// <summary>
        /// Filled from ProfitForecastData rows; only the three matching columns are mapped.
        /// </summary>
        [Description("NoTest")]
        private class JobEntryProfitForecastReport115
        {
            public int ProfitForecastId { get; set; }
            public int ReferenceId { get; set; }
            public decimal? Amount { get; set; }
        }

        [Description("NoTest")]
        private class JobEntryTimeRegReport115
        {
            public int JobId { get; set; }
            public decimal? Sale { get; set; }
        }

        [Description("NoTest")]
        private class JobEntryPipelineReport115
        {
            /// <summary>
            /// Id holds the job id, because the pipeline query aliases JobId to Id.
            /// </summary>
            public int Id { get; set; }
            public decimal? PQtotal { get; set; }
        }

        /// <summary>
        /// Returns an empty list when the user's dimension group has no jobs; otherwise it returns
        /// one row per job that has a non-empty manager name, carrying its group's totals.
        /// </summary>
        public async Task<List<Report542DTO>> Get(Report542DataRequest request)
        {
            // The user's GrossProfitForecastId must point at an existing forecast row, since its
            // MonthBegin and MonthEnd bound every dated query below.
            var user = GetUserIdentity(Db);
            // Get ProfitForecast for the month

            ProfitForecast LatestForecast = await Db.SingleByIdAsync<ProfitForecast>(user.GrossProfitForecastId);

            var MonthBegin = LatestForecast.MonthBegin;
            var MonthEnd = LatestForecast.MonthEnd;

            // Create filter based on parameters
            int? DimensionGroup = default;

            // Resolves the UserProfile by identity id, then the User it points to, because the
            // dimension group is read from the User record.
            var user2 = Db.SingleById<WorkBook.Shared.ServiceModel.DTO.Security.User>(Db.SingleById<WorkBook.Shared.ServiceModel.DTO.Security.UserProfile>(user.Id).UserId);

            DimensionGroup = user2.DimensionGroup;

            // Only jobs in the user's dimension group are reported, and their ids feed every IN
            // list below.
            var JobList = await Db.SelectAsync(Db.From<Job>().Where(j => j.DimensionGroup == DimensionGroup));
            var JobListIds = JobList.Select(x => x.Id).ToList();

            // Returning here also keeps the queries below from being built with an empty IN ()
            // list, which SQL rejects.
            if (JobListIds.Count == 0)
            {
                return new List<Report542DTO>();
            }

            // Create output object
            var ReportRows = JobList.Select(c => new Report542DTO()
            {
                RecId = c.Id,

                AccMngId = c.ManagerId,
                AccMngName = c.ManagerName,

                ClientId = c.CustomerId ?? 0,
                ClientName = c.CustomerName,

                DimensionId = Convert.ToInt32(c.DimensionReferenceKey1),

                ManagerPc1 = c.ManagerPc1,
                ManagerPc2 = c.ManagerPc2,
                ClientPc1 = c.ClientPc1,
                ClientPc2 = c.ClientPc2,
                DimensionPc1 = c.DimensionPc1,
                DimensionPc2 = c.DimensionPc2
            }).ToDictionary(x => x.RecId, y => y);

            // Price
            var jobEntryPriceQuery = $@"SELECT p.JobId, ISNULL(SUM(pli.AmountNet),0) as AmountNet
                        FROM Price p
                        LEFT JOIN PriceItem pli ON pli.PriceId = p.Id AND pli.IsDeleted = 0
                        WHERE p.IsDeleted = 0 AND p.JobId in ({string.Join(",", JobListIds)})
                        AND (p.EffectiveDate >= '{LatestForecast.MonthBegin.GetSqlDate()}' AND p.EffectiveDate <= '{LatestForecast.MonthEnd.GetSqlDate() + " 23:59:59.999"}')
                        GROUP BY p.JobId";

            // Each query groups by JobId, so each job appears at most once and ToDictionary cannot
            // meet a duplicate key. Appending 23:59:59.999 to MonthEnd makes the whole last day
            // count.
            var JobEntryPrice = (await Db.SelectAsync<JobEntryPriceReport115>(jobEntryPriceQuery)).ToDictionary(c => c.JobId, c => c);

            // ProfitForecast
            var profitForecastQuery = Db.From<ProfitForecastData>().Where(pq => Sql.In(pq.ReferenceId, JobListIds));

            // Holds rows from every forecast for these jobs, keyed as ForecastId_JobId, for
            // example 7_1203. ToDictionary throws if one forecast has two rows for the same job.
            var JobEntryProfitForecast = (await Db.SelectAsync<JobEntryProfitForecastReport115>(profitForecastQuery)).ToDictionary(c => c.ProfitForecastId.ToString() + "_" + c.ReferenceId.ToString(), c => c);

            // TimeReg for the month
            var jobEntryTimeRegQuery = $@"SELECT tr.JobId, ISNULL(SUM(tr.Sale),0) as Sale
                        FROM TimeRegistration tr
                        WHERE tr.IsDeleted = 0 AND tr.JobId in ({string.Join(",", JobListIds)})
                        AND (tr.DateWorked >= '{MonthBegin.GetSqlDate()}' AND tr.DateWorked <= '{MonthEnd.GetSqlDate() + " 23:59:59.999"}')
                        GROUP BY tr.JobId";

            // Sums time-registration sales dated within the forecast month only.
            var JobEntryTimeReg = (await Db.SelectAsync<JobEntryTimeRegReport115>(jobEntryTimeRegQuery)).ToDictionary(c => c.JobId, c => c);

            // TimeReg to date
            var jobEntryTimeRegToDateQuery = $@"SELECT tr.JobId, ISNULL(SUM(tr.Sale),0) as Sale
                        FROM TimeRegistration tr
                        WHERE tr.IsDeleted = 0 AND tr.JobId in ({string.Join(",", JobListIds)})
                        AND tr.DateWorked <= '{MonthEnd.GetSqlDate() + " 23:59:59.999"}'
                        GROUP BY tr.JobId";

            // Has no lower date bound, so it sums all sales from the first registration up to the
            // end of the forecast month.
            var JobEntryTimeReg2 = (await Db.SelectAsync<JobEntryTimeRegReport115>(jobEntryTimeRegToDateQuery)).ToDictionary(c => c.JobId, c => c);

            // Pipeline
            var jobEntryPipelineQuery = $@"SELECT pl.JobId as Id, ISNULL(SUM(pl.PQtotal),0) as PQtotal
                        FROM Pipeline pl
                        WHERE pl.IsDeleted = 0 AND pl.JobId in ({string.Join(",", JobListIds)})
                        GROUP BY pl.JobId";

            // Pipeline totals are not date-filtered; every non-deleted pipeline row of the job
            // counts.
            var JobEntryPipeline = (await Db.SelectAsync<JobEntryPipelineReport115>(jobEntryPipelineQuery)).ToDictionary(c => c.Id, c => c);

            // ProductPipeline
            var productPipelineQuery = Db.From<ProfitForecastData>().Where(pq => pq.ProfitForecastId == LatestForecast.Id && Sql.In(pq.ReferenceId, JobListIds));

            // Limited to the current forecast and keyed by job alone, so a second row for the same
            // job in that forecast makes ToDictionary throw.
            var JobEntryProductPipe = (await Db.SelectAsync<JobEntryProfitForecastReport115>(productPipelineQuery)).ToDictionary(c => c.ReferenceId, c => c);

            #region Dimensions
            // Maps dimension detail number, as a string, to its name for the detail ids listed in
            // the cross-reference table under Dimension1. The string key matches the lookup on
            // DimensionId.ToString() below.
            var DimDimension = (await Db.SelectByIdsAsync<DimensionDetail>(Db.Column<int>($" SELECT DimensionDetailId FROM DimensionDetailXReference WHERE IsDeleted = 0 AND ReferenceType = 2401 AND ReferenceNumber = {(int)WorkBook.Shared.ServiceModel.Enums.CrossReferences.DimensionReferenceReferenceNumber.Dimension1}"))).ToDictionary(c => c.DimensionDetailNumber.ToString(), s => s.DimensionDetailName);
            var DimPractice = (await Db.SelectAsync<SettingsDivisionDTO>(c => c.DimensionReferenceNumber == (int)DimensionDetailReference.Practice)).ToDictionary(c => c.Id.ToString(), s => s.Name);
            var DimProduct = (await Db.SelectAsync<Product>(c => c.DimensionReferenceNumber == (int)DimensionDetailReference.Products)).ToDictionary(c => c.Id.ToString(), s => s.Name);
            var DimProjectType = (await Db.SelectAsync<JobType>(c => c.DimensionReferenceNumber == (int)DimensionDetailReference.ProjectType)).ToDictionary(c => c.Id.ToString(), s => s.Name);
            var DimPlatform = (await Db.SelectAsync<SettingsPlatforms>(c => c.DimensionReferenceNumber == (int)DimensionDetailReference.Platform)).ToDictionary(c => c.Id.ToString(), s => s.Name);
            var DimCountry = (await Db.SelectAsync<CountryDTO>(c => c.DimensionReferenceNumber == (int)DimensionDetailReference.Country)).ToDictionary(c => c.Id.ToString(), s => s.CountryName);
            var DimRegion = (await Db.SelectAsync<Region>(c => c.DimensionReferenceNumber == (int)DimensionDetailReference.Region)).ToDictionary(c => c.Id.ToString(), s => s.Name);
            var DimQuality = (await Db.SelectAsync<QualityLevel>(c => c.DimensionReferenceNumber == (int)DimensionDetailReference.Quality)).ToDictionary(c => c.Id.ToString(), s => s.Name);
            var DimCustomerSegmentation = (await Db.SelectAsync<CustomerSegment>(c => c.DimensionReferenceNumber == (int)DimensionDetailReference.CustomerSegment)).ToDictionary(c => c.Id.ToString(), s => s.Title);
            var DimCustomerGroup = (await Db.SelectAsync<CustomerGroup>(c => c.DimensionReferenceNumber == (int)DimensionDetailReference.CustomerGroup)).ToDictionary(c => c.Id.ToString(), s => s.Title);
            var DimProfitCenter = (await Db.SelectAsync<ProfitCenter>(c => c.DimensionReferenceNumber == (int)DimensionDetailReference.ProfitCenter)).ToDictionary(c => c.Id.ToString(), s => s.Name);
            var DimPracArea = (await Db.SelectAsync<PracticeArea>(c => c.DimensionReferenceNumber == (int)DimensionDetailReference.PracticeArea)).ToDictionary(c => c.Id.ToString(), s => s.Name);
            var DimConsCenter = (await Db.SelectAsync<ConsultingCenter>(c => c.DimensionReferenceNumber == (int)DimensionDetailReference.ConsultingCenter)).ToDictionary(c => c.Id.ToString(), s => s.Name);
            var DimTechnology = (await Db.SelectAsync<SettingsTechnology>(c => c.DimensionReferenceNumber == (int)DimensionDetailReference.Technology)).ToDictionary(c => c.Id.ToString(), s => s.Name);
            #endregion

            // A job with no matching aggregate row gets 0 for that amount, and an unknown
            // dimension gets an empty name, so every row is fully filled before grouping.
            foreach (var row in ReportRows)
            {
                var item = row.Value;

                item.DimensionName = DimDimension.TryGetValue(item.DimensionId.ToString(), out var dimensionName) ? dimensionName : "";

                item.ProductPipeline = JobEntryPrice.TryGetValue(row.Key, out var price) ? (price.AmountNet ?? 0) : 0;
                // Builds the composite key from the current forecast id, so only that forecast's
                // amount is taken from the wider dictionary.
                item.ForecastMonth = JobEntryProfitForecast.TryGetValue(LatestForecast.Id.ToString() + "_" + row.Key.ToString(), out var forecast) ? forecast.Amount : 0;
                item.ExpenditureMonth = JobEntryTimeReg.TryGetValue(row.Key, out var timeReg) ? timeReg.Sale : 0;
                item.ExpenditureDate = JobEntryTimeReg2.TryGetValue(row.Key, out var timeRegToDate) ? timeRegToDate.Sale : 0;
                item.PQtotal = JobEntryPipeline.TryGetValue(row.Key, out var pipeline) ? pipeline.PQtotal : 0;
                item.ForecastProductPipeline = JobEntryProductPipe.TryGetValue(row.Key, out var productPipe) ? productPipe.Amount : 0;
            }

            var returnOutput = new List<Report542DTO>();

            // Drops rows whose manager name is exactly the empty string; rows with a null name
            // stay. The anonymous-type key groups only jobs that agree on all eleven fields.
            var query = ReportRows.Where(x => x.Value.AccMngName != "").Select(x => x.Value).GroupBy(x => new
            {
                x.AccMngId,
                x.AccMngName,
                x.ClientId,
                x.ClientName,
                x.DimensionName,
                x.ManagerPc1,
                x.ManagerPc2,
                x.ClientPc1,
                x.ClientPc2,
                x.DimensionPc1,
                x.DimensionPc2
            })
            .Select(cl => cl.Select(ie =>
            {
                // fee scales each ratio to a percentage.
                int fee = 100;

                // Each job in a group yields its own output row, and every one of those rows
                // carries the whole group's sums. For example, a group of three jobs gives three
                // identical rows.
                var t = new Report542DTO()
                {
                    AccMngId = ie.AccMngId,
                    AccMngName = ie.AccMngName,
                    ClientId = ie.ClientId,
                    ClientName = ie.ClientName,
                    DimensionName = ie.DimensionName,
                    ManagerPc1 = ie.ManagerPc1,
                    ManagerPc2 = ie.ManagerPc2,
                    ClientPc1 = ie.ClientPc1,
                    ClientPc2 = ie.ClientPc2,
                    DimensionPc1 = ie.DimensionPc1,
                    DimensionPc2 = ie.DimensionPc2
                };

                t.PQtotal = cl.Sum(c => c.PQtotal);
                t.ProductPipeline = cl.Sum(c => c.ProductPipeline);
                t.ForecastProductPipeline = cl.Sum(c => c.ForecastProductPipeline);
                t.ForecastMonth = cl.Sum(c => c.ForecastMonth);
                t.ExpenditureMonth = cl.Sum(c => c.ExpenditureMonth);
                t.ExpenditureDate = cl.Sum(c => c.ExpenditureDate);

                // The guard tests the expenditure divided by the scaled forecast; when that comes
                // back null the percentage is 0. Otherwise it divides summed expenditure by summed
                // forecast and multiplies by fee, so 50 over 200 gives 25. The result is rounded
                // to two decimals and stored as culture-formatted text.
                t.PercentageMonth = Math.Round(decimal.ToDouble((NullIfZero(cl.Sum(c => c.ExpenditureMonth) / NullIfZero(cl.Sum(c => c.ForecastMonth) * fee)) is null ? 0 : NullIfZero(cl.Sum(c => c.ExpenditureMonth)) / NullIfZero(cl.Sum(c => c.ForecastMonth)) * fee).Value), 2).ToString();
                // Same as the month percentage, but it uses expenditure to date while still
                // dividing by the month forecast.
                t.PercentageDate = Math.Round(decimal.ToDouble((NullIfZero(cl.Sum(c => c.ExpenditureDate) / NullIfZero(cl.Sum(c => c.ForecastMonth) * fee)) is null ? 0 : NullIfZero(cl.Sum(c => c.ExpenditureDate)) / NullIfZero(cl.Sum(c => c.ForecastMonth)) * fee).Value), 2).ToString();

                return t;
            })).ToList();

            // Flattens the groups into one list, with groups in order of the first appearance of
            // their key and rows within a group in their original order.
            foreach (var ei in query)
            {
                foreach (var c in ei)
                {
                    returnOutput.Add(c);
                }
            }

            return returnOutput;
        }
    }
}
