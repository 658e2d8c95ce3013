/*
 * Exposes company customer types: one by id, all for a company, and a patch limited to two
 * specification fields. The reads need only authentication, while the patch needs role 2 and a
 * settings access check.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.ServiceModel.DTO.Settings.Company;
using WorkBook.Shared.ServiceModel.Requests.Settings.Company;

namespace WorkBook.Settings.Module.Services.Companies
{
    [Authenticate]
    public class CompanyCustomerTypeService : WorkBookService
    {
        public async Task<CompanyCustomerType> Get(CompanyCustomerTypeRequest request)
        {
            return await Db.SingleByIdAsync<CompanyCustomerType>(request.Id);
        }

        public async Task<List<CompanyCustomerType>> Get(CompanyCustomerTypesRequest request)
        {
            SqlExpression<CompanyCustomerType> sqlExpression = Db.From<CompanyCustomerType>();
            // Filters by the requested company; a company with no customer types yields an empty
            // list.
            sqlExpression.Where(x => x.CompanyId == request.CompanyId);

            return await Db.SelectAsync(sqlExpression);
        }

        [RequiredRole("2")]
        public async Task<CompanyCustomerType> Patch(CompanyCustomerTypePatchRequest request)
        {
            IPatchDataObject<CompanyCustomerType> patchDataObject = await this.PatchObject<CompanyCustomerType>(_userSessionProvider, request.Patch);

            // Limits the patch to the two specification ids, and this runs before the access check
            // and the write.
            patchDataObject.CheckForAllowedChanges(x => new {x.BillableSpecificationId, x.NonBillableSpecificationId});
            // Checks access against the company id of the stored record, not a value taken from
            // the request.
            await CheckAccessToSettings(patchDataObject.Original.CompanyId, true);

            return await patchDataObject.Execute(true);
        }
    }
}
