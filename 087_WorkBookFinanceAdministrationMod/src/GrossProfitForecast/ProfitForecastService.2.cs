using System.Data;
using System.Diagnostics.CodeAnalysis;
using ServiceStack;
using WorkBook.RestEngine;
// using WorkBook.Shared.ConfigurationProvider; (namespace held by no part)
// using WorkBook.Shared.ConfigurationProvider.Interface; (namespace held by no part)
// using WorkBook.Shared.ConfigurationProvider.Preferences; (namespace held by no part)
// using WorkBook.Shared.ConfigurationProvider.SystemSettings; (namespace held by no part)
using WorkBook.Utility.Abstractions;
using WorkBook.Shared.Constants;
// using WorkBook.Shared.Constants.Job; (namespace held by no part)
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Integration.Skat.Logic;
// using WorkBook.Integration.Pagero.Logic.Interfaces; (namespace held by no part)
// using WorkBook.Integration.Skat.Logic.Exceptions; (namespace held by no part)
// using WorkBook.Integration.Skat.Logic.Models; (namespace held by no part)
// using WorkBook.Integration.Skat.Logic.Models.CompanyTaxRegistration; (namespace held by no part)
using WorkBook.RestEngine.Extensions;
// using WorkBook.Shared.Constants.FinanceAdministration; (namespace held by no part)
using WorkBook.Shared.DataAccess;
// using WorkBook.Shared.Media.Extensions; (namespace held by no part)
using WorkBook.Shared.ServiceModel;
// using WorkBook.Shared.ServiceModel.DTO.Common; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Company; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Document; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Event; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Experience; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GrossProfit; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GrossProfitForecast;
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Integration; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Order; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Setting; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Job;
// using WorkBook.Shared.ServiceModel.DTO.Interaction; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Pipeline;
using WorkBook.Shared.ServiceModel.DTO.Report;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Interfaces;
// using WorkBook.Shared.ServiceModel.Requests.Calendar; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Common; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Company; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Company.Database; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Document; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
// using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Balance; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GrossProfit; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GrossProfitForecast;
// using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Invoice; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Item; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Order; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Provision; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Setting; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Interactions; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Pipeline;
using WorkBook.Shared.ServiceModel.Requests.Report;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Shared.ServiceModel.Responses;
// using WorkBook.Shared.ServiceModel.Responses.Calendar; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.Common; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.Company; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration;
// using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.Balance; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.Dimension; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.GrossProfit; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.GrossProfitForecast; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.Integration; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.Invoice; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.Order; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.Setting; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.Interactions; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.Job; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.Pipeline; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.Resources; (namespace held by no part)
// using WorkBook.Service.Abstractions.Job; (namespace held by no part)
// using WorkBook.Shared.DataAccess.Extensions.DbConnection; (namespace held by no part)
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.Static.Date;
// using IAuditor = WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GrossProfit.IAuditor; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.IntegrationServices; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Payment; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Provision; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Integration;
using WorkBook.Shared.ServiceModel.DTO.Settings;
// using WorkBook.Integration.Skat.Logic.Models.VatDeclaration; (namespace held by no part)
// using WorkBook.Service.Abstractions.Logging; (namespace held by no part)
// using WorkBook.Shared.Constants.FileExtentions; (namespace held by no part)
// using WorkBook.FinanceAdministration.DataAccess.Interfaces.Internal.Company; (namespace held by no part)
// using WorkBook.FinanceAdministration.Logic.Command.Job.Interfaces; (namespace held by no part)
// using WorkBook.Report.Logic.Command.Report.Interfaces; (namespace held by no part)
// using WorkBook.Report.Logic.Command.Report.DataFetch.Interfaces; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Vat; (namespace held by no part)
// using WorkBook.Service.Abstractions.Payroll; (namespace held by no part)
// using WorkBook.Integration.Pagero.Logic.Models.DTO; (namespace held by no part)
// using WorkBook.Integration.Pagero.Logic.Models.Requests.Invoice; (namespace held by no part)
using WorkBook.RestEngine.Shared;
// using WorkBook.Shared.Media.Exceptions; (namespace held by no part)
// using WorkBook.Report.DataAccess.Logging.Interfaces; (namespace held by no part)

namespace WorkBook.FinanceAdministration.Module.Services.GrossProfitForecast
{
    public partial class ProfitForecastService : WorkBookService
    {
        private List<(int referenceId, DateTime date, decimal? amount)> GetForecastPayments(
            Dictionary<int, IGrouping<int, (int referenceId, DateTime date, decimal? amount)>>
                pipelinePaymentScheduleData, int referenceId, DateTime forecastStartDate)
        {
            // A reference with no payment schedule yields an empty list rather than a lookup
            // failure.
            if (!pipelinePaymentScheduleData.ContainsKey(referenceId)) return new();

            // Payments are compared by the first day of their month, so a payment dated mid-month
            // still counts when forecastStartDate is the first of that same month.
            return pipelinePaymentScheduleData[referenceId]
                .Where(x => new DateTime(x.date.Year, x.date.Month, 1) >= forecastStartDate)
                .ToList();
        }

