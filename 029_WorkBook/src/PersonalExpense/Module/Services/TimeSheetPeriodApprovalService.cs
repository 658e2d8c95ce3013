using System;
using System.Threading.Tasks;
using ServiceStack;
// using WorkBook.PersonalExpense.Logic.TimeSheetPeriodApproval; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry;
using ServiceStack.OrmLite;
// using WorkBook.Shared.ServiceModel.Response.PersonalExpense.TimeSheetApproval; (namespace held by no part)
// using WorkBook.Shared.Models.Core; (namespace held by no part)
// using WorkBook.Shared.HighLevelFunctions; (namespace held by no part)
// using WorkBook.PersonalExpense.Logic.TimeSheet.Period; (namespace held by no part)
// using WorkBook.PersonalExpense.Logic.TimeSheet.Period.SendToManager; (namespace held by no part)
// using WorkBook.PersonalExpense.Logic.TimeSheetPeriodApproval.SubordinateAffectionIndicators; (namespace held by no part)
// using WorkBook.PersonalExpense.Logic.TimeSheetPeriodApproval.SubordinateManager; (namespace held by no part)
// using WorkBook.Shared.Setting; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry.TimeSheetPeriodApproval; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry.TimeSheetPeriodApproval; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Response.PersonalExpense.SubordinateManagerSummary; (namespace held by no part)
// using WorkBook.Shared.HighLevelFunctionsSimple; (namespace held by no part)
// using WorkBook.Shared.Utilities; (namespace held by no part)
// using WorkBook.PersonalExpense.Logic.TimeEntry.CapacityDay; (namespace held by no part)
// using WorkBook.PersonalExpense.Logic.TimeEntry.TimeRegistrationFavourite; (namespace held by no part)

namespace WorkBook.PersonalExpense.Module.Services
{
    public class TimeSheetPeriodApprovalService : WorkBookService
    {
        public async Task<GenericBoolResponse> DoesAnyTimeSheetPeriodApprovalRequireCommentAsync(TimeEntryPeriodApprovalIsCommentRequiredRequest request)
        {
            var isCommentRequired = await Db.DoesAnyTimeSheetPeriodApprovalRequireCommentAsync((int)request.ResourceId, (int)request.ManagerId, request.DateInPeriod);
            return new GenericBoolResponse() { Result = isCommentRequired };
        }
    }
}
