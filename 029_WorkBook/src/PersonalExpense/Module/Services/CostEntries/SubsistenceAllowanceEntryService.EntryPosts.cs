/*
 * Lists, fetches, offers and deletes subsistence allowance entries for employees, running
 * employeeAccessCheck on an entry's owner before its data is returned or removed. The list query
 * falls back to the caller's own entries when no resource ids are given. Lookups of available
 * allowances go through SubsistenceAllowanceEntryServiceLogic, which first checks the requested
 * business dates. Deletion is refused once an entry has status 20 or above or carries a journal
 * number.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
// using WorkBook.PersonalExpense.Logic.CostEntries.SubsistenceAllowanceEntry; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.SubsistenceAllowanceEntry;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.SubsistenceAllowanceEntry;

namespace WorkBook.PersonalExpense.Module.Services.CostEntries
{
    public partial class SubsistenceAllowanceEntryService : WorkBookService
    {
        #region 수합표 입력 조회, 설정, 삭제
        public async Task<List<JobSubsistenceAllowance>> Post(SubsistenceAllowanceEntriesRequest request)
        {
            var query = Db.From<JobSubsistenceAllowance>();
            // An empty id list means the caller's own entries. Otherwise each listed employee must
            // pass employeeAccessCheck before the query runs.
            if (request.ResourceIds.Count() == 0)
                query.Where(x => x.ResourceId == UserSession.UserId);
            else
            {
                foreach (var resourceId in request.ResourceIds)
                    await employeeAccessCheck(resourceId);
                query.WBIn(x => x.ResourceId, request.ResourceIds);
            }
            if (request.ApprovalStatus.HasValue)
                query.Where(x => x.ApprovalStatus == request.ApprovalStatus);
            var jobSubsistenceAllowance = await Db.WBSelectAsync(query);
            return jobSubsistenceAllowance;
        }

        public async Task<JobSubsistenceAllowance> Post(SubsistenceAllowanceEntryRequest request)
        {
            // A missing id yields null, and an entry with no owner is returned without any access
            // check.
            var jobSubsistenceAllowance = await Db.SingleAsync<JobSubsistenceAllowance>(x => x.Id == request.Id);
            if (jobSubsistenceAllowance?.ResourceId != null)
                await employeeAccessCheck(jobSubsistenceAllowance.ResourceId.Value);

            return jobSubsistenceAllowance;
        }

        /// <summary>
        /// 일비등록
        /// </summary>
        public async Task<List<SubsistenceAllowanceGroupAvailableSubsistenceAllowance>> Post(SubsistenceAllowanceSetupEntryAvailableRequest request)
        {
            // The date check runs before the available allowance list is built.
            await SubsistenceAllowanceEntryServiceLogic.CheckAvailableEntryDate(this, request.ResourceId, request.BusinessStartDate, request.BusinessEndDate);
            var subsistenceList = await SubsistenceAllowanceEntryServiceLogic.GetSubsistenceList(this, request);
            return subsistenceList;
        }

        public async Task<bool> Delete(SubsistenceAllowanceEntryDeleteRequest request)
        {
            var jobSubsistenceAllowance = await Db.SingleAsync<JobSubsistenceAllowance>(x => x.Id == request.Id);
            // An unknown id returns false rather than throwing.
            if (jobSubsistenceAllowance == null)
            {
                return false;
            }

            if (jobSubsistenceAllowance.ResourceId.HasValue)
            {
                await employeeAccessCheck(jobSubsistenceAllowance.ResourceId.Value);
            }
            // Status 20 or above, or a nonzero journal number, blocks deletion, the same lock
            // conditions the patch method applies.
            if (jobSubsistenceAllowance.ApprovalStatus >= 20)
                throw new WorkBookMessageException(GetMessage(MessageEnum.JobSubsistenceAllowance_Deletable_ApprovalStatus), MessageEnum.JobSubsistenceAllowance_Deletable_ApprovalStatus);

            if (jobSubsistenceAllowance.JournalNumber != 0)
                throw new WorkBookMessageException(GetMessage(MessageEnum.Journal_Already_Exists), MessageEnum.Journal_Already_Exists);

            // The notification goes out before the delete runs.
            SendToUser(UserSession.UserId, "SubsistenceAllowanceEntryUpdated", new { Id = request.Id, Command = "Delete" });

            // The status and journal conditions are repeated in the delete itself, so a row that
            // was approved or journalled after the read above stays in place.
            await Db.DeleteAsync<JobSubsistenceAllowance>(x => x.Id == request.Id && x.ApprovalStatus < 20 && x.JournalNumber == 0);
            return true;
        }
        #endregion
    }
}
