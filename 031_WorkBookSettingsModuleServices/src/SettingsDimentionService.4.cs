/*
 * Serves read requests for four dimension tables (regions, consulting centers, profit centers and
 * quality levels) through the shared Db connection. Each table has the same three lookups: several
 * rows by the ids of a request array, one row by a single request's id, and every row sorted by
 * Name. Profit centers also accept a patch request, which is validated, turned into a patch data
 * object, validated again and then handed to ProfitCenterCommandLogic to produce the returned
 * entity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Settings.Dimensions;
using WorkBook.Shared.ServiceModel.Requests.Settings.Dimensions;
using WorkBook.Settings.Logic;
// using WorkBook.Settings.DataAccess.Extensions.Dimensions; (namespace held by no part)


namespace WorkBook.Settings.Module.Services
{
    internal partial class SettingsDimentionService : WorkBookService
    {
        #region Region
        public async Task<List<Region>> GetAsync(RegionRequest[] requests)
        {
            // A null or empty array returns an empty list without querying; otherwise the ids of
            // all requests, e.g. three requests with ids 4, 7 and 9, go to a single
            // WBSelectByIdsAsync call.
            return requests != null && requests.Length > 0
                ? await Db.WBSelectByIdsAsync<Region>(requests.Select(q => q.Id))
                : new List<Region>();
        }

        public async Task<Region> GetAsync(RegionRequest request)
        {
            // Looks up one row by the request's Id; the request itself must not be null, since its
            // Id is read directly.
            return await Db.SingleByIdAsync<Region>(request.Id);
        }

        public async Task<List<Region>> GetListAsync(RegionRequest[] requests)
        {
            // The requests argument is not read; the query covers the whole table, ordered by
            // Name.
            var sqlExp = Db.From<Region>().OrderBy(x => x.Name);
            return await Db.SelectAsync<Region>(sqlExp);
        }


        #endregion

        #region Consulting Center
        public async Task<List<ConsultingCenter>> GetAsync(ConsultingCenterRequest[] requests)
        {
            // Same empty-input rule as the region batch lookup.
            return requests != null && requests.Length > 0
                ? await Db.WBSelectByIdsAsync<ConsultingCenter>(requests.Select(q => q.Id))
                : new List<ConsultingCenter>();
        }

        public async Task<ConsultingCenter> GetAsync(ConsultingCenterRequest request)
        {
            return await Db.SingleByIdAsync<ConsultingCenter>(request.Id);
        }

        public async Task<List<ConsultingCenter>> GetListAsync(ConsultingCenterRequest[] requests)
        {
            var sqlExp = Db.From<ConsultingCenter>().OrderBy(x => x.Name);
            return await Db.SelectAsync<ConsultingCenter>(sqlExp);
        }

        #endregion

        #region Profit Center
        public async Task<List<ProfitCenter>> GetAsync(ProfitCenterRequest[] requests)
        {
            return requests != null && requests.Length > 0
                ? await Db.WBSelectByIdsAsync<ProfitCenter>(requests.Select(q => q.Id))
                : new List<ProfitCenter>();
        }

        public async Task<ProfitCenter> GetAsync(ProfitCenterPatchRequest request)
        { 
            // The before-patch checks run first, so a failing request throws before any patch data
            // object is built.
            var errorsBeforeDB = await request.ValidateBeforeCheck(Db,ProfitCenterCommandLogic.OnBeforePatch, new PatchRequestChecks() { }, false);


            if (errorsBeforeDB.Any())
            {
                errorsBeforeDB.Throw();
            }

            // Built only after the first checks pass; the same object feeds both the after-patch
            // checks and OnBeforeReturn.
            var patchDataObject = await request.GetPatchDataObject(null);

            // The after-patch checks see the built patch data object, so they can judge the result
            // of the patch, not just the raw request.
            var errorsAfterDB = await request.ValidateAfterCheck(Db,ProfitCenterCommandLogic.OnAfterPatch,new PatchRequestChecks() { }, patchDataObject:patchDataObject);
         
            if (errorsAfterDB.Any())
            {
                errorsAfterDB.Throw();
            }
            // The returned entity comes from OnBeforeReturn, not from a read in this method.
            return await ProfitCenterCommandLogic.OnBeforeReturn(Db, patchDataObject);
        }
        public async Task<ProfitCenter> GetAsync(ProfitCenterRequest request)
        {
            return await Db.SingleByIdAsync<ProfitCenter>(request.Id);
        }

        public async Task<List<ProfitCenter>> GetListAsync(ProfitCenterRequest[] requests)
        {
            var sqlExp = Db.From<ProfitCenter>().OrderBy(x => x.Name);
            return await Db.SelectAsync<ProfitCenter>(sqlExp);
        }

        #endregion

        #region Quality Level
        public async Task<List<QualityLevel>> GetAsync(QualityLevelRequest[] requests)
        {
            // Same empty-input rule as the other batch lookups.
            return requests != null && requests.Length > 0
                ? await Db.WBSelectByIdsAsync<QualityLevel>(requests.Select(q => q.Id))
                : new List<QualityLevel>();
        }

        public async Task<QualityLevel> GetAsync(QualityLevelRequest request)
        {
            return await Db.SingleByIdAsync<QualityLevel>(request.Id);
        }

        public async Task<List<QualityLevel>> GetListAsync(QualityLevelRequest[] requests)
        {
            // Returns every quality level, ordered by Name, whatever the requests hold.
            var sqlExp = Db.From<QualityLevel>().OrderBy(x => x.Name);
            return await Db.SelectAsync<QualityLevel>(sqlExp);
        }

        #endregion
    }
}
