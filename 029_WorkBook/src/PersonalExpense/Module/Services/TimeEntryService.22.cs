/*
 * Pins or unpins a registered time row as a favourite by passing its job, task, activity and date
 * to the TimeRegFavouriteUpdate stored procedure. Both handlers first resolve the row's
 * visualization to learn its owner and keys. They then run the procedure, call
 * TimeRegDeleteSequencesWithinTwoWeeks when unpinning, and publish a "TimeEntryUpdated" message
 * with DbEvent "Update". The caller's own handler passes rows owned by another employee to the
 * admin handler, which holds the account-type check for acting on someone else's row. Both return
 * the procedure's scalar result unchanged.
 */
using ServiceStack;
using ServiceStack.Server.Extensions;
// using WorkBook.PersonalExpense.Logic.Common; (namespace held by no part)
// using WorkBook.PersonalExpense.Logic.Interfaces; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Visualization;
using WorkBook.Shared.ServiceModel.DTO.Resources;

using Resource = WorkBook.Shared.ServiceModel.DTO.Resources.Resource;
using System;
using System.Threading.Tasks;
using System.Transactions;
using WorkBook.Settings.DataAccess;
using WorkBook.FinanceAdministration.DataAccess;
using ServiceStack.Data;
// using WorkBook.FinanceAdministration.Module.Helpers; (namespace held by no part)
using WorkBook.Shared.DataAccess.Utility;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using WorkBook.Shared.Constants;
using WorkBook.Conversation.Module;
using WorkBook.Shared.ServiceModel.DTO.Settings.Absence;
using WorkBook.Shared.ServiceModel.DTO.Resources.Employee;
using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;
// using WorkBook.Shared.ServiceModel.DTO.Core.AuditTrail; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.Visualization;
using WorkBook.Shared.ServiceModel.Requests.Settings.Absence;
// using WorkBook.Shared.ServiceModel.Requests.Resources.Resource; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Resources.Employee;
// using WorkBook.Shared.ServiceModel.Requests.Core.Employee; (namespace held by no part)
// using WorkBook.PersonalExpense.BusinessModel.Dto; (namespace held by no part)
// using WorkBook.Resources.Module.Logic.Core; (namespace held by no part)
// using WorkBook.FinanceAdministration.Module.Logic.Finance.OverTimeCalculations; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.OverTimeCalculations; (namespace held by no part)
using WorkBook.PersonalExpense.DataAccess;
// using WorkBook.RestEngine.Shared.Services; (namespace held by no part)
// using WorkBook.FinanceAdministration.Module.OverTimeCalculations; (namespace held by no part)
// using WorkBook.Resources.Module.Logic.Core.Employee; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Settings.Holiday; (namespace held by no part)
using ServiceStack.Text;
using ServiceStack.OrmLite;

