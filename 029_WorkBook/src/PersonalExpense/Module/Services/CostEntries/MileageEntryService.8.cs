#region Usings

using System;
using System.Collections.Generic;
using System.Linq;
using ServiceStack;
using System.Data;
using WorkBook.PersonalExpense.Logic;
using WorkBook.FinanceAdministration.DataAccess.Extensions;
using WorkBook.RestEngine;
// using WorkBook.Settings.Constants.Enums; (namespace held by no part)
// using WorkBook.Shared.Constants.Enums.PersonalExpense.CostEntries.MileageEntry; (namespace held by no part)
using WorkBook.Shared.DataAccess.Extensions;
// using WorkBook.Shared.ServiceModel.Communication.Notification; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MileageEntry;
using WorkBook.Shared.ServiceModel.Exceptions;
// using WorkBook.Shared.ServiceModel.Requests.Approval; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.MileageEntry;
// using WorkBook.Shared.ServiceModel.Responses.PersonalExpense.CostEntries; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.PersonalExpense.CostEntries.MileageEntry; (namespace held by no part)
// using WorkBook.Conversation.Module.Services; (namespace only in files left out of the build)
// using WorkBook.Shared.DataAccess.Utility.DataTransfer; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Communication.Notification; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Conversation;
// using WorkBook.Shared.ServiceModel.Responses.Communication.Feed; (namespace held by no part)
using ServiceStack.OrmLite;
using System.Threading.Tasks;
using WorkBook.Shared.Constants;
// using WorkBook.Shared.Constants.Enums.PersonalExpense.CostEntries; (namespace held by no part)
// using WorkBook.Settings.DataAccess.Extensions; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Exceptions.Attributes; (namespace held by no part)

#endregion

namespace WorkBook.PersonalExpense.Module.Services.CostEntries
{
    [Authenticate]
    public partial class MileageEntryService : WorkBookService
    {
        public async Task<bool> Delete(MileageApproverDeleteRequest request)
        {
            var query = Db.From<MileageApprover>();

            query.Where(x => x.Id == request.Id);

            var mileageApprover = await Db.SingleByIdAsync<MileageApprover>(request.Id);

            if (mileageApprover.RoleId != (int)EmployeeRolesEnum.AdditionalApprover)
            {
                throw new WorkBookMessageException("Only manually added approvers can be removed.");
            }

            if (mileageApprover.AddedByResourceId != UserSession.UserId)
            {
                throw new WorkBookMessageException("Approver was added by another user, and cannot be deleted.");
            }

            await Db.DeleteAsync(query);

            return true;
        }

        public async Task<bool> Delete(MileageRateGroupDataDeleteRequest request)
        {
            await Db.DeleteAsync<MileageRateGroupData>(x => x.MileageRateId == request.MileageRateId && x.MileageRateGroupId == request.MileageRateGroupId);

            return true;
        }
    }
}
