/*
 * Exposes authenticated ServiceStack GET endpoints that read BillableJob rows directly through the
 * service's Db connection. The endpoints return all billable jobs, the jobs of one project
 * manager, or a single job by its id.
 */
using ServiceStack;
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Visualization;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.Visualization;
using WorkBook.RestEngine;
using System.Linq;

namespace WorkBook.PersonalExpense.Module.Services.FollowUp
{
    [Authenticate]
    internal class BillableJobsService : WorkBookService
    {
        public async Task<List<BillableJob>> Get(BillableJobsRequest request)
        {
            return await Db.SelectAsync<BillableJob>();
        }
        public async Task<List<BillableJob>> Get(ResourceBillableJobsRequest request)
        {
            // Filters on project manager id and sorts by customer, then by job within each
            // customer.
            var ev = Db.From<BillableJob>()
                .Where(x => x.ProjectManagerId == request.Id)
                .OrderBy(x => x.CustomerId)
                .ThenBy(x => x.JobId);

            return await Db.SelectAsync<BillableJob>(ev);
        }
        public async Task<BillableJob> Get(BillableJobRequest request)
        {
            // Looks up a single billable job whose JobId equals the request id.
            return await Db.SingleAsync<BillableJob>(x => x.JobId == request.Id);
        }
    }
}
