/*
 * Serves creditor import records over REST: fetch one or many, patch, delete, and run an import
 * through a stored procedure. Operations that load a single record check finance access for its
 * company, but only when the record has one. The list filters through a join on the caller's
 * employee-company rows with finance allowed.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Import;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Import;

namespace WorkBook.FinanceAdministration.Module.Services.Import
{
    [Authenticate]
    [RequiredRole("2")]
    public class CreditorImportService : WorkBookService
    {
        /// <summary>
        /// Returns null when no row matches the id. A row without a company is returned with no
        /// access check.
        /// </summary>
        public async Task<CreditorImport?> Get(CreditorImportRequest request)
        {
            CreditorImport? data = await Db.SingleByIdAsync<CreditorImport?>(request.Id);
            if (data != null)
            {
                if (data.CompanyId.HasValue)
                {
                    await CheckAccessToFinance(data.CompanyId.Value);
                }
                return data;
            }
            return null;
        }

        public async Task<List<CreditorImport>> Get(CreditorImportsRequest request)
        {
            var conditions = Db.From<CreditorImport>();
            // The inner join keeps only imports whose company links to the current user with
            // AllowFinance true, so imports with no company are never listed.
            conditions.Join<EmployeeCompany>((x, y) => x.CompanyId == y.CompanyId && y.EmployeeId == UserSession.UserId && y.AllowFinance == true);
            if (request.CompanyId.HasValue)
            {
                // This filter narrows the result to one company on top of the join.
                conditions.Where(x => x.CompanyId == request.CompanyId);
            }
            return await Db.SelectAsync(conditions);
        }

        /// <summary>
        /// Access is checked for the original company first. If CompanyId changes, it is also
        /// checked for the new company, or for the session's company when the new value is null.
        /// Only then is the patch executed and the saved row re-read.
        /// </summary>
        public async Task<CreditorImport?> Patch(CreditorImportPatchRequest request)
        {
            var patchObject = await this.PatchObject<CreditorImport>(_userSessionProvider, request.Patch);
            if(patchObject.Original.CompanyId != null)
            {
                await CheckAccessToFinance(patchObject.Original.CompanyId);
            }
            if(patchObject.Changed(x => x.CompanyId))
            {
                await CheckAccessToFinance(patchObject.Current.CompanyId ?? UserSession.CompanyId);
            }
            await patchObject.Execute();
            return await Db.SingleByIdAsync<CreditorImport?>(patchObject.Current.Id);
        }

        public async Task<bool> Delete(CreditorImportDeleteRequest request)
        {
            var data = await Db.SingleByIdAsync<CreditorImport?>(request.Id);
            if (data != null)
            {
                // A row is deleted only if it exists and has a company. Either way the method
                // returns true.
                if (data.CompanyId.HasValue)
                {
                    await CheckAccessToFinance(data.CompanyId.Value);
                    
                    await Db.DeleteByIdAsync<CreditorImport>(request.Id);
                }
            }
            return true;
        }

        public async Task<bool> Post(CreditorImportRunRequest request)
        {
            var import = await Db.SingleByIdAsync<CreditorImport?>(request.ImportId);
            if (import != null)
            {
                if (import.CompanyId.HasValue)
                {
                    await CheckAccessToFinance(import.CompanyId.Value);
                }
            }
            // Runs ImpCreditorAdd with the session user, the import id and Debug set to true,
            // after the optional access check.
            using (var sp = Db.SqlProc("ImpCreditorAdd", new { UserId = UserSession.UserId, Debug = true, ImportId = request.ImportId}))
            {
                await sp.ExecuteNonQueryAsync();
                return true;
            }
        }
    }
}
