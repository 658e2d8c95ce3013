using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
// using WorkBook.PersonalExpense.Module.Repositories.CostEntries; (namespace held by no part)
// using WorkBook.PersonalExpense.Module.Repositories.Distance; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
// using WorkBook.Shared.ServiceModel.DTO.Permissions; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MileageEntry;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.MileageEntry;

namespace WorkBook.PersonalExpense.Module.Services.CostEntries
{
    [Authenticate]
    public partial class MileageEntryService : WorkBookService
    {
        /// <summary>
        /// get car registrations....
        /// * without a resource the cars linked to the current employee
        /// * with a resource the cars linked to that resource, if the user is allowed to change it
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<List<MileageCarRegistration>> Get(MileageCarRegistrationsRequest request)
        {
            var query = Db.From<MileageCarRegistration>();
            // With no resource the query is limited to the signed-in user, and no permission check
            // is made.
            if (!request.ResourceId.HasValue)
            {
                query.Where(x => x.EmployeeId == UserSession.UserId);
                return await Db.SelectAsync(query);
            }

            // Asking for another resource needs change rights on that resource; otherwise the
            // request fails instead of returning an empty list.
            if (await allowChange(request.ResourceId.Value))
            {
                query.Where(x => x.EmployeeId == request.ResourceId.Value);
                return await Db.SelectAsync(query);
            }
            throw new WorkBookServerException("You do not have access");
        }

        /// <summary>
        /// get mileage types using the simple version, optionally filtered by company and active state
        /// </summary>
        /// <param name="request">null companyId for all companies, other wise specific company</param>
        /// <returns></returns>
        public async Task<List<MileageRateSimple>> Get(MileageTypesSimpleRequest request)
        {
            var query = Db.From<MileageRateSimple>();

            if (request.CompanyId != null)
            {
                query.Where(x => x.CompanyId == request.CompanyId);
            }

            if (request.Active != null)
            {
                query.Where(x => x.Active == request.Active);
            }

            return await Db.SelectAsync(query);
        }

        /// <summary>
        /// Get a car registration
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<MileageCarRegistration> Get(MileageCarRegistrationRequest request)
        {
            var result = await Db.SingleAsync<MileageCarRegistration>(x => x.RecordId == request.Id);
            if (result == null)
            {
                throw new WorkBookServerException("Item not found");
            }

            // Access is checked against the owner of the registration, so a known id alone does
            // not reveal it.
            if (await this.allowChange(result.EmployeeId))
            {
                return result;
            }

            throw new WorkBookServerException("You do not have access");
        }
    }
}
