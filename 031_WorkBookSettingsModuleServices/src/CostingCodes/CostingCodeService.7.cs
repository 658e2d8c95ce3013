/*
 * Guards and removes costing codes. CheckCodeAsync rejects a code already held by another row. The
 * two access checks load, in one query, the access rows matching each id paired with the given
 * client or company, then require a row for every id, throwing or returning false on the first
 * miss. DeleteCostingCode refuses while jobs or tasks still reference the code, deletes it inside
 * a transaction, then broadcasts the change.
 */
using WorkBook.RestEngine;
using WorkBook.Settings.Module.Services.CostingCodes;
using WorkBook.Shared.ServiceModel.Responses;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Data.Common;
using System.Linq;
using Microsoft.Data.SqlClient;
using ServiceStack.OrmLite;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Settings.CostingCodes;
// using WorkBook.Shared.ServiceModel.DTO.Settings.DisbursementLink; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Settings.CostingCodes;
using System.Diagnostics.CodeAnalysis;

namespace WorkBook.Settings.Module.Services.CostingCodes;

public partial class CostingCodeService : WorkBookService
{
    public async Task CheckCodeAsync(string code, int? currentId = null)
    {
        var query = Db.From<CostingCode>();
        query.Where(x => x.Code == code);
        // Leaving out currentId lets an edit keep its own unchanged code; without this filter the
        // record would match itself and be rejected.
        if (currentId.HasValue) query.Where(x => x.Id != currentId);
        var result = await ServiceStackHacks.ExistsAsync(Db, query);
        if (result) throw new WorkBookMessageException(GetMessage(MessageEnum.CctCostingCodeCodeAlreadyExists), MessageEnum.CctCostingCodeCodeAlreadyExists);
    }

    public async Task<bool> HasClientAccess(List<int> ids, int clientId, bool returnBooleanResponse = false)
    {
        var query = Db.WBFrom<CostingCodeClientAccess>();
        // Every id is paired with the same clientId, so ids [4, 7] with client 9 look up the pairs
        // (4, 9) and (7, 9) in one query.
        query.WBMultiIn<CostingCodeClientAccess, WBMultiIds>(x => x.CostingCodeId, x => x.ClientId, ids.Select(x => new WBMultiIds()
            { ValueOne = x, ValueTwo = clientId }));
        query.Select(x => new { x.CostingCodeId, x.ClientId });
        var data = await Db.WBSelectAsync(query);

        // A set of pairs gives one lookup per id, and duplicate ids share one entry.
        var dataSet = data.Select(x => (x.CostingCodeId, x.ClientId)).ToWBHashSet();

        // An empty ids list skips the loop and counts as full access.
        foreach (var id in ids)
        {
            if (!dataSet.Contains((id, clientId)))
            {
                // clientId doesn't have access to CostingCodeId.
                if (!returnBooleanResponse) throw MessageException(MessageEnum.CctClientDoesNotHaveAccess);
                // Reached only when returnBooleanResponse is true; the first id without a row
                // decides the answer.
                return false;
            }
        }

        // All of the ids are in the CostingCodeClientAccess table.
        return true;
    }

    public async Task<bool> HasCompanyAccess(List<int> ids, int companyId, bool returnBooleanResponse = false)
    {
        var query = Db.WBFrom<CostingCodeCompanyAccess>();
        // Same pairing as the client check, with companyId in place of clientId.
        query.WBMultiIn<CostingCodeCompanyAccess, WBMultiIds>(x => x.CostingCodeId, x => x.CompanyId, ids.Select(x => new WBMultiIds()
            { ValueOne = x, ValueTwo = companyId }));
        query.Select(x => new { x.CostingCodeId, x.CompanyId });
        var data = await Db.WBSelectAsync(query);

        var dataSet = data.Select(x => (x.CostingCodeId, x.CompanyId)).ToWBHashSet();

        foreach (var id in ids)
        {
            if (!dataSet.Contains((id, companyId)))
            {
                // companyId doesn't have access to CostingCodeId.
                if (!returnBooleanResponse) throw MessageException(MessageEnum.CctCompanyDoesNotHaveAccess);
                return false;
            }
        }

        // All of the ids are in the CostingCodeCompanyAccess table.
        return true;
    }

    public async Task<bool> DeleteCostingCode(CostingCodeDeleteRequest request)
    {
        var item = await Get(new CostingCodeRequest() { Id = request.Id });
        // An unknown id returns false without throwing, the same answer as a delete that removes
        // nothing.
        if (item == null) return false;

        if (item.Level == 1)
        {
            // Only level-1 codes get this extra check, and it runs before the job and task
            // reference checks.
            await HasChildrenCheck(item.Id);
        }

        // Make sure that CostingCodeId hasn't been set on this item in a job or work-in-progress.
        var data = await ServiceStackHacks.ExistsAsync(Db, Db.From<Job>().Where(x => x.CostingCodeId == request.Id));
        if (data) throw MessageException(MessageEnum.CctCannotDeleteCostingCode);

        var dataTwo = await ServiceStackHacks.ExistsAsync(Db, Db.From<WorkBook.Shared.ServiceModel.DTO.Task.Task>().Where(x => x.CostingCodeId == request.Id));
        if (dataTwo) throw MessageException(MessageEnum.CctCannotDeleteCostingCode);

        var rowsDeleted = 0;

        await CreateTransactionAsync(async () =>
        {
            // rowsDeleted is captured by the closure so the count is readable after the
            // transaction.
            rowsDeleted = await Db.DeleteByIdAsync<CostingCode>(request.Id);
        });

        // The notice is sent after the transaction, whatever the row count.
        SendToChannel("CostingCodeUpdated", new { Id = item.Id, Change = "Delete" });

        return rowsDeleted > 0;
    }
}
