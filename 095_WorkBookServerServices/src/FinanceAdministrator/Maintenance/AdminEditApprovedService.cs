/*
 * Exposes admin editing of approved time registrations to authenticated clients in the Employee
 * role, through a domain service over a LINQ to SQL data context, and defines the row type
 * returned by the unbooked-month list. Most operations pass straight through to a table, a
 * database function or a stored procedure, adding the current user's id where the call needs it.
 * The update loads the stored row by RecId, copies over each field that differs from the client's
 * entity, appends an audit note for each, and submits.
 */
using System;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
// using WorkBook.Server.DomainService; (namespace held by no part)
// using WorkBook.Server.Data.wbMaster; (namespace held by no part)
using WorkBook.Utility;
// using Microsoft.Data.OData; (namespace of no referenced library or stand-in; nothing of it is used)
using System.ComponentModel.DataAnnotations;
// using WorkBook.Server.Utility; (namespace held by no part)

namespace WorkBook.Server.Services.FinanceAdministrator.Maintenance
{
    /// <summary>
    /// The buddy metadata class marks ID as the entity key, which the domain service needs to
    /// expose this type.
    /// </summary>
    [MetadataTypeAttribute(typeof(TimeregApprovedUnbookedMonthListResult.TimeregApprovedUnbookedMonthListResultMetaData))]
    public class TimeregApprovedUnbookedMonthListResult
    {
        /// <summary>
        /// Backing fields are named in each ColumnAttribute's Storage, so LINQ to SQL fills them
        /// directly rather than through the setters.
        /// </summary>
        private Nullable<int> _ID;

        private string _MonthTxt;

        private Nullable<DateTime> _FromDate;

        private Nullable<DateTime> _ToDate;

