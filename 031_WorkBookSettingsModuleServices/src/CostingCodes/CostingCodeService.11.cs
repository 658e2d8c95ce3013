/*
 * Checks costing codes against a job and the costing-code tree, throwing message exceptions when a
 * rule fails. CheckAllowedTaskCostingCode loads the requested codes in one query and reads the
 * job's client resource, company and assigned code through GetJobData. It then checks each code's
 * existence, active flag, level-one task permission and position under the job's code, and finally
 * runs the client and company access checks. The private helpers each run one existence or
 * single-row query on CostingCode and throw when a child, an inactive parent or a level-two parent
 * blocks a change.
 */
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Settings;
using WorkBook.Shared.ServiceModel.DTO.Settings.CostingCodes;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Settings.CostingCodes;

namespace WorkBook.Settings.Module.Services.CostingCodes;

public partial class CostingCodeService : WorkBookService
{
    public async Task<bool> CheckAllowedTaskCostingCode(params CostingCodeAllowedTaskCheckRequest[] requests)
    {
        var query = Db.WBFrom<CostingCode>();
        query.WBIn(x => x.Id, requests.Select(x => x.Id));
        // Only the columns the checks below read are selected.
        query.Select(x => new
            {
                x.Id,
                x.Level,
                x.AllowTaskUse,
                x.ParentId,
                x.Active
            });

        var costDb = await Db.WBSelectAsync(query);

        // Every request is checked against the first request's JobId; an empty array gives job id
        // 0.
        int jobId = requests.Select(x => x.JobId).FirstOrDefault();

        var (resourceId, companyId, currentId) = await GetJobData(jobId);

        // Ids with no matching row are absent from costDb, so each requested id must be found.
        if (requests.Any(r => !costDb.Any(c => c.Id == r.Id)))
        {
            throw MessageException(MessageEnum.ALLOWED_COSTING_CODE_NOT_EXISTS);
        }

        foreach (var cost in costDb)
        {
            // A requested id with no row shows up as absent from costDb, which the check above
            // handles, not as a null entry here.
            if (cost is null)
            {
                throw MessageException(MessageEnum.ALLOWED_COSTING_CODE_NOT_EXISTS);                
            }

            if (cost.Active == false)
            {
                throw MessageException(MessageEnum.ALLOWED_COSTING_CODE_NOT_EXISTS);
            }

            // Only level-one codes must allow task use; codes on other levels skip this check.
            if (cost.Level == 1)
            {
                if (cost.AllowTaskUse == false)
                {
                    throw MessageException(MessageEnum.WRONG_COSTING_CODE);
                }
            }

            // This check sits inside the loop, so a job with no costing code is reported only
            // after the first loaded code has passed its active and level checks.
            if (!currentId.HasValue)
            {
                throw MessageException(MessageEnum.JOB_NO_COSTING_CODE);
            }

            // A code passes only if it is the job's own code or a direct child of it. For example,
            // if the job's code is 10, code 15 with ParentId 10 passes, while code 20 with
            // ParentId 15 fails because grandchildren are not matched.
            if ((cost.Id != currentId) && (cost.ParentId != currentId)) 
            {
                throw MessageException(MessageEnum.JOB_COSTING_CODE_NO_HIERARCHY); 
            }
            
        }

        // Access checks run after the hierarchy checks.
        await ClientAccessCheck(costDb.Select(x => x.Id).ToList(), resourceId, false);
        await CompanyAccessCheck(costDb.Select(x => x.Id).ToList(), companyId, false);

        return true;
    }

    private async Task<(int resourceId, int companyId, int? costingCodeId)> GetJobData(int jobId)
    {
        // Joins the job to its customer project to get the client resource id.
        var query = Db
            .From<Job>()
            .Join<Job, CustomerProject>((x, y) => x.ProjectId == y.Id)
            .Where<Job>(x => x.Id == jobId)
            .Select<Job, CustomerProject>((j, cp) => new { cp.ResourceId, j.CompanyId, j.CostingCodeId });

        var job = await Db.SingleAsync<(int resourceId, int companyId, int? costingCodeId)>(query);

        // A zero resource or company id is treated as a deleted task or a task with no client.
        if (job.resourceId == 0 || job.companyId == 0)
        {
            throw new WorkBookServerException("Current task has been deleted or task is not connected to a client.");
        }

        return job;
    }

    private async Task CheckLevelThreeUsed(int currentId)
    {
        // Matches any child, active or not. CheckLevelTwoUsed below counts only active children.
        var query = Db
            .From<CostingCode>()
            .Where<CostingCode>(x => x.ParentId == currentId);

        var costDb = await ServiceStackHacks.ExistsAsync(Db, query);

        if (costDb)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.COSTING_CODE_CHILD), MessageEnum.COSTING_CODE_CHILD);
        }
    }

    private async Task CheckLevelTwoUsed(int currentId)
    {
        var query = Db
            .From<CostingCode>()
            .Where<CostingCode>(x => x.ParentId == currentId && x.Active == true);

        var costDb = await ServiceStackHacks.ExistsAsync(Db, query);

        if (costDb)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.COSTING_CODE_CHILD_ACTIVE), MessageEnum.COSTING_CODE_CHILD_ACTIVE);
        }
    }

    private async Task CheckParentActive(int parentId, bool newlyAdded)
    {
        var query = Db
            .From<CostingCode>()
            .Where<CostingCode>(x => x.Id == parentId && x.Active == false);

        var costDb = await ServiceStackHacks.ExistsAsync(Db, query);

        if (costDb)
        {
            // newlyAdded only chooses between the create and patch messages; both cases throw.
            if (newlyAdded)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.COSTING_CODE_PARENT_LOCKED_CREATE), MessageEnum.COSTING_CODE_PARENT_LOCKED_CREATE);
            }
            throw new WorkBookMessageException(GetMessage(MessageEnum.COSTING_CODE_PARENT_LOCKED_PATCH), MessageEnum.COSTING_CODE_PARENT_LOCKED_PATCH);            
        }
    }

    private async Task CheckCostingCodeParentLevel(int parentId)
    {
        var query = Db
            .From<CostingCode>()
            .Where<CostingCode>(x => x.Id == parentId)
            .Select<CostingCode>(x => new { x.Id, x.Level });

        // Only Id and Level are loaded, and a missing parent raises NO_ROW_SELECTED.
        var cost = await Db.SingleAsync(query);

        if (cost == null)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.NO_ROW_SELECTED), MessageEnum.NO_ROW_SELECTED);
        }

        // A parent on level 2 is rejected with the three-level message; a parent on any other
        // level passes.
        if (cost.Level == 2)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.COSTING_CODE_THREE_LEVEL), MessageEnum.COSTING_CODE_THREE_LEVEL);
        }
    }
}
