/*
 * Updates a profit forecast snapshot. It first checks that snapshots are enabled and that the
 * forecast's approval status allows the update. It then gathers the inputs: job ids, finance
 * account ids, companies, the forecast date range and the responsible roles. It also builds SQL
 * fragments that truncate dates to months and group postings and capacity rows. Job dimension
 * lists are extended with customer data, and job status and end dates are loaded before
 * WriteOperation runs through CreateTransactionAsync.
 */
using System;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Extensions;
using WorkBook.RestEngine.Services;
using WorkBook.Report.Shared.QueryModels;
using WorkBook.Shared.Constants;
using WorkBook.Shared.Enum;
using WorkBook.Shared.Enumeration;
using WorkBook.Shared.Interface.Enumeration;
using WorkBook.Shared.Interface.ReportModel;
using WorkBook.Shared.ServiceModel.DTO;
using WorkBook.Shared.ServiceModel.DTO.AI;
using WorkBook.Shared.ServiceModel.DTO.Communication;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Dimension;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Finance;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Finance.AccountingAllocation;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GrossProfitForecast;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.PreProject;
using WorkBook.Shared.ServiceModel.DTO.Recalculate;
using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;
using WorkBook.Shared.ServiceModel.DTO.Resources.Scheduling;
using WorkBook.Utility.Alias;
using WorkBook.Utility.Extensions;
using Utility.Abstractions.Alias;
using Utility.Abstractions.Constants;
namespace WorkBook.FinanceAdministration.Module.Services.GrossProfitForecast
{
    [Authenticate]
    [RequiredRole("2")]
    public partial class ProfitForecastService : WorkBookService
    {
        public async Task PostUpdateProfitForecastSnapshot(ProfitForecast profitForecast, bool onlyActual = false)
        {
            // When the snapshot system variable is false, the call throws before any database
            // read.
            if (!GetSystemVariable<bool>(SystemVariableEnum.FINANCE_GROSSPROFITFORECASTSNAPSHOTENABLED))
            {
                throw MessageException(MessageEnum.FINANCE_GROSSPROFITFORECASTSNAPSHOTENABLED);
            }

            // A forecast with ApprovalStatus 60 can only be updated when onlyActual is true;
            // otherwise a message exception stops the call.
            if (profitForecast.ApprovalStatus == 60 && !onlyActual)
            {
                throw MessageException(MessageEnum.FINANCE_GROSSPROFITFORECASTSNAPSHOTAPPROVEDEXISTS);
            }
            var jobIds = await getProfitForecastJobs(profitForecast, false);
            var intercompanyFinanceAccountIds = await getProfitForecastFinanceAccounts(profitForecast, false);
            var forecastCompanies = GetCompanies(profitForecast.Companies);
            var forecastStartDate = profitForecast.StartDate.GetFirstDayOfMonth();
            // Last day of the forecast period: add Months to FinanceYearStartDate and step back
            // one day, so a year starting on the 1st with Months = 12 ends on the day before the
            // next year's start. Value throws if FinanceYearStartDate is null.
            var LastForecastDate = profitForecast.FinanceYearStartDate.Value.AddMonths(profitForecast.Months).AddDays(-1);

            // Only responsible-role rows of this forecast with ReferenceTypeId 1 are loaded.
            var ProfitForecastJobResponsibleRoles = await Db.SelectAsync(Db.From<ProfitForecastResponsibleRole>().Where(x => x.ProfitForecastId == profitForecast.Id && x.ReferenceTypeId == 1));
            // In SQL Server, DATEDIFF counts whole months from day zero and DATEADD adds them
            // back, which truncates a date to the first of its month, so the 17th becomes the 1st.
            var monthDateTemplate = "DATEADD(m,DATEDIFF(m,0,{Date}),0)";
            // The placeholder is replaced with the quoted PostDate column, giving a posting-month
            // expression.
            var icDateString = monthDateTemplate.Replace("{Date}", Db.GetDialectProvider().Column<FinancePosting>(p => p.PostDate, true));

            // Grouping for posting rows by job id, name, status and company, posting company and
            // posting month.
            var groupBystringIC = $"{Db.GetDialectProvider().Column<Job>(x => x.Id, true)}, {Db.GetDialectProvider().Column<Job>(x => x.JobName, true)}, {Db.GetDialectProvider().Column<Job>(x => x.StatusId, true)}, {Db.GetDialectProvider().Column<Job>(x => x.CompanyId, true)}, {Db.GetDialectProvider().Column<FinancePosting>(x => x.CompanyId, true)}, {icDateString}";

            // CAST to DATE drops the time part of DayDate.
            var capacityUsedDate = $"CAST({Db.GetDialectProvider().Column<CapacityUsed>(x => x.DayDate, true)} AS DATE)";
            var capacityUsedMonthDate = monthDateTemplate.Replace("{Date}", Db.GetDialectProvider().Column<CapacityUsed>(x => x.DayDate, true));
            // Grouping for capacity rows by job, job company, employee company and capacity month.
            var groupByStringScheduleIC = $"{Db.GetDialectProvider().Column<Job>(x => x.Id, true)}, {Db.GetDialectProvider().Column<Job>(x => x.CompanyId, true)}, {Db.GetDialectProvider().Column<Employee>(x => x.CompanyId, true)}, {capacityUsedMonthDate}";

            var jobDimensions = (await RunInProcessAsync(GetJobDimensionValues)).ToDictionary(x => x.Id, y => y.Data);
            var jobResponsibleRoles = (await GetJobResponsibles(jobIds)).ToDictionary(x => x.Id, y => y);
            // Customer (number 15) and, when present, customer responsible employee (number 31)
            // are appended only to jobs that already have a dimension entry; other jobs are
            // skipped.
            foreach (var jobResponsibleRole in jobResponsibleRoles)
            {
                if (jobDimensions.ContainsKey(jobResponsibleRole.Key))
                {
                    jobDimensions[jobResponsibleRole.Key].Add(new DimensionValueData() { Number = 15, Value = jobResponsibleRole.Value.CustomerId });
                    if (jobResponsibleRole.Value.CustomerResponsibleEmployeeId.HasValue)
                    {
                        jobDimensions[jobResponsibleRole.Key].Add(new DimensionValueData() { Number = 31, Value = jobResponsibleRole.Value.CustomerResponsibleEmployeeId });
                    }
                }
            }
            // Status and end date are keyed by job id, limited to the forecast's jobs.
            var jobValues = (await Db.SelectAsync(Db.From<Job>().WBIn(x => x.Id, jobIds).Select(x => new { x.Id, x.StatusId, x.EndDate }))).ToDictionary(x => x.Id, y => new { y.StatusId, y.EndDate });

            await CreateTransactionAsync(WriteOperation);
        }
    }
}
