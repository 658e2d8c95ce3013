using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
// using WorkBook.FinanceAdministration.BusinessModel.Models.GrossProfitForecast; (namespace held by no part)
using WorkBook.FinanceAdministration.Logic.GrossProfitForecast;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GrossProfitForecast;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Pipeline;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GrossProfitForecast;
using WorkBook.Utility.Abstractions;
using WorkBook.RestEngine;

namespace WorkBook.FinanceAdministration.Module.Services.GrossProfitForecast
{

    public partial class ProfitForecastService : WorkBookService
    {
        /// <summary>
        /// Get jobs from a profit forecast
        /// </summary>
        /// <param name="profitForecast">the profit forecast</param>
        /// <param name="filterCompany">whether we should filter the company</param>
        /// <returns></returns>
        private async Task<HashSet<int>> getProfitForecastJobs(ProfitForecast profitForecast, bool filterCompany)
        {
            var customerTypes = getProfitForecastCustomerTypes(profitForecast);

            // Only jobs whose project customer has one of the forecast's included customer types
            // are selected, and only job ids are read.
            var q = Db.From<Job>().Join<Job, CustomerProject>((j, cp) => j.ProjectId == cp.Id)
                .Join<CustomerProject, Customer>((cp, c) => cp.ResourceId == c.Id)
                .WBIn<Job, Customer>(c => (int)c.TypeId, customerTypes).Select(x => x.Id);

            // Jobs on hold are left out unless the forecast includes them explicitly.
            if (!profitForecast.IncludeJobOnHold)
            {
                q.Where<Job, Customer>((j, c) => j.StatusId != (int)JobStatus.OnHold);
            }

            // When non-billable jobs are excluded, only jobs with Billable true remain.
            if (profitForecast.ExcludeNonBillableJobs)
            {
                q.Where(x => x.Billable == true);
            }

            // The company filter is optional, so callers can collect jobs across all companies
            // when needed.
            if (filterCompany)
            {
                q.WBIn(x => x.CompanyId, this.GetCompanies(profitForecast.Companies));
            }

            return await Db.ColumnDistinctAsync<int>(q);
        }

        /// <summary>
        /// Get finance accounts from a profit forecast
        /// </summary>
        /// <param name="profitForecast">the profit forecast</param>
        /// <param name="filterCompany">whether we should filter the company</param>
        private async Task<HashSet<int>> getProfitForecastFinanceAccounts(ProfitForecast profitForecast, bool filterCompany)
        {
            // The join with Resource keeps only CompanyFinance rows that have a matching resource
            // record. Accounts are always limited to the forecast's companies.
            var q = Db.From<CompanyFinance>().WBIn(x => x.CompanyId, this.GetCompanies(profitForecast.Companies))//Get only CompanyFinances from one Company.
                .Join<Resource>((cf, r) => cf.Id == r.ResourceId);//Only the records containing account numbers

            return (
                await Db.ColumnDistinctAsync<int>(q.Select(x => x.CompanyAccountId)) //Select distinct results for the CompanyAccountId)
            ).ToHashSet(); //Save result in a list
        }

        /// <summary>
        /// Get resources from jobIds (employees and tasks)
        /// </summary>
        /// <param name="jobIds">a list of jobIds from the database</param>
        /// <returns>a list of job responsibles</returns>
        private async Task<List<JobResponsibleVisualization>> GetJobResponsibles(HashSet<int> jobIds)
        {
            // Only current responsibles, those with no EndDate, are returned; ended assignments
            // are ignored.
            var responsibleApi = Db.From<JobResponsible>().WBIn(x => x.JobId, jobIds)
                .Where(x => x.EndDate == null);

            return await Db.WBSelectAsync<JobResponsible, JobResponsibleVisualization>(responsibleApi); ;
        }

        /// <summary>
        /// Get customerTypes from a profit forecast
        /// </summary>
        /// <param name="profitForecast">the profit forecast</param>
        /// <returns>the customer types included in the profit forecast</returns>
        private HashSet<int> getProfitForecastCustomerTypes(ProfitForecast profitForecast)
        {
            // Each IncludeCustomerTypeN flag adds one customer type. With no flag set, the
            // returned set is empty.
            var customerTypes = new HashSet<int>();

            if (profitForecast.IncludeCustomerType1)
            {
                customerTypes.Add((int)CustomerType.Customer);
            }
            if (profitForecast.IncludeCustomerType2)
            {
                customerTypes.Add((int)CustomerType.Prospect);
            }
            if (profitForecast.IncludeCustomerType3)
            {
                customerTypes.Add((int)CustomerType.House);
            }
            if (profitForecast.IncludeCustomerType4)
            {
                customerTypes.Add((int)CustomerType.Supplier);
            }
            if (profitForecast.IncludeCustomerType5)
            {
                customerTypes.Add((int)CustomerType.Authority);
            }
            if (profitForecast.IncludeCustomerType6)
            {
                customerTypes.Add((int)CustomerType.Others);
            }

            return customerTypes;
        }

        /// <summary>
        /// Get pipeline stages from a profit forecast
        /// </summary>
        /// <param name="profitForecast">the profit forecast</param>
        /// <returns>the pipeline stages included in the profit forecast</returns>
        private HashSet<int> getProfitForecastPipelineStages(ProfitForecast profitForecast)
        {
            // Only these four flags map to stages; other stage values are never included by this
            // method.
            var stages = new HashSet<int>();

            if (profitForecast.IncludePipelineStage0)
            {
                stages.Add((int)PipelineStage.Lead);
            }
            if (profitForecast.IncludePipelineStage1)
            {
                stages.Add((int)PipelineStage.Opportunity);
            }
            if (profitForecast.IncludePipelineStage2)
            {
                stages.Add((int)PipelineStage.Proposal);
            }
            if (profitForecast.IncludePipelineStage5)
            {
                stages.Add((int)PipelineStage.Expectation);
            }

            return stages;
        }

        /// <summary>
        /// Get price quote statuses from a profit forecast
        /// </summary>
        /// <param name="profitForecast">the profit forecast</param>
        /// <returns>the price quote statuses included in the profit forecast</returns>
        private HashSet<int> getProfitForecastPriceQuoteStatuses(ProfitForecast profitForecast)
        {
            // Each flag adds the status its number refers to, for example IncludePriceQuoteStat40
            // adds Won. With no flag set, the set is empty.
            var statuses = new HashSet<int>();

            if (profitForecast.IncludePriceQuoteStat10)
            {
                statuses.Add((int)PriceQuoteStatus.Proposed);
            }
            if (profitForecast.IncludePriceQuoteStat20)
            {
                statuses.Add((int)PriceQuoteStatus.MemoToCustomer);
            }
            if (profitForecast.IncludePriceQuoteStat40)
            {
                statuses.Add((int)PriceQuoteStatus.Won);
            }
            if (profitForecast.IncludePriceQuoteStat50)
            {
                statuses.Add((int)PriceQuoteStatus.Sent);
            }

            return statuses;
        }
    }
}