        public TimeregApprovedUnbookedMonthListResult()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ID", DbType = "Int")]
        public Nullable<int> ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                // Assigns only on change, and raises no change notification.
                if ((this._ID != value))
                {
                    this._ID = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MonthTxt", DbType = "nvarchar(20)")]
        public string MonthTxt
        {
            get
            {
                return this._MonthTxt;
            }
            set
            {
                if ((this._MonthTxt != value))
                {
                    this._MonthTxt = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FromDate", DbType = "Date")]
        public Nullable<DateTime> FromDate
        {
            get
            {
                return this._FromDate;
            }
            set
            {
                if ((this._FromDate != value))
                {
                    this._FromDate = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ToDate", DbType = "Date")]
        public Nullable<DateTime> ToDate
        {
            get
            {
                return this._ToDate;
            }
            set
            {
                if ((this._ToDate != value))
                {
                    this._ToDate = value;
                }
            }
        }

        /// <summary>
        /// A list of these rows shows the month text instead of the type name.
        /// </summary>
        public override string ToString()
        {
            return MonthTxt;
        }

        internal sealed class TimeregApprovedUnbookedMonthListResultMetaData
        {
            private TimeregApprovedUnbookedMonthListResultMetaData()
            {
            }

            [Key]
            public object ID { get; set; }
        }
    }

    [RequiresAuthentication]
    [RequiresRole("Employee")]
    [EnableClientAccess()]
    public class AdminEditApprovedDomainService : WorkBookDomainService<AdminEditApprovedDataClassDataContext>
    {
        #region Admin Edit. Update Timereg changes. Show etc.

        public IQueryable<TimeRegAdminEditApproved> GetTimeRegAdminEditApproved(DateTime? startDate, DateTime? endDate)
        {
            // Both bounds are inclusive; a null bound makes its comparison false, so no rows
            // match.
            return DataContext.TimeRegAdminEditApproveds.Where(x => x.RegDate >= startDate && x.RegDate <= endDate);
        }

        public void UpdateTimeRegAdminEditApproved(TimeRegAdminEditApproved entity)
        {
            if (entity == null)
                return;

            // SingleOrDefault throws if more than one row shares the RecId.
            var origEntity = DataContext.TimeRegAdminEditApproveds.Where(x => x.RecId == entity.RecId).SingleOrDefault();
            // Set on every call, even when no field differs.
            origEntity.Correction = 17;
            // Each note is built before the field is overwritten, because it needs the old value.
            // Notes are appended with no separator between them.
            if (origEntity.TaskId != entity.TaskId)
            {
                origEntity.CorrectionNote += GetCorrectionNote("TaskId", origEntity.TaskId, entity.TaskId);
                origEntity.TaskId = entity.TaskId;
            }
             
            if (origEntity.AId != entity.AId)
            {
                origEntity.CorrectionNote += GetCorrectionNote("AId", origEntity.AId, entity.AId);
                origEntity.AId = entity.AId;
            }

            if (origEntity.RegHrs != entity.RegHrs)
            {
                // For example, RegHrs going from 7.5 to 8 appends "RegHrs changed from 7.5 to 8 by
                // " plus the user's full name, a comma and the current time.
                origEntity.CorrectionNote += GetCorrectionNote("RegHrs", origEntity.RegHrs, entity.RegHrs);
                origEntity.RegHrs = entity.RegHrs;
            }
            if (origEntity.RegDescr != entity.RegDescr)
            {
                origEntity.CorrectionNote += GetCorrectionNote("RegDescr", origEntity.RegDescr, entity.RegDescr);
                origEntity.RegDescr = entity.RegDescr;
            }
            if (origEntity.RegDescrInternal != entity.RegDescrInternal)
            {
                origEntity.CorrectionNote += GetCorrectionNote("RegDescrInternal", origEntity.RegDescrInternal, entity.RegDescrInternal);
                origEntity.RegDescrInternal = entity.RegDescrInternal;
            }
            if (origEntity.PostDate != entity.PostDate)
            {
                origEntity.CorrectionNote += GetCorrectionNote("PostDate", origEntity.PostDate, entity.PostDate);
                origEntity.PostDate = entity.PostDate;
            }
            // Only the tracked origEntity is saved; the incoming entity is never attached, so any
            // field not compared above is not written.
            DataContext.SubmitChanges();
        }

        public IQueryable<TimeEntryUserActivityListResult> GetActListTimeRegFromFunction(int? empId, int? jobId, DateTime? regDate)
        {
            // The database function's result is returned as is, with no further filtering here.
            return this.DataContext.TimeEntryUserActivityList(empId, jobId, regDate);
        }

        public IQueryable<ActListTimeReg> GetActListTimeReg()
        {
            return DataContext.ActListTimeRegs;
        }

        //Through this method get list of company wide tasks and Activites for dropdown list
        public IQueryable<GetJobTaskListForTimeEntryResult> GetJobTaskListForTimeEntry(int jobId)
        {
            // The user id comes from the session, not from the caller.
            return DataContext.GetJobTaskListForTimeEntry(CurrentUser.UserID, jobId);
        }

        /// <summary>
        /// Through this method get unbooked months when an Admin opens Admin Edit Approved page. So that Timeregistrations 
        /// will be loaded excluding those unbooked months.
        /// </summary>
        /// <param name="compId">Current company id where user belongs to</param>
        /// <returns>Unbooked months</returns>
        public IQueryable<TimeregApprovedUnbookedMonthListResult> GetTimeregApprovedUnbookedMonthList(int compId)
        {
            return DataContext.TimeregApprovedUnbookedMonthList(compId);
        }

        public string GetCorrectionNote(string changedCol, object oldValue, object newValue)
        {
            // A null old or new value prints as "null". DateTime.Now is local server time,
            // formatted by the current culture.
            return changedCol + " changed from " + (oldValue ?? "null").ToString() +
                   " to " + (newValue ?? "null").ToString() + " by " + CurrentUser.FullName +
                    ", " + DateTime.Now;
        }

        public void TimeRegUpdateTask(int? seqNo, int? recId, int? taskId, bool? adminEdit)
        {
            // The caller's user id is supplied from the session; the other arguments are passed
            // through unchanged, nulls included.
            DataContext.TimeRegUpdateTask(CurrentUser.UserID, seqNo, recId, taskId, adminEdit);
        }

        public void TimeRegChangeAid(int seqNo, int aid, bool? adminEdit)
        {
            DataContext.TimeRegChangeAId(CurrentUser.UserID, seqNo, aid, adminEdit);
        }
        #endregion
    }

}
