using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Resources.DataAccess;
using WorkBook.Resources.Logic;
using WorkBook.RestEngine;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Utility;
// using WorkBook.Shared.ServiceModel.DTO.File; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Job;
// using WorkBook.Shared.ServiceModel.DTO.Resource; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Shared.ServiceModel.DTO.Task.Visualization;
using WorkBook.Shared.ServiceModel.Exceptions;
// using WorkBook.Shared.ServiceModel.Requests.File; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Job;
// using WorkBook.Shared.ServiceModel.Requests.Resource; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Task;
using WorkBook.Tasks.DataAccess.TaskLinkDeleteRequest;
using WorkBook.Tasks.Logic;
using WorkBook.Tasks.Logic.TaskLinkDeleteRequest;
using WorkBook.Tasks.Module.Services.TaskLinkDeleteRequest;
using ServiceStack.OrmLite;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel;
using static WorkBook.Shared.DataAccess.Extensions.WBIds;
using WorkBook.Utility;
using WorkBook.Utility.Abstractions;

namespace WorkBook.Tasks.Module.Services
{

    public abstract partial class TaskServiceBase : WorkBookService
    {

        internal async System.Threading.Tasks.Task cleanTaskLinkUp()
        {
            // The cleanup runs only while some link still has no origin. Self-links are deleted
            // before origins are recomputed so they never enter that computation.
            if (await Db.ExistsAsync(Db.From<TaskLink>().Where(x => x.Origin == null)))
            {
                await Db.DeleteAsync<TaskLink>(x => x.Source == x.Target);

                List<TaskLink> links = await Db.SelectAsync<TaskLink>();

                await setCorrectOrigin(links.ToList());
            }
        }

        internal async Task<SqlExpression<Job>> GetTaskSqlExpression(bool ignoreAccess = false)
        {
            SqlExpression<Job> rtn;
            // ignoreAccess skips the user's job access filter. The plan and task joins are added
            // in both cases so callers can filter on task columns.
            if (ignoreAccess)
            {
                rtn = Db.From<Job>();
            }
            else
            {
                rtn = await ResolveAsync<SqlExpression<Job>>(new JobSqlExpressionRequest());
            }
            rtn.Join<JobPlan>((x, y) => x.Id == y.JobId);
            rtn.Join<JobPlan, Shared.ServiceModel.DTO.Task.Task>((x, y) => x.Id == y.PlanId);
            return rtn;
        }

        internal async Task<SqlExpression<Job>> GetTaskPhaseSqlExpression()
        {
            var rtn = await ResolveAsync<SqlExpression<Job>>(new JobSqlExpressionRequest());
            rtn.Join<JobPlan>((x, y) => x.Id == y.JobId);
            rtn.Join<JobPlan, TaskPhaseDTO>((x, y) => x.Id == y.PlanId);
            return rtn;
        }

