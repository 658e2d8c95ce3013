/*
 * Part of the abstract task service. It moves a task's folder from one storage location to another
 * through an in-process documents request, and checks whether a company has a ready, active
 * approval role of type 30. It also inserts task links and then calls MoveTask for each distinct
 * origin task, normalises effort values, and builds the employee workday logic. The members share
 * the service's Db connection and message provider. It also declares a small hours row type and a
 * flag holder used while a task resource is patched.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Microsoft.Data.SqlClient;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Helpers;
using WorkBook.Shared.Constants;
using WorkBook.RestEngine.Shared.WorkDays;
using WorkBook.RestEngine.Shared.ServiceModel;
using WorkBook.Resources.Logic;
using WorkBook.Resources.Logic.DTO;
// using WorkBook.Shared.Constants.DTOFields; (namespace held by no part)
// using WorkBook.Shared.Constants.Patching; (namespace held by no part)
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Utility;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.IconandColor;
// using WorkBook.Shared.ServiceModel.DTO.Finance.FinanceCalculations; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Planning; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;
// using WorkBook.Shared.ServiceModel.DTO.Sales.Activity; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Settings.Company;
using WorkBook.Shared.ServiceModel.Exceptions;
// using WorkBook.Shared.ServiceModel.Extensions; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Finance.FinanceCalculations; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.Core.IconandColor;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents;
// using WorkBook.Shared.ServiceModel.Requests.ProjectMgr.Job; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Resources.Capacities;
using WorkBook.Shared.ServiceModel.Requests.Settings.Company;
using WorkBook.Shared.ServiceModel.Requests.Task;
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Shared.ServiceModel.Requests.Resources;
// using WorkBook.Shared.ServiceModel.Task; (namespace held by no part)
using WorkBook.Tasks.Logic;
// using WorkBook.Tasks.Logic.TaskResourceCapacity; (namespace held by no part)
// using WorkBook.Tasks.Logic.TaskResourcePatching; (namespace held by no part)
// using WorkBook.Tasks.Model.Converters; (namespace held by no part)
// using WorkBook.Tasks.Resources; (namespace held by no part)
using WorkBook.Tasks.DataAccess;
// using WorkBook.Tasks.Module.Utility; (namespace held by no part)
// using WorkBookWebApp.Shared.ViewDTOs; (namespace held by no part)
using TaskVisualizationSettings = WorkBook.Shared.ServiceModel.Requests.Settings.Common.SettingKeyType.Bookings.TaskVisualizationSettings;
using WorkBook.Tasks.DataAccess.TaskLinkDeleteRequest;
using WorkBook.Tasks.Logic.TaskLinkDeleteRequest;
// using WorkBook.Tasks.Module.Utility.CopyTaskEvents; (namespace held by no part)
using Task = System.Threading.Tasks.Task;

namespace WorkBook.Tasks.Module.Services
{
    public abstract partial class TaskServiceBase : WorkBookService
    {
        #region SERVICE LOGIC


        /// <summary>
        /// Both locations must have a path and a storage provider id before anything moves. The
        /// move is a Move-type documents request with the access check skipped. Any exception
        /// raised while it runs is rethrown as a CannotMoveTaskFolder message exception.
        /// </summary>
        internal async Task MoveTaskFolders(TaskFolderUncList oldUNC, TaskFolderUncList newUNC)
        {
            // The path check runs before the provider check, so a location that has neither a path
            // nor a provider id reports CannotGetFolderPath, not CannotFindSpecifiedFolder.
            if (newUNC.UNC == null ||
                oldUNC.UNC == null)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.CannotGetFolderPath),
                    MessageEnum.CannotGetFolderPath);
            }

            if (!newUNC.StorageProviderId.HasValue ||
                !oldUNC.StorageProviderId.HasValue)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.CannotFindSpecifiedFolder),
                    MessageEnum.CannotFindSpecifiedFolder);
            }

            try
            {
                await RunInProcessAsync(async () =>
                {
                    // The old location is the source (Id and DirectoryPath), and the new one is
                    // the destination (DestinationProviderId and Destination). The provider ids
                    // can be read with .Value safely here only because both HasValue checks above
                    // passed.
                    await ResolveAsync(new DocumentsModifyInternalRequest
                    {
                        //Source
                        Id = oldUNC.StorageProviderId.Value,
                        DirectoryPath = oldUNC.UNC,

                        //Destination
                        DestinationProviderId = newUNC.StorageProviderId.Value,
                        Destination = newUNC.UNC,
                        SkipAccessCheck = true
                    }, RequestMethodType.Move);
                });
            }
            catch (Exception ex)
            {
                // The user-facing text is the generic message, a blank line, then the inner
                // exception's message. Only the text of the original exception is carried over,
                // not the exception object.
                throw new WorkBookMessageException(
                    GetMessage(MessageEnum.CannotMoveTaskFolder) + Environment.NewLine + Environment.NewLine +
                    ex.Message, MessageEnum.CannotMoveTaskFolder);
            }
        }

        /// <summary>
        /// Returns true when at least one row matches all of these: an approval role of type 30 for
        /// the given company, marked Active, whose role/type reference (joined on both role id and
        /// approval type) is marked Ready. The inner join to Company also requires the company row
        /// to exist.
        /// </summary>
        internal async Task<bool> IsBookingApprovalFlowExist(int companyId)
        {
            var sqlExpression = Db
                .From<ApprovalRole>()
                .Join<ApprovalRole, ApprovalRoleTypeReference>((approvalRole, approvalRoleTypeReference) =>
                    approvalRole.RoleId == approvalRoleTypeReference.RoleId &&
                    approvalRole.ApprovalTypeId == approvalRoleTypeReference.ApproveType)
                .Join<ApprovalRole, Shared.ServiceModel.DTO.Core.Company>((appRole, comp) =>
                    appRole.CompanyId == comp.Id)
                .Where<ApprovalRole>(x => (x.ApprovalTypeId == 30 &&
                                           x.CompanyId == companyId && x.Active == true))
                .Where<ApprovalRoleTypeReference>(x => x.Ready == true);
            return await ServiceStackHacks.ExistsAsync<ApprovalRole>(Db, sqlExpression);
        }

        internal async Task<List<TaskLink>> InsertTaskLinksInternal(TaskLinkInsertRequest[] requests)
        {
            // Each request is inserted through InternalInsert with false as its second argument.
            // The resulting links are what this method returns.
            var taskLinks = await requests.MapAsync(async x => await InternalInsert(x, false));

            // Distinct makes sure a task that is the origin of several new links is passed to
            // MoveTask only once. Links with no origin are skipped in the loop.
            var oldTaskIds = taskLinks.Select(x => x.Origin).Distinct();

            foreach (var oldTaskId in oldTaskIds)
            {
                if (oldTaskId != null)
                {
                    await MoveTask(oldTaskId.Value);
                }
            }

            return taskLinks;
        }

        /// <summary>
        /// A row shape pairing a task, an optional resource, and the booked hours with the optional
        /// hours used.
        /// </summary>
        private class HoursNotBookedStuff
        {
            public int Id { get; set; }
            public int TaskId { get; set; }
            public int? ResourceId { get; set; }
            public decimal Hours { get; set; }
            public decimal? HoursUsed { get; set; }
        }

        /// <summary>
        /// Null passes through unchanged. Any other value is rounded to one decimal and then
        /// clamped to the range 0 to 9999.9.
        /// </summary>
        internal decimal? HandleEffortValue(decimal? effort)
        {
            if (effort != null)
            {
                // decimal.Round with no mode rounds midpoints to even. So 2.25 becomes 2.2, and
                // 2.35 becomes 2.4.
                effort = decimal.Round((decimal)effort, 1);

                // The clamp runs after rounding, so 9999.96 first rounds to 10000.0 and is then
                // capped to 9999.9. Likewise, -0.04 rounds to 0.0, so this branch does not need to
                // replace it.
                if (effort < 0)
                {
                    effort = 0;
                }
                else if (effort > 9999.9m)
                {
                    effort = 9999.9m;
                }
            }

            return effort;
        }

        /// <summary>
        /// A bag of flags and data gathered while a task resource is patched. Every flag starts
        /// false, and the dictionary and the capacity delete object start null until set.
        /// </summary>
        internal class TaskResourcePatchStateObject
        {
            internal bool AddToConversation { get; set; }
            internal bool MoveExistingBookingsToNewResource { get; set; }
            internal bool RunAutomaticCapacityCalculation { get; set; }
            internal bool RunUpdateHoursCalculation { get; set; }
            internal bool AddAfterEventType163 { get; set; }
            internal bool StartTaskResDoneApprovalFlow { get; set; }
            internal bool ResetTaskResDoneApprovalFlow { get; set; }
            internal bool ResetTaskResBookingApprovalFlow { get; set; }
            internal bool SetJobStatus3 { get; set; } //should set job stauts 3?
            internal bool CompletionApprovalRequired { get; set; } //do job approval flow exsist?
            internal bool RunCompletionApproval { get; set; } // run the approval method.
            internal bool UserIsLastApprover { get; set; }
            internal bool SendJobKeyFiguresNotification { get; set; }
            /// <summary>
            /// Starts null, so a reader must check it before iterating unless a caller has assigned
            /// it.
            /// </summary>
            internal Dictionary<int, int> RecalcPlanningResources { get; set; }
            internal CapacityDeleteDto CapacityDelete { get; set; }
            internal bool UpdateCapacityUsedHistoryResourceId { get; set; }
        }

        // TaskResourceTaskJobStateObject moved to TaskServiceBase.4.cs (its GetNewAssignedId takes it).

        #endregion

        #region SERVICE HELPERS
        #region !! INTERNAL !!
        protected EmployeeWorkdaysLogic GetEmployeeWorkdaysLogic()
        {
            // Each call builds fresh instances. The general workdays logic is combined with a
            // holiday and weekend reader on the current Db connection and with the service's
            // message provider, so the returned object depends on this service's connection.
            var workdaysLogic = GetWorkdaysLogic();
            var employeeHolidayRepo = new EmployeeHolidayWeekendInfoReader(Db);
            return new EmployeeWorkdaysLogic(workdaysLogic, employeeHolidayRepo, _messageProvider);
        }
        #endregion
        #endregion
    }
}
