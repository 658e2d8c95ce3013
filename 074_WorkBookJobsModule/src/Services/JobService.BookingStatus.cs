/*
 * Answers job booking and plan requests against the service's database, mostly through OrmLite
 * expressions and raw SQL batches on the shared Db connection. Per-job Hours and HoursCompleted
 * totals come from job, current-plan task, task resource and booking rows summed by job id. The
 * date-ranged request first fetches matching job ids and then queries them in batches of 1000,
 * while the private MyCalc queries an explicit id list at once. Both can run inside the snapshot
 * isolation helper when the Data.UserSnapshotIsolation setting is "true". A prepared-by summary of
 * the logged-in resource, read through the ai field, is stored per object on first request. Other
 * handlers replace booking statuses in one transaction, reset task resource HoursNotBooked in two
 * ordered updates before rescheduling capacity, fill delivery price lists, sum or list booked time
 * per job, and duplicate a job by saving a new plan first, then the job that points at it, then
 * the plan's link back.
 */
using System.Net.Mail;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Jobs.BusinessModel.Dto;
using System.Transactions;
using WorkBook.Jobs.BusinessModel.Dto.Dimension.Maps;
using WorkBook.Conversation.Module.Services;
using WorkBook.RestEngine.Shared;
using WorkBook.Shared.Helpers;
using WorkBook.Utility.Abstractions;
using WorkBook.Utility.Loggers.Interface;
using WorkBook.Shared.ServiceModel.DTO.Job.Dimensions;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.Constants;
using WorkBook.Jobs.BusinessModel.Dto.Maps;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;
using WorkBook.Shared.ServiceModel.DTO.Dimension;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Resources.Capacities;
using Task = WorkBook.Shared.ServiceModel.DTO.Task.Task;
namespace WorkBook.Jobs.Module.Services
{
        [Authenticate]
        public partial class JobService : WorkBookService
        {
            /// <summary>
            /// Whenever auth info is present, returns a dictionary with exactly the keys
            /// ArrivalTerm, EmployeeTitle and ContractType, and any missing or empty value reads
            /// "Unknown". Stored records are looked up by the pair DTOObjectType and DTOObject.
            /// Each object of each type therefore keeps the summary built from the first
            /// non-anonymous resource that asked for it.
            /// </summary>
            public Dictionary<string, string> PreparedBy(int DTOObject, string DTOObjectType)
            {
                // Filled only when a new record is created. In the anonymous branch it is still
                // empty, so every value there comes back "Unknown".
                BabAdminJobPreparedBy xmd = new BabAdminJobPreparedBy();
                Dictionary<string, string> result = new Dictionary<string, string>();

                // With no auth info the result is an empty dictionary.
                if (null != ai)
                {
                        // The resource is resolved from the current login id. A login with no
                        // resource falls through to the final else branch, which only reads stored
                        // records.
                        Resource r = ai.Base.Logic.GetResourceFromLogin(ai.LoginId);
                        if (null != r)
                        {
                        // A non-anonymous resource with no stored record for this object gets one
                        // built from its current data. Later calls return the stored record
                        // instead.
                        if (Arithmetic.wbBool.Parse(r.Anonymous) == Arithmetic.wbBool.False)
                                {
                            // The criteria callback fills a template with both keys, so only
                            // records for this object type and this object id are returned. The
                            // result is cast to a List so Count and First can be used below.
                            List<BabAdminJobPreparedBy> bd = (List<BabAdminJobPreparedBy>)ai.Base.Logic.GetMultiCriteria<BabAdminJobPreparedBy>(x =>
                            {
                                x.DTOObjectType = DTOObjectType;
                                x.DTOObject = DTOObject;
                            });
                            if (bd.Count == 0)
                            {
                            // Arrival term and employee title are loaded through the resource's
                            // foreign keys. FirstOrDefault yields null when no row has that id.
                            var resourceArrivalTerm = Db.Select<ResourceArrivalTerm>(x => x.Id == r.ResourceArrivalTermId).FirstOrDefault();
                            var employeeTitle = Db.Select<EmployeeTitle>(x => x.Id == r.EmployeeTitleId).FirstOrDefault();

                            // A missing lookup row is replaced by a placeholder whose Code and
                            // Name are both "Unknown", so the concatenation below never
                            // dereferences null.
                            if (resourceArrivalTerm?.Id == null)
                                {
                                    resourceArrivalTerm ??= new ResourceArrivalTerm();
                                    resourceArrivalTerm.Code = "Unknown";
                                    resourceArrivalTerm.Name = "Unknown";
                                }

                                if (employeeTitle?.Id == null)
                                {
                                    employeeTitle ??= new EmployeeTitle();
                                    employeeTitle.Code = "Unknown";
                                    employeeTitle.Name = "Unknown";
                            }

                            // Contract types 0 to 4 map to names. Any other value leaves
                            // ContractTypeStr as loaded.
                            if (r.ContractType.Value == 0)
                                {
                                    r.ContractTypeStr = "Internal";
                                }
                                if (r.ContractType.Value == 1)
                                {
                                    r.ContractTypeStr = "Contractor";
                                }
                                if (r.ContractType.Value == 2)
                                {
                                    r.ContractTypeStr = "Temporary";
                                }
                                if (r.ContractType.Value == 3)
                                {
                                    r.ContractTypeStr = "Freelancer";
                                }
                                if (r.ContractType.Value == 4)
                                {
                                    r.ContractTypeStr = "Undetermined";
                                }

                                 // Stored text joins code and name with " - ". For example, Code
                                 // "T1" and Name "Travel" give "T1 - Travel", and a missing row
                                 // gives "Unknown - Unknown".
                                 xmd.ArrivalTerm = resourceArrivalTerm.Code + " - " + resourceArrivalTerm.Name;
                                 xmd.EmployeeTitle = employeeTitle.Code + " - " + employeeTitle.Name;
                                 // ContractTypeStr holds the mapped name for values 0 to 4. For
                                 // any other value it holds whatever the resource already carried,
                                 // which may be null.
                                 xmd.ContractType = r.ContractTypeStr;
                                 xmd.DTOObject = DTOObject;
                                 xmd.DTOObjectType = DTOObjectType;
                                 // The resource's email is stored as the preparer of this object.
                                 xmd.PreparedBy = r.Email;
                                 // Persisting the record sends the next call for the same type and
                                 // object down the branch that reads bd, instead of rebuilding the
                                 // record from the resource.
                                 ai.Base.Logic.CreateObject(xmd);
                            result.Add("ArrivalTerm", String.IsNullOrEmpty(xmd.ArrivalTerm) ? "Unknown" : xmd.ArrivalTerm);
                            result.Add("EmployeeTitle", String.IsNullOrEmpty(xmd.EmployeeTitle) ? "Unknown" : xmd.EmployeeTitle);
                            // Only a null ContractTypeStr maps to "Unknown" here, unlike the
                            // IsNullOrEmpty checks used for the other two keys.
                            result.Add("ContractType", r.ContractTypeStr == null ? "Unknown" : r.ContractTypeStr );
                        }
                        else
                        {
                            // When several stored records match, the first one returned supplies
                            // all three keys.
                            result.Add("ArrivalTerm", String.IsNullOrEmpty(bd.First().ArrivalTerm) ? "Unknown" : bd.First().ArrivalTerm);
                            result.Add("EmployeeTitle", String.IsNullOrEmpty(bd.First().EmployeeTitle) ? "Unknown" : bd.First().EmployeeTitle);
                            result.Add("ContractType",String.IsNullOrEmpty(bd.First().ContractType) ? "Unknown" : bd.First().ContractType);
                        }
                                } else
                                {
                            // For an anonymous resource nothing is looked up or stored, even if a
                            // record for this object already exists.
                            result.Add("ArrivalTerm", String.IsNullOrEmpty(xmd.ArrivalTerm) ? "Unknown" : xmd.ArrivalTerm);
                            result.Add("EmployeeTitle", String.IsNullOrEmpty(xmd.EmployeeTitle) ? "Unknown" : xmd.EmployeeTitle);
                            result.Add("ContractType", String.IsNullOrEmpty(xmd.ContractType) ? "Unknown" : xmd.ContractType);
                        }
                        } else
                        {
                            // An anonymous or unresolved resource still gets the stored record if
                            // one exists, else "Unknown" for every key.
                            List<BabAdminJobPreparedBy> bd = (List<BabAdminJobPreparedBy>)ai.Base.Logic.GetMultiCriteria<BabAdminJobPreparedBy>(x =>
                            {
                                x.DTOObjectType = DTOObjectType;
                                x.DTOObject = DTOObject;
                            });
                        // This branch runs when GetResourceFromLogin returned null. It reads
                        // stored records but never creates one.
                        if (bd.Count == 0)
                        {
                            result.Add("ArrivalTerm", "Unknown");
                            result.Add("EmployeeTitle", "Unknown");
                            result.Add("ContractType", "Unknown");
                        }else
                        {
                            result.Add("ArrivalTerm", String.IsNullOrEmpty(bd.First().ArrivalTerm) ? "Unknown" : bd.First().ArrivalTerm);
                            result.Add("EmployeeTitle", String.IsNullOrEmpty(bd.First().EmployeeTitle) ? "Unknown" : bd.First().EmployeeTitle);
                            result.Add("ContractType", String.IsNullOrEmpty(bd.First().ContractType) ? "Unknown" : bd.First().ContractType);
                        }
                    }
                }
                // Either empty, when ai is null, or holding all three keys.
                return result;
            }

