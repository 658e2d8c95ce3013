/*
 * Exposes authenticated ServiceStack endpoints that store and read Gravity import records and
 * their key/value extra data through OrmLite, along with read-only access to validation rules.
 * Creating an import inserts the main row first, so that its generated id can link each extra data
 * row. Deleting removes the main row and then the extra rows that point at it. Patch applies a
 * patch document to an import and then notifies the current user. The Get overloads are chosen by
 * request type to list, fetch by id or fetch by reference id.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.Shared.ServiceModel.DTO.Integration.ImportExport;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Integration.ImportExport;

namespace WorkBook.Import.Module.Services
{
    /// <summary>
    /// Gravity
    /// </summary>
    [Authenticate]
    class GravityImportService: WorkBookService
    {
        #region Imports
        public async Task<bool> Post(GravityImportUpdateRequest request)
        {
            // A zero ReferenceId is rejected before anything is written, so no import row or extra
            // data is stored for it.
            if (request.ReferenceId == 0) { throw new WorkBookMessageException(nameof(request.ReferenceId)); }

            GravityImport import = new GravityImport
            {
                ContactName = request.Name,
                CompanyName = request.Company,
                CompanyCountry = request.CompanyCountry,
                Units = request.Units,
                ContactEmail = request.Email,
                CreateDate = System.DateTime.UtcNow,
                ReferenceId = request.ReferenceId
            };
            import.Id = (int)await Db.InsertAsync(import, selectIdentity: true);
            // The import id set just above comes from the identity returned by the insert. Each
            // supplementary entry then becomes one extra data row keyed by that id, and a null or
            // empty map adds none.
            if (request.SupplementaryData != null && request.SupplementaryData.Count > 0)
            {
                foreach (var item in request.SupplementaryData)
                {
                    GravityImportExtraData extraData = new GravityImportExtraData()
                    {
                        Label = item.Key, Value = item.Value, GravityImportId = import.Id
                    };
                    await Db.InsertAsync(extraData);
                }
            }

            return true;
        }
        /// <summary>
        /// Removes the import row by id, then every extra data row whose GravityImportId equals
        /// that id, and returns true once both deletes have run.
        /// </summary>
        public async Task<bool> Delete(GravityImportDeleteRequest request)
        {
            // Delete imports
            await Db.DeleteByIdAsync<GravityImport>(request.Id);
            // Delete extra data
            await Db.DeleteAsync<GravityImportExtraData>(x => x.GravityImportId == request.Id);
            return true;
        }

        public async Task<GravityImport> Patch(GravityImportPatchRequest request)
        {
            // A missing patch document is rejected before any database work or notification takes
            // place.
            if (request.Patch == null) { throw new System.ArgumentException(nameof(request.Patch)); }

            var update = await this.PatchObject<GravityImport>(_userSessionProvider, request.Patch);
            var results = await update.Execute(true);

            // After the patch has executed, the current user receives a GravityImportUpdated
            // message carrying the import's id and the action name Update.
            SendToUser(UserSession.UserId, "GravityImportUpdated", new { Id = results.Id, Action = "Update" });

            return results;
        }

        public async Task<bool> Put(GravityImportUpdateRequest request)
        {
            // Put reuses Post, so it inserts a new import with its extra data and applies the same
            // ReferenceId check, rather than changing an existing row.
            return await Post(request);
        }

        public async Task<List<GravityImport>> Get(GravityImportsRequest request)
        {
            return await Db.SelectAsync<GravityImport>();
        }
        public async Task<GravityImport> Get(GravityImportRequest request)
        {
            return await Db.SingleByIdAsync<GravityImport>(request.Id);
        }
        public async Task<GravityImport> Get(GravityImportByReferenceIdRequest request)
        {
            // Looks the import up by its external ReferenceId instead of by the database id that
            // Post assigns.
            return await Db.SingleAsync<GravityImport>(x=>x.ReferenceId==request.ReferenceId);
        }
        public async Task<List<GravityImportExtraData>> Get(GravityImportExtraDataRequest request)
        {
            return await Db.SelectAsync<GravityImportExtraData>(x => x.GravityImportId == request.Id);
        }
        #endregion
        #region Rules
        public async Task<GravityImportValidationRule> Get(GravityImportValidationRuleRequest request)
        {
            return await Db.SingleAsync<GravityImportValidationRule>(x => x.Id == request.Id);
        }
        public async Task<List<GravityImportValidationRule>> Get(GravityImportValidationRulesRequest request)
        {
            return await Db.SelectAsync<GravityImportValidationRule>();
        }
        #endregion
    }
}
