// The entities of the client's MailImportDomainContext that this part lacked, written from the client's
// proxies of this namespace: tables and views as LINQ to SQL maps them, and the shapes that the procedures and
// projections of MailImportDomainService return.
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Documents
{

    /// <summary>
    /// A row of dbo.Cust (the members of the client's Cust entity of this namespace: key CustId, CustName, CustTypeId, IsActive).
    /// </summary>
    [Table(Name = "dbo.Cust")]
    public class Cust
    {
        [Key]
        [Column(IsPrimaryKey = true, IsDbGenerated = true)]
        public int CustId { get; set; }

        [Column(CanBeNull = false)]
        [StringLength(250)]
        public string CustName { get; set; }

        [Column]
        public short CustTypeId { get; set; }

        [Column]
        public bool IsActive { get; set; }
    }

    /// <summary>
    /// A row of dbo.Job (the members of the client's Job2 entity of this namespace: AfslutningsDato, key JobID, JobNavn, JobStatusID, ProjektID, SupportTicketEnable).
    /// </summary>
    [Table(Name = "dbo.Job")]
    public class Job2
    {
        [Column]
        public DateTime AfslutningsDato { get; set; }

        [Key]
        [Column(IsPrimaryKey = true, IsDbGenerated = true)]
        public int JobID { get; set; }

        [Column(CanBeNull = false)]
        [StringLength(255)]
        public string JobNavn { get; set; }

        [Column]
        public int JobStatusID { get; set; }

        [Column]
        public int ProjektID { get; set; }

        [Column]
        public bool SupportTicketEnable { get; set; }
    }

    /// <summary>
    /// A row of dbo.MailImportView (the members of the client's MailImportView entity of this namespace: Archived, ArchivedRefId, ArchivedRefType, MailCcDisplay, MailDate, MailDateReceived, MailFolderGroup, MailFromDisplay, MailFromDisplayName, MailFromEmail, MailFromEmailExist, MailHasAttachments, key MailImportId, MailPriority, MailSubject, MailToDisplay, MailToEmailExist, OwnerResourceId, ServerMessageId, SuggestedAssignedResourceId, SuggestedBookingHours, SuggestedConversationId, SuggestedJobId, SuggestedJobName, SuggestedParentResourceId, SuggestedResourceId, SuggestedResourceName, SuggestedServiceLineId, SuggestedSlaDays, SuggestedTaskId, SuggestedTaskPriorityId, SuggestedTaskResponsibleId, SuggestedTeamId, SuggestedTicketCategoryId, SuggestedTicketStatusId, SuggestedTicketTypeId).
    /// </summary>
    [Table(Name = "dbo.MailImportView")]
    public class MailImportView
    {
        [Column]
        public int? Archived { get; set; }

        [Column]
        public int? ArchivedRefId { get; set; }

        [Column]
        public int? ArchivedRefType { get; set; }

        [Column]
        public string MailCcDisplay { get; set; }

        [Column]
        public DateTime? MailDate { get; set; }

        [Column]
        public DateTime? MailDateReceived { get; set; }

        [Column]
        public string MailFolderGroup { get; set; }

        [Column]
        public string MailFromDisplay { get; set; }

        [Column]
        public string MailFromDisplayName { get; set; }

        [Column]
        public string MailFromEmail { get; set; }

        [Column]
        public int MailFromEmailExist { get; set; }

        [Column]
        public int MailHasAttachments { get; set; }

        [Key]
        [Column(IsPrimaryKey = true, IsDbGenerated = true)]
        public int MailImportId { get; set; }

        [Column]
        public int? MailPriority { get; set; }

        [Column]
        public string MailSubject { get; set; }

        [Column]
        public string MailToDisplay { get; set; }

        [Column]
        public int MailToEmailExist { get; set; }

        [Column]
        public int? OwnerResourceId { get; set; }

        [Column]
        public string ServerMessageId { get; set; }

        [Column]
        public int? SuggestedAssignedResourceId { get; set; }

        [Column]
        public decimal? SuggestedBookingHours { get; set; }

        [Column]
        public int? SuggestedConversationId { get; set; }

        [Column]
        public int? SuggestedJobId { get; set; }

        [Column]
        [StringLength(255)]
        public string SuggestedJobName { get; set; }

        [Column]
        public int? SuggestedParentResourceId { get; set; }

        [Column]
        public int? SuggestedResourceId { get; set; }

        [Column]
        [StringLength(255)]
        public string SuggestedResourceName { get; set; }

        [Column]
        public int? SuggestedServiceLineId { get; set; }

        [Column]
        public int? SuggestedSlaDays { get; set; }

        [Column]
        public int? SuggestedTaskId { get; set; }

        [Column]
        public int? SuggestedTaskPriorityId { get; set; }

        [Column]
        public int? SuggestedTaskResponsibleId { get; set; }

        [Column]
        public int? SuggestedTeamId { get; set; }

        [Column]
        public int? SuggestedTicketCategoryId { get; set; }

        [Column]
        public int? SuggestedTicketStatusId { get; set; }

        [Column]
        public int? SuggestedTicketTypeId { get; set; }
    }

    /// <summary>
    /// A row of dbo.Ress (the members of the client's Ress1 entity of this namespace: Email, ParentResId, ResInitials, RessAktiv, key RessID, RessNavn, RessTypeID).
    /// </summary>
    [Table(Name = "dbo.Ress")]
    public class Ress1
    {
        [Column]
        [StringLength(255)]
        public string Email { get; set; }

        [Column]
        public int? ParentResId { get; set; }

        [Column]
        [StringLength(50)]
        public string ResInitials { get; set; }

        [Column]
        public bool RessAktiv { get; set; }

        [Key]
        [Column(IsPrimaryKey = true, IsDbGenerated = true)]
        public int RessID { get; set; }

        [Column(CanBeNull = false)]
        [StringLength(255)]
        public string RessNavn { get; set; }

        [Column]
        public short RessTypeID { get; set; }
    }

    /// <summary>
    /// The client's JobUltraSimple of this namespace (CustName, key JobID, JobNavn, JobStatusID, ProjektID).
    /// </summary>
    public class JobUltraSimple
    {
        public string CustName { get; set; }

        [Key]
        public int JobID { get; set; }

        [StringLength(255)]
        public string JobNavn { get; set; }

        public int JobStatusID { get; set; }

        public int ProjektID { get; set; }
    }

    /// <summary>
    /// A row of dbo.Task (the members of the client's Task entity of this namespace: PhsNo, PlanId, key TaskId, TName, TNo).
    /// </summary>
    [Table(Name = "dbo.Task")]
    public class Task
    {
        [Column]
        public int PhsNo { get; set; }

        [Column]
        public int PlanId { get; set; }

        [Key]
        [Column(IsPrimaryKey = true, IsDbGenerated = true)]
        public int TaskId { get; set; }

        [Column]
        [StringLength(500)]
        public string TName { get; set; }

        [Column]
        public int? TNo { get; set; }
    }

    /// <summary>
    /// A row of dbo.SysTeam (the members of the client's SysTeam entity of this namespace: AllRessFlg, ExternalCd, ExternalNum, Image64, key TeamId, TeamLeaderID, TeamNavn, TeamStandardFlg, TicketTeam).
    /// </summary>
    [Table(Name = "dbo.SysTeam")]
    public class SysTeam
    {
        [Column]
        public bool AllRessFlg { get; set; }

        [Column]
        [StringLength(200)]
        public string ExternalCd { get; set; }

        [Column]
        public int? ExternalNum { get; set; }

        [Column]
        public byte[] Image64 { get; set; }

        [Key]
        [Column(IsPrimaryKey = true, IsDbGenerated = true)]
        public int TeamId { get; set; }

        [Column]
        public int? TeamLeaderID { get; set; }

        [Column(CanBeNull = false)]
        [StringLength(250)]
        public string TeamNavn { get; set; }

        [Column]
        public bool TeamStandardFlg { get; set; }

        [Column]
        public bool TicketTeam { get; set; }
    }

    /// <summary>
    /// A row of dbo.TicketCategory (the members of the client's TicketCategory entity of this namespace: CategoryName, SortIndex, key TicketCategoryId).
    /// </summary>
    [Table(Name = "dbo.TicketCategory")]
    public class TicketCategory
    {
        [Column(CanBeNull = false)]
        [StringLength(128)]
        public string CategoryName { get; set; }

        [Column]
        public int? SortIndex { get; set; }

        [Key]
        [Column(IsPrimaryKey = true, IsDbGenerated = true)]
        public int TicketCategoryId { get; set; }
    }

    /// <summary>
    /// A row of dbo.TicketType (the members of the client's TicketType entity of this namespace: DefaultPriorityId, SortIndex, key TicketTypeId, TicketTypeName).
    /// </summary>
    [Table(Name = "dbo.TicketType")]
    public class TicketType
    {
        [Column]
        public int? DefaultPriorityId { get; set; }

        [Column]
        public int SortIndex { get; set; }

        [Key]
        [Column(IsPrimaryKey = true, IsDbGenerated = true)]
        public int TicketTypeId { get; set; }

        [Column(CanBeNull = false)]
        [StringLength(128)]
        public string TicketTypeName { get; set; }
    }

    /// <summary>
    /// The client's GetMailImportMailAddressListResult of this namespace (ExistsAsResource, FriendlyName, MailAddress, MailString, ParentResourceId, ResourceId, ResourceName, ResourceTypeId, key RowId).
    /// </summary>
    public class GetMailImportMailAddressListResult
    {
        [Column]
        public bool? ExistsAsResource { get; set; }

        [Column]
        public string FriendlyName { get; set; }

        [Column]
        public string MailAddress { get; set; }

        [Column]
        public string MailString { get; set; }

        [Column]
        public int? ParentResourceId { get; set; }

        [Column]
        public int? ResourceId { get; set; }

        [Column]
        public string ResourceName { get; set; }

        [Column]
        public int? ResourceTypeId { get; set; }

        [Key]
        [Column(IsPrimaryKey = true)]
        public int RowId { get; set; }
    }

    /// <summary>
    /// The client's PosibleAuthor of this namespace (DisplayName, Email, ReallyExist, RessId, RessTypeID).
    /// </summary>
    public class PosibleAuthor
    {
        public string DisplayName { get; set; }

        public string Email { get; set; }

        public bool ReallyExist { get; set; }

        public int RessId { get; set; }

        public int RessTypeID { get; set; }
    }

    /// <summary>
    /// The client's ConversationCommentDialogRecord of this namespace (DisplayText, RefId, RefType).
    /// </summary>
    public class ConversationCommentDialogRecord
    {
        [Column]
        public string DisplayText { get; set; }

        [Column]
        public int RefId { get; set; }

        [Column]
        public int RefType { get; set; }
    }

    /// <summary>
    /// The client's MailImportConvert2TicketResult of this namespace (ConversationId, TaskId).
    /// </summary>
    public class MailImportConvert2TicketResult
    {
        public int ConversationId { get; set; }

        public int TaskId { get; set; }
    }

    /// <summary>
    /// The client's MailImportConvert2TicketAutoResult of this namespace (ConversationId, TaskId).
    /// </summary>
    public class MailImportConvert2TicketAutoResult
    {
        public int ConversationId { get; set; }

        public int TaskId { get; set; }
    }

    /// <summary>
    /// A row of dbo.JobPlan (the plan that a job's tasks hang on: Task.PlanId), read to list a job's tasks.
    /// </summary>
    [Table(Name = "dbo.JobPlan")]
    public class JobPlan
    {
        [Key]
        [Column(IsPrimaryKey = true, IsDbGenerated = true)]
        public int PlanId { get; set; }

        [Column]
        public int JobId { get; set; }
    }

    /// <summary>
    /// A row of dbo.TaskRes (a resource on a task), read to list the tasks on the user's to-do list.
    /// </summary>
    [Table(Name = "dbo.TaskRes")]
    public class TaskRes
    {
        [Key]
        [Column(IsPrimaryKey = true, IsDbGenerated = true)]
        public int TaskResId { get; set; }

        [Column]
        public int TaskId { get; set; }

        [Column]
        public int? ResId { get; set; }

        [Column]
        public bool Done { get; set; }
    }

    /// <summary>
    /// A conversation's comment (dbo.ConversationsComments), read to find the comment that a mail's attachments go to.
    /// </summary>
    [Table(Name = "dbo.ConversationsComments")]
    public class ConversationCommentRef
    {
        [Column(IsPrimaryKey = true, IsDbGenerated = true)]
        public int ConvComId { get; set; }

        [Column]
        public int ConversationId { get; set; }
    }

    /// <summary>
    /// A file of a conversation's comment (dbo.ConversationsCommentsAttachment), written when a mail's attachments are
    /// copied to the conversation.
    /// </summary>
    [Table(Name = "dbo.ConversationsCommentsAttachment")]
    public class ConversationCommentFile
    {
        [Column(IsPrimaryKey = true, IsDbGenerated = true, AutoSync = AutoSync.OnInsert)]
        public int AttachmentId { get; set; }

        [Column]
        public int? ConvComId { get; set; }

        [Column]
        public int ConversationId { get; set; }

        [Column]
        public string FileName { get; set; }

        [Column]
        public DateTime? UploadDate { get; set; }
    }
}