        private List<ProfitForecastDataDetail> GetEvenDistributionWithoutBillingPlan(
            ProfitForecastDataPipeline pipeline, DateTime startDate,
            DateTime endDate)
        {
            List<ProfitForecastDataDetail> profitForecastDetails =
                new();
            // A zero MonthAllocation gives a zero monthly amount instead of a divide-by-zero. The
            // loop then emits nothing because max is 0.
            var monthlyAmount = pipeline.MonthAllocation != 0
                    ? pipeline.Amount / pipeline.MonthAllocation
                    : 0
                ;
            // The pipeline start is truncated to the first of its month so AddMonths(i) always
            // yields month-start dates comparable with startDate and endDate.
            var date = new DateTime(pipeline.StartDate.Year, pipeline.StartDate.Month, 1);
            // At most 25 months are produced whatever MonthAllocation says, but monthlyAmount
            // still divides by the full MonthAllocation. With Amount 3000 and MonthAllocation 30,
            // each month gets 100 and only 25 months (2500) are emitted.
            var max = Math.Min(25, pipeline.MonthAllocation);

            // Months before startDate are skipped by starting the index at the month offset from
            // the pipeline's start, never below zero. Example: pipeline starting in January,
            // startDate in March, gives a difference of 2, so i starts at 2 (March).
            for (int i = Math.Max(0, date.MonthDifference(startDate)); i < max; i++)
            {
                // Stops at the first month past endDate; later months would only be later still.
                if (date.AddMonths(i) > endDate)
                {
                    break;
                }

                profitForecastDetails.Add(
                    new ProfitForecastDataDetail() { MonthDate = date.AddMonths(i), Amount = monthlyAmount });
            }

            return profitForecastDetails;
        }

        private async Task UpdateForecastTitle(ProfitForecast forecast, string GenericTitle)
        {
            // The initials belong to the current session user, not to the forecast's creator.
            var initials = (await ResolveAsync<WorkBook.Shared.ServiceModel.DTO.Resources.Resource>(
                new WorkBook.Shared.ServiceModel.Requests.Resources.ResourceRequest() { Id = UserSession.UserId }, "GET")).Initials;
            var createDate = forecast.CreateDate.ToShortDateString();

            forecast.Title = $"{forecast.Id} - {GenericTitle} {forecast.Title} - {createDate}, @{initials.ToUpper()}";
            Dictionary<string, string> patchRequest = new Dictionary<string, string>
            {
                { "Id", forecast.Id.ToString() },
                { "Title", forecast.Title }
            };
            await Patch(new ProfitForecastPatchRequest()
            {
                Patch = patchRequest
            });
        }


        public async Task<bool> Post(ProfitForecastInterCompanyRecalculateRequest request)
        {
            checkUserAccountType(2);

            var profitForecast = await Db.SingleByIdAsync<ProfitForecast>(request.Id);
            if (profitForecast is null)
            {
                throw MessageException(MessageEnum.CouldNotUpdateProfitForecast);
            }

            // Finance access is checked for every company of the forecast before any jobs are
            // recalculated.
            await CheckAccessToFinance(GetCompanies(profitForecast.Companies), true);

            // Dirty jobs are forced through an update first so the intercompany recalculation
            // reads current job figures.
            await ForceUpdateDirtyJobs();

            await profitForecastInterCompanyUpdateInternal(profitForecast);

            return true;
        }


        private async Task ForceUpdateDirtyJobs()
        {
            await RunInProcessAsync(async () => { await ResolveAsync<bool>(new UpdateDirtyJobs() { Force = true }, "POST"); });
        }



        /// <summary>
        /// Updates the profitforecast from the given request.
        /// </summary>
        /// <param name="request">The request to update from</param>
        public async Task<ProfitForecast> Post(ProfitForecastUpdateRequest request)
        {
            await ForceUpdateDirtyJobs();

            return await ProfitForecastUpdateInternal(request);
        }

