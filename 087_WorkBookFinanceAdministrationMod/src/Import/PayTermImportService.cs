/*
 * Exposes PayTermImport records through get-by-id, list-all, patch and delete endpoints, plus a
 * run endpoint that calls a stored procedure. Every endpoint requires an authenticated user
 * holding role "2". The patch and run endpoints act for the current session user.
 */
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Import;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Import;
using System.Collections.Generic;
using System;
using WorkBook.RestEngine.Patching;

namespace WorkBook.FinanceAdministration.Module.Services.Import;

[Authenticate, RequiredRole("2")]
public class PayTermImportService : WorkBookService
{
        public async Task<PayTermImport> Get(PayTermImportRequest request) =>
        await Db.SingleByIdAsync<PayTermImport>(request.Id);
      
        public async Task<List<PayTermImport>> Get(PayTermImportsRequest request) =>
           await Db.SelectAsync<PayTermImport>();

        public async Task<PayTermImport> Patch(PayTermImportPatchRequest request)
        {
            // After the patch executes, the row is read again by id so the response shows the
            // stored state.
            var patchObject = await this.PatchObject<PayTermImport>(_userSessionProvider, request.Patch);
            await patchObject.Execute(true);

            return await Db.SingleByIdAsync<PayTermImport>(patchObject.Current.Id);
        }

        public async Task<bool> Delete(PayTermImportDeleteRequest request) {

            // Returns true whether or not a row existed, because the deleted-row count is ignored.
            await Db.DeleteByIdAsync<PayTermImport>(request.Id);
            return true;
        }

        public async Task<bool> Post(PayTermImportRunRequest request) {            
            
            // Calls the ImpCustAdd procedure with the session user, the requested import id and
            // DeleteAfterImport set to true. The using block disposes the procedure command.
            using (var sp = Db.SqlProc("ImpCustAdd",new {  UserId = UserSession.UserId, DeleteAfterImport = true, ImportId = request.ImportId }, false))
            {
                await sp.ExecuteNonQueryAsync();

                return true;
            }           
        }
}