        /// <summary>
        /// Returns per-job Hours and HoursCompleted keyed by job id, for jobs whose date span
        /// overlaps the request range. Bookings count only on days inside the range. Jobs with
        /// TrackingTypeId 1, or whose tracking type has calculation type 1 or 2, are left out.
        /// </summary>
        [Authenticate]
        public async Task<Dictionary<int, JobPlanBookingStatusByJobVisualization>> Any(JobPlanBookingStatusByJobRequest request)
        {
            // A job qualifies when it ends on or after StartDate and starts on or before EndDate.
            // For example, a job running from the 1st to the 10th of a month matches a range from
            // the 5th to the 20th. The inner join also drops jobs that have no matching tracking
            // type.
            var q2 = Db.From<Job>()
                          .Join<TrackingType>((job, trackType) => job.TrackingTypeId == trackType.Id)
                          .Where<Job, TrackingType>((s, trackType) => s.EndDate >= request.StartDate && s.StartDate <= request.EndDate)
                          .Select<Job>(t => new
                          {
                              Id = t.Id
                          });
            // Only ids are fetched here. The full calculation reads each batch separately.
            List<int> ids = await Db.SelectAsync<int>(q2);

            // Each batch passes at most 1000 job ids into the Contains filter, so the IN list of a
            // single query stays bounded however many jobs match the date range.
            const int batchSize = 1000;
            var results = new List<BookingStatusCalculation>();

            // The setting is read once and shared by every batch.
            var useSnapshotIsolation = (GetAppSetting("Data.UserSnapshotIsolation") == "true");
            // Runs one batch. The batch ids are checked again against the date range and tracking
            // type join before the heavy query runs, so only jobs that still qualify are kept.
            Func<List<int>, Task<List<BookingStatusCalculation>>> calcBook = async (id) =>
             {
                 // getData is the unit of work handed to the snapshot isolation helper, so the id
                 // check and the main query of a batch both run inside it.
                 Func<Task<List<BookingStatusCalculation>>> getData = async () =>
                 {
                     var batchQuery = Db.From<Job>()
                           .Join<TrackingType>((job, trackType) => job.TrackingTypeId == trackType.Id)
                           .Where<Job, TrackingType>((s, trackType) => s.EndDate >= request.StartDate && s.StartDate <= request.EndDate)
                           .And<Job>(j => id.Contains(j.Id))
                           .Select<Job>(t => new
                           {
                               Id = t.Id
                           });
                     List<int> batchIds = await Db.SelectAsync<int>(batchQuery);

                     // Left joins fan each job out to its current-plan tasks, their task
                     // resources, bookings and resource dimension values. Only tasks with
                     // TaskStatus 1 and Critical 0 count, and a row needs a booking day inside the
                     // range. Rows without a joined booking fail that test on the null day. Done
                     // tasks still count when the booking has zero hours, or when the task ended
                     // inside the range before the booking day. SelectDistinct folds rows repeated
                     // per dimension value, because no dimension column is selected.
                     var q = DialectProvider.SqlExpression<Job>()
                       .Join<TrackingType>((job, trackType) => job.TrackingTypeId == trackType.Id)
                       .LeftJoin<Task>((s, t) => s.Id == t.JobId && t.PlanId == s.CurrentPlanId)
                       .LeftJoin<Task, TaskResource>((t, r) => t.Id == r.TaskId)
                       .LeftJoin<TaskResource, Booking>((tr, b) => tr.Id == b.TaskResourceId)
                       .LeftJoin<JobResourceDimension>((s, j) => s.Id == j.JobId)
                       .LeftJoin<JobResourceDimension, DimensionValue>((j, dv) => j.DimensionValueId == dv.Id)
                       .Where<Job, TrackingType>((s, trackType) => s.EndDate >= request.StartDate && s.StartDate <= request.EndDate && !(s.TrackingTypeId == 1 || trackType.CalculationType == 1 || trackType.CalculationType == 2))
                       .And<Task, DimensionValue, Booking>((t, dv, b) => (batchIds.Contains(t.JobId) && ((request.DimensionsData == null || request.DimensionsData.Count == 0) || (dv.DimensionObjectCode == "RESOURCE" && request.DimensionsData.Contains(dv.Id) && (b.Day >= request.StartDate && b.Day <= request.EndDate)))))
                       .And<Task>(t => t.TaskStatus == 1)
                       .And<Task, TaskResource, Booking>((t, tr, b) => (b.Day >= request.StartDate && b.Day <= request.EndDate))
                       .And<Task>(t => t.Critical == 0)
                       .And<Task, TaskResource, Booking>((t, tr, b) => (t.Done == 0 || (b.Hours == 0 || (t.Done == 1 && (t.ActualEndDate >= request.StartDate && t.ActualEndDate <= request.EndDate) && t.ActualEndDateTime < b.Day))))
                       .SelectDistinct<Job, Task, TaskResource, Booking>((job, t, tr, b) => new
                       {
                           JobId = job.Id,
                           TaskId = t.Id,
                           ResourceId = tr.ResourceId,
                           TaskResourceId = tr.Id,
                           Day = tr.ResourceId == null ? null : (DateTime?)b.Day,
                           Hours = tr.ResourceId == null ? (t.EfficiencyCalcMethod == 0 ? t.Hours : t.EffectiveHours) : b.Day.Date < request.StartDate.Date ? 0 : b.Day.Date > request.EndDate.Date ? 0 : b.Hours,
                           HoursCompleted = tr.ResourceId == null || b.Day.Date > request.EndDate.Date ? 0 : (t.Done == 1 || b.Day.Date != request.EndDate.Date ? b.Hours : 0),
                           CalculationType = 0
                       });
                     // For Hours, rows without a resource take the task's Hours when
                     // EfficiencyCalcMethod is 0, else EffectiveHours. Rows with a resource take
                     // the booking hours, zeroed outside the range. For example, with a range
                     // ending on the 31st, an open task's 8-hour booking on the 30th adds 8 to
                     // both totals. The same booking on the 31st adds 8 to Hours and 0 to
                     // HoursCompleted.
                     List<BookingStatusCalculation> result = await Db.SelectAsync<BookingStatusCalculation>(q);
                     return result;
                 };

                 var data = new List<BookingStatusCalculation>();
                 // When the Data.UserSnapshotIsolation setting is exactly "true", each batch is
                 // read through the snapshot isolation helper. Any other value, or no value, reads
                 // directly.
                 data = useSnapshotIsolation ? await SnapshotIsolationUtility.ExecuteAsync(getData) : await getData();
                 return data;
             };

            // Ids are split into consecutive slices. For example, 2500 ids give batches of 1000,
            // 1000 and 500, at offsets 0, 1000 and 2000. With no ids no batch runs, and the result
            // is an empty dictionary.
            for (int i = 0; i < ids.Count; i += batchSize)
            {
                // Skip and Take walk the id list in its query order. The last slice may be shorter
                // than batchSize.
                var taskResult = await calcBook(ids.Skip(i).Take(batchSize).ToList());
                // Batches run one after another, so the database sees one batch query at a time.
                results = results.Concat(taskResult).ToList();
            }
            // Time is parsed from the string form of Hours. Hours must therefore stringify to text
            // that decimal.Parse accepts.
            var allResult = results.Select(x => { x.Time = decimal.Parse(ObjectExtensions.Stringify(x.Hours)); return x; }).ToList();
            // Totals are per job. A job with no qualifying rows is missing from the dictionary
            // rather than present with zero.
            var groups = from d in allResult
                         group d by d.JobId into g
                         select new JobPlanBookingStatusByJobVisualization()
                         {
                             // Rows of one job are summed across all its tasks, task resources and
                             // booking days.
                             Id = g.Key,
                             HoursCompleted = g.Sum(z => z.HoursCompleted),
                             Hours = g.Sum(z => z.Hours)
                         };


            // Grouping leaves one entry per job id, so ToDictionary cannot meet a duplicate key.
            return groups.ToDictionary(x => x.Id, x => x);
        }

