/*
 * Serves authenticated settings requests for profit centers, regions and practice areas, plus a
 * name-ordered quality-level listing, reading and writing them through the OrmLite connection Db.
 * Profit centers, regions and practice areas share one shape: a name-ordered listing, a lookup by
 * id, a batch lookup from an array of id requests, and admin-only patch, create (Put) and delete
 * calls that first await CheckAccessToSettings. Create calls validate the name, insert the row,
 * then reload it through the single-id Get so the caller receives the stored record. Profit-center
 * deletion asks checkIfUsed first and falls back to a patch that marks the row inactive. Region
 * deletion hands the work to a stored procedure instead of deleting the row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
// using WorkBook.Settings.Logic.RetailCalculatePriceLogic; (namespace held by no part)
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Pipeline;
// using WorkBook.Shared.ServiceModel.DTO.Settings.Inventory; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Settings.Retail; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Exceptions;
// using WorkBook.Shared.ServiceModel.Requests.Settings.Inventory; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Settings.Retail; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Services.Settings.Contract; (namespace held by no part)
using WorkBook.Utility;
using System.Reflection;
// using WorkBook.Shared.DataAccess.Extensions.WB; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;
using ServiceStack.DataAnnotations;
// using WorkBook.Settings.Module.WorkBook.Settings.Module.Utility; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.CreditorInvoice; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details;
using WorkBook.Shared.ServiceModel.DTO.Settings.Dimensions;
// using WorkBook.Shared.ServiceModel.DTO.Settings.DebtorCollection; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Settings.Collection; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Settings.Collection; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Settings.Dimensions;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger;
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Invoice.Details; (namespace held by no part)
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.Requests;
using WorkBook.Shared.ServiceModel.DTO.Dimension;

namespace WorkBook.Settings.Module.Services
{
    [Authenticate]
    partial class SettingsDimentionService : WorkBookService
    {
        #region Profit Center
        /// <summary>
        /// Returns every profit center sorted by name; nothing in the request narrows the query.
        /// </summary>
        public async Task<List<ProfitCenter>> Get(ProfitCentersRequest request)
        {
            var query = Db.From<ProfitCenter>().OrderBy(x => x.Name);
            return await Db.SelectAsync(query);
        }
        public async Task<ProfitCenter> Get(ProfitCenterRequest request)
        {
            // OrmLite's SingleByIdAsync gives null when no row has the id, and that null is
            // returned to the caller as is.
            return await Db.SingleByIdAsync<ProfitCenter>(request.Id);
        }
        /// <summary>
        /// Tells Delete whether a profit center is still referenced, so it can choose between
        /// removing and deactivating it. An unknown id is not answered with false but thrown as
        /// ProfitCenterNotFound, so deleting a missing id fails before anything changes.
        /// </summary>
        private async Task<bool> checkIfUsed(int id)
        {
            if (!await Db.ExistsAsync<ProfitCenter>(Db.From<ProfitCenter>().Where(x => x.Id == id)))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.ProfitCenterNotFound), MessageEnum.ProfitCenterNotFound);
            }
          
            // The checks are joined with ||, so they run one at a time and stop at the first table
            // holding a reference. The first five match on ProfitCenterId. The last four match
            // DimensionDetailId, or DefaultDimensionDetailId, together with dimension number 32,
            // so the same id stored under another dimension number does not count as a use.
            if (
               await Db.ExistsAsync<FinanceJournalEntry>(Db.From<FinanceJournalEntry>().Where(x => x.ProfitCenterId == id)) ||
               await Db.ExistsAsync<FinancePosting>(Db.From<FinancePosting>().Where(x => x.ProfitCenterId == id)) ||
               await Db.ExistsAsync<Job>(Db.From<Job>().Where(x => x.ProfitCenterId == id)) ||
               await Db.ExistsAsync<Pipeline>(Db.From<Pipeline>().Where(x => x.ProfitCenterId == id)) ||
               await Db.ExistsAsync<CreditorInvoiceDetail>(Db.From<CreditorInvoiceDetail>().Where(x => x.ProfitCenterId == id)) ||
               await Db.ExistsAsync<DimensionEmployee>(Db.From<DimensionEmployee>().Where(x => x.DimensionDetailId == id && x.DimensionNumber == 32)) ||
               await Db.ExistsAsync<DimensionJobDefault>(Db.From<DimensionJobDefault>().Where(x => x.DimensionDetailId == id && x.DimensionNumber == 32)) ||
               await Db.ExistsAsync<FinanceAccountDimension>(Db.From<FinanceAccountDimension>().Where(x => x.DefaultDimensionDetailId == id && x.DimensionNumber == 32)) ||
               await Db.ExistsAsync<FinanceBudgetAccountDetail>(Db.From<FinanceBudgetAccountDetail>().Where(x => x.DimensionDetailId == id && x.DimensionNumber == 32))
                )
            {
                return true;
            }
            return false;
        }

        public async Task<List<ProfitCenter>> Get(ProfitCenterRequest[] requests)
        {
            // The ids are projected from the request array and fetched in one call; a null or
            // empty array yields an empty list without a database round trip.
            if (requests != null && requests.Length > 0) return await Db.WBSelectByIdsAsync<ProfitCenter>((from q in requests select q.Id));
            return new List<ProfitCenter>();
        }
        [RequiredRole(Roles.Admin)]
        public async Task<ProfitCenter> Patch(ProfitCenterPatchRequest request)
        {
            await CheckAccessToSettings();
            // PatchObject builds the patch from request.Patch; po reports which fields changed and
            // their Current values, and po.Execute applies it after the name check.
            var po = await this.PatchObject<ProfitCenter>(_userSessionProvider, request.Patch);
            // Uniqueness is checked only when the patch changes Name. The new name is compared
            // with every stored profit center, so renaming to a name another row already holds
            // throws ProfitCenterNameExists with ¤T1¤ replaced by that name.
            if (po.Changed(x => x.Name) && await Db.ExistsAsync<ProfitCenter>(Db.From<ProfitCenter>().Where(pc => pc.Name == po.Current.Name)))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.ProfitCenterNameExists, (int)MessageEnum.ProfitCenterNameExists).Replace("¤T1¤", po.Current.Name));
            }
            return await po.Execute();
        }
        [RequiredRole(Roles.Admin)]
        public async Task<ProfitCenter> Put(ProfitCenterPutRequest request)
        {
            await CheckAccessToSettings();
            // Null, empty and whitespace-only names are rejected with NoName before any length or
            // duplicate check.
            if (string.IsNullOrWhiteSpace(request.Name))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.NoName), MessageEnum.NoName);
            }

            // Names of 250 characters or more are refused, so the longest accepted name has 249
            // characters. For example, a 250-character name throws LengthOverMax with ¤T1¤ set to
            // the name and ¤T2¤ to 250.
            if (request.Name.Length >= 250)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.LengthOverMax, (int)MessageEnum.LengthOverMax).Replace("¤T1¤", request.Name).Replace("¤T2¤", "250"));
            }
            var pcs = new ProfitCenter { Name = request.Name };
            // The duplicate test runs as a database query, so whether names differing only in case
            // collide follows the database's comparison rules.
            if (await Db.ExistsAsync<ProfitCenter>(Db.From<ProfitCenter>().Where(pc => pc.Name == request.Name)))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.ProfitCenterNameExists, (int)MessageEnum.ProfitCenterNameExists).Replace("¤T1¤", request.Name));
            }
            // With selectIdentity, InsertAsync returns the new identity as a long, cast to int
            // here. The row is then re-read through Get so the response carries the stored values.
            int id = (int)await Db.InsertAsync<ProfitCenter>(pcs, selectIdentity: true);
            return await Get(new ProfitCenterRequest { Id = id });
        }
        [RequiredRole(Roles.Admin)]
        public async Task<bool> Delete(ProfitCenterDeleteRequest request)
        {
            await CheckAccessToSettings();

            // A referenced profit center is kept. Active is set to false on the request, turned
            // into a patch dictionary and applied through Patch, which repeats the access check.
            // Returning false tells the caller the row was deactivated rather than removed.
            if (await checkIfUsed(request.Id))
            {
                request.Active = false;
                await Patch(new ProfitCenterPatchRequest
                {
                    Patch = CreatePatchDictionary(request)
                });
                return false;
            }
            // Reached only when checkIfUsed found the row and no references to it; true is
            // returned once the delete has run.
            await Db.DeleteAsync<ProfitCenter>(x=>x.Id == request.Id);
            return true;
        }

        #endregion Profit Center
        #region Core Region
        public async Task<List<Region>> Get(RegionsRequest request)
        {
            var query = Db.From<Region>().OrderBy(x => x.Name);
            return await Db.SelectAsync(query);
        }
        public async Task<Region> Get(RegionRequest request)
        {
            return await Db.SingleByIdAsync<Region>(request.Id);
        }

        public async Task<List<Region>> Get(RegionRequest[] requests)
        {
            // Same batch rule as for profit centers: a null or empty array returns an empty list
            // without querying.
            if (requests != null && requests.Length > 0) return await Db.WBSelectByIdsAsync<Region>((from q in requests select q.Id));
            return new List<Region>();
        }

        [RequiredRole(Roles.Admin)]
        public async Task<Region> Patch(RegionPatchRequest request)
        {
            await CheckAccessToSettings();
            // Unlike the profit-center patch, no name length or uniqueness check is made here; the
            // patch is executed as given.
            var po = await this.PatchObject<Region>(_userSessionProvider, request.Patch);
            return await po.Execute();
        }
        [RequiredRole(Roles.Admin)]
        public async Task<Region> Put(RegionPutRequest request)
        {
            await CheckAccessToSettings();
            if (string.IsNullOrWhiteSpace(request.Name))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.NoName), MessageEnum.NoName);
            }

            if (request.Name.Length >= 250)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.LengthOverMax, (int)MessageEnum.LengthOverMax).Replace("¤T1¤", request.Name).Replace("¤T2¤", "250"));
            }

            // Checked after the empty and length tests, so a blank name is reported as NoName and
            // never reaches this query.
            if (await Db.ExistsAsync<Region>(Db.From<Region>().Where(r => r.Name == request.Name)))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.RegionNameExists, (int)MessageEnum.RegionNameExists).Replace("¤T1¤", request.Name));
            }
            // The new region is inserted with its identity returned, then reloaded through the
            // single-id Get.
            int id = (int)await Db.InsertAsync<Region>(new Region { Name = request.Name }, selectIdentity: true);
            return await Get(new RegionRequest { Id = id });
        }
        [RequiredRole(Roles.Admin)]
        public async Task<bool> Delete(RegionDeleteRequest request)
        {
            await CheckAccessToSettings();

            // The row is not deleted here. SetupBasicUpdate receives the session user, key type
            // RegionCustomer, ReferenceId as RegionContryId, the region id as FromRegionCustomerId
            // and ReplacementId as ReplaceRegionCustomerId, with empty strings for
            // ToRegionCustomerId and Comments.
            using (var cmd = Db.SqlProc("SetupBasicUpdate", new { UserId = UserSession.UserId, KeyType = (int)GeneratedKeysTypeEnum.RegionCustomer, RegionContryId = request.ReferenceId, FromRegionCustomerId = request.Id, ToRegionCustomerId = string.Empty, ReplaceRegionCustomerId = request.ReplacementId, Comments = string.Empty }))
            {
                // The using block disposes the command after it runs; an error from the procedure
                // is not caught and propagates, otherwise true is returned.
                await cmd.ExecuteNonQueryAsync();
            };
            return true;
        }
        #endregion Core Region
        #region Practice Area

        public async Task<List<PracticeArea>> Get(PracticeAreasRequest request)
        {
            var query = Db.From<PracticeArea>().OrderBy(x => x.Name);
            return await Db.SelectAsync(query);
        }
        public async Task<PracticeArea> Get(PracticeAreaRequest request)
        {
            return await Db.SingleByIdAsync<PracticeArea>(request.Id);
        }

        public async Task<List<PracticeArea>> Get(PracticeAreaRequest[] requests)
        {
            if (requests != null && requests.Length > 0) return await Db.WBSelectByIdsAsync<PracticeArea>((from q in requests select q.Id));
            return new List<PracticeArea>();
        }

        [RequiredRole(Roles.Admin)]
        public async Task<PracticeArea> Patch(PracticeAreaPatchRequest request)
        {
            await CheckAccessToSettings();
            var po = await this.PatchObject<PracticeArea>(_userSessionProvider, request.Patch);
            return await po.Execute();
        }

        [RequiredRole(Roles.Admin)]
        public async Task<PracticeArea> Put(PracticeAreaPutRequest request)
        {
            await CheckAccessToSettings();
            if (string.IsNullOrWhiteSpace(request.Name))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.NoName), MessageEnum.NoName);
            }

            if (request.Name.Length >= 250)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.LengthOverMax, (int)MessageEnum.LengthOverMax).Replace("¤T1¤", request.Name).Replace("¤T2¤", "250"));
            }
            // The duplicate test comes after the empty and length checks, matching the
            // profit-center and region order.
            if (await Db.ExistsAsync<PracticeArea>(Db.From<PracticeArea>().Where(pa => pa.Name == request.Name)))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.PracticeAreaNameExists, (int)MessageEnum.PracticeAreaNameExists).Replace("¤T1¤", request.Name));
            }
            var pas = new PracticeArea { Name = request.Name };
            // The identity returned by the insert is used to reload the stored practice area for
            // the response.
            int id = (int)await Db.InsertAsync<PracticeArea>(pas, selectIdentity: true);
            return await Get(new PracticeAreaRequest { Id = id });
        }

        [RequiredRole(Roles.Admin)]
        public async Task<bool> Delete(PracticeAreaDeleteRequest request)
        {
            await CheckAccessToSettings();
            // Practice areas are deleted without any usage check, and true is returned whether or
            // not a row with that id existed.
            await Db.DeleteAsync<PracticeArea>(x=>x.Id == request.Id);
            return true;
        }

        #endregion Pracitce Area
        #region Quality Level
        /// <summary>
        /// Returns all quality levels ordered by name; the request's contents are not used.
        /// </summary>
        public async Task<List<QualityLevel>> Get(QualityLevelsRequest request)
        {
            var query = Db.From<QualityLevel>().OrderBy(x => x.Name);
            return await Db.SelectAsync(query);
        }
        #endregion Quality Level
    }
}
