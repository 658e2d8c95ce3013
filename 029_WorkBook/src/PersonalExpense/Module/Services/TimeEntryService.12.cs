using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using ServiceStack;
using ServiceStack.OrmLite;
// using WorkBook.PersonalExpense.Module.Extentions; (namespace held by no part)
// using WorkBook.PersonalExpense.Module.ServiceInterface; (namespace held by no part)
using WorkBook.PersonalExpense.DataAccess;
// using WorkBook.PersonalExpense.Keys; (namespace held by no part)
// using WorkBook.Shared.DataAccess.ApplicationCore; (namespace held by no part)
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.RestEngine;
using System.Threading.Tasks;
// using WorkBook.PersonalExpense.Logic.TimeEntry.Verification; (namespace held by no part)
// using WorkBook.PersonalExpense.Logic.TimeEntry; (namespace held by no part)
// using WorkBook.PersonalExpense.Logic.TimeEntry.Copy; (namespace held by no part)
// using WorkBook.PersonalExpense.Logic.Category.Calculation; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense;
// using WorkBook.PersonalExpense.Logic.Category.Request; (namespace held by no part)
// using WorkBook.PersonalExpense.Module.ServiceInterface.Helpers.TimeEntry.Verification; (namespace held by no part)
using WorkBook.Shared.Constants;
// using WorkBook.Shared.ServiceModel.DTO.Core.PersonalExpense.TimeEntry; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Core.PersonalExpense.ProjectAccounting; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.Job; (namespace held by no part)
using WorkBook.Resources.Module.Services;
// using WorkBook.RestEngine.Utility; (namespace held by no part)
// using WorkBook.PersonalExpense.Logic.TimeEntry.Copy.Readonly; (namespace held by no part)
// using WorkBook.PersonalExpense.Logic.Projects.Requests; (namespace held by no part)
// using WorkBook.PersonalExpense.Module.ServiceInterface.Helpers.Core; (namespace held by no part)
// using WorkBook.PersonalExpense.Module.ServiceInterface.Helpers.TimeEntry; (namespace held by no part)
// using WorkBook.Conversation.Module.Services; (namespace only in files left out of the build)
// using WorkBook.Resources.Keys; (namespace held by no part)
// using WorkBook.PersonalExpense.Logic.Adapters; (namespace held by no part)
// using WorkBook.PersonalExpense.Logic.Moturity.Request; (namespace held by no part)
// using WorkBook.PersonalExpense.Logic.DataDefinition; (namespace held by no part)

namespace WorkBook.PersonalExpense.Module.Services
{
    [Authenticate()]
    [RequiredPermission(new string[] { })]
    public partial class TimeEntryService : WorkBookService
    {
        /// <summary>
        /// Gets list of RegTime
        /// </summary>
        /// <param name="request">Input parameters</param>
        /// <returns>List of TimeRegHeaderDTO</returns>
        [ClearCalculationCache(KeyGroupTimeEntry.ClearTimeSheetCalculationCache)]
        public async Task<List<TimeRegHeaderDTO>> Get(TimeSheetRequest request)
        {
            // Missing dates default to today's date, time dropped.
            if (!request.Date.HasValue)
                request.Date = DateTime.Now.Date;
            // The resolved date replaces request.Date, so the week window below is centred on the
            // date this call returns rather than the date asked for.
            var res = await ResolveAsync<FirstDayOfWeekVisualization>(new TimeSheetFirstDayOfWeekVisualizationRequest()
            {
                EmployeeId = request.ResourceId,
                Date = request.Date.Value
            });
            // Without a result, the window falls back to today rather than the requested date.
            if (res == null)
                res = new FirstDayOfWeekVisualization()
                {
                    ResourceId = request.ResourceId,
                    Date = DateTime.Now.Date,
                };
            request.Date = res.Date;
            // Both bounds are exclusive, so headers starting from six days before to six days
            // after the date are returned; e.g. for 2024-03-10 the first registration date must
            // lie after 2024-03-03 and before 2024-03-17. Headers with sequence number zero are
            // always left out.
            var lRes = await Db.SelectAsync<TimeRegHeaderDTO>(x => x.ResourceId == request.ResourceId && x.SequenceNumber != 0 && x.FirstRegistrationDate > request.Date.Value.AddDays(-7).Date && x.FirstRegistrationDate < request.Date.Value.AddDays(7).Date);

            // The sequence filter is applied in memory after the date query, so it can only narrow
            // the week window and never reach headers outside it.
            if (request.SequenceNumber.HasValue)
            {
                lRes = lRes.Where(x => x.SequenceNumber == request.SequenceNumber).ToList();
            }

            return lRes;
        }

        /// <summary>
        /// All the main tasks and jobs
        /// </summary>
        /// <param name="request">Input parameters</param>
        /// <returns>List of TimeEntryAllowedEntryDTO</returns>
        [ClearCalculationCache(KeyGroupTimeEntry.Job)]
        public async Task<List<TimeEntryAllowedEntryDTO>> Get(TimeEntryAlloweTodoRequest request)
        {
            //Default to current user if ResourceId is not set
            if (!request.ResourceId.HasValue)
                request.ResourceId = this.UserSession.UserId;

            // Nulls become false so the procedure always gets a concrete bit for both flags.
            request.Future = (request.Future == null ? false : request.Future.Value);
            request.Completed = (request.Completed == null ? false : request.Completed.Value);

            // Parameters are passed positionally in this order; Scope is fixed at 1 here.
            var res = await Db.SqlListAsync<TimeEntryAllowedEntryDTO>(
                "exec TimeEntryListAddJobAndTask @UID,  @EmpId, @Scope, @ShowCompletedTask, @ShowFutureTask ",
                new { UID = this.UserSession.UserId, EmpId = request.ResourceId.Value, Scope = 1, ShowCompletedTask = request.Completed, ShowFutureTask = request.Future }
            );

            return res;
        }


        /// <summary>
        /// Gets a list of customers with active Jobs, along with other information regarding registration(Default time and if registration of time is possible).
        /// The list is used at "Add Customer" in TimeEntry
        /// </summary>
        /// <param name="request">Input parameters</param>
        /// <returns>List of PersonalExpense.TimeEntry.TimeEntryCustomerListWithActiveJobs</returns>
        [ClearCalculationCache(KeyGroupTimeEntry.Job)]
        public async Task<List<WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry.TimeEntryCustomerListWithActiveJobs>> Get(WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry.TimeEntryCustomerListWithActiveJobsRequest request)
        {
            //Default to current user if ResourceId is not set
            if (!(request.ResourceId.GreaterThanZeroOrNull()))
                request.ResourceId = this.UserSession.UserId;

            // ResourceId is positive here because zero, negative and null are replaced by the
            // current user above.
            List<TimeEntryCustomerListWithActiveJobs> lRegTypeCustomer = await Db.SelectAsync<WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry.TimeEntryCustomerListWithActiveJobs>(
                "exec TimeEntryListCustomersWithActiveJobs @UID,  @EmpId, @StartDate, @EndDate, @ClientNumber ",
                new
                {
                    UID = this.UserSession.UserId,
                    EmpId = request.ResourceId,
                    StartDate = request.StartDate,
                    EndDate = request.EndDate,
                    ClientNumber = request.ClientNumber
                }
            );

            return lRegTypeCustomer;
        }
    }
}