            /// <summary>
            /// Makes the stored booking statuses match the given list. Rows missing from the list
            /// are soft-deleted, then each given status is inserted or updated.
            /// </summary>
            public int UpdateMultiple(List<BookingStatus> bookingStatuses)
            {
                // Any existing status whose Id is not in the incoming list is soft-deleted below.
                List<int> keep = bookingStatuses.Select(s => s.Id).ToList();

                // The soft deletes and the inserts or updates commit together, or not at all if
                // scope.Complete is not reached.
                using (TransactionScope scope = new TransactionScope())
                {
                    // The filter matches every stored status whose Id is absent from keep,
                    // including rows already marked deleted, which are simply updated again. For
                    // example, incoming Ids 3 and 5 against stored Ids 3, 4, 5 and 6 soft-delete 4
                    // and 6.
                    var data = Db.Select<BookingStatus>(x => !keep.Contains(x.Id));
                    data.ForEach(x =>
                    {
                        x.Deleted = Booleans.True;
                        // Each row is updated on its own, so one statement runs per stale status.
                        Db.Update(x);
                    });

                    // This read happens after the soft deletes, so rows just marked deleted do not
                    // count as matches below.
                    var bookState = Db.Select<BookingStatus>();
                    foreach (var bookingStatus in bookingStatuses)
                    {
                        // A status is inserted when no live row shares its TransactionReferenceId.
                        // Otherwise it is updated by its own key.
                        if (!bookState.Any(x => x.TransactionReferenceId == bookingStatus.TransactionReferenceId && x.Deleted == Booleans.False))
                        {
                            Db.Insert(bookingStatus);
                        }
                        else
                        {
                            // Db.Update matches the row by the status's primary key. The caller's
                            // Id must therefore point at the stored row for the change to land.
                            Db.Update(bookingStatus);
                        }
                    }

                    scope.Complete();
                }

                // Always returns 1 once the scope completes. A failure surfaces as an exception
                // instead.
                return 1;
            }

            /// <summary>
            /// Method for updating data in TaskResource tabel from Task and TaskResource
            /// </summary>
            /// <param name="planId">The plan id.</param>
            /// <param name="taskResIds">The task resource ids to reschedule.</param>
            /// <returns>Empty task</returns>
            public async System.Threading.Tasks.Task UpdateNotBookedAsync(int planId, List<int> taskResIds)
            {
                // Table and column names come from the dialect provider, so the raw SQL uses the
                // quoting of the configured database. Passing true to Column prefixes each column
                // with its table, which the joins need to tell Task and TaskResource columns
                // apart. Every placeholder ends with a brace, so replacing {Task} cannot touch
                // {TaskId} or {TaskResource}. planId goes into the text as its integer string.
                var dialect = Db.GetDialectProvider();
                // Step one resets HoursNotBooked to the full Hours for every open task resource on
                // an active task of the plan. Step two then lowers it. The order matters because
                // step two overwrites only some of these rows.
                await Db.ExecuteSqlAsync(@"  UPDATE {TaskResource} 
                                            SET {TaskResourceHoursNotBooked} = {TaskResourceHours}
                                            FROM {TaskResource} 
                                            INNER JOIN {Task} ON {TaskId} = {TaskResourceTaskId}
                                            WHERE {TaskPlanId} = {CurrentPlanId} AND {TaskStatus} = 1 AND {TaskResourceDone} = 0"
                         .Replace("{TaskResource}", dialect.Table<TaskResDTO>())
                         .Replace("{TaskResourceHoursNotBooked}", dialect.Column<TaskResDTO>(x => x.HoursNotBooked, true))
                         .Replace("{TaskResourceHours}", dialect.Column<TaskResDTO>(x => x.Hours, true))
                         .Replace("{Task}", dialect.Table<Task>())
                         .Replace("{TaskId}", dialect.Column<Task>(x => x.Id, true))
                         .Replace("{TaskResourceTaskId}", dialect.Column<TaskResDTO>(x => x.TaskId, true))
                         .Replace("{TaskPlanId}", dialect.Column<Task>(x => x.PlanId, true))
                         .Replace("{CurrentPlanId}", planId.ToString())
                         .Replace("{TaskStatus}", dialect.Column<Task>(x => x.TaskStatus, true))
                         .Replace("{TaskResourceDone}", dialect.Column<TaskResDTO>(x => x.Done, true)));
                // Step two applies only to rows with DropCapacityCalc = 1 that still have hours
                // left. For those rows, it subtracts the summed capacity used for the task
                // resource. For example, Hours 10 with 4 used gives 6. Rows whose usage reaches or
                // exceeds Hours keep the value set in step one.
                await Db.ExecuteSqlAsync(@"  UPDATE {TaskResource} 
                                            SET {TaskResourceHoursNotBooked} = CASE WHEN {TaskResourceHours}-CUsed.HrsUsed < 0 THEN 0 ELSE {TaskResourceHours}-CUsed.HrsUsed END
                                            FROM (SELECT {CapacityUsedRefId} AS RefId, SUM({CapacityUsedHoursUsed}) AS HrsUsed FROM {CapacityUsed} GROUP BY RefId) AS CUsed
                                            INNER JOIN {TaskResource} ON CUsed.RefId = {TaskResourceId} 
                                            INNER JOIN {Task} ON {TaskResourceTaskId} = {TaskId} 
                                            WHERE {TaskPlanId} = {CurrentPlanId} AND {TaskStatus} = 1 AND {TaskResourceDropCapacityCalc} = 1 AND {TaskResourceDone} = 0 AND ({TaskResourceHours}-CUsed.HrsUsed > 0)"
                        .Replace("{TaskResource}", dialect.Table<TaskResDTO>())
                        .Replace("{TaskResourceHoursNotBooked}", dialect.Column<TaskResDTO>(x => x.HoursNotBooked, true))
                        .Replace("{TaskResourceHours}", dialect.Column<TaskResDTO>(x => x.Hours, true))
                        .Replace("{CapacityUsed}", dialect.Table<CapacityUsed>())
                        .Replace("{CapacityUsedRefId}", dialect.Column<CapacityUsed>(x => x.ReferenceId, true))
                        .Replace("{CapacityUsedHoursUsed}", dialect.Column<CapacityUsed>(x => x.HoursUsed, true))
                        .Replace("{TaskResourceId}", dialect.Column<TaskResDTO>(x => x.Id, true))
                        .Replace("{Task}", dialect.Table<Task>())
                        .Replace("{TaskId}", dialect.Column<Task>(x => x.Id, true))
                        .Replace("{TaskResourceTaskId}", dialect.Column<TaskResDTO>(x => x.TaskId, true))
                        .Replace("{TaskPlanId}", dialect.Column<Task>(x => x.PlanId, true))
                        .Replace("{CurrentPlanId}", planId.ToString())
                        .Replace("{TaskStatus}", dialect.Column<Task>(x => x.TaskStatus, true))
                        .Replace("{TaskResourceDropCapacityCalc}", dialect.Column<TaskResDTO>(x => x.DropCapacityCalc, true))
                        .Replace("{TaskResourceDone}", dialect.Column<TaskResDTO>(x => x.Done, true)));

                // After the counters are reset, the given task resources are rescheduled. Past
                // bookings are avoided rather than rejected, and access checks are skipped.
                await ResolveAsync<bool>(new CapacityUsedScheduleInternalRequest { Ids = taskResIds, ThrowOnBookingInPast = false, IgnoreAccess = true, AvoidPastBookings = true }, "POST");
            }

