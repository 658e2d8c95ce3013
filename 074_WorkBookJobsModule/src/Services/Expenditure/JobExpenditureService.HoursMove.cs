/*
 * Backs the job expenditure screens. It lists a job's purchase orders with their supplier-invoiced
 * amounts, its adjustments, and the rows staged for moving hours and updating tasks, and it runs
 * the stored procedures that stage, change and carry out those operations. Most handlers first
 * resolve a job access check for the request's JobId. Each then either queries a view through
 * OrmLite or runs a named procedure that gets the session user's id. Reads of staged rows filter
 * on that same session user id. Patch handlers build a patch object, run their check against its
 * current row and then execute it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
// using WorkBook.Conversation.Module.MessagesToUsers; (namespace held by no part)
// using WorkBook.Jobs.Logic.Job; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Utility;
using WorkBook.Shared.Media;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Job.Expenditure;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.Expenditure;
using WorkBook.Shared.ServiceModel.Requests.Job.Invoices;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.Requests.Task;
using UserAccountTypesEnum = WorkBook.Shared.Constants.UserAccountType;

namespace WorkBook.Jobs.Module.Services.Expenditure
{
    public partial class JobExpenditureService : WorkBookService
    {
        /// <summary>
        /// Builds on the job query returned for JobSqlExpressionRequest, so that query's conditions
        /// also limit the orders. The inner join drops orders whose job it excludes. Orders with
        /// RequisitionStatus 90 are left out.
        /// </summary>
        public async Task<List<ExpendituresPurchaseOrderVisualization>> Get(ExpendituresPurchaseOrderRequest request)
        {
            var job = await ResolveAsync<SqlExpression<Shared.ServiceModel.DTO.Job.Job>>(new JobSqlExpressionRequest());

            job.Join<WorkBook.Shared.ServiceModel.DTO.Job.Job, ExpendituresPurchaseOrderVisualization>((j, ep) => j.Id == ep.JobId);
            job.Where<ExpendituresPurchaseOrderVisualization>(x => x.JobId == request.JobId && x.RequisitionStatus != 90);
            job.OrderBy<ExpendituresPurchaseOrderVisualization>(x => x.DeliveryDate);
            job.ThenBy<ExpendituresPurchaseOrderVisualization>(x => x.RequisitionStatus);
            var data = await Db.SelectAsync<ExpendituresPurchaseOrderVisualization>(job);

            // Asks for the summaries of every listed order in one request. With no orders the id
            // list is empty.
            var supplierInvoices = await ResolveAsync<List<SupplierInvoiceSummarizationVisualization>>(new SupplierInvoicesSumVisualizationRequest
            {
                PurchaseOrderIds = data.Select(x=>x.Id).ToList()
            });

            // ToDictionary throws on a duplicate RequisitionId, so the summary handler must return
            // at most one row per order.
            var sinv = supplierInvoices.ToDictionary(x => x.RequisitionId, x => x.NetAmount);

            foreach (var dataRow in data)
            {
                // An order without a summary keeps SupplierInvoiced as the view loaded it. For
                // example, with orders 7 and 9 and only 7 summarised, order 9 is left unchanged.
                if (sinv.ContainsKey(dataRow.Id))
                    dataRow.SupplierInvoiced = sinv[dataRow.Id];
            }

            return data;
        }
        public async Task<List<ExpendituresAdjustmentsMain>> Get(ExpendituresAdjustmentsMainRequest request)
        {
            var jobChek = await ResolveAsync<bool>(new Shared.ServiceModel.Requests.Job.JobAccessCheckRequest
            {
                Id = request.JobId
            });

            return await Db.SelectAsync(Db.From<ExpendituresAdjustmentsMain>().Where(x => x.JobId == request.JobId));
        }
        public async Task Post(ExpendituresHoursMoveSetDataRequest request)
        {
            var jobChek = await ResolveAsync<bool>(new Shared.ServiceModel.Requests.Job.JobAccessCheckRequest
            {
                Id = request.JobId
            });

            // SqlProc builds a stored-procedure command whose parameters take the anonymous
            // object's property names. The using block disposes the command once it has run.
            using (IDbCommand command = Db.SqlProc("JobManTimeregMoveHoursSetData", new { UserId = base.UserSession.UserId, JobId = request.JobId }))
            {
                await command.ExecuteNonQueryAsync();
            }
        }
        public async Task Post(ExpendituresHoursTaskMultiUpdateRequest request)
        {
            var jobChek = await ResolveAsync<bool>(new Shared.ServiceModel.Requests.Job.JobAccessCheckRequest
            {
                Id = request.JobId
            });

            using (IDbCommand command = Db.SqlProc("TimeRegTaskMultiUpdateExecute", new { UserId = base.UserSession.UserId, JobId = request.JobId }))
            {
                await command.ExecuteNonQueryAsync();
            }

            // Runs only if the procedure above did not throw, and reports the task update for the
            // session user.
            await this.ResolveAsync<int>(new UpdatedTaskRequest
            {
                ResourceId = UserSession.UserId
            });
        }
        /// <summary>
        /// Both jobs are loaded before the move. Their StatusId values go into the notifications,
        /// and the target job's posting method decides whether the move is allowed.
        /// </summary>
        public async Task Post(ExpendituresHoursMoveRequest request)
        {
            var currentJob = await ResolveAsync<Shared.ServiceModel.DTO.Job.JobViewVisualization>(new Shared.ServiceModel.Requests.Job.JobRequest
            {
                Id = request.JobId,
            });

            var targetJob = await ResolveAsync<Shared.ServiceModel.DTO.Job.JobViewVisualization>(new Shared.ServiceModel.Requests.Job.JobRequest
            {
                Id = request.MoveToJobId,
            });

            if (targetJob.PostMethodTime == (int)PostMethodTimeEnum.Manual)
            {
                // When the target job posts time manually, the move passes only for an employee
                // with AllowPostNoLabourByEmployee set or a project manager with
                // AllowPostNoLabourByProjectManager set. For example, a project manager with only
                // the employee variable set is refused, and so is every other account type.
                if (!(GetSystemVariable<bool>(SystemVariableEnum.AllowPostNoLabourByEmployee) && base.UserSession.UserAccountType == (int)UserAccountTypesEnum.Employee) && !(GetSystemVariable<bool>(SystemVariableEnum.AllowPostNoLabourByProjectManager) && base.UserSession.UserAccountType == (int)UserAccountTypesEnum.ProjectManager))
                {
                    throw MessageException(MessageEnum.NoPermissionToPostRecords); 
                }
            }
            
            // Null UpdateSalePrice and DuplicateTask are sent as false. The property names become
            // the procedure's parameter names, so ExplainationOfMovement and DublicateTask must
            // keep this spelling.
            using (IDbCommand command = Db.SqlProc(
                "JobManTimeregMoveHoursExecute", new
                {
                    UserId = this.UserSession.UserId,
                    JobId = request.JobId,
                    DateMoved = request.MoveDate,
                    MoveToJobId = request.MoveToJobId,
                    ExplainationOfMovement = request.Explanation,
                    UpdateSaleprice = request.UpdateSalePrice.GetValueOrDefault(false),
                    DublicateTask = request.DuplicateTask.GetValueOrDefault(false),
                    TargetTaskId = request.TargetTaskId
                }))
            {
                await command.ExecuteNonQueryAsync();

                // Notifications go out only after the procedure returns. Each job gets an economy
                // update and a JobUpdatedNotification that carries the status read before the
                // move.
                base.SendToChannel("JobEconomyUpdated", new
                {
                    JobId = request.JobId,
                    JobPartId = "Update"
                });

                base.SendToChannel("JobEconomyUpdated", new
                {
                    JobId = request.MoveToJobId,
                    JobPartId = "Update"
                });
                base.SendToChannel(new JobUpdatedNotification(request.MoveToJobId, targetJob.StatusId));
                base.SendToChannel(new JobUpdatedNotification(request.JobId, currentJob.StatusId));
            }
        }
        public async Task<bool> Post(RegistrationHoursUpdateRequest request)
        {
            // The access check runs only when a JobId is given. A company- or customer-wide
            // request goes straight to the procedure.
            if (request.JobId != null)
            {
                var jobChek = await ResolveAsync<bool>(new Shared.ServiceModel.Requests.Job.JobAccessCheckRequest
                {
                    Id = request.JobId.Value
                });
            }
            using (IDbCommand command = Db.SqlProc("TimeRegUpdatePriceMulti", new 
            { UserId = base.UserSession.UserId,
                CompanyId = request.CompanyId,
                CustomerId = request.CustomerId,
                JobId = request.JobId,
                FromDate = request.FromDate,
                ToDate = request.ToDate,
                UpdateCost = request.UpdateCost,
                UpdateSale = request.UpdateSale,
                UpdateNonApprovedRegistrations = request.UpdateNonApprovedRegistrations,
                UpdateApprovedRegistrations = request.UpdateApprovedRegistrations,
                UpdateJournalizedRecords = request.UpdateJournalizedRecords,
                TransactionDateForJournalizedRecords = request.TransactionDateForJournalizedRecords,
                ActivityId = request.ActivityId,
                EmployeeId = request.EmployeeId,
                JobStatus0 = request.JobStatus0,
                JobStatus1 = request.JobStatus1,
                JobStatus2 = request.JobStatus2,
                JobStatus3 = request.JobStatus3,
                JobStatus4 = request.JobStatus4,
                JobStatus5 = request.JobStatus5,
                SkipRecords = request.SkipRecords
            }))
            {
                // Returns true once the procedure finishes. A failing procedure surfaces as an
                // exception instead of false.
                await command.ExecuteNonQueryAsync();
                return true;
            }
        }
        public async Task Post(ExpendituresHoursUpdateTaskPrepareDataRequest request)
        {
            var jobChek = await ResolveAsync<bool>(new Shared.ServiceModel.Requests.Job.JobAccessCheckRequest
            {
                Id = request.JobId
            });

            // Passes the same user and job pair as the other staging procedures, which ties these
            // rows to the session user.
            using (IDbCommand command = Db.SqlProc("TimeRegTaskMultiUpdatePrepareData", new { UserId = base.UserSession.UserId, JobId = request.JobId }))
            {
                await command.ExecuteNonQueryAsync();
            }
        }
        public async Task<List<EmployeeListBasic>> Get(ExpendituresHoursEmployeesRequest request)
        {
            // Lists all employees by name, without a job access check.
            return await Db.SelectAsync(Db.From<EmployeeListBasic>().OrderBy(x=>x.EmployeeName));
        }
        public async Task<EmployeeListBasic> Get(ExpendituresHoursEmployeeRequest request)
        {
            // SingleAsync gives null when no row has the id.
            return await Db.SingleAsync(Db.From<EmployeeListBasic>().Where(x => x.Id == request.Id));
        }
        public async Task<List<TimeRegistrationMoveHours>> Get(ExpendituresHoursMoveDataRequest request)
        {
            var jobChek = await ResolveAsync<bool>(new Shared.ServiceModel.Requests.Job.JobAccessCheckRequest
            {
                Id = request.JobId
            });

            // Returns only the visible rows of this job that are staged for the session user,
            // ordered by registration and then employee name.
            return await Db.SelectAsync(Db.From<TimeRegistrationMoveHours>().Where(x=>x.RecordIsVisible == true && x.JobId == request.JobId && x.UserId == UserSession.UserId).OrderBy(x=>x.Registration).ThenBy(x=>x.EmployeeName));
        }
        public async Task<TimeRegistrationMoveHours> Post(TimeRegistrationMoveHours request)
        {
            // Turns the full object into a patch of its values and hands it to the patch handler,
            // so both paths share one access check and execution.
            return await this.Patch(new ExpendituresHoursMoveDataPatchRequest
            {
                Patch = CreatePatchDictionary(request)
            });
        }
        public async Task<TimeRegistrationMoveHours> Patch(ExpendituresHoursMoveDataPatchRequest request)
        {
            // The check reads the JobId of po.Current, and a check that throws stops the patch
            // before Execute runs.
            var po = await this.PatchObject<TimeRegistrationMoveHours>(_userSessionProvider, request.Patch);

            //Restrict control
            var jobChek = await ResolveAsync<bool>(new Shared.ServiceModel.Requests.Job.JobAccessCheckRequest
            {
                Id = po.Current.JobId
            });

            return await po.Execute(true);
        }
        public async Task<bool> Post(ExpendituresHoursShowPreviouslyMovedRequest request)
        {
            var jobChek = await ResolveAsync<bool>(new Shared.ServiceModel.Requests.Job.JobAccessCheckRequest
            {
                Id = request.JobId
            });

            // RecordIsVisible is passed as given. It is the flag the list read above filters on.
            using (IDbCommand command = Db.SqlProc("JobManTimeregMoveHrsShowPreviousMovedRecords", new { UserId = base.UserSession.UserId, JobId = request.JobId, RecordIsVisible = request.RecordIsVisible }))
            {
                await command.ExecuteNonQueryAsync();
                return true;
            }
        }
        public async Task<TimeRegistrationMoveHours> Get(ExpendituresHourMoveDataRequest request)
        {
            return await Db.SingleAsync(Db.From<TimeRegistrationMoveHours>().Where(x => x.Id == request.Id));
        }
        public async Task Post(TimeRegistrationChangeActivityVisualization request)
        {
            // Wraps the single row in a one-element array and reuses the array overload, so one
            // row and many rows take the same path.
            await Post(new TimeRegistrationChangeActivityVisualization[] { request });
        }
        public async Task<List<TimeRegistrationUpdateTask>> Get(ExpendituresHoursUpdateTasksRequest request)
        {
            var jobChek = await ResolveAsync<bool>(new Shared.ServiceModel.Requests.Job.JobAccessCheckRequest
            {
                Id = request.JobId
            });

            // Like the move list, this read is limited to the rows of the session user.
            return await Db.SelectAsync(Db.From<TimeRegistrationUpdateTask>().Where(x => x.JobId == request.JobId && x.UserId == UserSession.UserId));
        }
        public async Task<TimeRegistrationUpdateTask> Get(ExpendituresHourUpdatedTaskRequest request)
        {
            return await Db.SingleAsync(Db.From<TimeRegistrationUpdateTask>().Where(x => x.Id == request.Id));
        }
        public async Task<TimeRegistrationUpdateTask> Patch(ExpendituresHoursUpdateTasksPatchRequest request)
        {
            // Instead of a job check, the row is checked as a time entry: task, start date, job
            // and employee of the current row, with CheckWeek set.
            var po = await this.PatchObject<TimeRegistrationUpdateTask>(_userSessionProvider, request.Patch);

            //Restrict control
            await ResolveAsync<TimeEntryAllowedDetailsVisualization>(new TimeEntryAllowedCheckVisualizationRequest
            {
                TaskId = po.Current.TaskId,
                Date= po.Current.From,
                JobId = po.Current.JobId,
                EmployeeId = po.Current.UserId,
                CheckWeek = true
            });

            return await po.Execute(true);
        }
        public async Task<List<TaskListWithPlanPhaseText>> Get(ExpendituresHoursUpdatedTaskListsRequest request)
        {
            var jobChek = await ResolveAsync<bool>(new Shared.ServiceModel.Requests.Job.JobAccessCheckRequest
            {
                Id = request.JobId
            });

            // Orders the lists by plan, then phase number, then task number.
            return await Db.SelectAsync(Db.From<TaskListWithPlanPhaseText>().Where(x => x.JobId == request.JobId).OrderBy(x=>x.PlanId).ThenBy(x=>x.PhaseNumber).ThenBy(x=>x.TaskNumber));
        }
        public async Task<TaskListWithPlanPhaseText> Get(ExpendituresHourUpdateTaskListRequest request)
        {
            return await Db.SingleAsync(Db.From<TaskListWithPlanPhaseText>().Where(x => x.Id == request.Id));
        }
        public async Task Delete(ExpendituresMaterialMultiDeleteRequest request)
        {
            // A null list throws, while an empty array deletes nothing.
            if (request.MaterialIds == null)
            {
                throw new ArgumentNullException("MaterialIds");
            }

            // Runs JobMatExpDelete once per id, in order. A failing id stops the loop, and
            // deletions already done are not undone here.
            foreach (var itemId in request.MaterialIds)
            {
                using (IDbCommand command = Db.SqlProc("JobMatExpDelete", new { UserId = base.UserSession.UserId, Id = itemId }))
                {
                    await command.ExecuteNonQueryAsync();
                }
            }

            return;
        }
        public async Task<JobMaterialMove> Patch(ExpendituresMaterialsMovePatchRequest request)
        {
            // Patches and executes the material move row directly, without a check of its own
            // before Execute.
            var po = await this.PatchObject<JobMaterialMove>(_userSessionProvider, request.Patch);

            return await po.Execute(true);
        }
    }
}
