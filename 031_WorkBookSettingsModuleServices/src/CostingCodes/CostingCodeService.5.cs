/*
 * Adds, removes and checks the links between costing codes, companies, clients and jobs. Adding
 * company access validates the costing code ids and skips pairs that already exist. It inserts the
 * rest, marks the affected codes as updated in-process, and then reads the requested pairs back.
 * Client access removal runs a client-group query or a client query. Deleting a costing code
 * clears its company and client access rows before the code row itself, and the job check either
 * reports job usage, blocks stock codes in use, or moves jobs to a replacement code.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Data.SqlClient;
using ServiceStack;
using ServiceStack.Data;
using ServiceStack.OrmLite;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Settings.CostingCodes;
// using WorkBook.Settings.BusinessModel.Interfaces.CostingCodes; (namespace held by no part)
using WorkBook.Shared.Constants;
// using WorkBook.Shared.ServiceModel.DTO.JobManagement.Jobs; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Settings.CostingCodes;
// using WorkBook.Settings.ServiceModel.Requests.ClientGroups; (namespace held by no part)
using WorkBook.RestEngine;
// using WorkBook.RestEngine.Shared.Clients; (namespace held by no part)
// using WorkBook.Utility.Validation.Extensions; (namespace held by no part)
// using WorkBook.Settings.ServiceModel.DTO.Entities; (namespace held by no part)

namespace WorkBook.Settings.Module.Services.CostingCodes
{
    public partial class CostingCodeService : WorkBookService
    {
        public async Task<List<CostingCodeCompanyAccess>> Post(CostingCodeCompanyAccessInsertRequest[] requests)
        {
            // Duplicate ids collapse here; for example, requests for codes 5, 5 and 7 give the set
            // {5, 7}, so the lookup must return exactly 2 rows or the call throws.
            var ids = requests.Select(x => x.CostingCodeId).ToWBHashSet();

            var costingCodeQuery = Db.From<CostingCode>();
            costingCodeQuery.WBIn(x => x.Id, ids);
            costingCodeQuery.Select(x => x.Id);
            var costingCodes = await Db.WBSelectAsync<CostingCode, int>(costingCodeQuery);

            if (costingCodes.Count != ids.Count)
            {
                throw this.MessageException(MessageEnum.CostingCodeIdIsNotValid);
            }

            // The grants are keyed by the (CostingCodeId, CompanyId) pair so that rows already in
            // the database can be removed by the same key.
            var dict = requests
                .Select(x => new CostingCodeCompanyAccess() { CompanyId = x.CompanyId, CostingCodeId = x.CostingCodeId })
                .ToDictionary(x => new KeyValuePair<WBMultiIds, CostingCodeCompanyAccess>(new WBMultiIds { Id1 = x.CostingCodeId, Id2 = x.CompanyId }, x));

            var accessQuery = Db.From<CostingCodeCompanyAccess>();
            // This finds the grants that already exist for any requested pair; despite the
            // variable name, they are not deleted, only dropped from the insert set.
            accessQuery.WBMultiIn(x => x.CostingCodeId, x => x.CompanyId, dict.Keys);
            var deleteCostingCode = await Db.WBSelectAsync<CostingCodeCompanyAccess>(accessQuery);

            deleteCostingCode.ForEach(item =>
            {
                var key = new WBMultiIds { Id1 = item.CostingCodeId, Id2 = item.CompanyId };
                // After this loop the dictionary holds only the pairs that still need inserting.
                dict.TryRemove(key, out var _);
            });

            // A grant inserted by another caller between the lookup and this insert raises error
            // 2627; the grants are then inserted one by one, skipping rows that already exist.
            try
            {
                // When the dictionary is empty, the insert is called with an empty collection.
                await Db.InsertAllAsync(dict.Values);
            }
            catch (SqlException ex) when (ex.Number == 2627)  //Violation of UNIQUE KEY constraint. so someone early add this
            {
                //insert each grant alone so the other new grants are still added
                foreach (var access in dict.Values)
                {
                    try
                    {
                        await Db.InsertAsync(access);
                    }
                    catch (SqlException rowEx) when (rowEx.Number == 2627)
                    {
                        //this grant already exists
                    }
                }
            }

            // Only the costing codes that had new grants in the dictionary are marked as updated;
            // pairs that already existed do not trigger this.
            await RunInProcessAsync(async () => await Post(new CostingCodeMarkUpdatedRequest
            {
                Ids = dict.Values.Select(x => x.CostingCodeId).ToList(),
            }));

            // This reruns the pair query used for the existing-grant lookup, so the returned rows
            // show the table after the inserts.
            var result = await Db.WBSelectAsync<CostingCodeCompanyAccess>(accessQuery);

            return result;
        }

        public IEnumerable<CostingCodeClientAccess> Post(CostingCodeClientAccessDeleteRequest request)
        {
            var costingCodesIds = request.CostingCodeIds.Distinct().ToList();
            // Client group ids take precedence: ClientIds are used only when the request has no
            // group ids at all.
            return request.ClientGroupIds.Any() ? Db.WhatGo(new CostingCodes_DeleteWithClientGroupIds(request.ClientGroupIds, costingCodesIds)) : Db.WhatGo(new CostingCodes_DeleteWithClientIds(request.ClientIds, costingCodesIds));
        }

        public async Task<IEnumerable<CostingCodeClientAccess>> PostAsync(CostingCodeClientAccessDeleteRequest request)
        {
            var costingCodesIds = request.CostingCodeIds.Distinct().ToList();
            // The async version makes the same group-or-client choice as the synchronous overload.
            return request.ClientGroupIds.Any() ? await Db.WhatGoAsync(new CostingCodes_DeleteWithClientGroupIds(request.ClientGroupIds, costingCodesIds)) : await Db.WhatGoAsync(new CostingCodes_DeleteWithClientIds(request.ClientIds, costingCodesIds));
        }

        public async Task<int> Post(CostingCodeDeleteRequest request)
        {
            //if request has clientId or clientsGroupId that mean costing code come from setting charge code
            //so those cods is not gone to detele
            if (request.ClientId > 0 || request.ClientGroupId > 0)
            {
                // A request carrying a client or client group id deletes nothing and reports 0
                // rows.
                return 0;
            }

            var item = new CostingCode
            {
                Id = request.Id
            };

            // Both access tables are cleared first so that no access row is left pointing at the
            // removed costing code.
            var q = Db.From<CostingCodeCompanyAccess>();
            _ = q.Where(x => x.CostingCodeId == item.Id);
            await Db.ParameterizeDeleteAsync(q);

            var qq = Db.From<CostingCodeClientAccess>();
            _ = qq.Where(x => x.CostingCodeId == item.Id);
            await Db.ParameterizeDeleteAsync(qq);

            // The returned count covers only the costing code row, so it is 0 when no code has
            // this id.
            var rowsDeleted = await Db.DeleteAsync(item);

            return rowsDeleted;
        }


        public async Task<bool> Post(CostingCodeAllowedJobCheckRequest request)
        {
            // The check mode and the stock mode together are always rejected, even before any job
            // lookup.
            if (request.IsCheck && request.IsStock)
            {
                throw this.MessageException(MessageEnum.JobStockCodeCanNotBeDeleted);
            }

            // When a name check is asked for and there is no name, the method returns false
            // without touching the database.
            if (request.CheckHasName && !request.HasName)
            {
                return false;
            }

            ExceptionExtensions.ClearDapperResources();
            var q = Db.From<Job>().Where(x => x.CostingCodeId == request.Id).Select(x => x.Id);
            // Take(1) limits the probe to one matching job, because only existence matters.
            var hasJob = await Db.ExistsAsync(q.Take(1));

            // Check mode only reports usage; it never blocks or reassigns.
            if (request.IsCheck)
            {
                return hasJob;
            }

            if (request.IsStock)
            {
                if (hasJob)
                {
                    throw this.MessageException(MessageEnum.JobStockCodeCanNotBeDeleted);
                }

                return true;
            }

            // In the plain mode, jobs using the code are moved to ReplaceWithId, and the result is
            // true whether or not any jobs were found.
            if (hasJob)
            {
                var upq = Db.From<Job>()
                   .Where(x => x.CostingCodeId == request.Id)
                   .Update(x => x.CostingCodeId);

                // Only the CostingCodeId column is set, so the other job fields are left as they
                // are.
                upq.Set<Job>(req => req.CostingCodeId = request.ReplaceWithId);
                _ = await Db.ExecuteNonQueryAsync(upq);

            }

            return true;

        }
    }
}