            #region Plan

            public List<JobPlansVisualization> Any(PlansRequest request)
            {
                var q = Db.From<Job>()
                    .LeftJoin<Customer, Job>((c, s) => c.Id == s.CustomerId)
                    .LeftJoin<Resource, Job>((c, s) => c.Id == s.ResponsibleId)
                    .LeftJoin<JobStatus, Job>((c, s) => c.Id == s.JobStatusId)
                    .LeftJoin<JobPriority, Job>((c, s) => c.Id == s.JobPriorityId)
                    .SelectDistinct<Job, Customer, Resource, JobStatus, JobPriority>((job, customer, responsible, st, pr) => new JobPlansVisualization
                    {
                        JobId = job.Id,
                        Customer = customer.Name,
                        Responsible = responsible.Abbreviation,
                        JobNumber = job.Alias,
                        Status = st.Name,
                        StatusId = job.JobStatusId,
                        Priority = pr.Name,
                        PriorityId = job.JobPriorityId,
                        EstHours = job.EffectiveHours,
                        EstHoursCapacity = job.EffectiveHours,
                        JobName = job.JobName,
                        HoursPercentageCompleted = 0,
                        HoursCapacityPercentadeCompleted = 0,
                        EndDate = job.EndDate,
                        PlanType = job.JobStatusId == (int)Data.DataAccess.Helper.Job.JobStatus.ANone ? customer.UsePlanReport ? 1 : 2 : 3,
                        JobStatusId = job.Status,
                        IsPlanned = job.JobStatusId == (int)Data.DataAccess.Helper.Job.JobStatus.ANone ? customer.UsePlanReport ? false : true : false,
                        HasResources = false,
                        HasTasks = false,
                        CustomerId = job.CustomerId,
                        CurrentJobPlanId = job.CurrentPlanId,
                        Booking = job.EffectiveHours,
                        BookingCapacity = job.EffectiveHours,
                        BookingsPercentageCompleted = 0,
                        BookingsCapacityPercentadeCompleted = 0,
                        BudgetHoursCapex = job.EffectiveHours,
                        BudgetHoursOpex = job.EffectiveHours,
                        BudgetHoursGeneral = job.EffectiveHours
                    });
                q.RemoveNegativeFilters = false;
                return new List<JobPlansVisualization>();
            }

            #endregion

            #region Job

