/*
 * Reads, adds and removes links between costing codes and companies, and removes links between
 * costing codes and clients. The single-request Put and Delete for companies wrap their argument
 * in a one-element array and pass it to the batch overload. The batch insert runs inside a
 * transaction: it checks that the costing codes exist, skips pairs that are already stored,
 * inserts the rest, and returns the stored rows for every requested pair. Each delete first turns
 * its requests into row ids and reads the costing codes of those rows before deleting them. After
 * a change, the affected codes are sent to Patch with a CostingCodeMarkUpdatedRequest through
 * RunInProcessAsync.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Data.SqlClient;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Settings.CostingCodes;
using WorkBook.Shared.ServiceModel.Requests.Settings.CostingCodes;

namespace WorkBook.Settings.Module.Services.CostingCodes
{
    public partial class CostingCodeService : WorkBookService
    {
        /// <summary>
        /// The filters are combined, and a null or empty list adds no condition for its column. If
        /// both lists are empty, every link row is returned.
        /// </summary>
        public async Task<IList<CostingCodeCompanyAccess>> Get(CostingCodeCompanyAccessRequest request)
        {
            var q = Db.From<CostingCodeCompanyAccess>();
            if (request.CompanyIds is not null && request.CompanyIds.Any())
                q.WBIn(x => x.CompanyId, request.CompanyIds);
            if (request.CodeIds is not null && request.CodeIds.Any())
                q.WBIn(x => x.CostingCodeId, request.CodeIds);

            return await Db.SelectAsync(q);
        }

        [RequiredRole("2")]
        public async Task<CostingCodeCompanyAccess> Put(CostingCodeCompanyAccessInsertRequest request)
        {
            if (request is null)
                throw new ArgumentNullException(nameof(request));

            // The batch returns the rows that match the requested pairs, so this is the row for
            // this pair, whether it was just inserted or was already there.
            return (await Put([request])).FirstOrDefault();
        }

        [RequiredRole("2")]
        public async Task<bool> Delete(CostingCodeCompanyAccessDeleteRequest request)
        {
            if (request is null)
                throw new ArgumentNullException(nameof(request));

            return await Delete([request]);
        }

        [RequiredRole("2")]
        public async Task<List<CostingCodeCompanyAccess>> Put(CostingCodeCompanyAccessInsertRequest[] requests)
        {
            if (requests is null)
                throw new ArgumentNullException(nameof(requests));

            // An empty batch returns an empty list without opening a transaction or marking any
            // code.
            if (!requests.Any())
                return [];

            return await CreateTransactionAsync(async () =>
            {
                // The hash set removes repeated code ids so the count check below compares like
                // with like. For requests with codes 5, 5 and 7 the set is {5, 7}. If only 5
                // exists, one id comes back instead of two, and the whole batch is rejected.
                var hashsetCostingCodes = requests.Select(x => x.CostingCodeId).ToWBHashSet();
                var queryAllCodes = Db.From<CostingCode>().WBIn(x => x.Id, hashsetCostingCodes).Select(x => x.Id);
                var listValidCodes = await Db.WBSelectAsync<CostingCode, int>(queryAllCodes);

                //if one or more code doesnt exist cancel the whole insert
                if (listValidCodes.Count != hashsetCostingCodes.Count)
                    throw MessageException(MessageEnum.COSTING_CODES_NOT_VALID);

                // Each link is keyed by its (costing code, company) pair, so pairs found in the
                // table can be removed by key before inserting.
                var dict = requests.Select(x => new CostingCodeCompanyAccess
                {
                    CompanyId = x.CompanyId,
                    CostingCodeId = x.CostingCodeId
                }).ToDictionary(x => new KeyValuePair<WBMultiIds, CostingCodeCompanyAccess>(new WBMultiIds()
                {
                    Id1 = x.CostingCodeId,
                    Id2 = x.CompanyId
                }, x));

                // This query matches every requested pair. It is used here to find existing links
                // and again at the end to return the final rows.
                var query = Db.From<CostingCodeCompanyAccess>().WBMultiIn(x => x.CostingCodeId, x => x.CompanyId, dict.Keys);
                var existingData = await Db.WBSelectAsync(query);
                // Removing pairs that already exist leaves only new links in dict, so the bulk
                // insert does not include them.
                existingData.ForEach(item =>
                {
                    dict.TryRemove(new WBMultiIds()
                    {
                        Id1 = item.CostingCodeId,
                        Id2 = item.CompanyId,
                    }, out _);
                });

                // SQL Server error 2627 is a unique-key violation. When the bulk insert raises it,
                // the code falls back to inserting row by row and skips only the rows that raise
                // 2627. Other SQL errors are not caught.
                try
                {
                    await Db.InsertAllAsync(dict.Values);
                }
                catch (SqlException ex) when (ex.Number == 2627)
                {
                    //unique constraint violation error: insert each link alone so the other new links are still added
                    foreach (var access in dict.Values)
                    {
                        try
                        {
                            await Db.InsertAsync(access);
                        }
                        catch (SqlException rowEx) when (rowEx.Number == 2627)
                        {
                            //this link already exists
                        }
                    }
                }


                //even if all are duplicate, we mark the codes as updated
                await RunInProcessAsync(async () =>
                {
                    // The ids come from dict after existing pairs were removed. They can repeat
                    // one code when several companies are linked to it.
                    await Patch(new CostingCodeMarkUpdatedRequest()
                    {
                        Ids = dict.Values.Select(x => x.CostingCodeId).ToList()
                    });
                });

                // The requested pairs are read again, so the result holds both the links that
                // already existed and the ones just added.
                return await Db.WBSelectAsync(query);
            });
        }

        [RequiredRole("2")]
        public async Task<bool> Delete(CostingCodeCompanyAccessDeleteRequest[] requests)
        {
            if (requests is null)
                throw new ArgumentNullException(nameof(requests));

            if (!requests.Any())
                return false;

            // A request that has an Id is deleted by that Id alone. A request without an Id is
            // used only if it has both CostingCodeId and CompanyId. Any other request is ignored.
            var idsToBeDeleted = requests
                .Where(x => x.Id.HasValue)
                .Select(x => x.Id!.Value)
                .ToList();

            var queryMultiIdsList = requests
                .Where(x => x.CostingCodeId.HasValue && x.CompanyId.HasValue && !x.Id.HasValue)
                .Select(x => new WBMultiIds()
                {
                    Id1 = x.CostingCodeId,
                    Id2 = x.CompanyId
                });

            // Pairs are looked up to get row ids, so both kinds of request end up in the same id
            // list.
            if (queryMultiIdsList.Any())
            {
                var queryIds = Db.From<CostingCodeCompanyAccess>()
                    .WBMultiIn(x => x.CostingCodeId, x => x.CompanyId, queryMultiIdsList)
                    .Select(x => x.Id);

                idsToBeDeleted.AddRange(await Db.WBSelectAsync<CostingCodeCompanyAccess, int>(queryIds));
            }

            // If no row matches, the method returns false and no codes are marked.
            if (!idsToBeDeleted.Any())
                return false;

            // The costing codes are read before the delete because the rows no longer exist
            // afterward.
            var queryCostingCodesIds = Db.From<CostingCodeCompanyAccess>()
                .WBIn(t => t.Id, idsToBeDeleted)
                .Select(e => e.CostingCodeId);

            var costingCodesIds = await Db.WBSelectAsync<CostingCodeCompanyAccess, int>(queryCostingCodesIds);

            // Distinct removes an id that arrived both directly and through its pair. The method
            // reports success if at least one row was deleted.
            var rowsDeleted = await Db.WBDeleteByIdsAsync<CostingCodeCompanyAccess>(idsToBeDeleted.Distinct());

            //success, we mark the codes as updated
            await RunInProcessAsync(async () =>
            {
                await Patch(new CostingCodeMarkUpdatedRequest()
                {
                    Ids = costingCodesIds
                });
            });

            return rowsDeleted > 0;
        }

        /// <summary>
        /// This matches the company lookup above: a null or empty filter adds no condition for its
        /// column.
        /// </summary>
        public async Task<IList<CostingCodeClientAccess>> Get(CostingCodeClientAccessRequest request)
        {
            var q = Db.From<CostingCodeClientAccess>();
            if (request.ClientIds is not null && request.ClientIds.Any())
                q.WBIn(x => x.ClientId, request.ClientIds);
            if (request.CodeIds is not null && request.CodeIds.Any())
                q.WBIn(x => x.CostingCodeId, request.CodeIds);

            return await Db.SelectAsync(q);
        }

        [RequiredRole("2")]
        public async Task<bool> Delete(CostingCodeClientAccessDeleteRequest request)
        {
            if (request is null)
                throw new ArgumentNullException(nameof(request));

            // Both lists must be non-empty. Calling Any on a null list also throws an
            // ArgumentNullException.
            if (!request.ClientIds.Any())
                throw new ArgumentNullException(nameof(request.ClientIds));

            if (!request.CostingCodeIds.Any())
                throw new ArgumentNullException(nameof(request.CostingCodeIds));

            // Every code is paired with every client. Codes {1, 2} and client {10} give the pairs
            // (1, 10) and (2, 10).
            var queryMultiIdsList = request.CostingCodeIds
                .SelectMany(w => request.ClientIds.Select(c => new CostingCodeClientAccess
                {
                    ClientId = c,
                    CostingCodeId = w
                }))
                .ToList()
                .Select(x => new WBMultiIds()
                {
                    Id1 = x.CostingCodeId,
                    Id2 = x.ClientId
                });

            var query = Db.From<CostingCodeClientAccess>()
                .WBMultiIn(x => x.CostingCodeId, x => x.ClientId, queryMultiIdsList);
            query.Select(x => x.Id);

            await Db.WBSelectAsync(query);

            // The query projects only Id, so this returns the row ids of the matching client
            // links.
            var idsToBeDeleted = await Db.WBSelectAsync<CostingCodeClientAccess, int>(query);

            if (!idsToBeDeleted.Any())
                return false;

            var queryCostingCodesIds = Db.From<CostingCodeClientAccess>()
                .WBIn(t => t.Id, idsToBeDeleted)
                .Select(e => e.CostingCodeId);

            // The costing codes are captured before the delete, as in the company version.
            var costingCodesIds = await Db.WBSelectAsync<CostingCodeClientAccess, int>(queryCostingCodesIds);

            // This returns true if at least one link row was deleted.
            var rowsDeleted = await Db.WBDeleteByIdsAsync<CostingCodeClientAccess>(idsToBeDeleted.Distinct());

            //success, we mark the codes as updated
            await RunInProcessAsync(async () =>
            {
                await Patch(new CostingCodeMarkUpdatedRequest()
                {
                    Ids = costingCodesIds
                });
            });

            return rowsDeleted > 0;
        }
    }
}
