/*
 * Maps the follow-up views and one procedure result to classes read by both LINQ to SQL and WCF
 * RIA Services. Table and Column attributes tell LINQ to SQL which view and columns to read, with
 * NOT NULL DbTypes matching non-nullable CLR types. Key gives the identity RIA Services tracks on
 * the client, and IsPrimaryKey the identity LINQ to SQL needs to attach and update a row. Ten
 * classes map a view, while TimeEntryStatusPerDayRSResult maps no table, is filled from
 * dbo.TimeEntryStatusPerDayRS and has a two-column key. The domain service filters most views by
 * id columns matching the current user, and TicketsWithExpiredEndDate carries its Task through an
 * association.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.ConversationCenter
{
    // The entities of the client's ConversationFollowupDomainContext that no file of this namespace held, written from
    // its proxies (their members and keys); the views are the ones the REST follow-up DTOs name (their Alias), the
    // others the entities' own names.

    /// <summary>A calendar appointment imported onto the default import job, waiting to be moved to its job.</summary>
    [Table(Name = "dbo.ExternalAppointmentsOnDefaultImportJob")]
    public class ExternalAppointmentsOnDefaultImportJob
    {
        /// <summary>
        /// EndDate and StartDate are NOT NULL and map to plain DateTime, while EndTime and
        /// StartTime allow NULL, so a missing time stays null rather than becoming a default value.
        /// </summary>
        [Column(DbType = "DateTime NOT NULL")]
        public DateTime EndDate { get; set; }

        [Column(DbType = "DateTime")]
        public Nullable<DateTime> EndTime { get; set; }

        /// <summary>
        /// Decimal(18,2) keeps the hours to two decimals; NOT NULL maps the column to a plain
        /// decimal.
        /// </summary>
        [Column(DbType = "Decimal(18,2) NOT NULL")]
        public decimal Hrs { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int JobID { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string JobNavn { get; set; }

        /// <summary>
        /// GetExternalAppointmentsOnDefaultImportJob keeps only rows whose ResourceId equals the
        /// current user's id, so a row with NULL here matches no user and never appears in that
        /// list.
        /// </summary>
        [Column(DbType = "Int")]
        public Nullable<int> ResourceId { get; set; }

        /// <summary>
        /// The list is ordered by StartDate, earliest first.
        /// </summary>
        [Column(DbType = "DateTime NOT NULL")]
        public DateTime StartDate { get; set; }

        [Column(DbType = "DateTime")]
        public Nullable<DateTime> StartTime { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int TaskId { get; set; }

        /// <summary>
        /// TaskResId is the sole key for both LINQ to SQL and RIA Services, so two view rows
        /// sharing a TaskResId would be taken for one entity.
        /// </summary>
        [Key]
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int TaskResId { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string TName { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int WorkDays { get; set; }
    }

    /// <summary>An overdue debtor posting of a debtor account.</summary>
    [Table(Name = "dbo.InvoiceDuePaymentDebtorDetails")]
    public class InvoiceDuePaymentDebtorDetail
    {
        [Column(DbType = "Int")]
        public Nullable<int> AccountingOperationsResponsibleId { get; set; }

        [Column(DbType = "Int")]
        public Nullable<int> Age { get; set; }

        /// <summary>
        /// GetInvoiceDuePaymentDebtorDetail returns only the rows whose ArpAccId equals the account
        /// id it is given, ordered by DueDate.
        /// </summary>
        [Column(DbType = "Int NOT NULL")]
        public int ArpAccId { get; set; }

        /// <summary>
        /// Each posting is identified by its own ArpTransId, so one debtor account can have many
        /// rows here, while the summary view is keyed by ArpAccId alone.
        /// </summary>
        [Key]
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int ArpTransId { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string CustName { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string Debtor { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string DebtorContact { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string DeliveryDebtor { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string DeliveryDebtorContact { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string DeliveryDebtorEmail { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string DeliveryDebtorTelephone { get; set; }

        [Column(DbType = "DateTime NOT NULL")]
        public DateTime DueDate { get; set; }

        [Column(DbType = "Int")]
        public Nullable<int> DueDays { get; set; }

        [Column(DbType = "Int")]
        public Nullable<int> InvoiceId { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string InvoiceNumber { get; set; }

        [Column(DbType = "Int")]
        public Nullable<int> InvoiceResponsibleId { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string InvoiceResponsibleName { get; set; }

        [Column(DbType = "Int")]
        public Nullable<int> JobID { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string JobName { get; set; }

        [Column(DbType = "Int")]
        public Nullable<int> JobResponsibleId { get; set; }

        [Column(DbType = "Decimal(18,2)")]
        public Nullable<decimal> RemAmt { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string VoucherNo { get; set; }
    }

    /// <summary>A debtor account's overdue amounts and balances.</summary>
    [Table(Name = "dbo.InvoiceDuePaymentDebtorSummary")]
    public class InvoiceDuePaymentDebtorSummary
    {
        [Column(DbType = "Int")]
        public Nullable<int> Age { get; set; }

        /// <summary>
        /// ArpAccId is the summary's key, one row per debtor account, and it is the value
        /// GetInvoiceDuePaymentDebtorDetail filters postings by.
        /// </summary>
        [Key]
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int ArpAccId { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string ArpAccText { get; set; }

        [Column(DbType = "Decimal(18,2)")]
        public Nullable<decimal> BalanceInvoiceAmt { get; set; }

        [Column(DbType = "Decimal(18,2)")]
        public Nullable<decimal> BalanceOtherAmt { get; set; }

        [Column(DbType = "Decimal(18,2)")]
        public Nullable<decimal> BalanceTotalAmt { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string CompInitial { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string Contact { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string ContactEmail { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string ContactTelephone { get; set; }

        /// <summary>
        /// GetInvoiceDuePaymentDebtorSummary orders by DueAmt descending, largest overdue amount
        /// first; SQL Server sorts NULL lowest, so accounts with a NULL DueAmt come last.
        /// </summary>
        [Column(DbType = "Decimal(18,2)")]
        public Nullable<decimal> DueAmt { get; set; }

        [Column(DbType = "Int")]
        public Nullable<int> NumberOfIntrestNotes { get; set; }

        [Column(DbType = "Int")]
        public Nullable<int> NumberOfInvoices { get; set; }
    }

    /// <summary>A subscription period ready to be invoiced.</summary>
    [Table(Name = "dbo.SubsscriptionReadyForInvoice")]
    public class SubsscriptionReadyForInvoice
    {
        [Column(DbType = "Decimal(18,2)")]
        public Nullable<decimal> Amount { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int compid { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string CompInitial { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string Currency { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string custname { get; set; }

        [Column(DbType = "Int")]
        public Nullable<int> DaysLeftBeforeNewPeriod { get; set; }

        /// <summary>
        /// The list is ordered by Invoicedate ascending; SQL Server puts rows with a NULL
        /// Invoicedate first.
        /// </summary>
        [Column(DbType = "DateTime")]
        public Nullable<DateTime> Invoicedate { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string InvoiceDeliveryMethod { get; set; }

        [Column(DbType = "DateTime")]
        public Nullable<DateTime> PeriodEnd { get; set; }

        [Column(DbType = "DateTime")]
        public Nullable<DateTime> PeriodStart { get; set; }

        /// <summary>
        /// ResponsibleEmployeeID may be NULL but ResponsibleFinancialEmployeeID may not. The
        /// service keeps a row when either equals the current user, so a row with no responsible
        /// employee still reaches its financial responsible.
        /// </summary>
        [Column(DbType = "Int")]
        public Nullable<int> ResponsibleEmployeeID { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string ResponsibleEmployeeName { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int ResponsibleFinancialEmployeeID { get; set; }

        /// <summary>
        /// For a string key, CanBeNull = false is what tells LINQ to SQL the column holds no NULL;
        /// Editable(false) marks the key as not editable for RIA Services.
        /// </summary>
        [Key]
        [Editable(false)]
        [Column(DbType = "NVarChar(255)", IsPrimaryKey = true, CanBeNull = false)]
        public string SubscriptionNumber { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int SubsCustId { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int SubsId { get; set; }
    }

    /// <summary>A task of a resource's task list.</summary>
    [Table(Name = "dbo.TaskListUser")]
    public class TaskListUser
    {
        [Column(DbType = "NVarChar(255)")]
        public string CustName { get; set; }

        /// <summary>
        /// GetTaskListUser sorts by CustName, then JobId, then TNo; TNo may be NULL, and such rows
        /// sort ahead of numbered ones within the same job.
        /// </summary>
        [Column(DbType = "Int NOT NULL")]
        public int JobId { get; set; }

        [Key]
        [Editable(false)]
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int TaskResId { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string JobText { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string ResourceName { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string PhaseText { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int PhsNo { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int Planid { get; set; }

        /// <summary>
        /// The service compares ResourceId with the current user's id, so rows with NULL here never
        /// reach the task list.
        /// </summary>
        [Column(DbType = "Int")]
        public Nullable<int> ResourceId { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int TaskId { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string TaskText { get; set; }

        [Column(DbType = "Int")]
        public Nullable<int> TNo { get; set; }
    }

    /// <summary>A task resource whose required hours are not all scheduled.</summary>
    [Table(Name = "dbo.TaskWithNotFullyBookedHours")]
    public class TaskWithNotFullyBookedHour
    {
        [Column(DbType = "NVarChar(255)")]
        public string CustName { get; set; }

        [Column(DbType = "Decimal(18,2)")]
        public Nullable<decimal> HoursNotScheduled { get; set; }

        [Column(DbType = "Decimal(18,2)")]
        public Nullable<decimal> HoursRequered { get; set; }

        [Column(DbType = "Decimal(18,2) NOT NULL")]
        public decimal HoursTimeEntry { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int JobID { get; set; }

        /// <summary>
        /// JobProjectManagerId is NOT NULL while TaskResponsibleId may be NULL;
        /// GetTaskWithNotFullyBookedHour shows a row to a user who holds either role.
        /// </summary>
        [Column(DbType = "Int NOT NULL")]
        public int JobProjectManagerId { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int JobStatusID { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string JobStatusText { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string JobText { get; set; }

        [Column(DbType = "Int")]
        public Nullable<int> ResourceId { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string ResourceName { get; set; }

        /// <summary>
        /// TaskDeadline is the last sort key after CustName and JobID, and a NULL deadline sorts
        /// first within its job.
        /// </summary>
        [Column(DbType = "DateTime")]
        public Nullable<DateTime> TaskDeadline { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string TaskIcon { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int TaskId { get; set; }

        /// <summary>
        /// TaskResId is the key and is marked not editable, as in TaskListUser.
        /// </summary>
        [Key]
        [Editable(false)]
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int TaskResId { get; set; }

        [Column(DbType = "Int")]
        public Nullable<int> TaskResponsibleId { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string TaskResponsibleName { get; set; }

        [Column(DbType = "DateTime")]
        public Nullable<DateTime> TaskStart { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string TaskText { get; set; }
    }

    /// <summary>A ticket whose end date has passed.</summary>
    [Table(Name = "dbo.TicketsWithExpiredEndDate")]
    public class TicketsWithExpiredEndDate
    {
        /// <summary>
        /// This is the backing store named by the association's Storage, which LINQ to SQL fills
        /// directly. IsUnique with TaskId on both sides links each ticket row to at most one Task,
        /// and IsForeignKey = false marks this view as the side that does not hold the foreign key.
        /// </summary>
        private EntityRef<Task> _Task;

        /// <summary>The ticket's task, sent with the row (the list sets its status through it).</summary>
        [System.ServiceModel.DomainServices.Server.Include]
        [System.Data.Linq.Mapping.Association(Name = "TicketsWithExpiredEndDate_Task", Storage = "_Task", ThisKey = "TaskId", OtherKey = "TaskId", IsUnique = true, IsForeignKey = false)]
        public Task Task
        {
            // GetTicketsWithExpiredEndDate sets LoadWith for this association, so the Task comes
            // back in the same query as the ticket row, and the Include attribute lets RIA
            // Services send it to the client with the row.
            get { return this._Task.Entity; }
            // The setter only replaces the referenced Task; TaskId on this row is left as it is.
            set { this._Task.Entity = value; }
        }

        [Column(DbType = "NVarChar(255)")]
        public string CustName { get; set; }

        /// <summary>
        /// EndDate is the last sort key after CustName and JobID.
        /// </summary>
        [Column(DbType = "DateTime NOT NULL")]
        public DateTime EndDate { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int JobID { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int JobProjectManagerId { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int JobStatusID { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string JobText { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string PriorityImage { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string PriorityText { get; set; }

        /// <summary>
        /// ProductionManagerId may be NULL, while JobProjectManagerId and TaskResponsibleResouceId
        /// may not; the list shows a ticket to a user in any of the three roles.
        /// </summary>
        [Column(DbType = "Int")]
        public Nullable<int> ProductionManagerId { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string ResourcesFinished { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string ResourcesNotFinished { get; set; }

        /// <summary>
        /// TaskId is both the key and the association's ThisKey, so each ticket row links to the
        /// Task with the same TaskId.
        /// </summary>
        [Key]
        [Editable(false)]
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int TaskId { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int TaskResponsibleResouceId { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string TaskText { get; set; }

        [Column(DbType = "Int")]
        public Nullable<int> TicketTypeId { get; set; }
    }

    /// <summary>A time entry of an employee's day.</summary>
    [Table(Name = "dbo.TimeEntryDayList")]
    public class TimeEntryDayList
    {
        [Column(DbType = "Int NOT NULL")]
        public int AId { get; set; }

        [Column(DbType = "Int")]
        public Nullable<int> ApprovalStatus { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string CustName { get; set; }

        /// <summary>
        /// GetTimeEntryDayList filters on the employee id it is given rather than the current user,
        /// while GetTimeRegLockText uses EmpId with RecId to pick the current user's locks.
        /// </summary>
        [Column(DbType = "Int NOT NULL")]
        public int EmpId { get; set; }

        [Column(DbType = "Bit NOT NULL")]
        public bool HideRecord { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string IconFile16 { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int JobID { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string JobText { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string LockDescr { get; set; }

        /// <summary>
        /// LockNum and LockDescr are nullable here, though TimeRegLockText holds LockNum as NOT
        /// NULL.
        /// </summary>
        [Column(DbType = "Int")]
        public Nullable<int> LockNum { get; set; }

        /// <summary>
        /// RecId is the key LINQ to SQL needs for UpdateTimeEntryDayList, where Attach with the
        /// original from the change set lets it write an UPDATE of only the changed columns. No
        /// column sets UpdateCheck, so each defaults to Always and the UPDATE's WHERE also matches
        /// the original values; a row changed elsewhere in between is reported as a change
        /// conflict.
        /// </summary>
        [Key]
        [Editable(false)]
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int RecId { get; set; }

        [Column(DbType = "Bit")]
        public Nullable<bool> RecordEnabled { get; set; }

        /// <summary>
        /// GetTimeEntryDayList compares RegDate for equality with the date part of the requested
        /// day, so only rows whose RegDate holds midnight match.
        /// </summary>
        [Column(DbType = "DateTime NOT NULL")]
        public DateTime RegDate { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string RegDescr { get; set; }

        [Column(DbType = "Decimal(18,2)")]
        public Nullable<decimal> RegHrs { get; set; }

        /// <summary>
        /// A day's entries are listed in SeqNo order.
        /// </summary>
        [Column(DbType = "Int NOT NULL")]
        public int SeqNo { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string TaskText { get; set; }
    }

    /// <summary>A time entry with its job's managers and task responsible.</summary>
    [Table(Name = "dbo.TimeEntrySimpleList")]
    public class TimeEntrySimpleList
    {
        [Column(DbType = "DateTime")]
        public Nullable<DateTime> CreateDate { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string CreatedBy { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string CustName { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string EmpName { get; set; }

        /// <summary>
        /// Five id columns feed GetTimeEntrySimpleList, which keeps a row when any of them equals
        /// the current user. JobAccountManagerId and JobProjectManagerId are NOT NULL, while the
        /// other three may be NULL and then match no one.
        /// </summary>
        [Column(DbType = "Int NOT NULL")]
        public int JobAccountManagerId { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int JobID { get; set; }

        [Column(DbType = "Int")]
        public Nullable<int> JobProductionManagerId { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int JobProjectManagerId { get; set; }

        [Column(DbType = "Int")]
        public Nullable<int> JobSalesManagerId { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string JobText { get; set; }

        [Key]
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int RecId { get; set; }

        /// <summary>
        /// The list shows the newest RegDate first.
        /// </summary>
        [Column(DbType = "DateTime NOT NULL")]
        public DateTime RegDate { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string RegDescr { get; set; }

        [Column(DbType = "Decimal(18,2)")]
        public Nullable<decimal> RegHrs { get; set; }

        [Column(DbType = "Int")]
        public Nullable<int> TaskId { get; set; }

        [Column(DbType = "Int")]
        public Nullable<int> TaskResponsibleResouceId { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string TaskText { get; set; }
    }

    /// <summary>A day of an employee's time entry status (a row of dbo.TimeEntryStatusPerDayRS).</summary>
    public class TimeEntryStatusPerDayRSResult
    {
        /// <summary>
        /// With no Table attribute on the class, these Column attributes only tell LINQ to SQL how
        /// to fill it from the procedure's result columns, matched by property name.
        /// </summary>
        [Column(DbType = "Int NOT NULL")]
        public int ApprovalStatus { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string CompanyDepartment { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int CompId { get; set; }

        /// <summary>
        /// DayDate and EmpId together form the key, one entity per employee per day; if the
        /// procedure returned two rows for the same pair, RIA Services would see two entities with
        /// one identity.
        /// </summary>
        [Key]
        [Column(DbType = "DateTime NOT NULL", IsPrimaryKey = true)]
        public DateTime DayDate { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int DayTypeId { get; set; }

        [Key]
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int EmpId { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string EmpName { get; set; }

        /// <summary>
        /// HrsNorm is NOT NULL and maps to a plain decimal, so a NULL in that result column fails
        /// when the row is materialized.
        /// </summary>
        [Column(DbType = "Decimal(18,2) NOT NULL")]
        public decimal HrsNorm { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string IconFile { get; set; }

        [Column(DbType = "Int")]
        public Nullable<int> ManagerResId { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string MouseoverText { get; set; }

        [Column(DbType = "Decimal(18,2)")]
        public Nullable<decimal> ProgressProcent { get; set; }

        [Column(DbType = "Decimal(18,2)")]
        public Nullable<decimal> ProgressTotalProcent { get; set; }

        [Column(DbType = "Decimal(18,2)")]
        public Nullable<decimal> RegHrs { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string RGB9 { get; set; }

        [Column(DbType = "Int")]
        public Nullable<int> TimeRegApproveManagerResId { get; set; }

        [Column(DbType = "Decimal(18,2)")]
        public Nullable<decimal> TotalHrs { get; set; }
    }

    /// <summary>The lock of a time entry and its text.</summary>
    [Table(Name = "dbo.TimeRegLockText")]
    public class TimeRegLockText
    {
        /// <summary>
        /// CanEdit and IsLocked allow NULL, so each can read true, false or null.
        /// </summary>
        [Column(DbType = "Bit")]
        public Nullable<bool> CanEdit { get; set; }

        [Column(DbType = "Bit")]
        public Nullable<bool> IsLocked { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string LockDescr { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int LockNum { get; set; }

        /// <summary>
        /// RecId is the key and the link to TimeEntryDayList: GetTimeRegLockText keeps a lock only
        /// when a day-list row with the same RecId belongs to the current user, which the Any call
        /// turns into an EXISTS in the generated SQL.
        /// </summary>
        [Key]
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int RecId { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int SeqNo { get; set; }
    }
}
