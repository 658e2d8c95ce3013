/*
 * Answers a capacity-visualization request for task and resource pairs. It first reads the booked
 * capacity rows in the requested date window and turns each resource/task group into one
 * reference, spanning from its earliest to its latest booked day. Those references go through a
 * private handler that rejects zero ids, resources the current user cannot manage, inactive
 * resources, resources without an integrated user, and tasks without a main delivery date. If any
 * reference lacks a Monday-to-Sunday period, the handler returns an empty list instead. Otherwise
 * it asks the capacity visualization service for the result, which may be summarized into one
 * entry.
 */
namespace WorkBook.Resources.Module.Services.Capacities
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net;
    using System.Threading.Tasks;
    using ServiceStack;
    using ServiceStack.OrmLite;
    using WorkBook.RestEngine;
    using WorkBook.RestEngine.Shared;
    using WorkBook.Shared.DataAccess;
    // using WorkBook.Shared.DataAccess.DatabaseGenerator; (namespace held by no part)
    using WorkBook.Shared.DataAccess.Extensions;
    using WorkBook.Shared.DataAccess.Validation;
    using WorkBook.Shared.ServiceModel.DTO.Job;
    // using WorkBook.Shared.ServiceModel.DTO.Organization; (namespace held by no part)
    // using WorkBook.Shared.ServiceModel.DTO.Personnel; (namespace held by no part)
    using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;
    using WorkBook.Shared.ServiceModel.DTO.Task;
    // using WorkBook.Shared.ServiceModel.DTO.User; (namespace held by no part)
    using WorkBook.Shared.ServiceModel.Exceptions;
    // using WorkBook.Shared.ServiceModel.Requests.Administration; (namespace held by no part)
    using WorkBook.Shared.ServiceModel.Requests.Resources.Capacities;
    // using WorkBook.Shared.ServiceModel.Requests.Shared; (namespace held by no part)
    // using WorkBook.Shared.ServiceModel.Response.Resources.Capacities; (namespace held by no part)

    [Authenticate]
    public partial class CapacityUsedService : WorkBookService
    {
        /// <summary>
        /// This request verifies the occupation of one or more resources, for up to one task/operation.
        /// Allways a general visualization (all the pair of resource/task/operation sent) is returned. In this request is only possible to verify a list of tasks-operation/resources.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns>A list of capacity visualization</returns>
        public async Task<List<CapacityVisualization>> Post(CapacityVisualizationTaskMultiRequest request)
        {
            // Rows are filtered by the task reference ids from the request, optionally narrowed to
            // one resource, and then passed through WBBetween on DayDate with the request's start
            // and end dates. The clauses are chained in this order so that And and the date filter
            // attach after the initial Where.
            var sqlCapacity = Db.From<CapacityUsed>();
            sqlCapacity
                .Where()
                .WBIn(x => x.ReferenceId, request.TaskResId);

            // Without ResId, every resource booked on the listed tasks is included, so one task
            // can yield several pairs.
            if (request.ResId != null)
            {
                sqlCapacity.And(x => x.ResourceId == request.ResId);
            }

            sqlCapacity
                .WBBetween(x => x.DayDate, request.StartDate, request.EndDate);

            var capacityUseds = await this.Db.SelectAsync(sqlCapacity);

            // Each distinct resource/task pair becomes one reference whose StartDate and EndDate
            // are the earliest and latest DayDate among its rows. For example, rows for one pair
            // on a Monday, Wednesday and Tuesday yield a reference running from that Monday to
            // that Wednesday. Pairs with no rows in the window do not appear.
            var taskResources = capacityUseds
                                    .GroupBy(x => new { x.ResourceId, x.ReferenceId })
                                    .Select(x =>
                                    {
                                        // The group key already fixes ReferenceId and ResourceId,
                                        // so the first row supplies both, and a group produced by
                                        // GroupBy is never empty.
                                        var first = x.First();
                                        return new TaskAndResource
                                        {
                                            TaskId = first.ReferenceId,
                                            ResourceId = first.ResourceId,
                                            StartDate = x.Min(y => y.DayDate),
                                            EndDate = x.Max(y => y.DayDate),
                                        };
                                    })
                                    .ToList();

            // Current hours are requested when the grouping produced zero pairs or at least two;
            // exactly one pair turns them off.
            var includeCurrentHours = true;
            if (taskResources.Count == 1)
            {
                includeCurrentHours = false;
            }

            // The handler is called with summarizing off, past kept, total approval off, ideal and
            // flex on, approval ignored, available capacity and absence off, and flex used when
            // unlimited. The value 2 is cast to the period enum inside the handler.
            return await this.InternalVisualizationHandler(taskResources, false, false, false, true, true, false, false, 2, includeCurrentHours, true, request.IncludeEmptyCapacity).ConfigureAwait(false);
        }

        /// <summary>
        /// The checks run in this order, and the first one that fails stops the call. All of them
        /// come before the service call, so a rejected request does no visualization work.
        /// </summary>
        private async Task<List<CapacityVisualization>> InternalVisualizationHandler(List<TaskAndResource> references, bool? summarizeVisualization, bool? ignorePast, bool? includeTotalApproval, bool? includeIdealAndFlex, bool ignoreApproval, bool? includeAvailableCapacity, bool? includeAbsence, int? periodType, bool? includeCurrentHours, bool? capacityUseFlexIfUnlimited, bool? includeEmptyCapacity = default)
        {
            // A zero in either id of any reference fails the whole call with a plain Exception
            // rather than a WorkBookException.
            if (references.Exists(x => x.TaskId == 0 || x.ResourceId == 0))
            {
                throw new Exception("Task and resource cannot be 0");
            }

            // Manage periodType
            var period = WorkBook.Shared.DataAccess.Enumerators.PeriodTypeEnum.General;
            // A null periodType keeps General; any other value is cast straight to the enum.
            // Later, whether the period differs from General is passed to the service as its own
            // flag.
            if (periodType != null)
            {
                period = (WorkBook.Shared.DataAccess.Enumerators.PeriodTypeEnum)periodType.Value;
            }

            // Check user access for resources
            var resourceIds = references.Select(x => x.ResourceId).Distinct().ToList();
            // Access is checked once per distinct resource id, and a single false entry rejects
            // the request.
            var usersCanManageResource = await this.CheckResourcesUserCanManage(resourceIds);
            if (usersCanManageResource.Exists(x => x.Value == false))
            {
                throw new WorkBookException("This user does not have manage access to one of the resources.")
                {
                    ErrorCode = "LOGIC_ERROR_USER_NOT_MANAGE_ACCESS_RESOURCE",
                    StatusCode = HttpStatusCode.PreconditionFailed,
                    WillLog = false
                };
            }

            // Check if there is at least one week for each resource sent
            var referencecesWithoutWeek = references
                                         .Where(x =>
                                             !(x.StartDatePeriod?.DayOfWeek == DayOfWeek.Monday &&
                                               x.EndDatePeriod?.DayOfWeek == DayOfWeek.Sunday)).ToList();

            // A reference passes only when StartDatePeriod falls on a Monday and EndDatePeriod on
            // a Sunday; a null on either side makes the comparison false. One failing reference
            // makes the whole call return an empty list. This happens after the access check but
            // before the task and resource checks.
            if (referencecesWithoutWeek.Count > 0)
            {
                return new List<CapacityVisualization>();
            }

            // Check if all task has activity type
            var taskIds = references.Where(x => x.TaskId != 0).Select(x => x.TaskId).Distinct().ToList();
            if (taskIds.Count > 0)
            {
                SqlExpression<WorkBook.Shared.ServiceModel.DTO.Task.Task> sql = this.Db.From<WorkBook.Shared.ServiceModel.DTO.Task.Task>();
                sql.WBIn(x => x.Id, taskIds);
                sql.Where(x => x.DeliveryMainDate != null && x.DeliveryMainDate != null);

                var tasks = await this.Db.SelectAsync(sql);

                // The counts are compared by id, so a task id with no row fails here with the same
                // error as a task whose DeliveryMainDate is null. The ids are distinct, so
                // repeated tasks in the references do not inflate the expected count.
                if (tasks.Count != taskIds.Count)
                {
                    throw new WorkBookException("One of the tasks sent does not have a main date set")
                    {
                        ErrorCode = "LOGIC_ERROR_TASK_WITHOUT_DATE",
                        StatusCode = HttpStatusCode.PreconditionFailed,
                        WillLog = false
                    };
                }
            }

            // Check all resources are active
            var sqlResources = Db.From<Resource>();
            sqlResources.WBIn(x => x.Id, resourceIds);
            var resources = await Db.SelectAsync(sqlResources);

            // Inactive resources are rejected before the integrated-user check, so a resource that
            // fails both reports the inactive error.
            if (resources.Exists(x => x.Active == false))
            {
                throw new WorkBookException("One of the resource sent is inactive")
                {
                    ErrorCode = "LOGIC_ERROR_RESOURCE_INACTIVE",
                    StatusCode = HttpStatusCode.PreconditionFailed,
                    WillLog = false
                };
            }

            // Check if all resources have user
            var anyResourceWithoutUser = resources.Exists(x => x.IntegratedUserId == null);
            if (anyResourceWithoutUser)
            {
                throw new WorkBookException("This resource have no integrated user")
                {
                    ErrorCode = "LOGIC_ERROR_RESOURCE_WITHOUT_INTEGRATED_USER",
                    StatusCode = HttpStatusCode.PreconditionFailed,
                    WillLog = false
                };
            }

            // Get references far use
            return await this.CreateTransactionAsync(async () =>
            {
                // The service gets the references unchanged, plus a flag telling whether a
                // non-General period was chosen and the period itself. The call is wrapped in
                // CreateTransactionAsync with asTransaction set to false.
                var capacityVisualization = await this.CapacityVisualizationService.GetCapacityVisualization(references, ignorePast, includeTotalApproval, includeIdealAndFlex, includeAvailableCapacity, includeAbsence, includeCurrentHours, capacityUseFlexIfUnlimited, ignoreApproval, period != WorkBook.Shared.DataAccess.Enumerators.PeriodTypeEnum.General, false, period, includeEmptyCapacity);
                if (summarizeVisualization == null || summarizeVisualization == false)
                {
                    return capacityVisualization;
                }

                // When summarizing, the detailed list is condensed into a single entry, and the
                // service is told whether more than one reference was sent. At this point
                // summarizeVisualization is always true.
                return new List<CapacityVisualization> { await this.CapacityVisualizationService.GetSummarizedCapacityVisualization(capacityVisualization, summarizeVisualization == true, references.Count > 1) };
            }, asTransaction: false);
        }
    }
}
