/*
 * Deletes an attribute detail and broadcasts the change, checks whether a resource may hold job
 * responsibility in a company, and loads an interest group by id. Each operation reads or writes
 * through the Db connection inherited from WorkBookService.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Attribute;
using WorkBook.Shared.ServiceModel.DTO.Core.InterestCode;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Subscriptions;
using WorkBook.Shared.ServiceModel.DTO.Pipeline;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Core.Attribute;
using WorkBook.Shared.ServiceModel.Requests.Core.InterestCode;
using ResourceTypeEnum = WorkBook.Shared.Constants.ResourceType;

namespace WorkBook.Core.Module.Services
{
    public partial class CoreService : WorkBookService
    {
        #region "Attribute"

        /// <summary>
        /// The delete matches on both the parent attribute id and the detail id, so a detail id
        /// under another attribute removes nothing. True is returned even when no row matched.
        /// </summary>
        public async Task<bool> DeleteDetail(AttributeDetailDeleteRequest request)
        {
            await Db.DeleteAsync<AttributeDetail>(x => x.AttributeId == request.Id
                && x.Id == request.AttributeDetailId);

            // The notification goes out after the delete whether or not a row was removed,
            // carrying the detail id and a "Delete" status.
            SendToChannel("PipelineAttributeDetailUpdated", new
            {
                Id = request.AttributeDetailId,
                Status = "Delete"
            });

            return true;
        }

        #endregion "Attribute"

        /// <summary>
        /// Checks run in order and the first failure throws a WorkBookMessageException with its
        /// matching message code. Returning normally means every check passed.
        /// </summary>
        public async Task EnforceJobAccess(int responsibleId, int companyId)
        {
            var employee = await Db.SingleAsync(Db.From<WorkBook.Shared.ServiceModel.DTO.Resources.Resource>()
                .Where(x => x.Id == responsibleId));

            if (employee == null)
                throw new WorkBookMessageException(GetMessage(MessageEnum.ResourceNotFound), MessageEnum.ResourceNotFound);

            if (employee.TypeId != (int)ResourceTypeEnum.Employee)
                throw new WorkBookMessageException(GetMessage(MessageEnum.EmployeeOnly), MessageEnum.EmployeeOnly);

            // Account types up to 3 pass; for example 3 is accepted and 4 throws.
            if (employee.UserAccountType > 3)
                throw new WorkBookMessageException(GetMessage(MessageEnum.UserAccountTypeNotAllowed), MessageEnum.UserAccountTypeNotAllowed);

            if (employee.Active == false)
                throw new WorkBookMessageException(GetMessage(MessageEnum.EmployeeInActive), MessageEnum.EmployeeInActive);

            // Access requires an EmployeeCompany row linking this employee to this company with
            // AllowJobAccess set to true.
            bool hasAccess = await Db.ExistsAsync(Db.From<EmployeeCompany>()
                .Where(x => x.CompanyId == companyId && x.EmployeeId == responsibleId && x.AllowJobAccess == true));

            if (!hasAccess)
                throw new WorkBookMessageException(GetMessage(MessageEnum.EmployeeNoJobAccess), MessageEnum.EmployeeNoJobAccess);
        }

        #region "Interest Group"

        public async Task<InterestGroup> Get(InterestGroupRequest request)
        {
            if (request == null)
                throw new ArgumentNullException(nameof(request));

            // A missing id yields null rather than an exception, so callers must handle a null
            // group.
            return await (Db.SingleByIdAsync<InterestGroup>(request.Id));
        }

        #endregion "Interest Group"
    }
}
