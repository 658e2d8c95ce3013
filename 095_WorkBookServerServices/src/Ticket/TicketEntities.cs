/*
 * Maps the ticket tables and views for LINQ to SQL through [Table] and [Column], and gives WCF RIA
 * Services the entity shapes it needs, with [Key] marking the identity each client entity is
 * tracked by. Every class is a plain auto-property holder with no change notification, so these
 * types only carry data. Ticket has no [Table] attribute and no columns, so it cannot be queried
 * as a table and serves only as a shape for the client. TicketType is the only class with an
 * association: its icon reference sits in an EntityRef and travels with the type because of
 * [Include]. Keys marked IsDbGenerated get their value from the database on insert.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.Ticket
{
    // The entities of the client's TicketDomainContext, written from its proxies (their members and keys); the tables
    // are the ones the REST ticket services and DTOs name (dbo.Task's ticket columns, dbo.TicketView, dbo.TicketStatus,
    // dbo.TicketType, dbo.TicketIcon, dbo.TicketCategory, dbo.ServiceLine), the others the entities' own names.

    /// <summary>An employee (ticket responsible or supporter).</summary>
    [Table(Name = "dbo.Emp")]
    public class Emp
    {
        /// <summary>
        /// EmpId is the key for LINQ to SQL (IsPrimaryKey) and for RIA Services ([Key]).
        /// [Editable(false)] marks it as not editable on the client-side entity.
        /// </summary>
        [Key]
        [Editable(false)]
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int EmpId { get; set; }

        /// <summary>
        /// The column type has no NOT NULL, so EmpName may come back as null.
        /// </summary>
        [Column(DbType = "NVarChar(255)")]
        public string EmpName { get; set; }

        /// <summary>
        /// CompId is a non-nullable int, so a NULL in this column would fail when LINQ to SQL
        /// materializes the row.
        /// </summary>
        [Column(DbType = "Int NOT NULL")]
        public int CompId { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int DepartmentId { get; set; }
    }

    /// <summary>A job that tickets can be registered on (SupportTicketEnable).</summary>
    [Table(Name = "dbo.Job")]
    public class Job
    {
        /// <summary>
        /// Unlike Emp, this key has no [Editable(false)], so the client entity does not treat JobID
        /// as read-only.
        /// </summary>
        [Key]
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int JobID { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string JobNavn { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int JobStatusID { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int JobAnsvarID { get; set; }

        /// <summary>
        /// KonID is the only nullable int of Job; it has no value when the column is NULL.
        /// </summary>
        [Column(DbType = "Int")]
        public Nullable<int> KonID { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int ProjektID { get; set; }

        /// <summary>
        /// Bit NOT NULL maps straight to bool. The class summary ties ticket registration on a job
        /// to this flag.
        /// </summary>
        [Column(DbType = "Bit NOT NULL")]
        public bool SupportTicketEnable { get; set; }
    }

    /// <summary>A plan of a job that a ticket can be moved to.</summary>
    [Table(Name = "dbo.JobPlan")]
    public class JobPlan
    {
        /// <summary>
        /// The key is PlanId alone, so one job can own several plans.
        /// </summary>
        [Key]
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int PlanId { get; set; }

        /// <summary>
        /// JobId links the plan to a Job by value only; no association is declared, so loading a
        /// plan never loads its job.
        /// </summary>
        [Column(DbType = "Int NOT NULL")]
        public int JobId { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string Title { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int PlanStat { get; set; }

        /// <summary>
        /// IsActive is stored separately from PlanStat, and nothing here keeps the two consistent.
        /// </summary>
        [Column(DbType = "Bit NOT NULL")]
        public bool IsActive { get; set; }
    }

    /// <summary>A resource (dbo.Ress).</summary>
    [Table(Name = "dbo.Ress")]
    public class Resource
    {
        /// <summary>
        /// The class is named Resource but reads dbo.Ress; only the table name ties it to the
        /// database.
        /// </summary>
        [Key]
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int RessID { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string RessNavn { get; set; }

        /// <summary>
        /// NVarChar(50) is narrower than the 255 used for the names. A longer value can be set on
        /// the property, but the column cannot hold it.
        /// </summary>
        [Column(DbType = "NVarChar(50)")]
        public string ResInitials { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string Email { get; set; }

        [Column(DbType = "Bit NOT NULL")]
        public bool RessAktiv { get; set; }

        /// <summary>
        /// SmallInt maps to short, so assigning an int here needs an explicit cast.
        /// </summary>
        [Column(DbType = "SmallInt NOT NULL")]
        public short RessTypeID { get; set; }

        [Column(DbType = "Int")]
        public Nullable<int> InterfaceLcid { get; set; }

        /// <summary>
        /// ParentResId is a plain nullable int; no association is declared, so no parent row is
        /// loaded with it.
        /// </summary>
        [Column(DbType = "Int")]
        public Nullable<int> ParentResId { get; set; }
    }

    /// <summary>A service line of the tickets.</summary>
    [Table(Name = "dbo.ServiceLine")]
    public class ServiceLine
    {
        [Key]
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int ServiceLineId { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string ServiceLineName { get; set; }

        /// <summary>
        /// Like the other text columns, EmailToRecognition is nullable.
        /// </summary>
        [Column(DbType = "NVarChar(255)")]
        public string EmailToRecognition { get; set; }
    }

    /// <summary>A team (TicketTeam: a team that handles tickets).</summary>
    [Table(Name = "dbo.SysTeam")]
    public class SysTeam
    {
        /// <summary>
        /// TeamId is the key for both frameworks. It has no [Editable(false)], so the client may
        /// change it.
        /// </summary>
        [Key]
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int TeamId { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string TeamNavn { get; set; }

        [Column(DbType = "Bit NOT NULL")]
        public bool AllRessFlg { get; set; }

        [Column(DbType = "NVarChar(50)")]
        public string ExternalCd { get; set; }

        [Column(DbType = "Int")]
        public Nullable<int> ExternalNum { get; set; }

        /// <summary>
        /// VarBinary(MAX) becomes a byte array that is read in full with every row and sent to the
        /// client along with the team.
        /// </summary>
        [Column(DbType = "VarBinary(MAX)")]
        public byte[] Image64 { get; set; }

        /// <summary>
        /// TeamLeaderID is a nullable int; null means the team has no leader set.
        /// </summary>
        [Column(DbType = "Int")]
        public Nullable<int> TeamLeaderID { get; set; }

        [Column(DbType = "Bit NOT NULL")]
        public bool TeamStandardFlg { get; set; }

        /// <summary>
        /// TicketTeam is a non-nullable flag; the class summary says teams with it set handle
        /// tickets.
        /// </summary>
        [Column(DbType = "Bit NOT NULL")]
        public bool TicketTeam { get; set; }
    }

    /// <summary>A task; a ticket is a task with a ticket type.</summary>
    [Table(Name = "dbo.Task")]
    public class Task
    {
        /// <summary>
        /// Inside this namespace the name Task means this class. Code that also imports
        /// System.Threading.Tasks must qualify one of the two.
        /// </summary>
        [Key]
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int TaskId { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int PlanId { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string TName { get; set; }

        [Column(DbType = "NVarChar(MAX)")]
        public string TNote { get; set; }

        /// <summary>
        /// TStatus is a SmallInt (short) status. It is separate from TicketStatusId, and nothing
        /// here keeps the two in step.
        /// </summary>
        [Column(DbType = "SmallInt NOT NULL")]
        public short TStatus { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int PriorityID { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string TaskFolderName { get; set; }

        [Column(DbType = "Int")]
        public Nullable<int> AssignedResourceId { get; set; }

        /// <summary>
        /// All the dates of Task are nullable, so each one may be missing on any row.
        /// </summary>
        [Column(DbType = "DateTime")]
        public Nullable<DateTime> CreateDate { get; set; }

        [Column(DbType = "Int")]
        public Nullable<int> CreateEmpId { get; set; }

        [Column(DbType = "DateTime")]
        public Nullable<DateTime> EndDate { get; set; }

        [Column(DbType = "Int")]
        public Nullable<int> ServiceLineId { get; set; }

        [Column(DbType = "DateTime")]
        public Nullable<DateTime> StartDate { get; set; }

        [Column(DbType = "DateTime")]
        public Nullable<DateTime> StartTime { get; set; }

        /// <summary>
        /// No Column sets a Name, so LINQ to SQL uses the property name as the column name,
        /// spelling included. Renaming a property renames the column it reads.
        /// </summary>
        [Column(DbType = "Int")]
        public Nullable<int> TaskResponsibleResouceId { get; set; }

        [Column(DbType = "Int")]
        public Nullable<int> TicketAuthorResourceId { get; set; }

        [Column(DbType = "Int")]
        public Nullable<int> TicketCategoryId { get; set; }

        [Column(DbType = "DateTime")]
        public Nullable<DateTime> TicketReceived { get; set; }

        /// <summary>
        /// TicketStatusId, TicketTeamId and TicketTypeId are nullable. Per the class summary, a
        /// task without a ticket type is not a ticket.
        /// </summary>
        [Column(DbType = "Int")]
        public Nullable<int> TicketStatusId { get; set; }

        [Column(DbType = "Int")]
        public Nullable<int> TicketTeamId { get; set; }

        [Column(DbType = "Int")]
        public Nullable<int> TicketTypeId { get; set; }

        [Column(DbType = "DateTime")]
        public Nullable<DateTime> UpdateDate { get; set; }
    }

    /// <summary>A resource of a task (dbo.TaskRes).</summary>
    [Table(Name = "dbo.TaskRes")]
    public class TaskResource
    {
        /// <summary>
        /// IDENTITY with IsDbGenerated means LINQ to SQL sends no value on insert and reads the
        /// generated key back once SubmitChanges runs. [Editable(false)] keeps the client from
        /// setting it.
        /// </summary>
        [Key]
        [Editable(false)]
        [Column(DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int TaskResId { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int TaskId { get; set; }

        /// <summary>
        /// ResId is nullable, while TaskId is required: a TaskRes row always belongs to a task but
        /// may have no resource.
        /// </summary>
        [Column(DbType = "Int")]
        public Nullable<int> ResId { get; set; }

        /// <summary>
        /// Done is a required bit, so every row is either done or not. ReadDate stays null until
        /// the row holds a date.
        /// </summary>
        [Column(DbType = "Bit NOT NULL")]
        public bool Done { get; set; }

        [Column(DbType = "DateTime")]
        public Nullable<DateTime> ReadDate { get; set; }

        [Column(DbType = "Int")]
        public Nullable<int> TicketRoleId { get; set; }
    }

    /// <summary>A ticket as its screen shows it (read from dbo.TicketView and its task).</summary>
    public class Ticket
    {
        /// <summary>
        /// Id carries only [Key] and no Column, because Ticket has no table mapping. Whatever
        /// builds a Ticket must set Id itself.
        /// </summary>
        [Key]
        [Editable(false)]
        public int Id { get; set; }

        public string Subject { get; set; }

        /// <summary>
        /// AuthorId and TypeId are non-nullable ints here, while the matching TicketView and Task
        /// members are nullable. Copying a null into them needs a chosen default.
        /// </summary>
        public int AuthorId { get; set; }

        public string Author { get; set; }

        public Nullable<int> AssignedResourceId { get; set; }

        public Nullable<int> CategoryId { get; set; }

        public Nullable<DateTime> CreateDate { get; set; }

        public string CreateEmpName { get; set; }

        public int CustId { get; set; }

        public string CustName { get; set; }

        /// <summary>
        /// Deadline, Recived and CreateDate are nullable dates that stay empty unless set.
        /// </summary>
        public Nullable<DateTime> Deadline { get; set; }

        public string IconFile { get; set; }

        public int JobId { get; set; }

        public string JobName { get; set; }

        public int PriorityId { get; set; }

        public string PriorityName { get; set; }

        public Nullable<DateTime> Recived { get; set; }

        public Nullable<int> ResponsibleId { get; set; }

        public string ResponsibleInitials { get; set; }

        public string ResponsibleName { get; set; }

        public Nullable<int> ServiceLineId { get; set; }

        public Nullable<int> StatusId { get; set; }

        public Nullable<int> TeamId { get; set; }

        /// <summary>
        /// TypeId is a required int. The class summary says every ticket has a type, which matches
        /// this.
        /// </summary>
        public int TypeId { get; set; }

        public string TypeName { get; set; }
    }

    /// <summary>A ticket category.</summary>
    [Table(Name = "dbo.TicketCategory")]
    public class TicketCategory
    {
        /// <summary>
        /// The key is generated by the database (IDENTITY). Before an insert is submitted, it holds
        /// 0.
        /// </summary>
        [Key]
        [Editable(false)]
        [Column(DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int TicketCategoryId { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string CategoryName { get; set; }

        /// <summary>
        /// SortIndex is nullable here and on TicketStatus, but required on TicketType.
        /// </summary>
        [Column(DbType = "Int")]
        public Nullable<int> SortIndex { get; set; }
    }

    /// <summary>A ticket type icon.</summary>
    [Table(Name = "dbo.TicketIcon")]
    public class TicketIcon
    {
        /// <summary>
        /// Same IDENTITY pattern: LINQ to SQL reads the new key back after insert.
        /// </summary>
        [Key]
        [Editable(false)]
        [Column(DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int TicketIconId { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string IconFile16 { get; set; }
    }

    /// <summary>A resource of a ticket (its resources and author) with the key of the ticket link sent to it.</summary>
    [Table(Name = "dbo.TicketResource")]
    public class TicketResource
    {
        /// <summary>
        /// TaskId is part of the LINQ to SQL primary key but is not a [Key]. LINQ to SQL identifies
        /// a row by the pair (TaskId, ResourceId), while RIA Services identifies the entity by
        /// ResourceId alone.
        /// </summary>
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int TaskId { get; set; }

        /// <summary>
        /// Because ResourceId is the only [Key], client entities of one load are told apart by
        /// resource only. Rows for the same resource on different tasks share one client identity.
        /// </summary>
        [Key]
        [Editable(false)]
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int ResourceId { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string Name { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string Email { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string Parent { get; set; }

        /// <summary>
        /// LinkKey is stored as free text; nothing here checks or builds it.
        /// </summary>
        [Column(DbType = "NVarChar(255)")]
        public string LinkKey { get; set; }
    }

    /// <summary>A ticket status.</summary>
    [Table(Name = "dbo.TicketStatus")]
    public class TicketStatus
    {
        /// <summary>
        /// IDENTITY key set by the database on insert.
        /// </summary>
        [Key]
        [Editable(false)]
        [Column(DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int TicketStatusId { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string TicketStatusName { get; set; }

        /// <summary>
        /// ColorRGB is kept as text in NVarChar(50); nothing here parses it.
        /// </summary>
        [Column(DbType = "NVarChar(50)")]
        public string ColorRGB { get; set; }

        [Column(DbType = "Int")]
        public Nullable<int> SortIndex { get; set; }
    }

    /// <summary>A ticket type with its icon.</summary>
    [Table(Name = "dbo.TicketType")]
    public class TicketType
    {
        /// <summary>
        /// IDENTITY key, like the other lookup tables.
        /// </summary>
        [Key]
        [Editable(false)]
        [Column(DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int TicketTypeId { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string TicketTypeName { get; set; }

        /// <summary>
        /// SortIndex is NOT NULL here, so every ticket type has a position.
        /// </summary>
        [Column(DbType = "Int NOT NULL")]
        public int SortIndex { get; set; }

        /// <summary>
        /// TicketIconId is the foreign key value: the association's ThisKey matches it to
        /// TicketIcon.TicketIconId.
        /// </summary>
        [Column(DbType = "Int NOT NULL")]
        public int TicketIconId { get; set; }

        /// <summary>
        /// EntityRef holds the referenced icon. LINQ to SQL fills it through the Storage name, so
        /// this field name must match the Association's Storage.
        /// </summary>
        private EntityRef<TicketIcon> _TicketIcon;

        /// <summary>
        /// [Include] makes RIA Services serialize the related TicketIcon with each TicketType.
        /// IsForeignKey marks TicketType as the side that holds the key.
        /// </summary>
        [Include]
        [System.Data.Linq.Mapping.Association(Name = "TicketIcon_TicketType", Storage = "_TicketIcon", ThisKey = "TicketIconId", OtherKey = "TicketIconId", IsForeignKey = true)]
        public TicketIcon TicketIcon
        {
            // Reading Entity returns the loaded icon. If it is not loaded yet, deferred loading
            // fetches it at this point.
            get { return this._TicketIcon.Entity; }
            // The setter replaces only the referenced object. TicketIconId itself is not assigned
            // here.
            set { this._TicketIcon.Entity = value; }
        }
    }

    /// <summary>A ticket of the ticket lists (the columns dbo.TicketView has as the REST ticket visualization reads it).</summary>
    [Table(Name = "dbo.TicketView")]
    public class TicketView
    {
        /// <summary>
        /// TicketView is keyed by TaskId, one row per task, the same key as Task.
        /// </summary>
        [Key]
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int TaskId { get; set; }

        /// <summary>
        /// The allocated resources come as one NVarChar(MAX) string per row. Its format is set by
        /// the view, not split here.
        /// </summary>
        [Column(DbType = "NVarChar(MAX)")]
        public string AllocatedDoneResources { get; set; }

        [Column(DbType = "NVarChar(MAX)")]
        public string AllocatedNotDoneResources { get; set; }

        [Column(DbType = "Int")]
        public Nullable<int> AssignedResourceId { get; set; }

        [Column(DbType = "NVarChar(50)")]
        public string AssignedResourceInitials { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string AssignedResourceName { get; set; }

        [Column(DbType = "Int")]
        public Nullable<int> AuthorId { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string AuthorName { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string CategoryName { get; set; }

        /// <summary>
        /// CustId and JobId are NOT NULL, so every row of the view carries a job and its customer.
        /// </summary>
        [Column(DbType = "Int NOT NULL")]
        public int CustId { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string CustName { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int JobId { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string JobText { get; set; }

        [Column(DbType = "DateTime")]
        public Nullable<DateTime> LastCommentDate { get; set; }

        [Column(DbType = "Int")]
        public Nullable<int> LastUpdateResourceId { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string LastUpdateResourceName { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int PriorityID { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string PriorityText { get; set; }

        [Column(DbType = "Int")]
        public Nullable<int> ServiceLineId { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string SupporterName { get; set; }

        /// <summary>
        /// TaskRunning is a required bit, so every row of the view states it.
        /// </summary>
        [Column(DbType = "Bit NOT NULL")]
        public bool TaskRunning { get; set; }

        [Column(DbType = "Int")]
        public Nullable<int> TicketCategoryId { get; set; }

        [Column(DbType = "Int")]
        public Nullable<int> TicketCategorySortIndex { get; set; }

        /// <summary>
        /// TicketEndDate is NOT NULL, while TicketStartDate and TicketReceived are nullable. A NULL
        /// end date from the view would fail materialization.
        /// </summary>
        [Column(DbType = "DateTime NOT NULL")]
        public DateTime TicketEndDate { get; set; }

        [Column(DbType = "DateTime")]
        public Nullable<DateTime> TicketReceived { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string TicketResponsible { get; set; }

        [Column(DbType = "Int")]
        public Nullable<int> TicketResponsibleId { get; set; }

        [Column(DbType = "NVarChar(50)")]
        public string TicketResponsibleInitials { get; set; }

        [Column(DbType = "DateTime")]
        public Nullable<DateTime> TicketStartDate { get; set; }

        [Column(DbType = "Int")]
        public Nullable<int> TicketStatusId { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string TicketStatusName { get; set; }

        [Column(DbType = "Int")]
        public Nullable<int> TicketStatusSortIndex { get; set; }

        [Column(DbType = "Int")]
        public Nullable<int> TicketTeamId { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string TicketTeamName { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string TicketTypeIcon { get; set; }

        [Column(DbType = "Int")]
        public Nullable<int> TicketTypeId { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string TicketTypeText { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string TName { get; set; }

        /// <summary>
        /// TStatus has the same SmallInt type as Task.TStatus.
        /// </summary>
        [Column(DbType = "SmallInt NOT NULL")]
        public short TStatus { get; set; }
    }

    /// <summary>A job of a user's job list with an active plan.</summary>
    [Table(Name = "dbo.UserListJobsWithActivePlan")]
    public class UserListJobsWithActivePlan
    {
        /// <summary>
        /// EmpId and JobID are both [Key], so RIA Services identifies an entity by the pair. An
        /// employee appears once per job, and a job once per employee.
        /// </summary>
        [Key]
        [Editable(false)]
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int EmpId { get; set; }

        [Key]
        [Editable(false)]
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int JobID { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string CustName { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string JobName { get; set; }

        [Column(DbType = "Bit NOT NULL")]
        public bool SupportTicketEnable { get; set; }
    }
}
