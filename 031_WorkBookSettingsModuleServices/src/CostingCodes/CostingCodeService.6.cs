/*
 * Grants clients access to costing codes and serves costing-code change logs. Put builds every
 * costing-code and client pair; then, inside a transaction, InsertClientAccessAsync checks that
 * all codes exist, drops pairs already stored, inserts the rest, marks the codes updated and reads
 * the rows back. Put then maps the remaining pairs to stored rows. The change-log Get overloads
 * all query TableChangeLog by log type and an optional start date. The two access variants
 * collapse the per-column log rows into one entry per key and action.
 */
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
    [RequiredRole("2")]
    public async Task<IList<CostingCodeClientAccess>> Put(CostingCodesClientsAccessInsertRequest request)
    {
        // A null request is rejected before the pair list is built from its properties.
        if (request is null)
        {
            throw new ArgumentNullException(nameof(request));
        }

        // An empty client or code list would make the pair product empty, so both are rejected
        // before any database work.
        if (!request.ClientIds.Any())
        {
            throw new ArgumentNullException(nameof(request.ClientIds));
        }

        if (!request.CostingCodeIds.Any())
        {
            throw new ArgumentNullException(nameof(request.CostingCodeIds));
        }

        // Generate requests
        Dictionary<WBMultiIds, CostingCodeClientAccess> dict = request.CostingCodeIds
                                                                    .SelectMany(costingCodeId =>
                                                                                    request.ClientIds.Select(clientId =>
                                                                                                                 new CostingCodeClientAccess
                                                                                                                 {
                                                                                                                     CostingCodeId = costingCodeId,
                                                                                                                     ClientId      = clientId
                                                                                                                 }
                                                                                                            )
                                                                               )
                                                                    .ToDictionary(x => new KeyValuePair<WBMultiIds, CostingCodeClientAccess>(new WBMultiIds
                                                                                  {
                                                                                      Id1 = x.CostingCodeId,
                                                                                      Id2 = x.ClientId
                                                                                  },
                                                                                  x)
                                                                                 );

        // Execute Add
        return await CreateTransactionAsync(async () =>
                                        {
                                            // InsertClientAccessAsync removes already stored pairs
                                            // from dict, so the loop below sees only pairs that
                                            // were missing before this call.
                                            IReadOnlyList<CostingCodeClientAccess> addedCCAccesses = await InsertClientAccessAsync(request, dict);

                                            List<CostingCodeClientAccess> ccAccesses = new List<CostingCodeClientAccess>();
                                            // Example: codes {1} and clients {10, 20}, where (1,
                                            // 10) is already stored. Only (1, 20) is left in dict,
                                            // so one entry is returned.
                                            foreach (var data in dict)
                                            {
                                                // Rows are matched on both client and costing code,
                                                // because addedCCAccesses is a read-back of the
                                                // table, not a list of the inserted objects.
                                                var eh = addedCCAccesses.FirstOrDefault(x => x.ClientId == data.Value.ClientId && x.CostingCodeId == data.Value.CostingCodeId);

                                                // When no stored row matches, the request object
                                                // built for that pair is returned in its place.
                                                if (eh is null)
                                                {
                                                    ccAccesses.Add(data.Value);
                                                }
                                                else
                                                {
                                                    ccAccesses.Add(eh);
                                                }
                                            }

                                            return ccAccesses;
                                        }
                                       );
    }

    public async Task<List<CostingCodeClientAccess>> InsertClientAccessAsync(CostingCodesClientsAccessInsertRequest request, Dictionary<WBMultiIds, CostingCodeClientAccess> dict)
    {
        // The count check below compares against this set's size. Example: ids {3, 5}, where only
        // 3 exists, gives a count of 1 against 2, so CostingCodeMissing is thrown.
        var costingCodesIds = request.CostingCodeIds.ToWBHashSet();

        var costingCodesExistQuery = Db.From<CostingCode>();
        costingCodesExistQuery.WBIn(x => x.Id, costingCodesIds);
        costingCodesExistQuery.Select(x => x.Id);

        var existingCostingCodesIdsCount = (await Db.WBSelectAsync<CostingCode, int>(costingCodesExistQuery)).Count;

        if (existingCostingCodesIdsCount != costingCodesIds.Count)
            throw this.MessageException(MessageEnum.CostingCodeMissing);

        IEnumerable<CostingCodeClientAccess> Convert(int costingCodeId)
        {
            return request.ClientIds.Select(c => new CostingCodeClientAccess { ClientId = c, CostingCodeId = costingCodeId });
        }

        // This query selects stored access rows matching the requested pairs. It is used once to
        // find existing grants and again at the end to read back the result.
        var query = Db.From<CostingCodeClientAccess>();
        query.WBMultiIn(x => x.CostingCodeId, x => x.ClientId, dict.Keys);

        var existing = await Db.WBSelectAsync(query);

        // This mutates the caller's dictionary. After the loop, dict.Values holds only the pairs
        // to insert, and Put relies on that.
        existing.ForEach(item =>
        {
            var id = new WBMultiIds { Id1 = item.CostingCodeId, Id2 = item.ClientId };
            dict.TryRemove(id, out _);
        });

        try
        {
            // Error 2627 is a unique-key violation. It can still happen when another request
            // inserts the same pair between the check and this insert; the grants are then
            // inserted one by one, skipping those that already exist.
            await Db.BulkInsertAsync(dict.Values.ToList(), SqlBulkCopyOptions.FireTriggers, false);
        }
        catch (SqlException e) when (e.Number == 2627)
        {
            // Row-by-row fallback. Each pair is tried alone, and a duplicate-key error on one row
            // does not stop the rest.
            foreach (var access in dict.Values)
            {
                try
                {
                    await Db.InsertAsync(access);
                }
                catch (SqlException rowEx) when (rowEx.Number == 2627)
                {
                    // ignore for duplicate keys
                }
            }
        }

        // The marked ids come straight from dict.Values without de-duplication. One code granted
        // to several clients is listed once per client, and the list is empty when every pair
        // already existed.
        await RunInProcessAsync(async () =>
        {
            await Patch(new CostingCodeMarkUpdatedRequest { Ids = dict.Values.Select(x => x.CostingCodeId).ToList() });
        });

        // Re-running the same query returns the rows now in the table, so values the database sets
        // on insert are included.
        return await Db.WBSelectAsync(query);
    }

    /// <summary>
    /// Sends the same mark-updated patch as InsertClientAccessAsync, for a caller-supplied id list.
    /// </summary>
    private async Task MarkCostingCodesUpdatedAsync(List<int> costingCodesIds)
    {
        await Patch(new CostingCodeMarkUpdatedRequest { Ids = costingCodesIds });
    }

    /// <summary>
    /// Keeps every failure except access-type failures whose costing code is in inactiveCodes. For
    /// those types CostingCodeId must be set, because .Value throws on null.
    /// </summary>
    private static List<CostingCodeUsageFailure> RemoveInactiveAccessFailures(List<CostingCodeUsageFailure> failures, HashSet<int> inactiveCodes)
    {
        return failures.Where(e =>
        {
            if (accessFailureTypes.Contains(e.Type))
                return !inactiveCodes.Contains(e.CostingCodeId.Value);

            return true;
        }).ToList();
    }

    /// <summary>
    /// Maps each failure to a validation row. CodeId falls back to missingCostingCodeId when the
    /// failure carries no costing code.
    /// </summary>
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

    /// <summary>
    /// Each public Get overload forwards to the helper for its log type.
    /// </summary>
    public Task<List<TableChangeLog>> Get(CostingCodeChangeLogClientRequest request) => GetCostingCodeClientAccessChangeLogAsync(request);

    public Task<List<TableChangeLog>> Get(CostingCodeChangeLogCompanyRequest request) => GetCostingCodeClientAccessCompanyChangelogAsync(request);

    public Task<List<TableChangeLog>> Get(CostingCodeChangeLogCodeRequest request) => GetCostingCodeChangelogAsync(request);

    /// <summary>
    /// The change log rows of one log type, from the given date on (all dates when none is given), oldest first.
    /// </summary>
    public async Task<List<TableChangeLog>> Get(CostingCodeChangeLogInternalRequest request)
    {
        // The date filter is inclusive, and sorting by LogDate gives oldest-first order.
        var query = Db.From<TableChangeLog>().Where(x => x.LogType == request.LogType);

        if (request.Date.HasValue)
        {
            query.Where(x => x.LogDate >= request.Date);
        }

        return await Db.WBSelectAsync(query.OrderBy(x => x.LogDate));
    }

    public async Task<List<TableChangeLog>> GetCostingCodeClientAccessChangeLogAsync(CostingCodeChangeLogClientRequest request)
    {
        // Client-access logs are stored one row per changed column, so they are merged into one
        // entry per change.
        var logs = await Get(new CostingCodeChangeLogInternalRequest { Date = request.Date, LogType = (int)MultiLogType.CostingCodeAccessClientChange });

        return TableChangeLogsConvert(logs, "ClientId", "CostingCodeId");
    }

    public async Task<List<TableChangeLog>> GetCostingCodeClientAccessCompanyChangelogAsync(CostingCodeChangeLogCompanyRequest request)
    {
        // Same merge as the client variant, with CompanyId as the value column.
        var logs = await Get(new CostingCodeChangeLogInternalRequest { Date = request.Date, LogType = (int)MultiLogType.CostingCodeAccessCompanyChange });

        return TableChangeLogsConvert(logs, "CompanyId", "CostingCodeId");
    }

    public async Task<List<TableChangeLog>> GetCostingCodeChangelogAsync(CostingCodeChangeLogCodeRequest request)
    {
        // Costing-code change logs are returned as stored, without merging.
        return await Get(new CostingCodeChangeLogInternalRequest { Date = request.Date, LogType = (int)MultiLogType.CostingCodeChange });
    }

    /// <summary>
    /// Merges the rows of one change, grouped by PrimaryKeyId and Action. The column1 row supplies
    /// the old and new values, and the column2 row supplies the id that becomes PrimaryKeyId.
    /// Example: rows ClientId (new "42") and CostingCodeId (new "7") become one entry with NewValue
    /// "42" and PrimaryKeyId 7.
    /// </summary>
    private static List<TableChangeLog> TableChangeLogsConvert(List<TableChangeLog> data, string column1, string column2)
    {
        List<TableChangeLog> converted = new List<TableChangeLog>();

        foreach (var grp in data.GroupBy(x => new { x.PrimaryKeyId, x.Action }))
        {
            // Date, action, type and resource are taken from the group's first row, assuming all
            // rows of one change share them.
            var grpFirst = grp.First();

            TableChangeLog newEntry = new TableChangeLog();
            newEntry.LogDate   = grpFirst.LogDate;
            newEntry.Action    = grpFirst.Action;
            newEntry.LogType   = grpFirst.LogType;
            newEntry.RessourceId = grpFirst.RessourceId;

            foreach (var entry in grp)
            {
                if (entry.ColumnName == column1)
                {
                    newEntry.NewValue = entry.NewValue;
                    newEntry.OldValue = entry.OldValue;
                }

                if (entry.ColumnName == column2)
                {
                    // NewValue is used unless it is null, in which case OldValue is used.
                    // int.Parse throws when both are null or either is non-numeric.
                    newEntry.PrimaryKeyId = int.Parse(entry.NewValue ?? entry.OldValue);
                }
            }

            converted.Add(newEntry);
        }

        // Sorting by LogDate restores date order over the merged entries, each dated by its
        // group's first row.
        return converted.OrderBy(x => x.LogDate).ToList();
    }
}
