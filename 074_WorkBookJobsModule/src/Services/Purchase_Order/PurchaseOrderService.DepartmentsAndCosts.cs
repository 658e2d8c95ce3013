/*
 * Answers purchase order questions scoped to a job: which department dimension values a job may
 * use, which activities its purchase orders reference, and how much cost each activity carries in
 * a requested currency. The department lookup takes either every department option for the job's
 * company or the departments attached to the job's price activities, and the private check reuses
 * that list to reject a department outside it. The cost query splits the requested orders by
 * status and gathers line, header and settled expenditure amounts into one list of tuples. It then
 * converts each amount with one rate lookup per currency and date and sums the results per
 * activity. The remaining handlers forward to another request or to a stored procedure.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.Expenditure;
using WorkBook.Shared.ServiceModel.Requests.Job.PurchaseOrders;
using WorkBook.Shared.ServiceModel.Requests.Settings.ApprovalFlow;
using WorkBook.Shared.ServiceModel.Requests.Dimension;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Expenditure;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;
// using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders.Virtual; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Job.Virtualization;
using WorkBook.Shared.ServiceModel.DTO.Dimension;
using WorkBook.Shared.ServiceModel.DTO.Core;
using DTODepartment = WorkBook.Shared.ServiceModel.DTO.Core.Department;
using DepartmentRequest = WorkBook.Shared.ServiceModel.Requests.Core.DepartmentRequest;

namespace WorkBook.Jobs.Module.Services.Purchase_Order
{
    
    public partial class PurchaseOrderService : WorkBookService
    {

        /// <summary>
        /// Gets a list of all department dimension values referenced for a single job
        /// </summary>
        public async Task<List<int>> Get(PurchaseOrderDepartmentsRequest request)
        {

            if (request == null) throw new ArgumentNullException(nameof(request));

            var ids = new List<int>();

            IEnumerable<int> alldepartments = new List<int>();
            // The job is needed for its CompanyId and Id below, so a null result stops the request
            // before any dimension work is done.
            var job = await ResolveAsync(new JobRequest { Id = request.JobId });

            if (job == null)
            {
                throw new WorkBookServerException("Invalid job id or no access");
            }
            //If enabled, use dimensionOptionsAccess
            if (!GetSystemVariable<bool>(SystemVariableEnum.DimensionOptionAccess))
            {
                // With the option access setting off, every department option of the job's company
                // counts, and only their ids are kept.
                var allDepartments = await ResolveAsync(new DimensionOptionsRequest
                {
                    DimensionId = (int)DimensionEnum.Department,
                    CompanyId = job.CompanyId
                });
                alldepartments = allDepartments.Select(x => x.Id);
            }
            else
            {
                //first get all the dimension values related to all jpas for the queried job
                var q = Db.From<JobPriceActivity>();
                // Otherwise, collect the id of every price activity on the job by joining each
                // activity to its price row and filtering on that price's JobId.
                q.Join<JobPrice>((jpa, jp) => jpa.PriceId == jp.Id);
                q.Where<JobPrice>(x => x.JobId == job.Id);
                q.Select(x => x.Id);
                var activityIds = await Db.ColumnAsync<int>(q);

                // With no activities, alldepartments stays empty, and the job's own department is
                // still added further down.
                if (activityIds.Count > 0)
                {
                    // One dimension values request per activity, resolved as a batch; only
                    // Department entries with a non-null value are kept, and Cast<int> unboxes
                    // them.
                    var d = activityIds.Select(x => new DimensionValuesRequest { Id = x, Key = DimensionReferenceKey.Activity }).ToArray();
                    var dvs = await ResolveAsync<List<DimensionValue>>(d);
                    alldepartments = dvs.SelectMany(x => x.Data.Where(y => y.Number == (int)DimensionEnum.Department && y.Value != null).Select(z => z.Value))
                                        .Cast<int>();

                    // then the dimension values related to the primary cost centre number
                    if (job.CompanyDepartmentId != null)
                    {
                        // Union also drops duplicates: activities giving 4, 7, 4 and job
                        // department 9 yield 4, 7, 9.
                        alldepartments = alldepartments.Union(new List<int> { job.CompanyDepartmentId.Value });
                    }
                }
            }
           

            foreach(var id in alldepartments.Distinct())
            {
                ids.Add(id);
            }

            // Whichever branch ran, the job's own department ends up in the result whenever it is
            // set, including when the job has no price activities.
            if(job.CompanyDepartmentId != null)
            {
                if (!ids.Contains(job.CompanyDepartmentId.Value))
                {
                    ids.Add(job.CompanyDepartmentId.Value);
                }
            }
            return ids;
        }

        /// <summary>
        /// Returns quietly only when the department exists, passes the department option access
        /// request for the job's company, and appears in the job's list from Get above; any other
        /// case throws.
        /// </summary>
        private async Task checkDepartmentId(int jobId, int departmentId)
        {
            var job = await ResolveAsync(new JobRequest { Id = jobId });

            if (job == null)
            {
                throw new WorkBookServerException("Invalid job id or no access");
            }

            var department = await ResolveAsync(new DepartmentRequest { Id = departmentId });

            if (department == null)
            {
                throw new WorkBookServerException("Invalid department id");
            }
            // The result is not used, so this step matters only through any exception the request
            // raises.
            await ResolveAsync(new DimensionOptionAccessRequest { DimensionId = (int) DimensionEnum.Department, DimensionDetailId = departmentId, CompanyId = job.CompanyId});

            var departmentIds = await Get(new PurchaseOrderDepartmentsRequest { JobId = jobId });

            if (!departmentIds.Contains(departmentId))
            {
                throw MessageException(MessageEnum.CompanyDepartmentNotValidForRequest);
            }
        }

        public async Task<List<PurchaseOrderUsedActivityVisualization>> Get(PurchaseOrderUsedActivtitiesVisualizationRequest request)
        {
            if (request == null) throw new ArgumentNullException(nameof(request));


            var headerActivitiesQ = Db.From<PurchaseOrder>();
            // Only orders with an activity are selected, so the int column read gets no nulls.
            headerActivitiesQ.Where<PurchaseOrder, PurchaseOrderDetail>((x, y) => x.JobId == request.JobId && x.ActivityId.HasValue);
            headerActivitiesQ.SelectDistinct<PurchaseOrder>(x => x.ActivityId);


            var detailActivitiesQ = Db.From<PurchaseOrderDetail>();

            // Lines carry no job id, so they are joined to their parent order to filter on its
            // JobId.
            detailActivitiesQ.Join<PurchaseOrder>((x, y) => x.PurchaseId == y.Id);
            detailActivitiesQ.Where<PurchaseOrder, PurchaseOrderDetail>((x, y) => x.JobId == request.JobId && y.ActivityId.HasValue);
            detailActivitiesQ.SelectDistinct<PurchaseOrderDetail>(x => x.ActivityId);


            var headerActivities = await Db.ColumnAsync<int>(headerActivitiesQ);
            var detailActivities = await Db.ColumnAsync<int>(detailActivitiesQ);

            var returnResult = new List<PurchaseOrderUsedActivityVisualization>();

            if (headerActivities != null)
            {
                foreach (var ha in headerActivities)
                {
                    returnResult.Add(new PurchaseOrderUsedActivityVisualization
                    {
                        ActivityId = ha,
                        Header = true
                    });
                }

                if (detailActivities != null)
                {
                    foreach (var da in detailActivities)
                    {
                        // An activity used on both a header and a line is reported once, as a
                        // header.
                        if (!headerActivities.Contains(da))
                        {
                            returnResult.Add(new PurchaseOrderUsedActivityVisualization
                            {
                                ActivityId = da,
                                Header = false
                            });
                        }
                    }
                }
            }
            
            return returnResult;
        }

        public async Task<bool> Post(PurchaseOrderApproverUpdateInternalRequest request)
        {
            ReuseConnection();
            // Forwards to the approver update request as a POST, mapping PurchaseOrderId onto its
            // Id and returning its result.
            return await ResolveAsync(new PurchaseOrderApproverUpdateRequest { Id = request.PurchaseOrderId }, "POST");
        }



        /// <summary>
        /// Call to stored procedure to make or modify the voucher from the PO. Same as event based triggering from action (MakeVoucher)
        /// </summary>
        public async Task<bool> Post(PurchaseOrderMakeVoucherInternalRequest request)
        {
            // excludeDefaults false passes every parameter, including ones equal to their default
            // such as Cancel false or a zero id, instead of omitting them.
            using (IDbCommand cmd = Db.SqlProc("PurchaseOrderMakeVouch",
            new
            {
                @IdResource = request.ResourceId,
                @PurchaseOrderId = request.PurchaseOrderId,
                @Elimination = request.EliminationId,
                @Cancel = request.Cancel,
                @PeriodCheck = request.PeriodCheck
            },
            excludeDefaults: false))
            { cmd.ExecNonQuery(); };
            // The procedure's output is not read; true means only that it ran without throwing.
            return true;
        }

        /// <summary>
        /// Sums cost per activity in request.CurrencyId. Orders with status up to 70 contribute
        /// planned amounts, taken from their lines when AmountSpecification is true and from the
        /// header otherwise. Status 80 orders contribute their eliminated expenditure instead.
        /// Orders with any other status contribute nothing.
        /// </summary>
        [RequiredRole("Employee")]
        public async Task<List<PurchaseOrderDetailActivityCostVisualization>> Get(PurchaseOrderDetailActivityCostVisualizationRequest request)
        {
            var q = Db.From<PurchaseOrder>();
            // Table-prefixed columns keep Id and ActivityId unambiguous once a clone joins
            // PurchaseOrderDetail.
            q.PrefixFieldWithTableName = true;
            q.WBIn(po => po.Id, request.PurchaseOrderIds);

            // Each query clones the filtered base, so the status filters and selects added to one
            // do not leak into the others.
            var unsettledQ = q.Clone().Where((x) => x.Status <= 70);
            var settledQ = q.Clone().Where((x) => x.Status == 80);
            var jobQuery = q.Clone().Select<PurchaseOrder>(x => x.JobId);

            var jobIds = await Db.WBSelectAsync<PurchaseOrder, int>(jobQuery);
            var jobRequests = jobIds.Select(x => new JobAccessCheckRequest { Id = x }).ToArray();
            // Every job touched by the requested orders goes through an access check before any
            // cost is read; the results themselves are not used.
            await ResolveAsync(jobRequests);

            //Calculate costs in the PO quote currency based on the client currency of each job
            //Get a list of all activities linked to the requested PO IDs (using the detail / line cost with amount specific properties)
            var detailActivities = unsettledQ.Clone();
            detailActivities.Join<PurchaseOrderDetail>((po, pod) => pod.PurchaseId == po.Id);
            detailActivities.Where(po => po.AmountSpecification == true);

            detailActivities.Select<PurchaseOrderDetail, PurchaseOrder>((pod, po) => new
            {
                ActivityId = pod.ActivityId,
                Amount = pod.UnitCostTotal,
                CurrencyId = po.CurrencyId,
                CurrencyDate = po.CurrencyDate
            });

            // The tuple elements are filled by position, so their order must match the column
            // order of the anonymous select above.
            var details = await Db.WBSelectAsync<PurchaseOrder, (int activityId, decimal amount, int currencyId, DateTime currencyDate)>(detailActivities);

            //Calculate costs in the PO quote currency based on the client currency of each job
            //Get a list of all activities linked to the requested PO IDs (using the header/ order summary cost specific properties)
            var headerDetails = unsettledQ.Clone();
            headerDetails.Where(po => po.AmountSpecification == false);

            headerDetails.Select((po) => new
            {
                ActivityId = po.ActivityId,
                Amount = po.CostCurrency,
                CurrencyId = po.CurrencyId,
                CurrencyDate = po.CurrencyDate
            });

            var headers = await Db.WBSelectAsync<PurchaseOrder, (int activityId, decimal amount, int currencyId, DateTime currencyDate)>(headerDetails);

            //Get a list of purchase ordres that should be treated as Settled / treated as if they are eliminated. 
            var settledPurchaseOrders = (await Db.WBSelectAsync<PurchaseOrder>(settledQ)).ToDictionary(x => x.Id, x => x);

            //Get a list of nominal accounting lines relating to all the POs that should be treated as settled
            var costs = await ResolveAsync<List<PurchaseOrderActivityExpenditureVisualization>>(settledPurchaseOrders.Select(x => new PurchaseOrderActivityExpenditureVisualizationRequest { PurchaseOrderId = x.Value.Id }).ToArray());

            var allCosts = details.ToList();
            allCosts.AddRange(headers);
            // A settled expenditure row with no activity is grouped under activity 0. Its amount
            // is the eliminated value, and its currency date falls back to the order's Date when
            // CurrencyDate is null. The order is found through the dictionary built above.
            allCosts.AddRange(costs.Select(x => (activityId:x.ActivityId.GetValueOrDefault(), 
            amount:x.Eliminated, 
            currencyId:x.POCurrencyId,
            currencyDate:settledPurchaseOrders[x.PurchaseOrderId].CurrencyDate.GetValueOrDefault(settledPurchaseOrders[x.PurchaseOrderId].Date))));

            // One rate lookup per distinct currency and date pair; three lines in the same
            // currency on the same date need one lookup.
            var currencyLines = allCosts.Select(x => (x.currencyId, x.currencyDate)).Distinct()
                                        .Select(x => new CurrencyRateLookupRequest  {
                                            CurrencyTableId = request.CurrencyTableId,
                                            Date = x.currencyDate,
                                            FromCurrency = x.currencyId,
                                            ToCurrency = request.CurrencyId
                                        });

            var cs = await ResolveAsync<List<CurrencyRateLookupResult>>(currencyLines.ToArray());

            // ToDictionary throws on a repeated currency and date pair, and the indexer below
            // throws for a pair that came back without a rate.
            var currencyMap = cs.ToDictionary(x => (x.FromCurrency, x.Date), x => x.Factor);

            // Each amount is multiplied by its factor and summed per activity; lines of 100 and 50
            // with factor 1.2 give 180.
            return allCosts.GroupBy(x => x.activityId, (activityId, lines) => new PurchaseOrderDetailActivityCostVisualization
            {
                ActivityId = activityId,
                Amount = lines.Sum(detail => detail.amount * currencyMap[(detail.currencyId, detail.currencyDate)])
            }).ToList();
        }

        public async Task<PurchaseOrderJobCostVisualization> Get(PurchaseOrderJobSpendRequest request)
        {
            // Passes the single request as a one-element array to the batch overload and returns
            // its first result, or null when it returns none.
            var result = await Get(new[] { request });
            return result.FirstOrDefault();
        }
    }
}
