/*
 * Serves read-only bonus data for one job through three handlers: the raw bonus rows, the job's
 * team with resource type names, and a summary of bonus totals set against gross profit. Each
 * handler resolves a job access check for the requested job first and queries the database only
 * after it completes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Jobs.Module.Requests;
using WorkBook.Jobs.BusinessModel;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.DTO.Job.Bonus;
using WorkBook.Shared.ServiceModel.Requests.Job.Bonus;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.Requests.Core.Helpers;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.Constants;
// using WorkBook.Shared.ServiceModel.Adapters; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Expenditure;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Jobs.Module.Services.Bonus
{
    [Authenticate]
    public class BonusService : WorkBookService
    {
        
        public async Task<List<JobBonus>> Get(BonusRequest request)
        {
            await ResolveAsync<bool>(new JobAccessCheckRequest { Id = request.JobId });
            var result = await Db.SelectAsync<JobBonus>(
                x => x.JobId == request.JobId);
            
            return result;
        }

        public async Task<List<DistributionOverviewVisualization>> Get(BonusDistributionRequest request)
        {
            await ResolveAsync<bool>(new JobAccessCheckRequest
            {
                Id = request.JobId
            });

            // Joins the job's team rows to their resources, so each result row can be filled from
            // columns of both tables.
            var expr = OrmLiteReadExpressionsApi.From<JobTeam>(Db);
            expr.Where(x => x.JobId == request.JobId);
            expr.Join<Resource>((x, y) => x.ResourceId == y.Id);

            var overviewList = await Db.SelectAsync<DistributionOverviewVisualization>(expr);

            // Loads the resource type enumeration once, so the loop below looks descriptions up in
            // memory rather than once per row.
            var resourceType = await ResolveAsync<List<wbEnum>>(new WBEnumRequest { Id = WBEnumsEnum.ResourceType });

            foreach (DistributionOverviewVisualization item in overviewList)
            {
                // Only rows whose type id is below 9 get a description; the rest keep whatever the
                // select filled in.
                if(item.TypeId < 9)
                item.ResourceTypeDescription = resourceType.FirstOrDefault(x => x.Value == item.TypeId).Description;
            }
                

            return overviewList;
        }

        public async Task<JobBonusSumationVisualization> Get(BonusSumationRequest request)
        {
            await ResolveAsync<bool>(new JobAccessCheckRequest
            {
                Id = request.JobId
            });

            var sum = new JobBonusSumationVisualization();
            List<JobBonus> bonus =  await Db.SelectAsync<JobBonus>(x => x.JobId == request.JobId);
            // Expenditure totals are matched on their own id against the job id, so this picks up
            // the job's totals row or rows.
            List<JobExpenditureTotal> expendituteTotal = await Db.SelectAsync<JobExpenditureTotal>(x => x.Id == request.JobId);

            sum.Id = request.JobId;
            // Each bonus kind is summed by its generation code; rows with any other code are
            // ignored, and a kind with no rows sums to zero.
            sum.CalculationBonus = bonus.Where(x => x.BonusInfo == (int)BonusGeneration.HOUR_RATIO_BONUS).Sum(s => s.Amount);
            sum.ResourceBonus = bonus.Where(x => x.BonusInfo == (int)BonusGeneration.RESOURCE_BONUS).Sum(s => s.Amount);
            sum.JobBonusBasic = bonus.Where(x => x.BonusInfo == (int)BonusGeneration.JOB_BONUS_BASIC).Sum(s => s.Amount);
            sum.JobBonusTotal = bonus.Where(x => x.BonusInfo == (int)BonusGeneration.JOB_BONUS_TOTAL).Sum(s => s.Amount);
            // Gross profit is invoiced total minus vendor cost, e.g. 10000 invoiced and 6000 cost
            // give 4000.
            sum.JobBonusGrossProfit = expendituteTotal.Sum(s => s.InvoiceTotal) - expendituteTotal.Sum(s => s.VendorCost);
            // Only resource and basic job bonus count toward the total; the calculated and total
            // job bonus are reported but left out, so with 500 and 300 the total is 800 and profit
            // after bonus is 4000 - 800 = 3200.
            sum.TotalBonus = sum.ResourceBonus + sum.JobBonusBasic;
            sum.JobBonusGrossProfitAfterBonus = sum.JobBonusGrossProfit - sum.TotalBonus;
            return sum;
        }

    }
}