            /// <summary>
            /// Sets a delivery price list on each listed job whose PriceListDelivery is null or 0.
            /// CROSS APPLY takes, by ascending Ordering, the first PriceList row whose Master has
            /// no undeleted link for this job and customer in PriceListCustomerAdd or
            /// PriceListCustomer. The job gets that Master, or 1 when MasterCustomerDelivery is 1.
            /// A job with no such price list row gets nothing from CROSS APPLY and keeps its value.
            /// </summary>
            public async System.Threading.Tasks.Task Any(CheckMasterDeliveryJobsPriceListsRequest request)
            {
                // JobIds must be non-empty and distinct. The temp table key rejects duplicates,
                // and an empty list leaves VALUES with no rows.
                string sql = $@"
                            CREATE TABLE #JobIdTable (JobId INT PRIMARY KEY)
                            INSERT INTO #JobIdTable VALUES {request.JobIds.Map(j => $"({j})").Join(",")}
                            UPDATE t1 SET t1.PriceListDelivery = t2.Master
                            FROM Job AS t1
                            JOIN (SELECT t1.Id, t1.PriceListDelivery, t.Master FROM Job as t1
                            CROSS APPLY (SELECT TOP 1 IIF(t1.MasterCustomerDelivery != 1, IIF(Master IS NULL, 0, Master), 1) AS Master FROM ( SELECT t3.Master, t3.Ordering,
                            (SELECT COUNT(ISNULL(p1.PriceListId, p.PriceListId)) FROM PriceListCustomerAdd AS p1 FULL OUTER JOIN PriceListCustomer AS p ON p1.JobId = p.JobId AND p1.PriceListId = p.PriceListId WHERE t1.Id IN (ISNULL(p1.JobId, p.JobId)) AND ISNULL(p1.CustomerId, p.CustomerId) = t1.CustomerId AND ISNULL(p1.PriceListId, p.PriceListId) = t3.Master AND ISNULL(p1.Deleted, p.Deleted) = 0) AS vf
                            FROM PriceList AS t3 WHERE t3.Master IS NOT NULL) AS t WHERE t.vf = 0 ORDER BY t.Ordering ASC) AS t WHERE t1.Id IN (SELECT JobId FROM #JobIdTable)) as t2 ON t1.Id = t2.Id AND (t1.PriceListDelivery IS NULL OR t1.PriceListDelivery = 0)
                            WHERE t1.Id IN (SELECT JobId FROM #JobIdTable)
                            DROP TABLE #JobIdTable";
                // Create, insert, update and drop go in one command, so the temp table exists for
                // exactly this batch on this connection.
                await Db.ExecuteSqlAsync(sql);
            }

            /// <summary>
            /// Same per-job totals as the batched request, but for an explicit id list with no date
            /// range and in one pass.
            /// </summary>
            private async Task<Dictionary<int, JobPlanBookingStatusByJobVisualization>> MyCalc(List<int> ids)
            {
                var results = new List<BookingStatusCalculation>();

                var useSnapshotIsolation = (GetAppSetting("Data.UserSnapshotIsolation") == "true");
                // calcBook takes no argument and runs once over the whole ids list, so a long list
                // becomes one long IN filter. Unlike the ranged request, there is no date,
                // dimension or TrackingTypeId 1 filter, and no zeroing of hours outside a range.
                Func<Task<List<BookingStatusCalculation>>> calcBook = async () =>
                {
                    // The first query tests done status on the task resource rather than the task.
                    // For example, take a done task resource with a resource, a 5-hour booking on
                    // its ActualEndDate and a 3-hour booking on an earlier day. It keeps only the
                    // earlier booking, which adds 3 to both Hours and HoursCompleted.
                    Func<Task<List<BookingStatusCalculation>>> getData = async () =>
                    {
                        // This first query covers jobs whose tracking type calculation type is
                        // neither 1 nor 2. Completed hours come from bookings of done task
                        // resources.
                        var result = Db.From<Job>()
                                .Join<TrackingType>((job, trackType) => job.TrackingTypeId == trackType.Id)
                                .LeftJoin<Task>((s, t) => s.Id == t.JobId && t.PlanId == s.CurrentPlanId)
                                .LeftJoin<Task, TaskResource>((t, r) => t.Id == r.TaskId)
                                .LeftJoin<TaskResource, Booking>((tr, b) => tr.Id == b.TaskResourceId)
                                .Where<Job, TrackingType>((s, trackType) => !(trackType.CalculationType == 1 || trackType.CalculationType == 2))
                                .And<Job>(x => ids.Contains(x.Id))
                                .And<Task>(x => x.TaskStatus == 1)
                                .And<Task>(x => x.Critical == 0)
                                .And<TaskResource, Booking>((tr, b) => (tr.Done == 0 || (b.Hours == 0 || (tr.Done == 1 && tr.ActualEndDate != b.Day.Date))))
                                .SelectDistinct<Job, Task, TaskResource, Booking>((job, t, tr, b) => new BookingStatusCalculation
                                {
                                    JobId = job.Id,
                                    TaskId = t.Id,
                                    ResourceId = tr.ResourceId,
                                    TaskResourceId = tr.Id,
                                    Day = tr.ResourceId == null ? null : b.Day,
                                    Hours = tr.ResourceId == null ? (t.EfficiencyCalcMethod == 0 ? t.Hours : t.EffectiveHours) : b.Hours,
                                    HoursCompleted = tr.ResourceId == null || tr.Done == 0 ? 0 : b.Hours,
                                    CalculationType = 0
                                });

                        // This second query covers calculation types 1 and 2. Only open or
                        // zero-hour bookings are taken, and they never add completed hours.
                        var result2 = Db.From<Job>()
                                  .Join<TrackingType>((job, trackType) => job.TrackingTypeId == trackType.Id)
                                  .LeftJoin<Task>((s, t) => s.Id == t.JobId && t.PlanId == s.CurrentPlanId)
                                  .LeftJoin<Task, TaskResource>((t, r) => t.Id == r.TaskId)
                                  .LeftJoin<TaskResource, Booking>((tr, b) => tr.Id == b.TaskResourceId)
                                  .Where<Job, TrackingType>((s, trackType) => trackType.CalculationType == 1 || trackType.CalculationType == 2)
                                  .And<Job>(x => ids.Contains(x.Id))
                                  .And<Task>(x => x.TaskStatus == 1)
                                  .And<Task>(x => x.Critical == 0)
                                  .And<TaskResource, Booking>((tr, b) => (tr.Done == 0 || b.Hours == 0))
                                  .SelectDistinct<Job, Task, TaskResource, Booking>((job, t, tr, b) => new BookingStatusCalculation
                                  {
                                      JobId = job.Id,
                                      TaskId = t.Id,
                                      ResourceId = tr.ResourceId,
                                      TaskResourceId = tr.Id,
                                      Day = tr.ResourceId == null ? null : b.Day,
                                      Hours = tr.ResourceId == null ? (t.EfficiencyCalcMethod == 0 ? t.Hours : t.EffectiveHours) : b.Hours,
                                      HoursCompleted = 0,
                                      CalculationType = 0
                                  });

                        // The two queries cover disjoint calculation types, so concatenating them
                        // does not double count a job.
                        List<BookingStatusCalculation> returnResult = (await Db.SelectAsync<BookingStatusCalculation>(result)).Concat(await Db.SelectAsync<BookingStatusCalculation>(result2)).ToList();
                        return returnResult;
                    };

                    var data = new List<BookingStatusCalculation>();
                    // When the setting is on, both queries of getData run within one call to the
                    // helper.
                    data = useSnapshotIsolation ? await SnapshotIsolationUtility.ExecuteAsync(getData) : await getData();
                    return data;
                };
                // results holds rows from both calculation-type groups. No batching applies here.
                results = await calcBook();
                var allResult = results.Select(x => { x.Time = decimal.Parse(ObjectExtensions.Stringify(x.Hours)); return x; }).ToList();
                var groups = from d in allResult
                             group d by d.JobId into g
                             select new JobPlanBookingStatusByJobVisualization()
                             {
                                 Id = g.Key,
                                 HoursCompleted = g.Sum(z => z.HoursCompleted),
                                 Hours = g.Sum(z => z.Hours)
                             };

                // Ids from the list that yield no rows are absent, so callers should treat a
                // missing key as no hours.
                return groups.ToDictionary(x => x.Id, x => x);
            }


            // Moved from JobService.InterCompany (another version of this route: it reads FromDate/ToDate/ResourceIds/NullIsoNot, which the
            // DTO lacks, and TimeEntry/JobOperation tables, Job.ParentJobId and WBSumAsync, which stand nowhere in the tree).
            public async Task<decimal> Get(JobHoursBookedOnResourcesRequest request)
            {
                // ServiceStack routes GET requests for this DTO here and other verbs to the Any
                // handler below, which returns booking days instead of a sum.
                var q = Db.From<TimeEntry>();

                q.LeftJoin<Job>((te, j) => j.Id == te.JobId);
                q.LeftJoin<JobOperation>((te, j, jo) => jo.Id == te.JobOperationId);

                // Time entries on the job itself and on jobs whose parent is this job are counted.
                // Administration operations count only when they book forecast.
                q.Where<Job, JobOperation>((j, jo) =>
                    (j.Id == request.JobId || j.ParentJobId == request.JobId) &&
                    (!jo.AdministrationOperation || (jo.AdministrationOperation && jo.BookForecast))
                );

                bool boolVal;
                // NullIsoNot comes in as text; anything that does not parse as a boolean leaves this
                // filter off.
                if (bool.TryParse(request.NullIsoNot, out boolVal))
                {
                    q.Where<Job>(x => x.NullIsoNot == boolVal);
                }

                // Each date bound is added only when present, so omitting both counts entries of
                // any date.
                if (request.FromDate.HasValue)
                {
                    q.Where(x => x.DateFrom >= request.FromDate.Value);
                }

                if (request.ToDate.HasValue)
                {
                    // Both date bounds compare DateFrom, so the range is inclusive at both ends on the
                    // entry's start date.
                    q.Where(x => x.DateFrom <= request.ToDate);
                }

                if (request.ResourceIds != null && request.ResourceIds.Count > 0)
                {
                    q.WBIn<TimeEntry, List<int>>(x => x.ResourceId, request.ResourceIds);
                }
                else
                {
                    // An empty or missing resource list returns zero rather than summing all resources
                    // on the job.
                    return 0m;
                }

                // The Quantity of the filtered entries is handed to WBSumAsync, whose result is
                // returned.
                return await Db.WBSumAsync(q, x => x.Quantity);
            }

            /// <summary>
            /// Method that returns the booking days of each job, filtering by resource dimension
            /// </summary>
            /// <param name="request"></param>
            /// <returns></returns>
            public async Task<JobHoursBookedOnResourcesResponse> Any(JobHoursBookedOnResourcesRequest request)
            {
                // ItemIds are written into the SQL text as parenthesised integer rows, and the
                // temp table key rejects a repeated id. For example, ids 7 and 9 produce
                // "(7),(9)".
                var jobIds = request.ItemIds;
                // The temp table is dropped first so a leftover table from the same connection
                // does not block the CREATE.
                string sql = @" DROP TABLE IF EXISTS #JobIdTable
                                CREATE TABLE #JobIdTable (JobId INT PRIMARY KEY)
                                INSERT INTO #JobIdTable VALUES 
                                " + jobIds.Map(j => $"({j})").Join(",") + @"
                                SELECT JobId, Day FROM dbo.FN_BOOKINGSTATUS(@selectedResources) AS BookingStatus 
                                WHERE BookingStatus.JobId IN (SELECT t1.Id FROM Job AS t1 JOIN #JobIdTable AS t2 ON t1.Id = t2.JobId)
                                DROP TABLE #JobIdTable";
                // The command is created on the service's Db connection, and ExecuteReader below
                // runs it synchronously.
                var command = Db.CreateCommand();
                command.CommandText = sql;
                // Dimension ids are sent as one comma-separated string. Null sends an empty string
                // to the function.
                var param = new Microsoft.Data.SqlClient.SqlParameter("@selectedResources", request.DimensionsDataIds == null ? "" : request.DimensionsDataIds.Map(d => d.ToString()).Join(","));
                command.Parameters.Add(param);
                // The batch yields the rows of its SELECT, the JobId and Day pairs that
                // FN_BOOKINGSTATUS returns for the listed jobs.
                var dt = command.ExecuteReader();
                Dictionary<int, List<DateTime>> jobBookingData = new Dictionary<int, List<DateTime>>();
                // Rows are grouped by job id in reading order. For example, rows (7, day A), (7,
                // day B) and (9, no day) produce one entry, 7 with [A, B]. A day repeated for a
                // job is kept twice.
                while (dt.Read())
                {
                    // Rows with an empty Day are skipped. A job whose rows all lack a day does not
                    // appear in the result.
                    if (jobBookingData.ContainsKey(Int32.Parse(dt["JobId"].ToString())))
                    {
                        // A database NULL arrives as DBNull, whose string form is empty, so the
                        // IsNullOrEmpty test is what skips it.
                        if (dt["Day"] != null && !string.IsNullOrEmpty(dt["Day"].ToString()))
                        {
                            // JobId and Day are both converted to strings before they are parsed.
                            jobBookingData[Int32.Parse(dt["JobId"].ToString())].Add(Convert.ToDateTime(dt["Day"].ToString()));
                        }
                    }
                    else
                    {
                        if (dt["Day"] != null && !string.IsNullOrEmpty(dt["Day"].ToString()))
                        {
                            jobBookingData.Add(Int32.Parse(dt["JobId"].ToString()), new List<DateTime>() { Convert.ToDateTime(dt["Day"].ToString()) });
                        }
                    }
                }

                var response = new JobHoursBookedOnResourcesResponse();
                response.DatesByJobId = jobBookingData;
                return response;
            }


            /// <summary>
            /// Method for duplicate job and copy part of data as task, member and etc.
            /// </summary>
            /// <param name="request">JobDuplicateRequest</param>
            /// <returns>Ids of the created jobs.</returns>
            public async Task<List<int>> Any(JobDuplicateRequest request)
            {
                // The source is read from the job view by request.Id. Every copy below is built
                // from this one object, whose Id is set to 0 on the first pass.
                var job = await Db.SingleByIdAsync<JobViewVisualization>(request.Id);
                // A quantity of 0 means one copy.
                request.Quantity = request.Quantity == 0 ? 1 : request.Quantity;
                var customerCompanyPermission = new CustomerCompanyPermission();

                var createdJobs = new List<int>();
                // Each pass creates one plan and one job from the same loaded source. Ids are
                // collected in creation order. If the source job is not found, the list stays
                // empty.
                for (int i = 1; i <= request.Quantity; i++)
                {

                    // When the source job is missing, each pass does nothing.
                    if (job != null)
                    {
                        // Clearing Id means jobPlan.JobId below starts as 0 until the new job is
                        // saved and the plan is updated.
                        job.Id = 0;
                        var duplicatedEndDate = job.EndDate;

                        // Several values set here are assigned again further down, and the later
                        // value wins. StartDate and EndDate take the request dates when given,
                        // Status becomes ANone and PlanAlias is regenerated. Name and Number
                        // prefer the request's JobName and AliasNumber when non-empty.
                        var jobPlan = new JobPlan()
                        {
                            Status = job.Status,
                            Plan = 1,
                            Privacy = job.Privacy,
                            VincTasksToSchedule = job.VincTasksToSchedule,
                            VincMembersToSchedule = job.VincMembersToSchedule,
                            Name = !string.IsNullOrEmpty(request.JobName) ? request.JobName : job.JobName,
                            Number = !string.IsNullOrEmpty(request.AliasNumber) ? request.AliasNumber : job.Alias,
                            Budget = job.Budget,
                            EstimatedLoss = job.EstimatedLoss,
                            Hours = job.Hours,
                            EstimatedRevenue = job.EstimatedRevenue,
                            EstimatedExpenses = job.EstimatedExpenses,
                            EstimatedMargin = job.EstimatedMargin,
                            EstimatedProfit = job.EstimatedProfit,
                            EffectiveHours = job.EffectiveHours,
                            BudgetHoursCapex = job.BudgetHoursCapex,
                            BudgetHoursOpex = job.BudgetHoursOpex,
                            BudgetHoursGeneral = job.BudgetHoursGeneral,
                            CreationBy = job.CreationBy,
                            CreationDateTime = job.CreationDateTime,
                            StartDate = job.StartDate,
                            EndDate = job.EndDate,
                            BudgetHoursType = job.BudgetHoursType,
                            TrackingType = job.TrackingType,
                            CalculationMethodType = job.BudgetCalculationMethod,
                            UserStatus = job.UserStatus,
                            IsRead = job.IsRead,
                            Sort = job.Sort,
                            Version = job.Version,
                            Description = job.Description,
                            PlanAlias = DateTime.UtcNow.ToString("yyyyMMddhhmmss"),
                        };

                        #region Job Dimension based stuff
                        // Maps each dimension id on the source job to its type. It is rebuilt from
                        // the source job on every pass.
                        var MandatoryDimensions = Db.Select<JobDimension>(s => s.JobId == request.Id).ToDictionary(s => s.DimensionId, s => s.Type);

                        // An existing dimension value described "A" on one of the job's dimensions
                        // is reused. Otherwise one is created, but only when a resource dimension
                        // is among them.
                        var dimensionvalues = await Db.SingleAsync<DimensionValue>(s => MandatoryDimensions.Keys.Contains(s.DimensionObjectId) && s.Description == "A");
                        if (dimensionvalues == null)
                        {
                            var dimension = await Db.SingleAsync<Data.DataAccess.Model.Dimension.Dimension>(s => MandatoryDimensions.Keys.Contains(s.Id) && s.Number == (int)DimensionType.ResourceDimension);
                            if (dimension != null)
                            {
                                // The new dimension value id is the current highest id plus one.
                                var nextDimvalueId = await Db.ScalarAsync<int>(Db.From<DimensionValue>().Select(s => s.Id).OrderByDescending(s => s.Id).Limit(1));
                                // The id is assigned explicitly rather than generated. For
                                // example, a highest existing id of 57 gives 58.
                                dimensionvalues = new DimensionValue()
                                {
                                    Id = nextDimvalueId + 1,
                                    Code = "A",
                                    Name = "Unknown",
                                    Description = "A",
                                    Deleted = Booleans.False,
                                    DimensionObjectId = dimension.Id,
                                    DimensionObjectCode = "RESOURCE"
                                };
                                // The created value is saved once. On later passes the "A" lookup
                                // above finds it and reuses it.
                                Db.Save(dimensionvalues);
                            }
                        }
                        // Only the keys of request.MandatoryDimensions are used. The values
                        // supplied with them are ignored.
                        if (request.MandatoryDimensions != null)
                        {
                            foreach (var md in request.MandatoryDimensions)
                            {
                                // Dimensions already on the job keep their type. Requested new
                                // ones become mandatory.
                                MandatoryDimensions[md.Key] = MandatoryDimensions.ContainsKey(md.Key) ? MandatoryDimensions[md.Key] : (int)MandatoryMember.Mandatory;
                            }
                        }
                        #endregion


                        // The first configuration row supplies the calculation type that decides
                        // MarginLevelS.
                        var financialconfiguration = Db.Select<FinancialConfiguration>().FirstOrDefault();
                       
                        // From here the plan copies account, margin, cost, ledger, invoicing and
                        // budget settings field by field from the source job.
                        jobPlan.AccountManagerId = job.AccountManagerId;
                        jobPlan.ResponsibleId = job.ResponsibleId;
                        jobPlan.ExternalServiceProviderId = job.ExternalServiceProviderId;
                        jobPlan.DefaultMargin = job.DefaultMargin;
                        jobPlan.MarginLevelE = job.MarginLevelE;
                        jobPlan.MarginLevelR = job.MarginLevelR;
                        // MarginLevelS is copied only when it is set and the configured
                        // calculation type is not simple margin. Otherwise it is 0.
                        jobPlan.MarginLevelS = job.MarginLevelS != null ? financialconfiguration.CalculationType != (int)CalculationType.MarginSimple ? job.MarginLevelS : 0 : 0;
                        jobPlan.ApplyDefaultMargin = job.ApplyDefaultMargin;
                        jobPlan.ResourcesNormalAmount = job.ResourcesNormalAmount;
                        jobPlan.ResourcesNormalCost = job.ResourcesNormalCost;
                        jobPlan.ResourcesNormalPrice = job.ResourcesNormalPrice;
                        jobPlan.ResourcesOvertime50Amount = job.ResourcesOvertime50Amount;
                        jobPlan.ResourcesOvertime50Cost = job.ResourcesOvertime50Cost;
                        jobPlan.ResourcesOvertime50Price = job.ResourcesOvertime50Price;
                        jobPlan.ResourcesOvertime100Amount = job.ResourcesOvertime100Amount;
                        jobPlan.ResourcesOvertime100Cost = job.ResourcesOvertime100Cost;
                        jobPlan.ResourcesOvertime100Price = job.ResourcesOvertime100Price;
                        jobPlan.ResourcesImportantServiceProviderAmount = job.ResourcesImportantServiceProviderAmount;
                        jobPlan.ResourcesImportantServiceProviderCost = job.ResourcesImportantServiceProviderCost;
                        jobPlan.ResourcesImportantServiceProviderPrice = job.ResourcesImportantServiceProviderPrice;
                        jobPlan.ServiceProvidersNormalAmount = job.ServiceProvidersNormalAmount;
                        jobPlan.ServiceProvidersNormalCost = job.ServiceProvidersNormalCost;
                        jobPlan.ServiceProvidersNormalPrice = job.ServiceProvidersNormalPrice;
                        jobPlan.ServiceProvidersOvertime50Amount = job.ServiceProvidersOvertime50Amount;
                        jobPlan.ServiceProvidersOvertime50Cost = job.ServiceProvidersOvertime50Cost;
                        jobPlan.ServiceProvidersOvertime50Price = job.ServiceProvidersOvertime50Price;
                        jobPlan.ServiceProvidersOvertime100Amount = job.ServiceProvidersOvertime100Amount;
                        jobPlan.ServiceProvidersOvertime100Cost = job.ServiceProvidersOvertime100Cost;
                        jobPlan.ServiceProvidersOvertime100Price = job.ServiceProvidersOvertime100Price;
                        jobPlan.ServiceProvidersImportantServiceProviderAmount = job.ServiceProvidersImportantServiceProviderAmount;
                        jobPlan.ServiceProvidersImportantServiceProviderCost = job.ServiceProvidersImportantServiceProviderCost;
                        jobPlan.ServiceProvidersImportantServiceProviderPrice = job.ServiceProvidersImportantServiceProviderPrice;
                        jobPlan.UseDefaultSalesLedger = job.UseDefaultSalesLedger;
                        jobPlan.UseDefaultPurchaseLedger = job.UseDefaultPurchaseLedger;
                        jobPlan.SalesLedgerIdResource = job.SalesLedgerIdResource;
                        jobPlan.PurchaseLedgerIdResource = job.PurchaseLedgerIdResource;
                        jobPlan.SalesLedgerIdServiceProvider = job.SalesLedgerIdServiceProvider;
                        jobPlan.PurchaseLedgerIdServiceProvider = job.PurchaseLedgerIdServiceProvider;
                        // Request dates override the source dates on the plan only when supplied.
                        // The new job itself keeps the source dates.
                        jobPlan.StartDate = request.StartDate != null ? request.StartDate.Value : job.StartDate;
                        jobPlan.EndDate = request.EndDate != null ? request.EndDate.Value : job.EndDate;
                        // IsArchived gets a fresh Booleans value instead of the source flag.
                        jobPlan.IsArchived = new Booleans();
                        jobPlan.OperatedBy = job.OperatedBy;
                        jobPlan.InvoicingType = job.InvoicingType;
                        jobPlan.CompanyId = job.CompanyId;
                        jobPlan.MemberDimensionType = job.MemberDimensionType;
                        jobPlan.PaymentDueDateType = job.PaymentDueDateType;
                        jobPlan.PaymentDueDateDays = job.PaymentDueDateDays;
                        jobPlan.UseMemberDate = job.UseMemberDate;
                        jobPlan.BillingRequirementId = job.BillingRequirementId;
                        jobPlan.ChangeAccountingPeriod = job.ChangeAccountingPeriod;
                        jobPlan.StartDateAccountingPeriod = job.StartDateAccountingPeriod;
                        jobPlan.EndDateAccountingPeriod = job.EndDateAccountingPeriod;
                        jobPlan.UseCustomerMask = job.UseCustomerMask;
                        jobPlan.UsePriceAndCostByResource = job.UsePriceAndCostByResource;
                        jobPlan.RequestCustomFieldMask = job.RequestCustomFieldMask;
                        jobPlan.InvoiceTypeDocument = job.InvoiceTypeDocument;
                        jobPlan.CreditNoteTypeDocument = job.CreditNoteTypeDocument;
                        jobPlan.CollectiveInvoicing = job.CollectiveInvoicing;
                        jobPlan.ProjectDimensionName = job.ProjectDimensionName;
                        jobPlan.CustomerDimensionName = job.CustomerDimensionName;
                        jobPlan.PurchaseOrder = job.PurchaseOrder;
                        jobPlan.VendorCompanyId = job.VendorCompanyId;
                        jobPlan.InterCompanyCoverage = job.InterCompanyCoverage;
                        // The plan starts with status ANone whatever the source status was.
                        // Activation below may raise it.
                        jobPlan.Status = (int)Data.DataAccess.Helper.Job.JobStatus.ANone;
                        jobPlan.ApprovalPageId = job.ApprovalPageId;
                        jobPlan.PlanAlias = DateTime.UtcNow.ToString("yyyyMMddhhmmss");
                        jobPlan.CustomerId = job.CustomerId;
                        jobPlan.CompanyId = job.CompanyId;

                        jobPlan.CalculationMethodType = job.BudgetCalculationMethod;
                        jobPlan.BudgetHoursType = job.BudgetHoursType;
                        jobPlan.BudgetType = job.BudgetType;
                        jobPlan.TrackingType = job.TrackingType;
                        jobPlan.HolidayAndAbsenceCalculations = job.HolidayAndAbsenceCalculations;
                        jobPlan.BudgetCalculationMethod = job.BudgetCalculationMethod;
                        jobPlan.EstimatedRevenueType = job.EstimatedRevenueType;
                        jobPlan.EstimatedCostType = job.EstimatedCostType;
                        jobPlan.EstimatedMarginCalculationMethod = job.EstimatedMarginCalculationMethod;
                        jobPlan.ExpensesType = job.ExpensesType;
                        jobPlan.BudgetAt = job.BudgetAt;
                        jobPlan.BudgetActual = job.BudgetActual;
                        jobPlan.ConstraintType = job.ConstraintType;
                        jobPlan.InvoiceBasedAmountType = job.InvoiceBasedAmountType;
                        jobPlan.IntExtResourceCost = job.IntExtResourceCost;
                        jobPlan.MasterDelivery = job.MasterDelivery;
                        jobPlan.MasterDeliveryJobId = job.MasterDeliveryJobId;
                        jobPlan.MasterCustomerDelivery = job.MasterCustomerDelivery;
                        jobPlan.PriceListCustomer = job.PriceListCustomer;
                        jobPlan.IntercompanyRelationCustomer = job.IntercompanyRelationCustomer;

                       

                        // job.Id is 0 here, so the plan is first saved without its real job. The
                        // update after the job save fills it in.
                        jobPlan.JobId = job.Id;
                        jobPlan.IsCurrentPlan = false;
                        jobPlan.Deleted = 0;
                        // The plan is saved before the job so its generated Id can become the new
                        // job's CurrentPlanId.
                        Db.Save(jobPlan);
                        // Save fills jobPlan.Id with the generated key, which the new job and its
                        // dimension rows then use.
                        int jobPlanCopisId = jobPlan.Id;

                        // ConvertTo copies properties by matching name from the view model into a
                        // Job, so fields not reset below carry over from the source.
                        var newJob = job.ConvertTo<Job>();
                        // Id 0 makes Save insert a new row instead of updating the source.
                        newJob.Id = 0;

                        // The plan link and the actual open, close and success data are cleared,
                        // so the copy starts unopened.
                        newJob.PlanId = null;
                        newJob.ActualOpenDate = null;
                        newJob.ActualCloseDate = null;
                        newJob.ActualSuccess = 0;
                        newJob.ActualSuccessComments = null;
                        newJob.ActualCloseComments = null;

                        // Sort is incremented and left-padded to 12 digits. For example,
                        // "000000000041" becomes "000000000042", and an empty Sort becomes
                        // "000000000001".
                        newJob.Sort = string.IsNullOrEmpty(newJob.Sort) ? "000000000001" : Numbers.ToStr(Numbers.ToInt(newJob.Sort) + 1, true).PadLeft(12, '0');

                        // Both status fields start at ANone. The activation block below is the
                        // only place that changes them.
                        newJob.JobStatusId = (int)JobStatus.ANone;
                        newJob.CurrentPlanId = jobPlanCopisId;
                        newJob.Status = (int)Data.DataAccess.Helper.Job.JobStatus.ANone;
                        newJob.CustomerDimensionName = job.CustomerDimensionName;
                        newJob.ProjectDimensionName = job.ProjectDimensionName;
                        newJob.JobName = job.JobName;
                        // Without a requested alias, the alias is a timestamp of the current UTC
                        // time.
                        if (!string.IsNullOrEmpty(request.AliasNumber))
                            newJob.Alias = request.AliasNumber;
                        else
                            newJob.Alias = DateTime.UtcNow.ToString("yyyyMMddhhmmss");

                        // Each copy takes the next JobOrder sequence value.
                        newJob.CodeOrderSequence = Db.GetSequence(Sequences.JobOrder);
                        // Save inserts the job and fills newJob.Id, which every later step links
                        // to.
                        Db.Save(newJob);
                        int newJobId = newJob.Id;
                        createdJobs.Add(newJobId);

                        // Now that the job exists, the plan is pointed at it.
                        jobPlan.JobId = newJobId;
                        await Db.UpdateAsync(jobPlan, x => x.Id == jobPlan.Id);

                        // One JobDimension row per dictionary key ties each dimension to both the
                        // new job and its new plan.
                        foreach (var md in MandatoryDimensions)
                        {
                            await Db.InsertAsync(new JobDimension
                            {
                                Type = md.Value,
                                DimensionId = md.Key,
                                JobId = newJobId,
                                PlanId = jobPlanCopisId
                            });
                        }

                        // The saved job is read back so the activation update works on the stored
                        // row.
                        var duplicatedJob = await Db.SingleAsync<Job>(x => x.Id == newJob.Id);

                        #region Job Activation
                        // Activation sets the job and its plan to Active together. Without it,
                        // both stay at ANone.
                        if (request.Activation == true)
                        {
                            duplicatedJob.JobStatusId = (int)JobStatus.Active;
                            duplicatedJob.Status = (int)Data.DataAccess.Helper.Job.JobStatus.Active;
                            jobPlan.Status = (int)Data.DataAccess.Helper.Job.JobStatus.Active;

                            // The job and the plan are updated in two separate statements.
                            await Db.UpdateAsync(duplicatedJob, x => x.Id == duplicatedJob.Id);
                            await Db.UpdateAsync(jobPlan, x => x.Id == jobPlan.Id);
                        }
                        #endregion

                    }
                }

                // For example, Quantity 3 yields three new job ids.
                return createdJobs;
            }
            #endregion

        }
    }
