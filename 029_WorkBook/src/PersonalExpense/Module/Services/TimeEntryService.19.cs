using System.Data;
using System.Linq.Expressions;
using ServiceStack;
using ServiceStack.OrmLite;
using ServiceStack.Text;
using WorkBook.OrderEntry.ServiceModel.DTO.OrderEntry;
using WorkBook.OrderEntry.ServiceModel.Requests.OrderEntry;
using WorkBook.OrderEntry.ServiceModel.Requests.Schedule;
using WorkBook.PersonalExpense.DataAccess.Scopes;
using WorkBook.PersonalExpense.ServiceModel.DTO.TimeEntry;
using WorkBook.PersonalExpense.ServiceModel.DTO.Visualizations;
using WorkBook.PersonalExpense.ServiceModel.Requests.TimeEntry;
using WorkBook.PersonalExpense.ServiceModel.Requests.Visualizations;
using WorkBook.Resources.ServiceModel.DTO.Resources;
using WorkBook.Resources.ServiceModel.DTO.Resources.Visualizations;
using WorkBook.Resources.ServiceModel.DTO.TimeEntry.Admin;
using WorkBook.Resources.ServiceModel.DTO.Visualizations;
using WorkBook.Resources.ServiceModel.Requests.Projects.Export;
using WorkBook.Resources.ServiceModel.Requests.TimeEntry.Admin;
using WorkBook.RestEngine;
using WorkBook.Settings.ServiceModel.Requests.Resource;
using WorkBook.Shared.Constants.Resources.Authorization;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Sorting;
using WorkBook.Shared.DataAccess.Utility;
using WorkBook.Shared.DataAccess.Validation;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Responses.PersonalExpense.TimeEntry;
using WorkBook.FinanceAdministration.ServiceModel.DTO.Invoice;
using WorkBook.Logic.Utility;
using WorkBook.PersonalExpense.BusinessModel;
using WorkBook.PersonalExpense.DataAccess;
using WorkBook.PersonalExpense.Logic.Interfaces;
using WorkBook.PersonalExpense.Module.Services.TimeEntry.Chains.Submit;
using WorkBook.PersonalExpense.ServiceModel.DTO;
using WorkBook.PersonalExpense.ServiceModel.DTO.Approval;
using WorkBook.PersonalExpense.ServiceModel.DTO.Timesheets;
using WorkBook.PersonalExpense.ServiceModel.DTO.Visualizations.Export;
using WorkBook.PersonalExpense.ServiceModel.Requests.Timesheet;
using WorkBook.PersonalExpense.ServiceModel.Requests.Visualizations.Export;
using WorkBook.Resources.ServiceModel.Requests.Resources;
using WorkBook.Resources.ServiceModel.Requests.TimeEntry;
using WorkBook.Resources.ServiceModel.Responses.Resources;
using WorkBook.Resources.ServiceModel.Requests.Config;
using WorkBook.Shared.DataAccess.EntityFramework;
using WorkBook.PersonalExpense.BusinessModel.LogicResults;
using WorkBook.DataAccess.EntityFramework.Interfaces;
using WorkBook.Resources.DataAccess.Entities;
using WorkBook.Resources.Logic.Interfaces;
using WorkBook.Resources.ServiceModel.DTO.Config;
using WorkBook.PersonalExpense.Logic.Constants;
using WorkBook.Shared.Constants.Numeric;
using WorkBook.Shared.Constants.Events;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.Requests.Notification;
using WorkBook.FinanceAdministration.ServiceModel.Requests.Invoice;
using WorkBook.PersonalExpense.ServiceModel.DTO.StaffPlan;
using WorkBook.PersonalExpense.ServiceModel.Requests.StaffPlanning;
using WorkBook.PersonalExpense.Module.Services.TimeEntry.Chains.AssemblyInfo;
using WorkBook.PersonalExpense.Module.Services.TimeEntry.Chains.BeforeExecution;
using WorkBook.PersonalExpense.Module.Services.TimeEntry.Chains.Get;
using WorkBook.PersonalExpense.Module.Services.TimeEntry.Chains.TaskTimer;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry;
using WorkBook.PersonalExpense.ServiceModel.Requests.TimeEntry.Admin;
using WorkBook.Shared.ServiceModel.Enums;
using WorkBook.Shared.ServiceModel.Requests.TimeEntry;
using WorkBook.Shared.ServiceModel.Requests.OrderEntry;
using WorkBook.Shared.ServiceModel.Requests.Resources.TimeEntry;
using WorkBook.Settings.ServiceModel.Requests.Admin;
using WorkBook.Shared.ServiceModel.DTO.Resource;
using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Shared.ServiceModel.DTO.Billing;
using WorkBook.Shared.Constants.Booleans;
using WorkBook.Shared.ServiceModel.DTO.Schedule;
using WorkBook.PersonalExpense.BusinessModel.LogicResults.Timesheets;
using WorkBook.PersonalExpense.DataAccess.Mapping;
using WorkBook.Shared.DataAccess.Utility.FileSystem;
using WorkBook.Shared.ServiceModel.Requests.Reporting.TimeEntry;
using WorkBook.PersonalExpense.ServiceModel.DTO.TimeEntry.OnField;
using WorkBook.PersonalExpense.ServiceModel.Requests.TimeEntry.OnField;
using WorkBook.Shared.Constants.Resources;
using WorkBook.Shared.DataAccess.Interfaces;
using WorkBook.Shared.ExtensionMethods;
using WorkBook.Shared.ServiceModel.Enums.Resource;
using WorkBook.Shared.ServiceModel.Requests.Resources.People;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.Audit;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.StaffPlanning;

