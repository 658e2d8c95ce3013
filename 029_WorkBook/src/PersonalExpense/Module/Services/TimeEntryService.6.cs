using Microsoft.Data.SqlClient;
using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Data.Common;
using System.Linq;
using System.Threading.Tasks;
// using WorkBook.FinanceAdministration.Logic.Interfaces; (namespace held by no part)
// using WorkBook.FinanceAdministration.Utilities.Interfaces; (namespace held by no part)
// using WorkBook.PersonalExpense.DataAccess.Interfaces; (namespace held by no part)
// using WorkBook.PersonalExpense.Logic.Interfaces; (namespace held by no part)
// using WorkBook.PersonalExpense.Module.Utility; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.RestEngine.Diagnostics;
// using WorkBook.Settings.Logic.Interfaces; (namespace held by no part)
// using WorkBook.Shared.DataAccess.Utility.Models.Common; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
// using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Common; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
// using WorkBook.Shared.ServiceModel.Models; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Response.Common; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Response.FinanceAdministration.BankHolidayAdministration; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Response.FinanceAdministration.PublicHolidayAdministration; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Response.PersonalExpense.Common.Validation; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Response.PersonalExpense.TimeEntry; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Response.PersonalExpense.TimesheetAccess; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Response.PersonalExpense.WeekApproveAccess; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Response.Settings.SessionUser; (namespace held by no part)
using DateTime = System.DateTime;

namespace WorkBook.PersonalExpense.Module.Services
{
    /// <summary>
    /// Represents the service processing Time entry related requests from the API
    /// </summary>
    public partial class TimeEntryService : WorkBookService
    {
        private sealed partial class TimeEntryFilter
        {
            /// <summary>
            /// Owning service; IsResourceEditableAsync reads its ResourceLogic and user, so it must
            /// be set before that method is called.
            /// </summary>
            public TimeEntryService service;

            /// <summary>
            /// Matches on JobId and TaskId only, so an entry with a different resource or activity
            /// on the same job and task still counts as existing.
            /// </summary>
            internal bool IsNotExisting(dynamic entry)
            {
                return !existing.Exists(t =>
                    entry.JobId == t.JobId &&
                    entry.TaskId == t.TaskId);
            }

            /// <summary>
            /// True only for a non-zero resource that is either not read-only or is the current
            /// user's own resource. A zero ResourceId returns false without calling ResourceLogic.
            /// </summary>
            internal async Task<bool> IsResourceEditableAsync(dynamic entry)
            {
                // The && short-circuits, so the read-only lookup runs only for non-zero ids. A
                // null result from IsResourceReadOnlyAsync counts as editable.
                return entry.ResourceId != 0
                    && (await service.ResourceLogic.IsResourceReadOnlyAsync(entry.ResourceId).ConfigureAwait(false) is null
                        || entry.ResourceId == service.user.Id);
            }

            /// <summary>
            /// All four of ResourceId, JobId, TaskId and ActivityId must match for an entry to
            /// count as already listed.
            /// </summary>
            internal bool IsNotInDetailedResults(dynamic entry)
            {
                return !detailedResults.Exists(x => x.Element.ResourceId == entry.ResourceId && x.Element.JobId == entry.JobId && (x.Element.TaskId == entry.TaskId && x.Element.ActivityId == entry.ActivityId));
            }
        }
    }
}
