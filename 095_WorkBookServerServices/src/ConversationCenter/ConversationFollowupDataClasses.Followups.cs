/*
 * Extends the LINQ to SQL DataContext with the view-backed tables, the procedures and the scalar
 * function that ConversationFollowupDomainService queries and calls. Each table property hands
 * back GetTable<T> for an entity class whose Table and Column attributes name the view. Each
 * procedure wrapper passes its own MethodInfo to ExecuteMethodCall, which reads the Function and
 * Parameter attributes to build the database call from the arguments in declared order. For four
 * of the seven int-returning procedures the service passes a nonzero return code to
 * ThrowExceptionFromErrorID, and it hands the other three codes back unchanged.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Reflection;

namespace WorkBook.Server.Services.ConversationCenter
{
    // The follow-up lists and procedures that ConversationFollowupDomainService reads and calls beside the ones the
    // designer part maps.
    public partial class ConversationFollowupDataClassesDataContext
    {
        /// <summary>
        /// GetTable returns the table for the entity type on every access. A query built on it,
        /// such as the service's Where and OrderBy chains, becomes SQL against the mapped view only
        /// when it is enumerated, so the filters and sorting run in the database rather than in
        /// memory; the same holds for each table property below.
        /// </summary>
        public Table<ExternalAppointmentsOnDefaultImportJob> ExternalAppointmentsOnDefaultImportJobs
        {
            get { return this.GetTable<ExternalAppointmentsOnDefaultImportJob>(); }
        }

        public Table<InvoiceDuePaymentDebtorDetail> InvoiceDuePaymentDebtorDetails
        {
            get { return this.GetTable<InvoiceDuePaymentDebtorDetail>(); }
        }

        public Table<InvoiceDuePaymentDebtorSummary> InvoiceDuePaymentDebtorSummaries
        {
            get { return this.GetTable<InvoiceDuePaymentDebtorSummary>(); }
        }

        public Table<SubsscriptionReadyForInvoice> SubsscriptionReadyForInvoices
        {
            get { return this.GetTable<SubsscriptionReadyForInvoice>(); }
        }

        public Table<TaskListUser> TaskListUsers
        {
            get { return this.GetTable<TaskListUser>(); }
        }

        public Table<TaskWithNotFullyBookedHour> TaskWithNotFullyBookedHours
        {
            get { return this.GetTable<TaskWithNotFullyBookedHour>(); }
        }

        public Table<TicketsWithExpiredEndDate> TicketsWithExpiredEndDates
        {
            get { return this.GetTable<TicketsWithExpiredEndDate>(); }
        }

        public Table<TimeEntryDayList> TimeEntryDayLists
        {
            get { return this.GetTable<TimeEntryDayList>(); }
        }

        public Table<TimeEntrySimpleList> TimeEntrySimpleLists
        {
            get { return this.GetTable<TimeEntrySimpleList>(); }
        }

        public Table<TimeRegLockText> TimeRegLockTexts
        {
            get { return this.GetTable<TimeRegLockText>(); }
        }

        /// <summary>
        /// IsComposable marks a scalar user-defined function rather than a stored procedure, so it
        /// may also appear inside a LINQ query; called directly, as here, it runs as a single
        /// select of the function. A NULL result arrives as null, which the service's
        /// GetMissingTimeRegCount turns into 0 through GetValueOrDefault.
        /// </summary>
        [Function(Name="dbo.GetMissingTimeRegCount", IsComposable=true)]
        public Nullable<int> GetMissingTimeRegCount([Parameter(Name="UID", DbType="Int")] Nullable<int> uID, [Parameter(Name="Scope", DbType="Int")] Nullable<int> scope)
        {
            // GetCurrentMethod gives ExecuteMethodCall this method's attributes, so the arguments
            // that follow must keep the declared parameter order.
            return (Nullable<int>)this.ExecuteMethodCall(this, (MethodInfo)MethodInfo.GetCurrentMethod(), uID, scope).ReturnValue;
        }

        /// <summary>As the REST time entry service calls it: the copy's sequence number comes back in SeqNo.</summary>
        [Function(Name="dbo.TimeRegCopySeq")]
        public int TimeRegCopySeq([Parameter(Name="UID", DbType="Int")] Nullable<int> uID, [Parameter(Name="SequenceNumber", DbType="Int")] Nullable<int> sequenceNumber, [Parameter(Name="SeqNo", DbType="Int")] ref Nullable<int> seqNo)
        {
            // Because SeqNo is a ref parameter, LINQ to SQL sends it as an input-output parameter
            // and its incoming value reaches the database too; CopyTimeReg passes null.
            IExecuteResult result = this.ExecuteMethodCall(this, (MethodInfo)MethodInfo.GetCurrentMethod(), uID, sequenceNumber, seqNo);
            // GetParameterValue counts this method's parameters from zero, so index 2 is SeqNo;
            // adding or moving a parameter before it means changing the index. A null coming back
            // leaves seqNo null, and CopyTimeReg then returns 0.
            seqNo = (Nullable<int>)result.GetParameterValue(2);
            // ReturnValue is the procedure's return code; CopyTimeReg passes anything but 0 to
            // ThrowExceptionFromErrorID.
            return (int)result.ReturnValue;
        }

        /// <summary>As the REST time entry service calls it.</summary>
        [Function(Name="dbo.TimeRegChangeAId")]
        public int TimeRegChangeAId([Parameter(Name="UserId", DbType="Int")] Nullable<int> userId, [Parameter(Name="SequenceNumber", DbType="Int")] Nullable<int> sequenceNumber, [Parameter(Name="ActivityId", DbType="Int")] Nullable<int> activityId, [Parameter(Name="Admin", DbType="Bit")] Nullable<bool> admin, [Parameter(Name="RecordId", DbType="Int")] Nullable<int> recordId)
        {
            // The service always passes false for Admin and null for RecordId, so only the user,
            // sequence number and new activity vary; a nonzero result goes to
            // ThrowExceptionFromErrorID.
            IExecuteResult result = this.ExecuteMethodCall(this, (MethodInfo)MethodInfo.GetCurrentMethod(), userId, sequenceNumber, activityId, admin, recordId);
            return (int)result.ReturnValue;
        }

        /// <summary>As the REST calendar import service calls it.</summary>
        [Function(Name="dbo.ExternalAppointMentSetMoveStat")]
        public int ExternalAppointMentSetMoveStat([Parameter(Name="resourceId", DbType="Int")] Nullable<int> resourceId, [Parameter(Name="appointmentId", DbType="Int")] Nullable<int> appointmentId, [Parameter(Name="moveStat", DbType="Int")] Nullable<int> moveStat, [Parameter(Name="timeEntry", DbType="Bit")] Nullable<bool> timeEntry, [Parameter(Name="jobId", DbType="Int")] Nullable<int> jobId)
        {
            // The service fills resourceId with the current user's id and appointmentId with its
            // taskid argument, and hands the return code back to its caller unchecked.
            IExecuteResult result = this.ExecuteMethodCall(this, (MethodInfo)MethodInfo.GetCurrentMethod(), resourceId, appointmentId, moveStat, timeEntry, jobId);
            return (int)result.ReturnValue;
        }

        /// <summary>
        /// The service's TicketMove passes a nonzero return code to ThrowExceptionFromErrorID.
        /// </summary>
        [Function(Name="dbo.TicketMove")]
        public int TicketMove([Parameter(Name="UID", DbType="Int")] Nullable<int> uID, [Parameter(Name="TaskId", DbType="Int")] Nullable<int> taskId, [Parameter(Name="PlanId", DbType="Int")] Nullable<int> planId, [Parameter(Name="JobId", DbType="Int")] Nullable<int> jobId)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, (MethodInfo)MethodInfo.GetCurrentMethod(), uID, taskId, planId, jobId);
            return (int)result.ReturnValue;
        }

        /// <summary>
        /// Every argument after UID may be null, since the service forwards the nullable values it
        /// receives; the return code goes back to the caller unchecked.
        /// </summary>
        [Function(Name="dbo.TimeEntryAutoAddTask")]
        public int TimeEntryAutoAddTask([Parameter(Name="UID", DbType="Int")] Nullable<int> uID, [Parameter(Name="EmpId", DbType="Int")] Nullable<int> empId, [Parameter(Name="Scope", DbType="Int")] Nullable<int> scope, [Parameter(Name="RegDate", DbType="DateTime")] Nullable<DateTime> regDate)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, (MethodInfo)MethodInfo.GetCurrentMethod(), uID, empId, scope, regDate);
            return (int)result.ReturnValue;
        }

        /// <summary>
        /// The return code is the answer itself: the service returns it to the client without
        /// treating any value as an error.
        /// </summary>
        [Function(Name="dbo.TimeEntryCheckAddJobInput")]
        public int TimeEntryCheckAddJobInput([Parameter(Name="UID", DbType="Int")] Nullable<int> uID, [Parameter(Name="EmpId", DbType="Int")] Nullable<int> empId, [Parameter(Name="JobInput", DbType="NVarChar(255)")] string jobInput, [Parameter(Name="InsertDate", DbType="DateTime")] Nullable<DateTime> insertDate)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, (MethodInfo)MethodInfo.GetCurrentMethod(), uID, empId, jobInput, insertDate);
            return (int)result.ReturnValue;
        }

        /// <summary>
        /// The service's TimeRegApproveUserApproval passes a nonzero return code to
        /// ThrowExceptionFromErrorID.
        /// </summary>
        [Function(Name="dbo.TimeRegApproveUserApproval")]
        public int TimeRegApproveUserApproval([Parameter(Name="UID", DbType="Int")] Nullable<int> uID, [Parameter(Name="TimeRegId", DbType="Int")] Nullable<int> timeRegId)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, (MethodInfo)MethodInfo.GetCurrentMethod(), uID, timeRegId);
            return (int)result.ReturnValue;
        }

        /// <summary>
        /// ISingleResult means one result set, whose rows are materialized as
        /// TimeEntryStatusPerDayRSResult by matching column names to the class's properties.
        /// </summary>
        [Function(Name="dbo.TimeEntryStatusPerDayRS")]
        public ISingleResult<TimeEntryStatusPerDayRSResult> TimeEntryStatusPerDayRS([Parameter(Name="UID", DbType="Int")] Nullable<int> uID, [Parameter(Name="Date", DbType="DateTime")] Nullable<DateTime> date, [Parameter(Name="Scope", DbType="Int")] Nullable<int> scope)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, (MethodInfo)MethodInfo.GetCurrentMethod(), uID, date, scope);
            // Such a result can be enumerated only once, which is why the service copies it with
            // ToList before wrapping it in AsQueryable.
            return (ISingleResult<TimeEntryStatusPerDayRSResult>)result.ReturnValue;
        }
    }
}
