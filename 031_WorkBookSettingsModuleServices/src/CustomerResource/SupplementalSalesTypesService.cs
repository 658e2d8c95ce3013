/*
 * Serves create, read, patch and delete requests for supplemental sales type rows through
 * ServiceStack and OrmLite. Every call needs an authenticated session with the required role, and
 * the write methods also await CheckAccessToSettings before touching the database. Put and Patch
 * finish with the single-item Get, so callers receive the row as stored.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.DTO.Settings.CustomerResource;
using WorkBook.Shared.ServiceModel.Requests.Settings.CustomerResource;
using WorkBook.RestEngine.Patching;
using ServiceStack;
using ServiceStack.OrmLite;

namespace WorkBook.Settings.Module.Services.CustomerResource
{
    [Authenticate]
    [RequiredRole("2")]
    public class SupplementalSalesTypesService : WorkBookService
    {
        public async Task<List<SupplementalSalesType>> Get(SupplementalSalesTypesRequest request)
        {
            return await Db.SelectAsync<SupplementalSalesType>();
        }

        public async Task<SupplementalSalesType> Get(SupplementalSalesTypeRequest request)
        {
            return await Db.SingleByIdAsync<SupplementalSalesType>(request.Id);
        }

        /// <summary>
        /// Creates a row and stores a null IsActive as true; selectIdentity makes InsertAsync
        /// return the new identity, which is cast to int for the re-read.
        /// </summary>
        public async Task<SupplementalSalesType> Put(SupplementalSalesType request)
        {
            await CheckAccessToSettings();

            // Default Values
            if (request.IsActive == null) request.IsActive = true;

            var SupplementalSalesType = await Db.InsertAsync(request, selectIdentity: true);

            return await Get(new SupplementalSalesTypeRequest { Id = (int)SupplementalSalesType });
        }

        public async Task<SupplementalSalesType> Patch(SupplementalSalesTypesPatchRequest request)
        {
            await CheckAccessToSettings();

            // After Execute, Current supplies the Id used to re-read the patched row.
            var po = await this.PatchObject<SupplementalSalesType>(_userSessionProvider, request.Patch);
            await po.Execute();

            return await Get(new SupplementalSalesTypeRequest { Id = po.Current.Id });
        }

        public async Task<bool> Delete(SupplementalSalesTypesDeleteRequest request)
        {
            await CheckAccessToSettings();

            // Returns true even when no row matched the Id.
            await Db.DeleteByIdAsync<SupplementalSalesType>(request.Id);

            return true;
        }
    }
}
