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
        public async Task Delete(int id, bool adminDelete, bool? skipConversationRemovalCheck)
        {
            var entry = await this.Db.SingleByIdAsync<MileageDTO>(id);

            if (entry != null)
            {
                if (entry.ApprovalStatus != (int)ApprovalStatusEnum.Approved)
                {
                    throw this.MessageException(MessageEnum.CostCenterDeleteConversationNonApprovedMessage);
                }

                using (var command = this.Db.SqlProc("JobMileageDelete", new { ResourceId = UserSession.UserId, MileageJobId = id, adminDelete = adminDelete }))
                {
                    await command.ExecuteNonQueryAsync();
                }

                SendToChannel("MileageEntryUpdated", new { Id = id, Operation = "Delete" });

                if (skipConversationRemovalCheck != true && (await Get(new MileagesRequest() { EmployeeIds = new List<int>() { UserSession.UserId }, Status = (int)ApprovalStatusEnum.Approved })).Count == 0)
                {
                    using (var conversationService = this.ResolveService<ConversationService>())
                    {
                        var conversation = await conversationService.Get(new ConversationRequest()
                        {
                            ReferenceType = (int)ConversationReferenceTypeEnum.MileageKM,
                        });

                        if (conversation != null)
                        {
                            SendToUser(UserSession.UserId, "ConversationApprovalNotification",
                            new { Id = id, Operation = "Remove", ConversationId = conversation.Id, ReferenceType = conversation.ReferenceType });

                            SendToUser(UserSession.UserId, "ApprovalsUpdated",
                            new { Id = id, Operation = "Remove", ConversationId = conversation.Id, ReferenceType = conversation.ReferenceType });

                            await ResolveAsync(new RemoveConversationRequest()
                            {
                                ConversationId = conversation.Id,
                                ResourceId = UserSession.UserId,
                            });
                        }
                    }
                }
            }
        }

        public async Task<bool> Delete(MileageCarRegistrationDeleteInternalRequest[] requests)
        {
            if (!Request.IsInProcessRequest() || UserSession.UserAccountType != 1)
            {
                throw new WorkBookServerException("Not allowed");
            }

            if (!requests.Map(x => x.Id).Any())
            {
                return false;
            }

            var query = Db.From<MileageCarRegistration>();

            query.WBIn(x => x.RecordId, requests.Select(x => x.Id));

            await Db.ParameterizeDeleteAsync(query);

            return true;
        }

        public async Task<bool> Delete(MileageDistanceDeleteRequest request)
        {
            if (request.Ids == null)
            {
                throw new ArgumentNullException("Ids");
            }

            foreach (var id in request.Ids)
            {
                using (var command = Db.SqlProc("JobMileageLocationCombinatiponDelete", new { ResourceId = UserSession.UserId, JobMileageLocationConnectionId = id }))
                {
                    await command.ExecuteNonQueryAsync();
                }
            }

            return true;
        }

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
