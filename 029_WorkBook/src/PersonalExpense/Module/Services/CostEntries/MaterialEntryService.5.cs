using ServiceStack.OrmLite;
// using WorkBook.Conversation.Module.Logic; (namespace held by no part)
// using WorkBook.Conversation.Module.Services; (namespace only in files left out of the build)
// using WorkBook.PersonalExpense.Logic.CostEntries; (namespace held by no part)
using WorkBook.RestEngine;
// using WorkBook.Shared.ServiceModel.Constants.PersonalExpense; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MaterialEntry;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Conversation;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.MaterialEntry;

namespace WorkBook.PersonalExpense.Module.Services.CostEntries
{
    public partial class MaterialEntryService : WorkBookService
    {
        public async Task<List<MaterialDTO>> Get(MaterialEntryMaterialsRequest request)
        {
            var q = Db.From<MaterialDTO>();

            if (!request.IncludeInactive)
                q.Where(x => x.Active == true);

            if (request.MaterialType != null)
                q.Where(x => (int)x.MaterialType == request.MaterialType);

            q.OrderBy(x => x.IndexNumber);

            return await Db.SelectAsync(q);
        }

        public async Task<MaterialExpenseApprover> Get(MaterialApproverRequest request)
        {
            return await Db.SingleByIdAsync<MaterialExpenseApprover>(request.Id);
        }

        public async Task<List<MaterialExpenseApprover>> Get(MaterialApproversRequest request)
        {
            var sql = Db.From<MaterialExpenseApprover>();
            sql.Where(x => x.ApprovalStatus == request.ApprovalStatus);
            sql.Where(x => x.MaterialExpenseId == request.Id);
            sql.Where(x => x.RoleId == request.Role);

            var approvers = await Db.SelectAsync<MaterialExpenseApprover>(sql);

            return approvers;
        }

        public async Task Any(MaterialLanguageDeleteRequest request)
        {
            var d = Db.From<MaterialLanguage>();
            d.Where(x => x.Id == request.Id);
            await Db.DeleteAsync(d);
        }

        public async Task Any(MaterialCompanyAccessDeleteRequest request)
        {
            var d = Db.From<MaterialCompany>();
            d.Where(x => x.Id == request.Id);
            await Db.DeleteAsync(d);
        }

        public async Task<bool> Delete(MaterialApproverDeleteRequest request)
        {
            var q = Db.From<MaterialExpenseApprover>();
            q.Where(x => x.Id == request.Id);

            var approver = await Db.SingleByIdAsync<MaterialExpenseApprover>(request.Id);

            if (approver.RoleId != (int)ReportReceiptApprovers.Role.Manual)
                throw new WorkBookMessageException("Only manually added approvers can be removed.");
            if(approver.AddedByResourceId != UserSession.UserId)
                throw new WorkBookMessageException("Approver was added by another user, and cannot be deleted.");

            await Db.DeleteAsync(q);

            return true;
        }

        /// <summary>
        /// Method to delete a material entry, only need to provide ID. 
        /// It then will check if employee still has anything to approve,
        /// if not we need to remove the Conversation room they have 
        /// ONLY IF they were placed in the room because of MATERIAL EXPENSE APPROVAL
        /// </summary>
        /// <exception cref="WorkBookServerException"></exception>
        /// <exception cref="WorkBookMessageException"></exception>
        public async Task<bool> Any(MaterialEntryDeleteRequest request)
        {
            var materialExpense = await Db.SingleByIdAsync<MaterialExpenseDTO>(request.Id);

            if (materialExpense is null)
                return false;

            var correspondingEmployee = await _materialEntryLogic.ValidateMaterialEntryEmployee(materialExpense.ResourceId);

            if (correspondingEmployee is null)
                throw new WorkBookServerException("Employee does not exist");

            if (materialExpense.ResourceId != UserSession.UserId &&
                correspondingEmployee.ManagerResourceId != UserSession.UserId)
            {
                throw MessageException(MessageEnum.MaterialUserRemovalFailed);
            }

            await Db.SqlScalarAsync<int>(
                "exec JobMatExpDelete @UID, @JobMatExpId",
                new {UID = UserSession.UserId, JobMatExpId = request.Id});

            SendToUser(UserSession.UserId, "MaterialEntryUpdated", new { request.Id, Type = "Delete" });

            //Get all active approvals of the current employee
            bool hasActiveApproverAssignment = true;
            if(request.SkipConversationRemovalCheck is null || request.SkipConversationRemovalCheck is false)
            {
                var existingActiveItems = await Get(new MaterialEntriesRequest() { ApprovalStatus = new() { (int)MaterialStatus.Status.WaitingForApproval }, ResourceId = UserSession.UserId });
                hasActiveApproverAssignment = existingActiveItems.Count > 0;
            }

            if(!hasActiveApproverAssignment)
            {
                using var conversationService = ResolveService<ConversationService>();
                //The employee has no more assignments
                var conversationRequest = new ConversationRequest()
                {
                    ReferenceType = (int)ConversationDto.ConversationRefType.MaterialCostEntry
                };
                var conversation = await conversationService.Get(conversationRequest);
                if (conversation != null)
                {
                    SendToUser(UserSession.UserId, "ConversationApprovalNotification", new { ApprovalId = request.Id, Type = "Remove", conversation.Id, conversation.ReferenceType });
                    SendToUser(UserSession.UserId, "ApprovalsUpdated", new { ApprovalId = request.Id, Type = "Remove", conversation.Id, conversation.ReferenceType });
                    await ResolveAsync(new RemoveConversationRequest { ConversationId = conversation.Id, ResourceId = UserSession.UserId });
                }
            }
            return true;
        }
    }
}