        /// <summary>
        /// Returns only those of the given task ids that the current user can reach through job
        /// access, and the result can be smaller than the input.
        /// </summary>
        internal async Task<List<int>> TaskListFilterAccess(List<int> taskIds)
        {
            var query = await GetTaskSqlExpression();
            query.WBIn<Job, Shared.ServiceModel.DTO.Task.Task>(t => t.Id, taskIds);
            query.Select<Shared.ServiceModel.DTO.Task.Task>(x => x.Id);

            return (await Db.WBSelectAsync<Job, int>(query)).ToList();
        }
        internal async Task<TaskPhaseDTO> insertPhaseInteral(TaskPhaseDTO request, bool calendarSyncChangeAllowed = false)
        {
            // A zero PlanId counts as missing.
            if (request.PlanId == 0)
                throw new ArgumentNullException("PlanId", "PlanId is required!");

            if (string.IsNullOrEmpty(request.Name))
            {
                request.Name = GetMessage(MessageEnum.NoName);
            }

            var plan = await ResolveAsync<JobPlan>(new PlanRequest { Id = request.PlanId });

            if (plan == null)
                throw MessageException(MessageEnum.CalendarJobCanNotBeFound);

            // Phases of the appointment finance job may be changed only when calendar sync
            // explicitly allows it.
            if (!calendarSyncChangeAllowed && plan.JobId == GetSystemVariable<int>(SystemVariableEnum.AppointmentFinanceJob))
            {
                throw MessageException(MessageEnum.CalendarJobCannotBeChanged);
            }

            // A ColorId of 0 means unset and falls back to color 1.
            if (request.ColorId == 0)
                request.ColorId = 1;

            TaskPhaseDTO rtn = null;

            await CreateTransactionAsync(async () =>
            {
                SqlExpression<Shared.ServiceModel.DTO.Task.TaskPhaseDTO> q = Db.From<Shared.ServiceModel.DTO.Task.TaskPhaseDTO>().Where(x => x.PlanId == request.PlanId);

                // An explicit phase number must be unique within its plan. The check runs inside
                // the transaction, before the insert.
                if (request.PhsNo != 0)
                {
                    q.Where(x => x.PhsNo == request.PhsNo);
                    if (await Db.ExistsAsync(q))
                        throw new WorkBookMessageException(GetMessage(MessageEnum.PhaseNumberAlreadyExist).Replace("¤T1¤", request.PhsNo.ToString()), MessageEnum.PhaseNumberAlreadyExist);
                }

                var id = 0;
                // A PhsNo of 0 asks the database for the next number in the plan, which is the
                // highest plus one, or 1 for an empty plan. UPDLOCK inside the transaction makes
                // concurrent inserts into the same plan wait, so they cannot take the same number.
                // Placeholder table and column names are replaced with the mapped names before
                // running.
                var query = ("INSERT INTO _TaskPhs (_PlanId,_PhsColorId,_PhsName,_PhsDescription, _PhsNo) VALUES (@PlanIdValue, @PhsColorIdValue, @PhsNameValue, @PhsDescriptionValue, " +
     (request.PhsNo == 0 ? "(select ISNull(MAX(_PhsNo) + 1, 1) from _TaskPhs with (UPDLOCK) where _PlanId = @PlanIdValue)" : "@PhsNoValue") +
    ") select SCOPE_IDENTITY()")
        .Replace("_TaskPhs", q.Table<Shared.ServiceModel.DTO.Task.TaskPhaseDTO>())
        .Replace("_PlanId", q.Column<Shared.ServiceModel.DTO.Task.TaskPhaseDTO>(x => x.PlanId, true))
        .Replace("_PhsColorId", q.Column<Shared.ServiceModel.DTO.Task.TaskPhaseDTO>(x => x.ColorId, true))
        .Replace("_PhsName", q.Column<Shared.ServiceModel.DTO.Task.TaskPhaseDTO>(x => x.Name, true))
        .Replace("_PhsDescription", q.Column<Shared.ServiceModel.DTO.Task.TaskPhaseDTO>(x => x.Description, true))
        .Replace("_PhsNo", q.Column<Shared.ServiceModel.DTO.Task.TaskPhaseDTO>(x => x.PhsNo, true));

                await Db.Exec(async cmd=> {
                    cmd.Parameters.Add(CreateSqlParameter("PlanIdValue", SqlDbType.Int, request.PlanId));
                    cmd.Parameters.Add(CreateSqlParameter("PhsColorIdValue", SqlDbType.Int, request.ColorId));
                    cmd.Parameters.Add(CreateSqlParameter("PhsNameValue", SqlDbType.NVarChar, request.Name));
                    cmd.Parameters.Add(CreateSqlParameter("PhsDescriptionValue", SqlDbType.NVarChar, !string.IsNullOrEmpty(request.Description) ? request.Description : DBNull.Value));
                    cmd.Parameters.Add(CreateSqlParameter("PhsNoValue", SqlDbType.Int, request.PhsNo));
                    cmd.CommandText = query;
                    // SCOPE_IDENTITY returns the new phase id, which is read back as a long and
                    // cast to int.
                    id = (int)await cmd.ExecLongScalarAsync();
                });

                rtn = await Db.SingleByIdAsync<Shared.ServiceModel.DTO.Task.TaskPhaseDTO>(id);
            });
            
            // The broadcast is sent after the transaction completes, so clients are only told
            // about a committed phase.
            SendToChannel("PhaseUpdated", new { Id = rtn.Id, PlanId = request.PlanId, Status = "Insert" });
            return rtn;
        }
    }
}