namespace WorkBook.PersonalExpense.Module.Services
{
    public partial class TimeEntryService : WorkBookService
    {

        public async Task<bool> Get(TimeEntryPeriodApprovalIsCommentRequiredRequest request)
        {
            if (Request.Headers["UseSp"] != null)
            {
                return await Db.ScalarAsync<bool>("SELECT dbo.TimeEntryPeriodApprovalIsCommentRequired(@EmpId, @FromDate, @ToDate)", new { EmpId = request.ResourceId, FromDate = request.RegistrationDate, ToDate = request.RegistrationEndDate } );
            }

            SqlParametersValidator.ValidateDateTime((request.RegistrationDate, nameof(request.RegistrationDate)), (request.RegistrationEndDate, nameof(request.RegistrationEndDate)));

            await ResolveAsync<GenericBoolResponse>(new ResourceAccessCheckRequest() {ResourceId = request.ResourceId});
            return await _timeEntryApprovalLogic.TimeEntryPeriodApprovalIsCommentRequired(new List<(int, DateTime, DateTime?)>()
                { (request.ResourceId, request.RegistrationDate, request.RegistrationEndDate) });
        }

        public async Task<TaskTimerDTO> Get(TaskTimerGetByResourceRequest request)
        {
            return await Db.SingleAsync<TaskTimerDTO>(x => x.ResourceId == UserSession.UserId&&x.TaskId != default);
        }
        
        public async Task<List<TimeRegDaySummaryListDTO>> Get(TimeRegDaySummaryRequest[] requests)
        {
            return await Db.WBSelectByIdsAsync<TimeRegDaySummaryListDTO>(requests.Select(x => x.Id));
        }

        public async Task<List<TimeRegDaySummaryListVisualization>> Get(TimeRegDaySummaryIncompleteListVisualizationRequest request)
        {
            if(request.ResourceId == null)
            {
                request.ResourceId = UserSession.UserId;
            }
            SqlExpression<TimeRegDaySummaryListDTO> query = CreateScopedTimeRegSqlExpression(request.ResourceId, request.Scope, request.LoadUnapproved);
            query.OrderByDescending(x => x.Date);

            return await Db.SelectAsync<TimeRegDaySummaryListVisualization>(query);
        }

        public async Task<List<TimeEntryCompletionListVisualization>> Get(TimeEntryIncompleteListVisualizationRequest request)
        {
            if (!Request.IsInProcessRequest())
            {
                throw new WorkBookServerException($"This request can only be called internally");
            }

            if (request.ResourceId == null)
            {
                request.ResourceId = UserSession.UserId;
            }

            SqlExpression<Capacity> query = GetScopedTimeEntryCompletionListExpression(request.ResourceId, request.Scope);
            query.Where(c =>( c.HoursNormal + c.HoursHoliday  ) > 0);
            var list = await Db.SelectAsync<TimeEntryCompletionListVisualization>(query);
            if(list.Any())
            {
                await FillTimeEntry(list);

                list = list.Where(x => x.Hours < x.BasicHours + x.HoursHoliday).ToList();
                list = list.OrderByDescending(x => x.Date).ToList();
            }

            return list;
        }


        public async Task<TimeRegDaySummaryListDTO> Get(TimeRegDaySummaryIncompleteListFirstRequest request)
        {
            if(request.ResourceId == null)
            {
                request.ResourceId = UserSession.UserId;
            }
            SqlExpression<TimeRegDaySummaryListDTO> query = CreateScopedTimeRegSqlExpression(request.ResourceId, request.Scope, request.LoadUnapproved);
            query.OrderByDescending(x => x.Date);

            var list = await Db.SingleAsync(query);

            return list;
        }
        
        public async Task<bool> Get(TimeRegDaySummaryIncompleteListIsEmptyRequest request)
        {

            var incompleteList = await Task.WhenAll(request.Scope.Select(scope => Get(new TimeRegDaySummaryIncompleteListFirstRequest()
            {
                ResourceId = request.ResourceId,
                Scope = scope,
                LoadUnapproved = request.LoadUnapproved
            })));

            if(!incompleteList.Any(x => x != null))
                return true;

            return false;
        }
    }
}
