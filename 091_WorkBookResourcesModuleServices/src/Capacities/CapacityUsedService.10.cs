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
            var sqlCapacity = Db.From<CapacityUsed>();
            sqlCapacity
                .Where()
                .WBIn(x => x.ReferenceId, request.TaskResId);

            if (request.ResId != null)
            {
                sqlCapacity.And(x => x.ResourceId == request.ResId);
            }

            sqlCapacity
                .WBBetween(x => x.DayDate, request.StartDate, request.EndDate);

            var capacityUseds = await this.Db.SelectAsync(sqlCapacity);

            // Builds one reference per resource and task pair, covering the range from its
            // earliest to its latest booked day within the requested dates.
            var taskResources = capacityUseds
                                    .GroupBy(x => new { x.ResourceId, x.ReferenceId })
                                    .Select(x =>
                                    {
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

            // Current hours are left out when only one pair was found.
            var includeCurrentHours = true;
            if (taskResources.Count == 1)
            {
                includeCurrentHours = false;
            }

            // The flags and period type 2 are fixed here, and only IncludeEmptyCapacity comes from
            // the request.
            return await this.InternalVisualizationHandler(taskResources, false, false, false, true, true, false, false, 2, includeCurrentHours, true, request.IncludeEmptyCapacity).ConfigureAwait(false);
        }

        private async Task<List<CapacityVisualization>> InternalVisualizationHandler(List<TaskAndResource> references, bool? summarizeVisualization, bool? ignorePast, bool? includeTotalApproval, bool? includeIdealAndFlex, bool ignoreApproval, bool? includeAvailableCapacity, bool? includeAbsence, int? periodType, bool? includeCurrentHours, bool? capacityUseFlexIfUnlimited, bool? includeEmptyCapacity = default)
        {
            // Zero ids are rejected before any access check or database query runs.
            if (references.Exists(x => x.TaskId == 0 || x.ResourceId == 0))
            {
                throw new Exception("Task and resource cannot be 0");
            }

            // Manage periodType
            var period = WorkBook.Shared.DataAccess.Enumerators.PeriodTypeEnum.General;
            if (periodType != null)
            {
                // The integer is cast to the enum without checking it against the defined values.
                period = (WorkBook.Shared.DataAccess.Enumerators.PeriodTypeEnum)periodType.Value;
            }

            // Check user access for resources
            var resourceIds = references.Select(x => x.ResourceId).Distinct().ToList();
            var usersCanManageResource = await this.CheckResourcesUserCanManage(resourceIds);
            // Every resource must be manageable by the signed user, and a single failing resource
            // rejects the whole request.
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

            // If any reference has a period that does not run Monday to Sunday, including a null
            // period, the whole request returns an empty list rather than skipping only that
            // reference.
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

                // The comparison relies on taskIds being distinct, so each id has to match exactly
                // one task row.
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
            sqlResources.Where(x => x.Active == false);
            var resources = await Db.SelectAsync(sqlResources);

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
                // Any period other than General turns on the per-period flag passed to the
                // visualization service.
                var capacityVisualization = await this.CapacityVisualizationService.GetCapacityVisualization(references, ignorePast, includeTotalApproval, includeIdealAndFlex, includeAvailableCapacity, includeAbsence, includeCurrentHours, capacityUseFlexIfUnlimited, ignoreApproval, period != WorkBook.Shared.DataAccess.Enumerators.PeriodTypeEnum.General, false, period, includeEmptyCapacity);
                if (summarizeVisualization == null || summarizeVisualization == false)
                {
                    return capacityVisualization;
                }

                // A summary is always returned as a single-element list. The last argument tells
                // the service whether more than one reference was combined.
                return new List<CapacityVisualization> { await this.CapacityVisualizationService.GetSummarizedCapacityVisualization(capacityVisualization, summarizeVisualization == true, references.Count > 1) };
            }, asTransaction: false);
        }

        /// <summary>
        /// Adds the specified request.
        /// </summary>
        /// <param name="request">A single request.</param>
        /// <returns>Booked hours.</returns>
        /// <exception cref="Exception">
        /// This exception is thrown when there is no resource, person or the signed user can't select this person.
        /// </exception>
        /// <exception cref="System.Exception">Number of hours in a day exceded.</exception>
        public async Task<List<CapacityUsed>> Post(CapacityUsedMultiDayRequest request)
        {
            // Runs the array overload with one element and returns that element's bookings.
            return (await this.Post(new[] { request }))[0];
        }

        /// <summary>
        /// Post CapacityUsed request that allow multiple sort ids.
        /// </summary>
        /// <param name="requests">Request.</param>
        /// <returns>List of the CapacityUsed.</returns>
        public async Task<List<List<CapacityUsed>>> Post(CapacityUsedMultiDayRequest[] requests)
        {
            var resultCapacity = await this.CapacityUsedBookMultiple(requests, false, true, false, false, false, false, false, false);

            return resultCapacity;
        }

        /// <summary>
        /// Schedules the capacity. Remove bookings for any reason.
        /// Throws exception in the event that there are bookings in the past.
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<bool> Post(CapacityUsedScheduleRequest request)
        {
            // The in-process scope lets the internal request below pass its caller check. Bookings
            // in the past always raise an error on this path.
            using (this.RunInProcessScope())
            {
                var result = await this.Post(new CapacityUsedScheduleInternalRequest { Ids = request.Ids, ThrowOnBookingInPast = true, SkipRunAutomaticCapacityCalculation = false });
                return result;
            }
        }

        /// <summary>
        /// Schedules the capacity. Remove bookings for any reason.
        /// You can throw an exception in the event that there are bookings in the past.
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<bool> Post(CapacityUsedScheduleInternalRequest request)
        {
            // This request is accepted only from inside the process, so outside callers cannot
            // pass the override flags it carries.
            if (!base.Request.IsInProcessRequest())
            {
                throw new WorkBookServerException("This request can only be called internally.");
            }

            // An empty or missing id list succeeds without doing any work.
            if (request.Ids == null || request.Ids.Count == 0)
            {
                return true;
            }

            SqlExpression<Job> sqlJob = Db.From<Job>();
            sqlJob.Join<Job, JobPlan>((j, jp) => j.Id == jp.JobId);
            sqlJob.Join<JobPlan, WorkBook.Shared.ServiceModel.DTO.Task.Task>((jp, t) => jp.Id == t.PlanId);
            sqlJob.Join<WorkBook.Shared.ServiceModel.DTO.Task.Task, TaskResDTO>((t, tr) => t.Id == tr.TaskId);

            // The ids are job ids. Only assignments that are still open and have a resource, on
            // in-progress tasks of active plans and jobs with an eligible status, are rebooked.
            sqlJob.WBIn<Job, TaskResDTO>(x => x.Id, request.Ids);
            sqlJob.Where<TaskResDTO>(tr => tr.Done == false && (tr.ResId != null));
            sqlJob.Where<WorkBook.Shared.ServiceModel.DTO.Task.Task>(t => t.TaskStatus == (int)TaskSituation.InProgress);
            if(request.AllowExternal == null || !request.AllowExternal.Value)
            {
                sqlJob.Where<WorkBook.Shared.ServiceModel.DTO.Task.Task>(t => t.FromExternal == false);
            }
            sqlJob.Where<JobPlan, Job>((jp, j) => jp.Active == true && (j.StatusId == (int)JobStatus.Open || j.StatusId == (int)JobStatus.CapacityConcluded || j.StatusId == (int)JobStatus.TaskComplete));

            sqlJob.Select<TaskResDTO>(
                x => new
                {
                    Id = x.Id,
                    TaskId = x.TaskId,
                    ResId = x.ResId,
                    Hours = x.Hours,
                });

            var taskResList = await this.Db.WBSelectAsync<Job, TaskResDTO>(sqlJob);

            // With no assignment to rebook, only the booking hours of the jobs are updated.
            if (taskResList.Count == 0)
            {
                await this.UpdateBookingHours(request.Ids, request.SkipRunAutomaticCapacityCalculation != true, request.AllowExternal ?? false);
                return true;
            }

            // Create list of calls to the service return it and unwrap it here
            var requests = taskResList.Select(x => new CapacityUsedMultiDayRequest
            {
                TaskId = x.TaskId,
                ResourceId = x.ResId.Value,
                HoursUsed = x.Hours,
                CheckOverbooking = true,
                CleanPastBookings = true,
                MaintainTaskPeriod = true,
                ManualReorder = false,
                Reschedule = true,
                AllowGroupScheduleResourceOverride = true
            }).ToArray();
            await this.CapacityUsedBookMultiple(requests, request.SkipRunAutomaticCapacityCalculation != true, request.ThrowOnBookingInPast ?? true, request.LimitNotifications ?? false, request.AllowExternal ?? false, request.IgnoreAccess ?? false, request.AvoidPastBookings ?? false, request.ForceCleanOutsideBookings ?? false, request.SkipGSR ?? false);

            return true;
        }
    }
}
