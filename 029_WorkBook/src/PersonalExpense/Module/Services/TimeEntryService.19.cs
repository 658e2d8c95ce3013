using System.Data;
using System.Linq.Expressions;
using ServiceStack;
using ServiceStack.OrmLite;
using ServiceStack.Text;
// using WorkBook.OrderEntry.ServiceModel.DTO.OrderEntry; (namespace held by no part)
// using WorkBook.OrderEntry.ServiceModel.Requests.OrderEntry; (namespace held by no part)
// using WorkBook.OrderEntry.ServiceModel.Requests.Schedule; (namespace held by no part)
// using WorkBook.PersonalExpense.DataAccess.Scopes; (namespace held by no part)
// using WorkBook.PersonalExpense.ServiceModel.DTO.TimeEntry; (namespace held by no part)
// using WorkBook.PersonalExpense.ServiceModel.DTO.Visualizations; (namespace held by no part)
// using WorkBook.PersonalExpense.ServiceModel.Requests.TimeEntry; (namespace held by no part)
// using WorkBook.PersonalExpense.ServiceModel.Requests.Visualizations; (namespace held by no part)
// using WorkBook.Resources.ServiceModel.DTO.Resources; (namespace held by no part)
// using WorkBook.Resources.ServiceModel.DTO.Resources.Visualizations; (namespace held by no part)
// using WorkBook.Resources.ServiceModel.DTO.TimeEntry.Admin; (namespace held by no part)
// using WorkBook.Resources.ServiceModel.DTO.Visualizations; (namespace held by no part)
// using WorkBook.Resources.ServiceModel.Requests.Projects.Export; (namespace held by no part)
// using WorkBook.Resources.ServiceModel.Requests.TimeEntry.Admin; (namespace held by no part)
using WorkBook.RestEngine;
// using WorkBook.Settings.ServiceModel.Requests.Resource; (namespace held by no part)
// using WorkBook.Shared.Constants.Resources.Authorization; (namespace held by no part)
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
// using WorkBook.Shared.DataAccess.Sorting; (namespace held by no part)
using WorkBook.Shared.DataAccess.Utility;
using WorkBook.Shared.DataAccess.Validation;
using WorkBook.Shared.ServiceModel.Exceptions;
// using WorkBook.Shared.ServiceModel.Responses.PersonalExpense.TimeEntry; (namespace held by no part)
// using WorkBook.FinanceAdministration.ServiceModel.DTO.Invoice; (namespace held by no part)
// using WorkBook.Logic.Utility; (namespace held by no part)
using WorkBook.PersonalExpense.BusinessModel;
using WorkBook.PersonalExpense.DataAccess;
// using WorkBook.PersonalExpense.Logic.Interfaces; (namespace held by no part)
// using WorkBook.PersonalExpense.Module.Services.TimeEntry.Chains.Submit; (namespace held by no part)
// using WorkBook.PersonalExpense.ServiceModel.DTO; (namespace held by no part)
// using WorkBook.PersonalExpense.ServiceModel.DTO.Approval; (namespace held by no part)
// using WorkBook.PersonalExpense.ServiceModel.DTO.Timesheets; (namespace held by no part)
// using WorkBook.PersonalExpense.ServiceModel.DTO.Visualizations.Export; (namespace held by no part)
// using WorkBook.PersonalExpense.ServiceModel.Requests.Timesheet; (namespace held by no part)
// using WorkBook.PersonalExpense.ServiceModel.Requests.Visualizations.Export; (namespace held by no part)
// using WorkBook.Resources.ServiceModel.Requests.Resources; (namespace held by no part)
// using WorkBook.Resources.ServiceModel.Requests.TimeEntry; (namespace held by no part)
// using WorkBook.Resources.ServiceModel.Responses.Resources; (namespace held by no part)
// using WorkBook.Resources.ServiceModel.Requests.Config; (namespace held by no part)
// using WorkBook.Shared.DataAccess.EntityFramework; (namespace held by no part)
// using WorkBook.PersonalExpense.BusinessModel.LogicResults; (namespace held by no part)
// using WorkBook.DataAccess.EntityFramework.Interfaces; (namespace held by no part)
// using WorkBook.Resources.DataAccess.Entities; (namespace held by no part)
// using WorkBook.Resources.Logic.Interfaces; (namespace held by no part)
// using WorkBook.Resources.ServiceModel.DTO.Config; (namespace held by no part)
// using WorkBook.PersonalExpense.Logic.Constants; (namespace held by no part)
// using WorkBook.Shared.Constants.Numeric; (namespace held by no part)
// using WorkBook.Shared.Constants.Events; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core;
// using WorkBook.Shared.ServiceModel.Requests.Notification; (namespace held by no part)
// using WorkBook.FinanceAdministration.ServiceModel.Requests.Invoice; (namespace held by no part)
// using WorkBook.PersonalExpense.ServiceModel.DTO.StaffPlan; (namespace held by no part)
// using WorkBook.PersonalExpense.ServiceModel.Requests.StaffPlanning; (namespace held by no part)
// using WorkBook.PersonalExpense.Module.Services.TimeEntry.Chains.AssemblyInfo; (namespace held by no part)
// using WorkBook.PersonalExpense.Module.Services.TimeEntry.Chains.BeforeExecution; (namespace held by no part)
// using WorkBook.PersonalExpense.Module.Services.TimeEntry.Chains.Get; (namespace held by no part)
// using WorkBook.PersonalExpense.Module.Services.TimeEntry.Chains.TaskTimer; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry;
// using WorkBook.PersonalExpense.ServiceModel.Requests.TimeEntry.Admin; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Enums;
// using WorkBook.Shared.ServiceModel.Requests.TimeEntry; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.OrderEntry; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Resources.TimeEntry; (namespace held by no part)
// using WorkBook.Settings.ServiceModel.Requests.Admin; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Resource; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;
using WorkBook.Shared.ServiceModel.Requests.Resources;
// using WorkBook.Shared.ServiceModel.DTO.Billing; (namespace held by no part)
// using WorkBook.Shared.Constants.Booleans; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Schedule; (namespace held by no part)
// using WorkBook.PersonalExpense.BusinessModel.LogicResults.Timesheets; (namespace held by no part)
// using WorkBook.PersonalExpense.DataAccess.Mapping; (namespace held by no part)
// using WorkBook.Shared.DataAccess.Utility.FileSystem; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Reporting.TimeEntry; (namespace held by no part)
// using WorkBook.PersonalExpense.ServiceModel.DTO.TimeEntry.OnField; (namespace held by no part)
// using WorkBook.PersonalExpense.ServiceModel.Requests.TimeEntry.OnField; (namespace held by no part)
// using WorkBook.Shared.Constants.Resources; (namespace held by no part)
// using WorkBook.Shared.DataAccess.Interfaces; (namespace held by no part)
// using WorkBook.Shared.ExtensionMethods; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Enums.Resource; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Resources.People; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
// using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.Audit; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.StaffPlanning; (namespace held by no part)

namespace WorkBook.PersonalExpense.Module.Services
{
    public partial class TimeEntryService : WorkBookService
    {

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
