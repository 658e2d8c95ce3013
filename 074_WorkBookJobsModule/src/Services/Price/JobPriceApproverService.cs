/*
 * Serves reads and changes for job price approvers. Every read starts from a Job query resolved
 * through JobSqlExpressionRequest and then joins JobPrice and JobPriceApprover onto it, so results
 * cover only the rows that base Job query admits. Adds and deletes are handed to a logic object
 * built in the constructor around its own database context. The visualization reads filter out
 * deleted approvers per request after loading.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Jobs.DataAccess;
using WorkBook.Jobs.Logic;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Extensions;
// using WorkBook.RestEngine.Extensions.QueryExtensions; (namespace held by no part)
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.Price;

namespace WorkBook.Jobs.Module.Services.Price
{
    [Authenticate]
    internal class JobPriceApproverService : WorkBookService
    {
        private readonly IJobPriceApproverLogic _jobPriceApproverLogic;

        public JobPriceApproverService()
        {
            // The context and the logic object are built once per service instance from the
            // inherited connector, resolver, notifier, message provider and session provider.
            IJobPriceApproverDbContext ctx = new JobPriceApproverDbContext(_dbConnector);
            _jobPriceApproverLogic = new JobPriceApproverLogic(_workbookResolver, _notifier, _messageProvider, (IUserSessionProvider)_userSessionProvider, ctx);
        }

        /// <summary>
        /// Get single Job Price Approver by ID
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<JobPriceApprover> Get(JobPriceApproverRequest request)
        {
            var expression = await ResolveAsync<SqlExpression<Job>>(new JobSqlExpressionRequest(), "GET");

            expression.Join<Job, JobPrice>((j, jp) => j.Id == jp.JobId);
            expression.Join<JobPrice, JobPriceApprover>((jp, jpa) => jp.Id == jpa.PriceId);

            expression.Where<JobPriceApprover>(x => x.Id == request.Id);

            // Returns null when no approver with this id sits under a job that the base query
            // admits.
            var result = await Db.SingleAsync<JobPriceApprover>(expression);
            return result;
        }

        /// <summary>
        /// Get all Job Price Approvers
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<List<JobPriceApprover>> Get(JobPriceApproversRequest request)
        {
            var expression = await ResolveAsync<SqlExpression<Job>>(new JobSqlExpressionRequest(), "GET");

            expression.Join<Job, JobPrice>((j, jp) => j.Id == jp.JobId);
            expression.Join<JobPrice, JobPriceApprover>((jp, jpa) => jp.Id == jpa.PriceId);

            // With IncludeDeleted set, the Deleted flag is not checked; otherwise only approvers
            // with Deleted false are returned.
            if (request.IncludeDeleted)
            {
                expression.Where<JobPriceApprover>(x => x.PriceId == request.PriceId);
            }
            else
            {
                expression.Where<JobPriceApprover>(x => x.PriceId == request.PriceId && x.Deleted == false);
            }
            
            // Ascending, so lower Priority values come first.
            expression.OrderBy<JobPriceApprover>(x => x.Priority);

            var result = await Db.SelectAsync<JobPriceApprover>(expression);

            return result;
        }

        /// <summary>
        /// Get all Job Price Approvers for a Job ID
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<List<JobPriceApprover>> Get(JobPricesApproversRequest request)
        {
            var expression = await ResolveAsync<SqlExpression<Job>>(new JobSqlExpressionRequest(), "GET");

            expression.Join<Job, JobPrice>((j, jp) => j.Id == jp.JobId);
            expression.Join<JobPrice, JobPriceApprover>((jp, jpa) => jp.Id == jpa.PriceId);
            expression.Where<JobPrice>(x => x.JobId == request.Id);

            // Reads the price status column under the alias JobPriceStatus alongside every
            // approver column, so each approver row carries its price's status.
            expression.UnsafeSelect("JobPrice.Stat as JobPriceStatus, JobPriceApprover.*");

            var result = await Db.SelectAsync<JobPriceApprover>(expression);

            return result;
        }

        /// <summary>
        /// Get all Job Price Approvers for a list of Job IDs
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<List<JobPriceApprover>> Get(JobPricesApproversRequest[] request)
        {
            // An empty array returns at once, before the base query is resolved or an empty IN
            // list is built.
            if (request.Count() == 0)
            {
                return new List<JobPriceApprover>();
            }

            var expression = await ResolveAsync<SqlExpression<Job>>(new JobSqlExpressionRequest(), "GET");

            expression.Join<Job, JobPrice>((j, jp) => j.Id == jp.JobId);
            expression.Join<JobPrice, JobPriceApprover>((jp, jpa) => jp.Id == jpa.PriceId);
            // Filters on JobPrice.JobId against every requested job id.
            expression.WBIn<Job, JobPrice>(x => x.JobId, request.Select(x => x.Id));

            expression.UnsafeSelect("JobPrice.Stat as JobPriceStatus, JobPriceApprover.*");

            var result = await Db.WBSelectAsync<Job, JobPriceApprover>(expression);

            return result;
        }

        /// <summary>
        /// Delete Job Price Approver
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        [RequiredRole("2")]
        public async Task<JobPriceApprover> Delete(JobPriceApproverRequest request)
        {
            // Deletion is done entirely by the logic object; this method adds only the role check.
            return await _jobPriceApproverLogic.DeleteJobPriceApprover(request);
        }

        /// <summary>
        /// Add Job Price Approver
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        [RequiredRole("2")]
        public async Task<JobPriceApprover> Put(JobPriceApproverAddRequest request)
        {
            // Adding, like deleting, is handed entirely to the logic object.
            return await _jobPriceApproverLogic.AddJobPriceApprover(request);
        }

        public async Task<List<JobPriceApproverVisualization>> Get(JobPricesApproversVisualizationRequest request)
        {
            // Returns the whole list for the one job, not a single element.
            return await Get([request]);
        }

        public async Task<List<JobPriceApproverVisualization>> Get(JobPricesApproversVisualizationRequest[] request)
        {
            var newList = new List<JobPriceApproverVisualization>();

            if (request.Count() == 0)
            {
                return newList;
            }

            var expression = await ResolveAsync<SqlExpression<Job>>(new JobSqlExpressionRequest(), "GET");

            expression.Join<Job, JobPrice>((j, jp) => j.Id == jp.JobId);
            expression.Join<JobPrice, JobPriceApprover>((jp, jpa) => jp.Id == jpa.PriceId);
            expression.WBIn<Job, JobPrice>(x => x.JobId, request.Select(x => x.Id));

            // Passing true to Column gives table-prefixed names, so the price's status and job id
            // are read next to all approver columns. The job id is what the in-memory join below
            // matches on.
            expression.UnsafeSelect("{Status}, {JobId}, {JobPriceApprover}.*"
                .Replace("{Status}", expression.Column<JobPrice>(x => x.Status, true))
                .Replace("{JobId}", expression.Column<JobPrice>(x => x.JobId, true))
                .Replace("{JobPriceApprover}", expression.Table<JobPriceApprover>()));

            // The Deleted filter goes into SQL only for a lone request with IgnoreDeleted true.
            // With several requests each may differ, so the check is done per row below.
            if (request.Count() == 1 && request[0].IgnoreDeleted == true)
            {
                expression.Where<JobPriceApprover>(x => x.Deleted == false);
            }

            // The LINQ Join pairs each loaded row with every request for the same job id, so a job
            // id listed twice yields its approvers twice.
            foreach (var q in (await Db.WBSelectAsync<Job, JobPriceApproverVisualization>(expression))
                .Join(request, x => x.JobId, y => y.Id, (x, y) => new { approver = x, request = y }))
            {
                // For requests {Id 5, IgnoreDeleted true} and {Id 7, IgnoreDeleted false}, deleted
                // approvers of job 5 are dropped and all of job 7's are kept.
                if (q.request.IgnoreDeleted == false || ((JobPriceApprover)q.approver).Deleted == false)
                {
                    newList.Add(q.approver);

                }
            }

            return newList;
        }
    }
}
