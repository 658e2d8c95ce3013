using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Data.SqlClient;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Settings.Logic.CostingCodes;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Settings.CostingCodes;
using WorkBook.Shared.ServiceModel.Requests.Settings.CostingCodes;
using static WorkBook.Shared.ServiceModel.DTO.Core.Infrastructure.InfrastructureDTO;

namespace WorkBook.Settings.Module.Services.CostingCodes;

[Authenticate]
public partial class CostingCodeService : WorkBookService
{
    public async Task<List<CostingCodeClientAccess>> InsertClientAccessAsync(CostingCodesClientsAccessInsertRequest request, Dictionary<WBMultiIds, CostingCodeClientAccess> dict)
    {
        // The requested ids are deduplicated into a set first, so the existence count below is
        // compared against distinct ids; a repeated id would otherwise make the counts differ.
        var costingCodesIds = request.CostingCodeIds.ToWBHashSet();

        var costingCodesExistQuery = Db.From<CostingCode>();
        costingCodesExistQuery.WBIn(x => x.Id, costingCodesIds);
        costingCodesExistQuery.Select(x => x.Id);

        var existingCostingCodesIdsCount = (await Db.WBSelectAsync<CostingCode, int>(costingCodesExistQuery)).Count;

        // Any requested code that has no row makes the counts differ, and the whole grant is
        // rejected before anything is written.
        if (existingCostingCodesIdsCount != costingCodesIds.Count)
            throw this.MessageException(MessageEnum.CostingCodeMissing);

        IEnumerable<CostingCodeClientAccess> Convert(int costingCodeId)
        {
            return request.ClientIds.Select(c => new CostingCodeClientAccess { ClientId = c, CostingCodeId = costingCodeId });
        }

        var query = Db.From<CostingCodeClientAccess>();
        // Existing grants are looked up by (costing code, client) pair using the keys of the
        // caller's dictionary, so only pairs being granted are read.
        query.WBMultiIn(x => x.CostingCodeId, x => x.ClientId, dict.Keys);

        var existing = await Db.WBSelectAsync(query);

        // Pairs already granted are removed from the dictionary, so the bulk insert and the update
        // notice cover only new grants. The dictionary passed in is changed by this.
        existing.ForEach(item =>
        {
            var id = new WBMultiIds { Id1 = item.CostingCodeId, Id2 = item.ClientId };
            dict.TryRemove(id, out _);
        });

        try
        {
            // Error 2627 is a unique-key violation. It can still happen when another request
            // inserts the same pair between the check and this insert, and it is ignored.
            await Db.BulkInsertAsync(dict.Values.ToList(), SqlBulkCopyOptions.FireTriggers, false);
        }
        catch (SqlException e) when (e.Number == 2627)
        {
            // ignore for duplicate keys
        }

        // Only codes from pairs that were actually new are marked as updated. An empty list is
        // still posted.
        await RunInProcessAsync(async () =>
        {
            await Post(new CostingCodeMarkUpdatedRequest { Ids = dict.Values.Select(x => x.CostingCodeId).ToList() });
        });

        // The same pair query is run again, so the result holds every requested pair that now
        // exists, including ones granted earlier.
        return await Db.WBSelectAsync(query);
    }

    private async Task MarkCostingCodesUpdatedAsync(List<int> costingCodesIds)
    {
        await Post(new CostingCodeMarkUpdatedRequest { Ids = costingCodesIds });
    }

    private static List<CostingCodeUsageFailure> RemoveInactiveAccessFailures(List<CostingCodeUsageFailure> failures, HashSet<int> inactiveCodes)
    {
        return failures.Where(e =>
        {
            if (accessFailureTypes.Contains(e.Type))
                return !inactiveCodes.Contains(e.CostingCodeId.Value);

            return true;
        }).ToList();
    }

    private static List<CostingCodeValidation> ToCostingCodeValidations(List<CostingCodeUsageFailure> failures, int missingCostingCodeId)
    {
        return failures.Select(e => new CostingCodeValidation
        {
            Type = (int)e.Type,
            CodeId = e.CostingCodeId ?? missingCostingCodeId,
            ReferenceId = e.ReferenceId,
            JobId = e.JobId,
            TaskId = e.TaskId,
            PurchaseOrderId = e.PurchaseOrderId
        }).ToList();
    }

    public async Task<List<TableChangeLog>> GetCostingCodeClientAccessChangeLogAsync(CostingCodeChangeLogClientRequest request)
    {
        var logs = await Get(new CostingCodeChangeLogInternalRequest { Date = request.Date, LogType = (int)MultiLogType.CostingCodeAccessClientChange });

        return TableChangeLogsConvert(logs, "ClientId", "CostingCodeId");
    }

    public async Task<List<TableChangeLog>> GetCostingCodeClientAccessCompanyChangelogAsync(CostingCodeChangeLogCompanyRequest request)
    {
        var logs = await Get(new CostingCodeChangeLogInternalRequest { Date = request.Date, LogType = (int)MultiLogType.CostingCodeAccessCompanyChange });

        return TableChangeLogsConvert(logs, "CompanyId", "CostingCodeId");
    }

    public async Task<List<TableChangeLog>> GetCostingCodeChangelogAsync(CostingCodeChangeLogCodeRequest request)
    {
        return await Get(new CostingCodeChangeLogInternalRequest { Date = request.Date, LogType = (int)MultiLogType.CostingCodeChange });
    }
}
