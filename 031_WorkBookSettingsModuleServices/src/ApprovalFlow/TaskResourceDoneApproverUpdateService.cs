/*
 * Keeps task resource bookings' done-approver rows in line with the approval roles that currently
 * apply, and reports whether a booking still needs someone else's approval. Both Get and Post
 * first ask ApproverUpdateStaticMethods.GetGenericApprovers for the approvers that apply now,
 * passing in the role filter defined below. GenericApprover rows are matched to stored
 * TaskResourceDoneApprover rows by the triple (Id as TaskResourceId, RoleId, ResourceId). Post
 * then works inside one transaction: it removes outdated rows, inserts missing ones, recomputes
 * each booking's ApprovalStatus and runs the substitute stored procedure last. A separate request
 * clears every approver and releases bookings that were waiting for approval.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Static.ApproverUpdate;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.ApprovalFlow;
using WorkBook.Shared.ServiceModel.DTO.Settings.Company;
using WorkBook.Shared.ServiceModel.DTO.Task;
using static WorkBook.RestEngine.WorkBookExtensions;
using static WorkBook.Shared.DataAccess.Extensions.DeleteExtensions;
using static WorkBook.Shared.DataAccess.Extensions.UpdateExtensions;
using static WorkBook.Shared.DataAccess.Extensions.WBIds;
using Task = System.Threading.Tasks.Task;
using TaskDTO = WorkBook.Shared.ServiceModel.DTO.Task.Task;
using JobPlanDTO = WorkBook.Shared.ServiceModel.DTO.Job.JobPlan;
using JobDTO = WorkBook.Shared.ServiceModel.DTO.Job.Job;
using CompanyDTO = WorkBook.Shared.ServiceModel.DTO.Core.Company;

namespace WorkBook.Settings.Module.Services.ApprovalFlow;

[Authenticate]
public partial class TaskResourceDoneApproverUpdateService : WorkBookService
{
    public async Task<bool> Get(Shared.ServiceModel.Requests.Settings.ApprovalFlow.TaskResourceDoneRequiresApprovalRequest request)
    {
        // Runs the batch overload with one request and reads its entry back by Id; the batch
        // result always holds a key for every requested id.
        return (await Get([request]))[request.Id];
    }

    public async Task<Dictionary<int, bool>> Get(Shared.ServiceModel.Requests.Settings.ApprovalFlow.TaskResourceDoneRequiresApprovalRequest[] requests)
    {
        // A hash set, so a booking id sent twice is checked once and gives one dictionary key.
        var ids = requests.Select(x => x.Id).ToWBHashSet();

        IEnumerable<GenericApprover> approvers = await ApproverUpdateStaticMethods.GetGenericApprovers(Db,
                                                                                        ApprovalType.TaskResourceDone,
                                                                                        ids,
                                                                                        getTaskResourceDoneApprovalItems,
                                                                                        filterTaskResourceDoneApprovalRoles,
                                                                                        getTaskResourceApprovers);

        // lookup1 covers applicable approvers that have no stored, non-deleted row yet, meaning a
        // Post would create them.
        var approvers2 = await filterExistingTaskResourceDoneApprovers(approvers);

        // Approvers who are the current user are ignored, so a user never counts as needing
        // approval from themself.
        var lookup1 = approvers2.Where(x => x.ResourceId != UserSession.UserId).Select(x => x.Id).ToWBHashSet();

        //Since we only need to find matching records lets not ExecAndDisposeAsync but simply do an await Db.SelectAsync with smallest possible record set
        var i = taskResourceDoneApproversToKeep(approvers);
        // Where and Select change the expression object in place, so their return values are not
        // needed; the query ends up returning the TaskResourceId of stored, pending approver rows
        // that still apply and belong to someone else.
        i.Where(x => x.Approved == false && x.Deleted == false && x.ResourceId != UserSession.UserId);
        i.Select(x => x.TaskResourceId);
        var lookup2 = (await Db.WBSelectAsync<TaskResourceDoneApprover, int>(i)).ToWBHashSet();

        // A booking needs approval if another person either would be added as an approver or
        // already has a pending row. Example: booking 4 has only the current user as an approver,
        // so it maps to false; booking 9 has a pending row for another resource, so it maps to
        // true.
        return ids.Select(x => new KeyValuePair<int, bool>(x, lookup1.Contains(x) || lookup2.Contains(x))).ToDictionary(x => x.Key, x => x.Value);
    }

    public async Task<bool> Post(Shared.ServiceModel.Requests.Settings.ApprovalFlow.TaskResourceDoneApproverUpdateRequest request)
    {
        await Post([request]);

        return true;
    }

    public async Task<bool> Post(Shared.ServiceModel.Requests.Settings.ApprovalFlow.TaskResourceDoneApproverUpdateRequest[] requests)
    {
        var ids = requests.Select(x => x.Id).ToWBHashSet();

        //Here we want to update approvers and/or delete any approvers
        IEnumerable<GenericApprover> approvers = await ApproverUpdateStaticMethods.GetGenericApprovers(Db,
                                                                                        ApprovalType.TaskResourceDone,
                                                                                        ids,
                                                                                        getTaskResourceDoneApprovalItems,
                                                                                        filterTaskResourceDoneApprovalRoles,
                                                                                        getTaskResourceApprovers);

        // All row changes and the status update share one transaction, so a failure leaves the
        // approvers and ApprovalStatus unchanged together.
        await CreateTransactionAsync(async () =>
        {
            // This must run before the filter and insert below: it removes or soft-deletes rows
            // for approvers that no longer apply, and it leaves the rows that still match in
            // place.
            await updateTaskResourceDoneApproverTable(approvers, ids);

            //Here we want to create new approvers
            approvers = await filterExistingTaskResourceDoneApprovers(approvers);
            await insertNewTaskResourceApprovers(approvers);

            // Runs after the insert so that newly added pending rows are counted when each
            // booking's status is recomputed.
            await taskResourceDoneUpdateApprovalStatus(ids);

            //We do this at the end to allow for newly created approvers to take over from substitute, in case user rejects, leaving only approvers not approved
            using (IDbCommand sp = Db.SqlProc("ApprovalSubstituteUpdate", new { UserId = UserSession.UserId, BaseApprovalTypeId = 12 }))
            {
                await sp.ExecuteNonQueryAsync();
            }
        });

        return true;
    }

    public async Task<bool> Post(Shared.ServiceModel.Requests.Settings.ApprovalFlow.TaskResourceDoneApproverReassignRequest request)
    {
        // Delegates to the generic reassign request for this approval type and returns whatever
        // that service returns.
        return await ResolveAsync(new Shared.ServiceModel.Requests.Settings.ApprovalFlow.ApprovalSetupReAssignRequest { ApprovalTypeId = (int)ApprovalType.TaskResourceDone });
    }

    public async Task<bool> Post(Shared.ServiceModel.Requests.Settings.ApprovalFlow.TaskResourceDoneClearAllInternalRequest request)
    {
        // No booking filter is applied, so every non-deleted approver row in the table is
        // soft-deleted, with the current user and UTC time recorded.
        var updateExp = Db.From<TaskResourceDoneApprover>();
        updateExp.Where(x => x.Deleted == false);
        await Db.WBUpdateOnlyAsync(new TaskResourceDoneApprover { Deleted = true, UpdateDate = DateTime.UtcNow, UpdateResourceId = UserSession.UserId }, x => new { x.Deleted, x.UpdateDate, x.UpdateResourceId }, updateExp);

        // Loaded before the status change below, because this list of waiting bookings is also
        // what decides which bookings get marked done further down.
        var forApprovalBookings = await Db.SelectAsync(Db.From<TaskResDTO>().Select(x => new { x.Id, x.ApprovalStatus, x.Done, x.ResId, x.TaskId }).Where(x => x.ApprovalStatus == (int)TaskResourceApprovalStatusEnum.ReadyToApprove));

        var tbu = Db.From<TaskResDTO>();
        tbu.WBIn(x => x.Id, forApprovalBookings.Select(x => x.Id));
        // Every booking that was waiting for approval is released to Approved, since no approvers
        // are left to act on it.
        await Db.WBUpdateOnlyAsync(new TaskResDTO { ApprovalStatus = (int)TaskResourceApprovalStatusEnum.Approved }, x => new { x.ApprovalStatus }, tbu);


        //here we handle potential done related actions (email) for previous non-done resource when approval is disabled
        //this is necessary in certain cases
        if (GetSystemVariable<bool>(SystemVariableEnum.ApprovalSendEmailToDoneUsersWhenApprovalDisabled))
        {
            var notDones = forApprovalBookings.Where(x => x.Done == false);
            if (notDones.Any())
            {
                // Per-patch messages on these two channels are held back while patching;
                // afterwards one combined TaskResourceUpdated message and one key-figures request
                // go out for all of the bookings.
                List<string> supressList = ["TaskResourceUpdated", "JobKeyFiguresUpdated"];
                SuppressNotificationChannels(supressList);

                var tasksExp = Db.From<TaskDTO>();
                tasksExp.WBIn(x => x.Id, notDones.Select(x => x.TaskId));
                tasksExp.Select(x => new { x.Id, x.PlanId });

                // Only Id and PlanId are read, which is enough to fill JobPlanId in the channel
                // data.
                var ids = await Db.WBSelectAsync<TaskDTO>(tasksExp);
                var tasks = ids.ToDictionary(x => x.Id, x => x);
                var channelDataTaskResource = new List<object>();
                foreach (var taskRes in notDones)
                {
                    Dictionary<string, string> patch = [];
                    patch["Id"] = taskRes.Id.ToString();
                    patch["Done"] = true.ToString();
                    // Each booking is patched to Done through the internal PATCH request, with
                    // access checks off and task completion approval skipped so that no new
                    // approval is started.
                    await ResolveAsync(new Shared.ServiceModel.Requests.Task.TaskResourcePatchInternalRequest { Patch = patch, AllowEditExternal = true, IgnoreAccess = true, SkipTaskCompletionApproval = true }, "PATCH");
                    channelDataTaskResource.Add(new { TaskResourceId = taskRes.Id, AllocatedResourceId = taskRes.ResId, TaskResponsibleId = taskRes.ResId, TaskId = taskRes.TaskId, JobPlanId = tasks[taskRes.TaskId].PlanId, UpdateType = "Update" });
                }
                UnSuppressNotificationChannels(supressList);
                SendToChannel("TaskResourceUpdated", channelDataTaskResource);
                await ResolveAsync(new Shared.ServiceModel.Requests.Job.Virtualization.JobKeyFiguresNotificationRequest { TaskIds = notDones.Select(x => x.TaskId).ToWBHashSet() });
            }

        }


        return true;
    }


    /// <summary>
    /// Recomputes ApprovalStatus for the given bookings only, using the pending approver rows (not
    /// approved, not deleted) that now exist.
    /// </summary>
    private async Task taskResourceDoneUpdateApprovalStatus(HashSet<int> ids)
    {
        var qexp = Db.From<TaskResDTO>();

        qexp.WBIn(x => x.Id, ids);
        qexp.Join<TaskResourceDoneApprover>((tr, trda) => tr.Id == trda.TaskResourceId);
        qexp.Where(x => x.ApprovalStatus == (int)TaskResourceApprovalStatusEnum.Approved);
        qexp.Where<TaskResourceDoneApprover>(x => x.Approved == false && x.Deleted == false);

        // First pass: an Approved booking that has at least one pending approver row goes back to
        // ReadyToApprove. Example: booking 5 is Approved and a new approver row was just inserted
        // for it, so it becomes ReadyToApprove.
        await Db.WBUpdateOnlyAsync(new TaskResDTO { ApprovalStatus = (int)TaskResourceApprovalStatusEnum.ReadyToApprove }, x => new { x.ApprovalStatus }, qexp);

        var qexp2 = Db.From<TaskResDTO>();
        qexp2.WBIn(x => x.Id, ids);
        qexp2.Where(x => x.ApprovalStatus == (int)TaskResourceApprovalStatusEnum.ReadyToApprove);
        qexp2.LeftJoin<TaskResourceDoneApprover>((tr, trda) => tr.Id == trda.TaskResourceId && trda.Approved == false && trda.Deleted == false);
        // The left join keeps its approver columns null only when no pending row exists, so this
        // condition picks ReadyToApprove bookings with nothing left to approve. Example: booking
        // 7's approvers are all approved or deleted, so the second pass sets it to Approved.
        qexp2.Where<TaskResourceDoneApprover>(x => x.Id == null);

        await Db.WBUpdateOnlyAsync(new TaskResDTO { ApprovalStatus = (int)TaskResourceApprovalStatusEnum.Approved }, x => new { x.ApprovalStatus }, qexp2);
    }

    /// <summary>
    /// Returns an unexecuted query over non-deleted rows whose (TaskResourceId, RoleId, ResourceId)
    /// matches any approver; callers add their own Select or Where before running it.
    /// </summary>
    private SqlExpression<TaskResourceDoneApprover> taskResourceDoneApproversToKeep(IEnumerable<GenericApprover> approvers)
    {
        var keeps = approvers.Select(x => new WBMultiIds { Id1 = x.Id, Id2 = x.RoleId, Id3 = x.ResourceId });

        var qexp = Db.From<TaskResourceDoneApprover>();

        qexp.Where(x => x.Deleted == false);
        qexp.WBMultiIn(x => x.TaskResourceId, x => x.RoleId, x => x.ResourceId, keeps);

        return qexp;
    }

    private async Task updateTaskResourceDoneApproverTable(IEnumerable<GenericApprover> approvers, IEnumerable<int> taskresourceids)
    {
        var keepExp = taskResourceDoneApproversToKeep(approvers);
        keepExp.Select(x => x.Id);
        // keepIds holds the ids of stored, non-deleted rows whose triple is still an applicable
        // approver.
        var keepIds = await Db.WBSelectAsync<TaskResourceDoneApprover, int>(keepExp);

        var ids = approvers.Select(x => new WBMultiIds { Id1 = x.Id, Id2 = x.RoleId, Id3 = x.ResourceId });

        var qexp = Db.From<TaskResourceDoneApprover>();

        // DoneSubstitute rows and rejected rows are never touched by this method. Only pending
        // rows on the given bookings can be hard-deleted here.
        qexp.Where(x => x.RoleId != (int)ApprovalRoleEnum.DoneSubstitute && x.Approved == false && x.RejectResourceId == null);
        qexp.WBIn(x => x.TaskResourceId, taskresourceids);
        qexp.WBNotIn(x => x.Id, keepIds);

        // Pending rows whose approver no longer applies are removed outright, because they carry
        // no approval to preserve.
        await Db.ParameterizeDeleteAsync(qexp);

        var existingExp = Db.From<TaskResourceDoneApprover>();
        existingExp.WBMultiIn(x => x.TaskResourceId, x => x.RoleId, x => x.ResourceId, ids);
        existingExp.Select(x => x.Id);
        // No Deleted filter here, so matching rows count as existing even when they were
        // soft-deleted.
        var existingIds = await Db.WBSelectAsync<TaskResourceDoneApprover, int>(existingExp);

        var deleteExp = Db.From<TaskResourceDoneApprover>();

        deleteExp.Where(x => x.RoleId != (int)ApprovalRoleEnum.DoneSubstitute && x.Deleted == false && x.RejectResourceId == null);
        deleteExp.WBIn(x => x.TaskResourceId, taskresourceids);
        // After the hard delete above, what is left here is mainly approved rows whose approver no
        // longer applies; they are soft-deleted so the approval record stays.
        deleteExp.WBNotIn(x => x.Id, existingIds);

        await Db.WBUpdateOnlyAsync(new TaskResourceDoneApprover
        {
            Deleted = true,
            UpdateDate = DateTime.UtcNow,
            UpdateResourceId = UserSession.UserId
        }, x => new { x.Deleted, x.UpdateDate, x.UpdateResourceId }, deleteExp);


        return;
    }


    private async Task insertNewTaskResourceApprovers(IEnumerable<GenericApprover> approvers)
    {
        // One row is built per distinct triple. When several rules give the same approver, it
        // keeps the lowest priority; for example, priorities 2 and 1 produce one row with priority
        // 1.
        var addthese = approvers.GroupBy(x => new { x.Id, x.RoleId, x.ResourceId }).Select(x => new TaskResourceDoneApprover
        {
            TaskResourceId = x.Key.Id,
            RoleId = x.Key.RoleId,
            ResourceId = x.Key.ResourceId,
            Priority = x.Min(y => y.Priority),
            UpdateDate = DateTime.UtcNow,
            UpdateResourceId = UserSession.UserId,
            AddedByResourceId = UserSession.UserId,
        });

        // ToList materialises the grouping, along with the lazy filter from
        // filterExistingTaskResourceDoneApprovers, right before the bulk insert.
        await Db.BulkInsertAsync(addthese.ToList());
    }

    private async Task<IEnumerable<GenericApprover>> filterExistingTaskResourceDoneApprovers(IEnumerable<GenericApprover> approvers)
    {
        //Filter out existing approvers among non deleted
        var qexp = Db.From<TaskResourceDoneApprover>();
        qexp.Where(x => x.Deleted == false);
        // Only the triple is selected, and duplicates are removed, because existence is all that
        // is checked.
        qexp.SelectDistinct(x => new { x.TaskResourceId, x.RoleId, x.ResourceId });

        var ids = approvers.Select(x => new WBMultiIds { Id1 = x.Id, Id2 = x.RoleId, Id3 = x.ResourceId });

        qexp.WBMultiIn(x => x.TaskResourceId, x => x.RoleId, x => x.ResourceId, ids);
        var taskResourceDoneApprovers = await Db.WBSelectAsync<TaskResourceDoneApprover>(qexp);

        // The anonymous-type keys compare by value. The key built in the lambda below has the same
        // property names in the same order, so it finds the matching entry.
        var alreadyexists = taskResourceDoneApprovers.GroupBy(x => new { TaskResourceId = x.TaskResourceId, RoleId = x.RoleId, ResourceId = x.ResourceId }).ToDictionary(x => x.Key, x => x);

        // The filter is lazy but reads the dictionary, which is already loaded, so later
        // enumeration sends no further queries.
        approvers = approvers.Where(x => !alreadyexists.ContainsKey(new { TaskResourceId = x.Id, RoleId = x.RoleId, ResourceId = x.ResourceId }));

        return approvers;
    }

    private async Task<List<GenericApprovalRole>> filterTaskResourceDoneApprovalRoles(SqlExpression<ApprovalRole> arquery, IEnumerable<GenericApprovalItem> items)
    {
        // A role matches an item on company, and its priority and ticket type limits either equal
        // the item's values or are null, meaning there is no limit. Example: an item for company
        // 3, priority 2 and ticket type 5 matches a role for company 3 with no priority limit and
        // ticket type limit 5.
        arquery.CustomJoin(@"INNER JOIN #Filter F ON {ApprovalRole.CompanyId} = F.Id1
                                AND		({ApprovalRole.LimitToTaskPriority} = F.Id2 OR {ApprovalRole.LimitToTaskPriority} IS NULL)
                                AND		({ApprovalRole.LimitToTicketTypeId} = F.Id3 OR {ApprovalRole.LimitToTicketTypeId} IS NULL)"
                                .Replace("{ApprovalRole.CompanyId}", arquery.Column<ApprovalRole>(x => x.CompanyId, true))
                                .Replace("{ApprovalRole.LimitToTaskPriority}", arquery.Column<ApprovalRole>(x => x.LimitToTaskPriority, true))
                                .Replace("{ApprovalRole.LimitToTicketTypeId}", arquery.Column<ApprovalRole>(x => x.LimitToTicketTypeId, true))
                                );

        // The Id1, Id2 and Id3 order must stay CompanyId, Priority and TicketType to match F.Id1
        // through F.Id3 in the join above.
        var ids = items.Select(x => new WBMultiIds { Id1 = x.CompanyId, Id2 = x.Priority, Id3 = x.TicketType });
        arquery.Params.Add(CreateMultiUniqueIdsSqlParameter("Filter", ids));

        return await Db.WBSelectAsync<ApprovalRole, GenericApprovalRole>(arquery);
    }

    /// <summary>
    /// Inner joins from booking to task, job plan, job and company, so bookings missing any link in
    /// that chain are left out of the result.
    /// </summary>
    private SqlExpression<TaskResDTO> taskResourceJoinSqlExpression()
    {
        var baseExpression = Db.From<TaskResDTO>();
        baseExpression.Join<TaskDTO>((tr, t) => tr.TaskId == t.Id);
        baseExpression.Join<TaskDTO, JobPlanDTO>((t, jp) => t.PlanId == jp.Id);
        baseExpression.Join<JobPlanDTO, JobDTO>((jp, j) => jp.JobId == j.Id);
        baseExpression.Join<JobDTO, CompanyDTO>((j, c) => j.CompanyId == c.Id);

        return baseExpression;
    }
}
