using System;
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.PersonalExpense.Logic.TimeSheetPeriodApproval;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.Response.PersonalExpense.TimeSheetApproval;
using WorkBook.Shared.Models.Core;
using WorkBook.Shared.HighLevelFunctions;
using WorkBook.PersonalExpense.Logic.TimeSheet.Period;
using WorkBook.PersonalExpense.Logic.TimeSheet.Period.SendToManager;
using WorkBook.PersonalExpense.Logic.TimeSheetPeriodApproval.SubordinateAffectionIndicators;
using WorkBook.PersonalExpense.Logic.TimeSheetPeriodApproval.SubordinateManager;
using WorkBook.Shared.Setting;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry.TimeSheetPeriodApproval;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry.TimeSheetPeriodApproval;
using WorkBook.Shared.ServiceModel.Response.PersonalExpense.SubordinateManagerSummary;
using WorkBook.Shared.HighLevelFunctionsSimple;
using WorkBook.Shared.Utilities;
using WorkBook.PersonalExpense.Logic.TimeEntry.CapacityDay;
using WorkBook.PersonalExpense.Logic.TimeEntry.TimeRegistrationFavourite;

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