        // post for profitforecastdatadetail
        public async Task Post(ProfitForecastDataDetailPostRequest request)
        {
            await Post(new ProfitForecastDataDetailPostRequest[] { request });
        }
        public async Task Post(ProfitForecastDataDetailPostRequest[] requests)
        {
            if (!requests.Any())
            {
                return;
            }

            if (requests.Any(x => !x.ProfitForecastDataId.HasValue))
            {
                throw new WorkBookServerException($"One or more requests did not have {nameof(ProfitForecastDataDetailPostRequest.ProfitForecastDataId)} set.");
            }

            if (requests.GroupBy(x => x.ProfitForecastDataId).Count() > 1)
            {
                throw new WorkBookServerException($"It is only possible to update one {nameof(ProfitForecastDataDetailPostRequest.ProfitForecastDataId)} at a time.");
            }
            if (requests.Any(x => x.RemainingFollowingYearsAmount.HasValue))
            {
                if (requests.GroupBy(x => x.RemainingFollowingYearsAmount).Count() > 1)
                {
                    throw new WorkBookServerException($"It is only possible to update one {nameof(ProfitForecastDataDetailPostRequest.RemainingFollowingYearsAmount)} at a time.");
                }
            }

            await this.CreateTransactionAsync(async () =>
            {
                foreach (ProfitForecastDataDetailPostRequest request in requests)
                {
                    var pfdd = Db.Single<ProfitForecastDataDetail>(x => x.Id == request.Id);

                    pfdd.Amount = request.Amount;
                    pfdd.MonthDate = request.MonthDate.Value;
                    
                    await Db.UpdateAsync(pfdd);

                    if (request.RemainingFollowingYearsAmount.HasValue)
                    {
                        await UpdateRemainingFollowingYearsAmount(pfdd.Id, request.RemainingFollowingYearsAmount.Value, false);
                    }
                }
            });

        }

        /// <summary>
        /// Updates the whole forecast: unless manual edits are kept, the manual flags of its rows and their months are
        /// reset so that the rows take calculated values again; the budget rows are updated when the forecast includes
        /// the budget, then the intercompany rows are recalculated. Returns the forecast as stored. A new forecast that
        /// copies another (sourceForecastProfitId) first takes that forecast's rows; onlyActualCreationType marks the
        /// update of a forecast created with actual data only.
        /// </summary>
        private async Task<ProfitForecast> ProfitForecastUpdateInternal(ProfitForecastUpdateRequest request, int? sourceForecastProfitId = null, bool onlyActualCreationType = false)
        {
            checkUserAccountType(2);

            var profitForecast = await Db.SingleByIdAsync<ProfitForecast>(request.Id);
            if (profitForecast is null)
            {
                throw MessageException(MessageEnum.CouldNotUpdateProfitForecast);
            }

            var onlyActual = profitForecast.OnlyActual || onlyActualCreationType;

            if (profitForecast.ApprovalStatus == (int)ProfitForecastApprovalStatus.Approved && !onlyActual)
            {
                throw MessageException(MessageEnum.ProfitForecast_Error_NoUpdateApproved);
            }

            await CheckAccessToFinance(GetCompanies(profitForecast.Companies), true);

            if (sourceForecastProfitId != null)
            {
                await copyProfitForecastDataAsync(sourceForecastProfitId.Value, profitForecast.Id);
            }

            if (request.KeepManualEditations != true)
            {
                var dataIds = Db.From<ProfitForecastData>().Where(x => x.ProfitForecastId == profitForecast.Id).Select(x => x.Id);

                await Db.UpdateOnlyAsync<ProfitForecastDataDetail>(() => new ProfitForecastDataDetail { ManualEdited = false },
                    where: x => Sql.In(x.ProfitForecastDataId, dataIds) && x.ManualEdited == true);

                await Db.UpdateOnlyAsync<ProfitForecastData>(() => new ProfitForecastData { ManuelEdited = false },
                    where: x => x.ProfitForecastId == profitForecast.Id && x.ManuelEdited == true);
            }

            if (profitForecast.IncludeBudget)
            {
                await profitForecastBudgetUpdateInternalAsync(profitForecast, onlyActual);
            }

            await profitForecastInterCompanyUpdateInternal(profitForecast, onlyActual);

            SendToChannel("ProfitForecastUpdated", new { ForecastId = profitForecast.Id, action = "Update" });

            return await Db.SingleByIdAsync<ProfitForecast>(profitForecast.Id);
        }

        /// <summary>
        /// Copies the rows of a source forecast, each with its month details and their manual flags, into another
        /// forecast. The copied rows start unreviewed (review status 0, approval status 10, the row's start values).
        /// </summary>
        private async Task copyProfitForecastDataAsync(int sourceProfitForecastId, int profitForecastId)
        {
            var rows = await Db.SelectAsync<ProfitForecastData>(x => x.ProfitForecastId == sourceProfitForecastId);

            foreach (var row in rows)
            {
                var details = await Db.SelectAsync<ProfitForecastDataDetail>(x => x.ProfitForecastDataId == row.Id);

                row.ProfitForecastId = profitForecastId;
                row.ReviewStatus = 0;
                row.ApprovalStatus = 10;
                row.Id = (int)await Db.InsertAsync(row, selectIdentity: true);

                foreach (var detail in details)
                {
                    detail.ProfitForecastDataId = row.Id;
                }

                await Db.InsertAllAsync(details);
            }
        }

