using System.Data;
using System.Diagnostics.CodeAnalysis;
using ServiceStack;
using WorkBook.RestEngine;
using WorkBook.Shared.ConfigurationProvider;
using WorkBook.Shared.ConfigurationProvider.Interface;
using WorkBook.Shared.ConfigurationProvider.Preferences;
using WorkBook.Shared.ConfigurationProvider.SystemSettings;
using WorkBook.Utility.Abstractions;
using WorkBook.Shared.Constants;
using WorkBook.Shared.Constants.Job;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Integration.Skat.Logic;
using WorkBook.Integration.Pagero.Logic.Interfaces;
using WorkBook.Integration.Skat.Logic.Exceptions;
using WorkBook.Integration.Skat.Logic.Models;
using WorkBook.Integration.Skat.Logic.Models.CompanyTaxRegistration;
using WorkBook.RestEngine.Extensions;
using WorkBook.Shared.Constants.FinanceAdministration;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.Media.Extensions;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Common;
using WorkBook.Shared.ServiceModel.DTO.Company;
using WorkBook.Shared.ServiceModel.DTO.Document;
using WorkBook.Shared.ServiceModel.DTO.Event;
using WorkBook.Shared.ServiceModel.DTO.Experience;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GrossProfit;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GrossProfitForecast;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Integration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Order;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Setting;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Interaction;
using WorkBook.Shared.ServiceModel.DTO.Pipeline;
using WorkBook.Shared.ServiceModel.DTO.Report;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Interfaces;
using WorkBook.Shared.ServiceModel.Requests.Calendar;
using WorkBook.Shared.ServiceModel.Requests.Common;
using WorkBook.Shared.ServiceModel.Requests.Company;
using WorkBook.Shared.ServiceModel.Requests.Company.Database;
using WorkBook.Shared.ServiceModel.Requests.Document;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Balance;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GrossProfit;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GrossProfitForecast;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Invoice;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Item;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Order;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Provision;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Setting;
using WorkBook.Shared.ServiceModel.Requests.Interactions;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Pipeline;
using WorkBook.Shared.ServiceModel.Requests.Report;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Shared.ServiceModel.Responses;
using WorkBook.Shared.ServiceModel.Responses.Calendar;
using WorkBook.Shared.ServiceModel.Responses.Common;
using WorkBook.Shared.ServiceModel.Responses.Company;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.Balance;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.Dimension;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.GrossProfit;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.GrossProfitForecast;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.Integration;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.Invoice;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.Order;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.Setting;
using WorkBook.Shared.ServiceModel.Responses.Interactions;
using WorkBook.Shared.ServiceModel.Responses.Job;
using WorkBook.Shared.ServiceModel.Responses.Pipeline;
using WorkBook.Shared.ServiceModel.Responses.Resources;
using WorkBook.Service.Abstractions.Job;
using WorkBook.Shared.DataAccess.Extensions.DbConnection;
using ServiceStack.OrmLite;
using IAuditor = WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GrossProfit.IAuditor;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.IntegrationServices;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Payment;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Provision;
using WorkBook.Shared.ServiceModel.DTO.Integration;
using WorkBook.Shared.ServiceModel.DTO.Settings;
using WorkBook.Integration.Skat.Logic.Models.VatDeclaration;
using WorkBook.Service.Abstractions.Logging;
using WorkBook.Shared.Constants.FileExtentions;
using WorkBook.FinanceAdministration.DataAccess.Interfaces.Internal.Company;
using WorkBook.FinanceAdministration.Logic.Command.Job.Interfaces;
using WorkBook.Report.Logic.Command.Report.Interfaces;
using WorkBook.Report.Logic.Command.Report.DataFetch.Interfaces;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Vat;
using WorkBook.Service.Abstractions.Payroll;
using WorkBook.Integration.Pagero.Logic.Models.DTO;
using WorkBook.Integration.Pagero.Logic.Models.Requests.Invoice;
using WorkBook.RestEngine.Shared;
using WorkBook.Shared.Media.Exceptions;
using WorkBook.Report.DataAccess.Logging.Interfaces;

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



        [RequiredRole("2")]
        public async Task<ProfitForecastDataDetail> Patch(ProfitForecastDataDetailPatchInternalRequest request)
        {
            return await profitForecastDataDetailPatchInternalAsync(request);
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
    }
}
