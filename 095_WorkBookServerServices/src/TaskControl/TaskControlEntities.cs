// The entities of the client's TaskControlDomainContext that this part lacked, written from the client's
// proxies of this namespace: the task's change log and approval views, the employee, job contact and price lists that
// the convert-task-to-job dialog reads, and the task's allocated resources.
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.TaskControl
{

    /// <summary>
    /// The client's TaskResSimple of this namespace (Done, ResId, RessNavn, TaskId, key TaskResId).
    /// </summary>
    public class TaskResSimple
    {
        public bool Done { get; set; }

        public int? ResId { get; set; }

        public string RessNavn { get; set; }

        public int TaskId { get; set; }

        [Key]
        public int TaskResId { get; set; }
    }

    /// <summary>
    /// A row of dbo.TableChangeLogTaskView (the members of the client's TableChangeLogTaskView entity of this namespace: ActionDescr, ActionIcon, ColumnDescr, LogDate, OldValue, key RecId, ResourceName, RessourceInitials, TabTitle, TaskId, TaskResName, Value).
    /// </summary>
    [Table(Name = "dbo.TableChangeLogTaskView")]
    public class TableChangeLogTaskView
    {
        [Column(CanBeNull = false)]
        [StringLength(6)]
        public string ActionDescr { get; set; }

        [Column(CanBeNull = false)]
        [StringLength(13)]
        public string ActionIcon { get; set; }

        [Column]
        [StringLength(254)]
        public string ColumnDescr { get; set; }

        [Column]
        public DateTime? LogDate { get; set; }

        [Column]
        public string OldValue { get; set; }

        [Key]
        [Column(IsPrimaryKey = true, IsDbGenerated = true)]
        public int RecId { get; set; }

        [Column]
        [StringLength(255)]
        public string ResourceName { get; set; }

        [Column]
        [StringLength(50)]
        public string RessourceInitials { get; set; }

        [Column]
        [StringLength(128)]
        public string TabTitle { get; set; }

        [Column]
        public int? TaskId { get; set; }

        [Column]
        [StringLength(255)]
        public string TaskResName { get; set; }

        [Column]
        public string Value { get; set; }
    }

    /// <summary>
    /// A row of dbo.TableChangeLogTaskViewDaySummary (the members of the client's TableChangeLogTaskViewDaySummary entity of this namespace: ActionDescr, ActionIcon, ColumnDescr, LogDate, OldValue, key RecId, ResourceName, RessourceInitials, TabTitle, TaskId, TaskResName, Value).
    /// </summary>
    [Table(Name = "dbo.TableChangeLogTaskViewDaySummary")]
    public class TableChangeLogTaskViewDaySummary
    {
        [Column(CanBeNull = false)]
        [StringLength(6)]
        public string ActionDescr { get; set; }

        [Column(CanBeNull = false)]
        [StringLength(13)]
        public string ActionIcon { get; set; }

        [Column]
        [StringLength(254)]
        public string ColumnDescr { get; set; }

        [Column]
        public DateTime? LogDate { get; set; }

        [Column]
        public string OldValue { get; set; }

        [Key]
        [Column(IsPrimaryKey = true)]
        public int? RecId { get; set; }

        [Column]
        [StringLength(255)]
        public string ResourceName { get; set; }

        [Column]
        [StringLength(50)]
        public string RessourceInitials { get; set; }

        [Column]
        [StringLength(128)]
        public string TabTitle { get; set; }

        [Column]
        public int? TaskId { get; set; }

        [Column]
        [StringLength(255)]
        public string TaskResName { get; set; }

        [Column]
        public string Value { get; set; }
    }

    /// <summary>
    /// A row of dbo.EmpListBasic (the members of the client's EmpListBasic entity of this namespace: key EmpId, EmpName, IsActive, ResIni, SortOrder, UserAcountType).
    /// </summary>
    [Table(Name = "dbo.EmpListBasic")]
    public class EmpListBasic
    {
        [Key]
        [Column(IsPrimaryKey = true, IsDbGenerated = true)]
        public int EmpId { get; set; }

        [Column(CanBeNull = false)]
        [StringLength(257)]
        public string EmpName { get; set; }

        [Column]
        public bool IsActive { get; set; }

        [Column]
        [StringLength(7)]
        public string ResIni { get; set; }

        [Column]
        public int SortOrder { get; set; }

        [Column]
        public int? UserAcountType { get; set; }
    }

    /// <summary>
    /// A row of dbo.JobContactList (the members of the client's JobContactList entity of this namespace: IsActive, key JobID, key ResourceId, ResourceName).
    /// </summary>
    [Table(Name = "dbo.JobContactList")]
    public class JobContactList
    {
        [Column]
        public bool IsActive { get; set; }

        [Key]
        [Column(IsPrimaryKey = true)]
        public int JobID { get; set; }

        [Key]
        [Column(IsPrimaryKey = true)]
        public int ResourceId { get; set; }

        [Column(CanBeNull = false)]
        [StringLength(513)]
        public string ResourceName { get; set; }
    }

    /// <summary>
    /// A row of dbo.Pricelist (the members of the client's Pricelist entity of this namespace: IsBlocked, JobId, key PriceListId, PriceListName).
    /// </summary>
    [Table(Name = "dbo.Pricelist")]
    public class Pricelist
    {
        [Column]
        public bool IsBlocked { get; set; }

        [Column]
        public int? JobId { get; set; }

        [Key]
        [Column(IsPrimaryKey = true, IsDbGenerated = true)]
        public int PriceListId { get; set; }

        [Column(CanBeNull = false)]
        [StringLength(255)]
        public string PriceListName { get; set; }
    }

    /// <summary>
    /// A row of dbo.TaskResourceApprovalView (the members of the client's TaskResourceApprovalView entity of this namespace: ApprovalInfoIcon, ApprovalRunIsCancelled, ApprovalTooltip, ApproveDate, ApprovedByName, ApproverName, ApproverRole, IsApproved, key RecordID, RejectComment, RejectDate, RejectedBy, ResourceId, RoleId, TaskId, TaskResourceName).
    /// </summary>
    [Table(Name = "dbo.TaskResourceApprovalView")]
    public class TaskResourceApprovalView
    {
        [Column(CanBeNull = false)]
        [StringLength(17)]
        public string ApprovalInfoIcon { get; set; }

        [Column]
        public bool ApprovalRunIsCancelled { get; set; }

        [Column(CanBeNull = false)]
        [StringLength(26)]
        public string ApprovalTooltip { get; set; }

        [Column]
        public DateTime? ApproveDate { get; set; }

        [Column]
        [StringLength(255)]
        public string ApprovedByName { get; set; }

        [Column]
        [StringLength(255)]
        public string ApproverName { get; set; }

        [Column]
        [StringLength(1014)]
        public string ApproverRole { get; set; }

        [Column]
        public bool IsApproved { get; set; }

        [Key]
        [Column(IsPrimaryKey = true, IsDbGenerated = true)]
        public int RecordID { get; set; }

        [Column]
        public string RejectComment { get; set; }

        [Column]
        public DateTime? RejectDate { get; set; }

        [Column]
        [StringLength(255)]
        public string RejectedBy { get; set; }

        [Column]
        public int ResourceId { get; set; }

        [Column]
        public int RoleId { get; set; }

        [Column]
        public int TaskId { get; set; }

        [Column(CanBeNull = false)]
        [StringLength(255)]
        public string TaskResourceName { get; set; }
    }
}
