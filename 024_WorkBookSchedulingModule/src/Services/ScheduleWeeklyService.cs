/*
 * Serves weekly schedule data to signed-in users through ServiceStack endpoints. The weekly list
 * endpoint runs a stored procedure that writes result rows keyed by a session id. It then reads
 * users, tasks and task details back by that id and nests them into a tree in memory. The other
 * endpoints call a filter procedure that yields task ids, and read the whole priority/status
 * table.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using System.Data;
using System.Diagnostics;
using WorkBook.RestEngine;
// using WorkBook.Scheduling.Logic.Services.Visualization.Schedule; (namespace held by no part)
// using WorkBook.Scheduling.Logic.Services.Visualization.Task; (namespace held by no part)
// using WorkBook.Shared.Constants.Globals; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Scheduling.Week;
using WorkBook.Shared.ServiceModel.Requests.Scheduling.Visualization;
using WorkBook.Shared.ServiceModel.Requests.Scheduling;

namespace WorkBook.Scheduling.Module.Services
{
    /// <summary>
    /// Unauthenticated requests are rejected before any method runs, so UserSession is always
    /// populated here.
    /// </summary>
    [Authenticate]
    class ScheduleWeeklyService : WorkBookService
    {
        /// <summary>
        /// Schedule List
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<List<ScheduleWeeklyUserList>> Post(ScheduleWeeklyUserListRequest request)
        {

            // The procedure writes rows under this id and the selects below read them back by it,
            // so it must be set before both; the later uses of UniqId.Value rely on it.
            if (!request.UniqId.HasValue) request.UniqId = UserSession.SessionId;



            if (!string.IsNullOrEmpty(request.ExtendedFilter))
            {
                int id = 0, scope = 0;
                // The expected form is "scope;referenceId", e.g. "3;42" sets Scope 3 and
                // ScopeReferenceId 42, while "5" sets only Scope; a part that fails to parse
                // leaves the request value unchanged.
                string[] extended = request.ExtendedFilter.Split(';');
                if (extended.Length > 1 && int.TryParse(extended[1], out id)) request.ScopeReferenceId = id;
                if (int.TryParse(extended[0], out scope)) request.Scope = scope;
            }

            Stopwatch watch = new Stopwatch();
            watch.Start();

            // The scalar result is ignored; the call is made for the rows it writes, so it must
            // finish before the selects that follow.
            await Db.SqlScalarAsync<int>("EXEC dbo.ScheduleWeeklyList @UID, @FromDate, @Scope, @ScopeRefId, @ShowContacts, @ShowType, @LoginSessionId", new
            {
                UID = UserSession.UserId,
                FromDate = request.FromDate,
                Scope = request.Scope,
                ScopeRefId = request.ScopeReferenceId,
                ShowContacts = request.ShowContacts,
                ShowType = request.ShowType,
                LoginSessionId = request.UniqId.Value
            });

            List<ScheduleWeeklyUserList> userList = await Db.SelectAsync<ScheduleWeeklyUserList>(x => x.SessionId == request.UniqId.Value);


            // Kept as an expression so the detail query below can reuse the same session filter.
            SqlExpression<ScheduleWeeklyTaskList> tasks = Db.From<ScheduleWeeklyTaskList>().Where(x => x.SessionId == request.UniqId.Value);

            List<ScheduleWeeklyTaskList> taskList = await Db.SelectAsync<ScheduleWeeklyTaskList>(tasks);


            // The join is added after the task select has already run, and yields the detail rows
            // linked to this session's tasks.
            var taskDetails = tasks.LeftJoin<ScheduleWeeklyDetailList>((task, detail) => task.Id == detail.ReferenceId);
            var detailList = await Db.SelectAsync<ScheduleWeeklyDetailList>(taskDetails);

            // Example: user 7 receives every task with ResourceId 7, and each of those tasks
            // receives every detail with a matching ReferenceId; a task whose ResourceId matches
            // no user is never attached.
            foreach (var user in userList)
            {
                user.TaskList = new List<ScheduleWeeklyTaskList>();
                var tasks_user = taskList.Where(x => x.ResourceId == user.Id).AsParallel();
                foreach (var task in tasks_user)
                {
                    task.DetailList = new List<ScheduleWeeklyDetailList>();
                    var details_task = detailList.Where(x => x.ReferenceId == task.Id).AsParallel();
                    foreach (var detail in details_task)
                        task.DetailList.Add(detail);

                    user.TaskList.Add(task);
                }
            }

            // Elapsed time covers the procedure, the three selects and the nesting.
            watch.Stop();
            Console.WriteLine(watch.Elapsed.ToString() );

            return userList;
        }


        /// <summary>
        /// Task List
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns> 
        public async Task<List<int>> Get(ScheduleTaskListFilterOutputRequest request)
        {
            // Each list filter is sent as one comma-joined string, e.g. JobStatus [1, 2] becomes
            // "1,2", and a null list stays null.
            using (IDbCommand cmd = Db.SqlProc("ScheduleTaskListFilterOutput",
                new
                {
                    UID = UserSession.UserId,
                    PeriodState = request.PeriodState,
                    PeriodBegin = request.PeriodBegin,
                    PeriodEnd = request.PeriodEnd,
                    JobStatus = request.JobStatus == null ? null : string.Join(",", request.JobStatus),
                    TaskPriority = request.TaskPriority == null ? null : string.Join(",", request.TaskPriority),
                    TaskStatus = request.TaskStatus == null ? null : string.Join(",", request.TaskStatus),
                    TaskType = request.TaskType,
                    Tags = request.Tags == null ? null : string.Join(",", request.Tags),
                    Scopes = request.Scopes,
                    ScopesAND = request.ScopesAND
                }))

                return await cmd.ConvertToListAsync<int>();
        }



        /// <summary>
        /// Status / Priority List
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<List<TaskViewFilterPriorityStatus>> Get(TaskViewFilterPriorityStatusRequest request)
        {
            // No filter is applied, so every row of the table is returned.
            return await Db.SelectAsync<TaskViewFilterPriorityStatus>();
        }



    }
}
