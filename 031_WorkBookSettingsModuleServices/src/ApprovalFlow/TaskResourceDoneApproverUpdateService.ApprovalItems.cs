using ServiceStack.OrmLite;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine.Static.ApproverUpdate;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.ApprovalFlow;
using WorkBook.Shared.ServiceModel.DTO.Settings.Company;
using WorkBook.Shared.ServiceModel.DTO.Task;
using TaskDTO = WorkBook.Shared.ServiceModel.DTO.Task.Task;
using JobDTO = WorkBook.Shared.ServiceModel.DTO.Job.Job;

namespace WorkBook.Settings.Module.Services.ApprovalFlow;

/// <summary>
/// The approval items and approvers of a booking's done, written on this version's approver model as the other approver
/// updates of this part are (the first commit's two steps fill GenericApprover / GenericApprovalItem members and TaskResDTO
/// columns that this version lacks, through a custom-role step no part holds).
/// </summary>
public partial class TaskResourceDoneApproverUpdateService
{
    /// <summary>
    /// The bookings (the approval's id is the booking id) with the company of their job, their task's priority and ticket
    /// type and the booked resource (taskResourceJoinSqlExpression's joins); only bookings whose company has a role that the
    /// role filter lets through are kept.
    /// </summary>
    private async Task<IEnumerable<GenericApprovalItem>> getTaskResourceDoneApprovalItems(HashSet<int> ids)
    {
        var query = taskResourceJoinSqlExpression();
        query.WBIn(x => x.Id, ids);
        query.Select<TaskResDTO, TaskDTO, JobDTO>((tr, t, j) => new
        {
            Id = tr.Id,
            ResourceId = tr.ResId,
            CompanyId = j.CompanyId,
            Priority = t.PriorityId,
            TicketType = t.TicketTypeId,
            ApprovalFlowLimitationJobId = j.Id,
        });

        IEnumerable<GenericApprovalItem> items = await Db.WBSelectAsync<TaskResDTO, GenericApprovalItem>(query);
        var approvalTypes = await filterTaskResourceDoneApprovalRoles(Db.From<ApprovalRole>(), items);

        // The join keeps only items whose company has at least one matching approval role.
        var companies = approvalTypes.Select(x => x.CompanyId).ToHashSet();
        return items.Where(x => companies.Contains(x.CompanyId)).ToList();
    }

    /// <summary>
    /// Each role of the booking's company that names a resource gives that resource as the booking's done approver.
    /// </summary>
    private async Task<List<GenericApprover>> getTaskResourceApprovers(IEnumerable<GenericApprovalItem> items, Dictionary<int, IGrouping<int, GenericApprovalRole>> rolesdict)
    {
        var roleResources = items.Select(x => new GenericApprovalRoleItem
        {
            Id = x.Id,
            PriorityForTrigger = x.Priority,
            TicketTypeForTrigger = x.TicketType,
        }).ToList();

        var approvers = await Db.GetGenericApproversFromQuery(roleResources, items, rolesdict.Values.SelectMany(x => x));

        return approvers.ToList();
    }
}