        /// <summary>
        /// Recalculates the intercompany rows (reference type 4) of a forecast: each row's months within the forecast
        /// period take the sum of the postings on the row's job that were booked in another company than the job's,
        /// per posting month. Months edited by hand keep their amount. onlyActual lets an approved forecast be
        /// recalculated.
        /// </summary>
        private async Task profitForecastInterCompanyUpdateInternal(ProfitForecast profitForecast, bool onlyActual = false)
        {
            if (profitForecast.ApprovalStatus == (int)ProfitForecastApprovalStatus.Approved && !onlyActual)
            {
                throw MessageException(MessageEnum.ProfitForecast_Error_NoUpdateApproved);
            }

            var rows = await Db.SelectAsync<ProfitForecastData>(x => x.ProfitForecastId == profitForecast.Id
                && x.ReferenceTypeId == (int)ProfitForecastType.InterCompany && x.JobId != null);
            if (!rows.Any())
            {
                return;
            }

            var startDate = new DateTime(profitForecast.StartDate.Year, profitForecast.StartDate.Month, 1);
            var endDate = startDate.AddMonths(profitForecast.Months);
            var jobIds = rows.Select(x => x.JobId.Value).Distinct().ToList();

            var postings = await Db.SelectAsync(Db.From<WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger.FinancePosting>()
                .Join<WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger.FinancePosting, WorkBook.Shared.ServiceModel.DTO.Job.Job>((p, j) => p.JobId == j.Id && p.CompanyId != j.CompanyId)
                .Where(p => Sql.In(p.JobId, jobIds) && p.PostDate >= startDate && p.PostDate < endDate));

            var amounts = postings
                .GroupBy(p => (JobId: p.JobId.Value, Month: new DateTime(p.PostDate.Year, p.PostDate.Month, 1)))
                .ToDictionary(g => g.Key, g => g.Sum(p => p.Amount));

            await CreateTransactionAsync(async () =>
            {
                foreach (var row in rows)
                {
                    var details = (await Db.SelectAsync<ProfitForecastDataDetail>(x => x.ProfitForecastDataId == row.Id))
                        .ToDictionary(x => x.MonthDate);

                    for (var month = startDate; month < endDate; month = month.AddMonths(1))
                    {
                        amounts.TryGetValue((row.JobId.Value, month), out var amount);

                        if (details.TryGetValue(month, out var detail))
                        {
                            if (detail.ManualEdited || detail.Amount == amount)
                            {
                                continue;
                            }

                            detail.Amount = amount;
                            await Db.UpdateAsync(detail);
                        }
                        else if (amount != 0)
                        {
                            await Db.InsertAsync(new ProfitForecastDataDetail { ProfitForecastDataId = row.Id, MonthDate = month, Amount = amount });
                        }
                    }
                }
            });

            SendToChannel("ProfitForecastUpdated",
                new { ForecastId = profitForecast.Id, ReferenceTypeId = (int)ProfitForecastType.InterCompany, action = "Update" });
        }

        /// <summary>
        /// Sets the amount of the following years on the forecast row of a month detail. With checkForecastMethod the
        /// row is first checked against its forecast's price quote limitation, the following years taken at the new
        /// amount.
        /// </summary>
        private async Task UpdateRemainingFollowingYearsAmount(int profitForecastDataDetailId, decimal remainingFollowingYearsAmount, bool checkForecastMethod)
        {
            var detail = await Db.SingleByIdAsync<ProfitForecastDataDetail>(profitForecastDataDetailId);
            if (detail is null)
            {
                throw MessageException(MessageEnum.CouldNotFindProfitForecastDataItem);
            }

            if (checkForecastMethod)
            {
                var data = await Db.SingleByIdAsync<ProfitForecastData>(detail.ProfitForecastDataId);
                if (data.ReferenceTypeId == 1)
                {
                    var otherMonths = await Db.ScalarAsync<decimal?>(Db.From<ProfitForecastDataDetail>()
                        .Where(x => x.ProfitForecastDataId == detail.ProfitForecastDataId && x.Id != detail.Id)
                        .Select(x => Sql.Sum(x.Amount)));
                    CheckPriceQuoteLimitations(await GetPriceQuoteLimitations(data.ProfitForecastId, data.TimeAndMaterial), detail,
                        otherMonths, remainingFollowingYearsAmount, data.RemainingAmount);
                }
            }

            await Db.UpdateOnlyAsync<ProfitForecastData>(() => new ProfitForecastData { RemainingFollowingYears = remainingFollowingYearsAmount },
                where: x => x.Id == detail.ProfitForecastDataId);
        }
    }
}