namespace WorkBook.PersonalExpense.Module.Services
{
    [Authenticate]
    [RequiredPermission()]
    public partial class TimeEntryService : WorkBookService
    {
        /// <summary>
        /// Entry point for the session user's own rows; it resolves the row and decides whether the
        /// admin path must take over.
        /// </summary>
        public async Task<int> Post(TimeRegFavouriteRequest request)
        {
            // Only the Id is passed here, while the admin handler also passes ResourceId.
            var timerowVisualization = await ResolveAsync<TimeEntryVisualization>(new TimeEntryVisualizationRequest
            {
                Id = request.Id
            });

            // An unresolved row raises TimeEntry0031, the same message the admin handler uses.
            if (timerowVisualization == null)
                throw new WorkBookMessageException(GetMessage(MessageEnum.TimeEntry0031), MessageEnum.TimeEntry0031);

            // Example: session user 5 pins a row owned by employee 7, so the request goes to the
            // admin handler with ResourceId 7. Its result is returned directly, so this handler
            // sends no message and does no unpin cleanup of its own.
            if (UserSession.UserId != timerowVisualization.EmployeeId)
            {
                return await Post(new TimeEntryAdminFavouriteRequest
                {
                    Id = request.Id,
                    ResourceId = timerowVisualization.EmployeeId,
                    Pinned = request.Pinned
                });
            }

            // Past the owner check, uid and resid hold the same employee. The parameters are
            // positional, so their order must match the procedure's signature.
            var isError = await Db.SqlScalarAsync<int>("exec TimeRegFavouriteUpdate @uid, @resid, @jobId, @taskId, @isPinned, @Regdate, @ActivityId", new
            {
                uid = UserSession.UserId,
                resid = timerowVisualization.EmployeeId,
                jobId = timerowVisualization.JobId,
                taskId = timerowVisualization.TaskId,
                isPinned = request.Pinned,
                Regdate = timerowVisualization.RegistrationDate,
                ActivityId = timerowVisualization.ActivityId
            });

            if (!request.Pinned) // hvis den skal unpinnes
                await TimeRegDeleteSequencesWithinTwoWeeks(timerowVisualization);

            // The payload identifies the row by id, sequence number, date, job and task, so
            // listeners can update that one row.
            SendToChannel("TimeEntryUpdated", new
            {
                ResourceTimeRegId = timerowVisualization.Id,
                timerowVisualization.SequenceNumber,
                RegDate = timerowVisualization.RegistrationDate,
                JobId = timerowVisualization.JobId,
                TaskId = timerowVisualization.TaskId,
                ApprovalStatus = timerowVisualization.ApprovalStatus,
                DbEvent = "Update"
            });

            // The procedure's scalar is returned as is; this code puts no meaning on its value.
            return isError;
        }

        /// <summary>
        /// Pins or unpins a row on behalf of a given resource, possibly someone other than the
        /// session user.
        /// </summary>
        public async Task<int> Post(TimeEntryAdminFavouriteRequest request)
        {
            // Acting for another resource is refused when UserAccountType is above 2. Example:
            // user 5 with account type 3 targeting resource 7 gets TimeEntry0034. Targeting one's
            // own resource passes at any account type.
            if (UserSession.UserId != request.ResourceId && UserSession.UserAccountType > 2)
                throw new WorkBookMessageException(GetMessage(MessageEnum.TimeEntry0034), MessageEnum.TimeEntry0034);

            // Passing ResourceId makes the lookup return the row for that resource.
            var timerowVisualization = await ResolveAsync<TimeEntryVisualization>(new TimeEntryVisualizationRequest
            {
                Id = request.Id,
                ResourceId = request.ResourceId
            });

            if (timerowVisualization == null)
                throw new WorkBookMessageException(GetMessage(MessageEnum.TimeEntry0031), MessageEnum.TimeEntry0031);

            // Here uid is the acting user and resid the row's owner, and the two may differ.
            var isError = await Db.SqlScalarAsync<int>("exec TimeRegFavouriteUpdate @uid, @resid, @jobId, @taskId, @isPinned, @Regdate, @ActivityId", new
            {
                uid = UserSession.UserId,
                resid = timerowVisualization.EmployeeId,
                jobId = timerowVisualization.JobId,
                taskId = timerowVisualization.TaskId,
                isPinned = request.Pinned,
                Regdate = timerowVisualization.RegistrationDate,
                ActivityId = timerowVisualization.ActivityId
            });

            // In this handler the message goes out before the unpin cleanup, while the own-row
            // handler sends it after.
            SendToChannel("TimeEntryUpdated", new
            {
                ResourceTimeRegId = timerowVisualization.Id,
                timerowVisualization.SequenceNumber,
                RegDate = timerowVisualization.RegistrationDate,
                JobId = timerowVisualization.JobId,
                TaskId = timerowVisualization.TaskId,
                ApprovalStatus = timerowVisualization.ApprovalStatus,
                DbEvent = "Update"
            });

            if (!request.Pinned) // hvis den skal unpinnes
                await TimeRegDeleteSequencesWithinTwoWeeks(timerowVisualization);

            return isError;
        }

    }
}
