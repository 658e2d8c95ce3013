/*
 * Serves authenticated users holding role "2" with reading, listing, patching, deleting and
 * running customer import records. Before acting on a record that has a CompanyId, each
 * single-record operation awaits CheckAccessToFinance for that company; records without a
 * CompanyId skip this check. Listing filters by the user's finance-enabled companies in the query
 * itself. Running an import passes it to the ImpCustAdd stored procedure.
 */
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Import;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Import;

namespace WorkBook.FinanceAdministration.Module.Services.Import
{
    [Authenticate, RequiredRole("2")]
    public class CustomerImportService :
        WorkBookService
    {

        public async Task<CustomerImport> Get(CustomerImportRequest request)
        {
            var record = await Db.SingleByIdAsync<CustomerImport>(request.Id);

            // An unknown Id returns null, and no access check is made.
            if (record != null)
            {
                if (record.CompanyId.HasValue)
                {
                    await CheckAccessToFinance(record.CompanyId.Value);
                }

                return await Db.SingleByIdAsync<CustomerImport>(request.Id);
            }
            return null;
        }

        public async Task<List<CustomerImport>> Get(CustomerImportsRequest request)
        {
            var q = Db.From<CustomerImport>();
            // As an inner join, this keeps only imports whose company links to the current user
            // with AllowFinance set. Imports with a null CompanyId never match, so they are never
            // listed.
            q.Join<EmployeeCompany>((x, y) => x.CompanyId == y.CompanyId && y.EmployeeId == UserSession.UserId && y.AllowFinance == true);

            if (request.CompanyId.HasValue)
            {
                // The optional company filter only narrows the already access-limited set.
                q.Where(x => x.CompanyId == request.CompanyId);
            }

            return await Db.SelectAsync(q);
        }

        public async Task<CustomerImport> Patch(CustomerImportPatchRequest request)
        {
            var instance = await this.PatchObject<CustomerImport>(_userSessionProvider, request.Patch);
            // Access is checked against the stored company first, so a patch cannot touch a record
            // the user has no finance access to.
            if (instance.Original.CompanyId.HasValue)
            {
                await CheckAccessToFinance(instance.Original.CompanyId.Value);
            }
            // Moving a record to another company also needs access to the target company, so both
            // companies are checked.
            if (instance.Changed(x => x.CompanyId))
            {
                if (instance.Current.CompanyId.HasValue)
                {
                    await CheckAccessToFinance(instance.Current.CompanyId.Value);
                }
            }
            // The patch is applied only after all access checks have been awaited.
            await instance.Execute();
            return await Db.SingleByIdAsync<CustomerImport>(instance.Current.Id);
        }

        public async Task<bool> Delete(CustomerImportDeleteRequest request)
        {
            var record = await Db.SingleByIdAsync<CustomerImport>(request.Id);
            // A missing record gives false; true means the delete was issued.
            if (record != null)
            {
                if (record.CompanyId.HasValue)
                {
                    await CheckAccessToFinance(record.CompanyId.Value);
                }

                await Db.DeleteByIdAsync<CustomerImport>(request.Id);

                return true;
            }
            return false;
        }

        public async Task<bool> Post(CustomerImportRunRequest request)
        {
            var customerImport = await Db.SingleByIdAsync<CustomerImport>(request.ImportId);

            if (customerImport == null)
            {
                return false;
            }

            if (customerImport.CompanyId.HasValue)
            {
                await CheckAccessToFinance(customerImport.CompanyId.Value);
            }

            // The stored procedure gets the caller's UserId, AutoCreate set to true and the
            // ImportId.
            using var sp = Db.SqlProc("ImpCustAdd", new { UserId = UserSession.UserId, AutoCreate = true, ImportId = request.ImportId });
            await sp.ExecuteNonQueryAsync();
            return true;
        }
    }
}
