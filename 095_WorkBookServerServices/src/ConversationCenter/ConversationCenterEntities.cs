/*
 * Declares plain data classes for the conversation center, with no behaviour of their own. Most of
 * them map a table or view through LINQ to SQL [Table] and [Column] attributes, and they also
 * carry DataAnnotations [Key] and [Editable] so that consumers of the data-annotation metadata see
 * the same identity. AvailableResources, TMPMENRES, ResourceInformation and StringObject have no
 * mapping and only carry values. The column DbType strings decide nullability: NOT NULL columns
 * use plain value types, and the other columns use Nullable<T> or string.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.ConversationCenter
{
    // The entities of the client's ConversationCenterDomainContext and ConversationCenterForTasksDomainContext that no
    // file of this namespace held, written from the client's proxies (their members and keys); the lists are views of
    // the names the entities have.

    /// <summary>A resource that can be added to a conversation (employees, the job team, the job's contacts).</summary>
    public class AvailableResources
    {
        /// <summary>
        /// Id is the class's only key. Editable(false) tells DataAnnotations-aware consumers not to
        /// change it. The class has no Table attribute, so the key only identifies instances and
        /// maps to no column.
        /// </summary>
        [Key]
        [Editable(false)]
        public int Id { get; set; }

        public string Initials { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// Parent is free text, and nothing in this class links it to another entity or id.
        /// </summary>
        public string Parent { get; set; }
    }

    /// <summary>The resources a user may start a conversation with, one row for each user and resource.</summary>
    [Table(Name = "dbo.ConversationAddUserList")]
    public class ConversationAddUserList
    {
        /// <summary>
        /// Both UserId and ResourceId carry [Key] and IsPrimaryKey, so identity is the pair. User 5
        /// with resource 12 and user 5 with resource 13 are two rows, while a repeated pair is
        /// treated as one entity.
        /// </summary>
        [Key]
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int UserId { get; set; }

        [Key]
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int ResourceId { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string ResourceName { get; set; }

        /// <summary>
        /// SmallInt maps to short. Because the column is NOT NULL the property is non-nullable and
        /// cannot hold a database NULL.
        /// </summary>
        [Column(DbType = "SmallInt NOT NULL")]
        public short ResourceTypeId { get; set; }

        /// <summary>
        /// The NVarChar(50) length lives only in the mapping metadata, and the setter does not
        /// enforce it.
        /// </summary>
        [Column(DbType = "NVarChar(50)")]
        public string ResInitials { get; set; }
    }

    /// <summary>The conversation groups that a conversation can be put in.</summary>
    [Table(Name = "dbo.ConversationsGroupView")]
    public class ConversationsGroupView
    {
        /// <summary>
        /// GroupId is the key both for DataAnnotations and for LINQ to SQL, and Editable(false)
        /// keeps it read-only to metadata-driven editors.
        /// </summary>
        [Key]
        [Editable(false)]
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int GroupId { get; set; }

        /// <summary>
        /// Nullable columns use Nullable&lt;T&gt;, so a missing date or resource id reads back as
        /// null rather than as DateTime.MinValue or 0.
        /// </summary>
        [Column(DbType = "DateTime")]
        public Nullable<DateTime> CreateDate { get; set; }

        [Column(DbType = "Int")]
        public Nullable<int> CreateResourceId { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string GroupName { get; set; }

        [Column(DbType = "Int")]
        public Nullable<int> GroupRefId { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int GroupType { get; set; }

        [Column(DbType = "Bit NOT NULL")]
        public bool IsActive { get; set; }

        [Column(DbType = "Int")]
        public Nullable<int> OwnerResourceId { get; set; }
    }

    /// <summary>The customers that the conversation search filters on.</summary>
    [Table(Name = "dbo.SearchFilterCust")]
    public class SearchFilterCust
    {
        /// <summary>
        /// CustId alone is the key, so each customer appears at most once as an entity of this
        /// view.
        /// </summary>
        [Key]
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int CustId { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string CustName { get; set; }

        [Column(DbType = "SmallInt NOT NULL")]
        public short CustTypeId { get; set; }

        [Column(DbType = "Bit NOT NULL")]
        public bool IsActive { get; set; }
    }

    /// <summary>A task of the task lists in the conversation center (ResId the task's resource).</summary>
    [Table(Name = "dbo.ConversationsTaskView")]
    public class ConversationsTaskView
    {
        /// <summary>
        /// TaskId is the single key, read-only to metadata-driven editors.
        /// </summary>
        [Key]
        [Editable(false)]
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int TaskId { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string CustName { get; set; }

        [Column(DbType = "DateTime")]
        public Nullable<DateTime> Deadline { get; set; }

        /// <summary>
        /// Decimal(18,2) keeps two places after the point, for example 7.25 hours. Both hour fields
        /// are nullable, so a task with no value has null, not 0.
        /// </summary>
        [Column(DbType = "Decimal(18,2)")]
        public Nullable<decimal> Hrs { get; set; }

        [Column(DbType = "Decimal(18,2)")]
        public Nullable<decimal> HrsTimeReg { get; set; }

        /// <summary>
        /// IconFile is an int in this view but a string in both ticket views, so values cannot be
        /// assigned directly between them.
        /// </summary>
        [Column(DbType = "Int")]
        public Nullable<int> IconFile { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string IconFileSmall { get; set; }

        /// <summary>
        /// Each of the six flags in this class is a NOT NULL bit, so every row has a definite true
        /// or false for it. The class keeps no rule tying the flags together.
        /// </summary>
        [Column(DbType = "Bit NOT NULL")]
        public bool IsActive { get; set; }

        [Column(DbType = "Bit NOT NULL")]
        public bool IsActiveLater { get; set; }

        [Column(DbType = "Bit NOT NULL")]
        public bool IsActiveToday { get; set; }

        [Column(DbType = "Bit NOT NULL")]
        public bool IsCompleted { get; set; }

        [Column(DbType = "Bit NOT NULL")]
        public bool IsFavorite { get; set; }

        [Column(DbType = "Bit NOT NULL")]
        public bool IsNotActive { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string JobText { get; set; }

        /// <summary>
        /// Both last-comment resource ids are nullable and read as null when the view has no value.
        /// </summary>
        [Column(DbType = "Int")]
        public Nullable<int> LastConvComResourceId { get; set; }

        [Column(DbType = "Int")]
        public Nullable<int> LastPublicConvComResourceId { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string PriorityText { get; set; }

        /// <summary>
        /// ResId is nullable here, while it is a NOT NULL int in ConversationsTicketViewPortal.
        /// </summary>
        [Column(DbType = "Int")]
        public Nullable<int> ResId { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string SubjectText { get; set; }

        [Column(DbType = "Int")]
        public Nullable<int> TicketTypeId { get; set; }
    }

    /// <summary>A ticket of the conversation center's ticket lists (IsClosed: the ticket's status is a closed one).</summary>
    [Table(Name = "dbo.ConversationsTicketView")]
    public class ConversationsTicketView
    {
        /// <summary>
        /// Keyed by TaskId like the task view, and read-only to metadata-driven editors.
        /// </summary>
        [Key]
        [Editable(false)]
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int TaskId { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string CategoryName { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string CustName { get; set; }

        [Column(DbType = "DateTime")]
        public Nullable<DateTime> Deadline { get; set; }

        [Column(DbType = "Decimal(18,2)")]
        public Nullable<decimal> Hrs { get; set; }

        [Column(DbType = "Decimal(18,2)")]
        public Nullable<decimal> HrsTimeReg { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string IconFile { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string IconFileSmall { get; set; }

        [Column(DbType = "Bit NOT NULL")]
        public bool IsFavorite { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string JobText { get; set; }

        [Column(DbType = "Int")]
        public Nullable<int> LastConvComResourceId { get; set; }

        [Column(DbType = "Int")]
        public Nullable<int> LastPublicConvComResourceId { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string PriorityText { get; set; }

        [Column(DbType = "Int")]
        public Nullable<int> ResId { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string SubjectText { get; set; }

        /// <summary>
        /// Author, responsible and supporter are separate nullable resource ids, and any of them
        /// may be null on a given row.
        /// </summary>
        [Column(DbType = "Int")]
        public Nullable<int> TicketAuthorResourceId { get; set; }

        [Column(DbType = "Int")]
        public Nullable<int> TicketResponsibleResourceId { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string TicketStatusName { get; set; }

        [Column(DbType = "Int")]
        public Nullable<int> TicketSupporterResourceId { get; set; }

        [Column(DbType = "Int")]
        public Nullable<int> TicketTypeId { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string TicketTypeName { get; set; }

        /// <summary>
        /// IsClosed is a NOT NULL bit here, so it is always true or false. In
        /// ConversationsTicketViewPortal the same name is a Nullable&lt;bool&gt;.
        /// </summary>
        [Column(DbType = "Bit NOT NULL")]
        public bool IsClosed { get; set; }
    }

    /// <summary>A ticket of a portal user's ticket list (ResId the portal user).</summary>
    [Table(Name = "dbo.ConversationsTicketViewPortal")]
    public class ConversationsTicketViewPortal
    {
        [Key]
        [Editable(false)]
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int TaskId { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string CategoryName { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string CustName { get; set; }

        [Column(DbType = "DateTime")]
        public Nullable<DateTime> Deadline { get; set; }

        /// <summary>
        /// Hrs and HrsTimeReg are Int in this view, so fractional hours cannot be held here, unlike
        /// the Decimal(18,2) fields of the other two views.
        /// </summary>
        [Column(DbType = "Int")]
        public Nullable<int> Hrs { get; set; }

        [Column(DbType = "Int")]
        public Nullable<int> HrsTimeReg { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string IconFile { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string IconFileSmall { get; set; }

        /// <summary>
        /// IsClosed and IsFavorite are nullable bits in this view, so readers must handle null as
        /// well as true and false.
        /// </summary>
        [Column(DbType = "Bit")]
        public Nullable<bool> IsClosed { get; set; }

        [Column(DbType = "Bit")]
        public Nullable<bool> IsFavorite { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string JobText { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string PriorityText { get; set; }

        /// <summary>
        /// ResId is NOT NULL in this view, so every row carries a resource id.
        /// </summary>
        [Column(DbType = "Int NOT NULL")]
        public int ResId { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string SubjectText { get; set; }

        [Column(DbType = "Int")]
        public Nullable<int> TicketAuthorResourceId { get; set; }

        [Column(DbType = "Int")]
        public Nullable<int> TicketResponsibleResourceId { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string TicketStatusName { get; set; }

        /// <summary>
        /// TicketSupporterResourceId is NOT NULL here, whereas it is nullable in
        /// ConversationsTicketView.
        /// </summary>
        [Column(DbType = "Int NOT NULL")]
        public int TicketSupporterResourceId { get; set; }

        [Column(DbType = "Int")]
        public Nullable<int> TicketTypeId { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string TicketTypeName { get; set; }
    }

    /// <summary>A user's own group of conversations (its name and colour).</summary>
    [Table(Name = "dbo.ConversationsUserGroup")]
    public class ConversationsUserGroup
    {
        /// <summary>
        /// IDENTITY with IsDbGenerated makes LINQ to SQL leave the column out of the INSERT and
        /// read the new value back after SubmitChanges. A new group therefore holds 0 until it is
        /// saved.
        /// </summary>
        [Key]
        [Editable(false)]
        [Column(DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int ConversationsUserGroupId { get; set; }

        /// <summary>
        /// The colour is stored as text of up to 50 characters, and the class does not check its
        /// form.
        /// </summary>
        [Column(DbType = "NVarChar(50)")]
        public string GroupColorHTML { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string GroupName { get; set; }

        /// <summary>
        /// ResourceId is NOT NULL, so every group has an owning resource.
        /// </summary>
        [Column(DbType = "Int NOT NULL")]
        public int ResourceId { get; set; }
    }

    /// <summary>A conversation in a user's group.</summary>
    [Table(Name = "dbo.ConversationsUserGroupData")]
    public class ConversationsUserGroupData
    {
        /// <summary>
        /// The key is database-generated in the same way as ConversationsUserGroupId, so it is 0
        /// until the row is saved.
        /// </summary>
        [Key]
        [Editable(false)]
        [Column(DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int ConversationsUserGroupDataId { get; set; }

        /// <summary>
        /// ConversationId and ConversationsUserGroupId link a conversation to a group only by
        /// value. There is no association attribute or uniqueness on the pair, so this mapping
        /// allows the same pair twice.
        /// </summary>
        [Column(DbType = "Int NOT NULL")]
        public int ConversationId { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int ConversationsUserGroupId { get; set; }
    }

    /// <summary>A resource of the quick search (a user's search rows, EmpId the user).</summary>
    [Table(Name = "dbo.QuickSearhResourceData")]
    public class QuickSearhResourceData
    {
        /// <summary>
        /// EmpId and KeyId together form the key, so one user can own many rows, told apart by
        /// KeyId.
        /// </summary>
        [Key]
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int EmpId { get; set; }

        [Key]
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int KeyId { get; set; }

        [Column(DbType = "Bit NOT NULL")]
        public bool IsActive { get; set; }

        /// <summary>
        /// ResourceId is not part of the key, so one resource can appear under several KeyIds for
        /// the same EmpId.
        /// </summary>
        [Column(DbType = "Int NOT NULL")]
        public int ResourceId { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string ResourceName { get; set; }

        [Column(DbType = "SmallInt NOT NULL")]
        public short ResourceTypeId { get; set; }
    }

    /// <summary>A resource with its parent (the company or customer it belongs to).</summary>
    [Table(Name = "dbo.RessGetParent")]
    public class RessGetParent
    {
        /// <summary>
        /// RessID is the key. ChildRessId is a separate NOT NULL column, and ParentResId is null
        /// when the view gives no parent.
        /// </summary>
        [Key]
        [Editable(false)]
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int RessID { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int ChildRessId { get; set; }

        [Column(DbType = "Int")]
        public Nullable<int> ParentResId { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string RessNavn { get; set; }
    }

    /// <summary>A resource of a job's team (dbo.JobTeam), for the job team of a conversation.</summary>
    [Table(Name = "dbo.JobTeam")]
    public class ConversationJobTeam
    {
        /// <summary>
        /// Both columns are primary-key parts for LINQ to SQL, so a row is one job and resource
        /// pair. Unlike the other mapped classes, they carry no DataAnnotations [Key].
        /// </summary>
        [Column(Name = "JobID", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int JobID { get; set; }

        [Column(Name = "RessID", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int RessID { get; set; }
    }

    /// <summary>A job's project (dbo.Job: the job and the project whose customer it is for).</summary>
    [Table(Name = "dbo.Job")]
    public class ConversationJob
    {
        /// <summary>
        /// ProjektID is NOT NULL, so every job row names a project. Matching it to
        /// ConversationProject.ProjektID yields the customer: job 10 with ProjektID 3, and project
        /// 3 with RessID 42, gives customer 42.
        /// </summary>
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int JobID { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int ProjektID { get; set; }
    }

    /// <summary>A project's customer (dbo.RessProjekter: RessID the customer).</summary>
    [Table(Name = "dbo.RessProjekter")]
    public class ConversationProject
    {
        /// <summary>
        /// ProjektID is the key, so each project maps to exactly one RessID in this table.
        /// </summary>
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int ProjektID { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int RessID { get; set; }
    }

    /// <summary>A person named (mentioned) in a comment, as the writer shows it.</summary>
    public class TMPMENRES
    {
        /// <summary>
        /// The class has no key or mapping attributes, and its flags are plain bools that default
        /// to false.
        /// </summary>
        public bool AddToTask { get; set; }

        public string Display { get; set; }

        public string Ferie { get; set; }

        /// <summary>
        /// Id and Type are plain ints that default to 0 when not set, and nothing here gives Type a
        /// meaning.
        /// </summary>
        public int Id { get; set; }

        public string Initials { get; set; }

        public bool IsEmp { get; set; }

        public string Mention { get; set; }

        public string Name { get; set; }

        public int Type { get; set; }
    }

    /// <summary>A participant of a conversation with the name of the company or customer it belongs to.</summary>
    public class ResourceInformation
    {
        /// <summary>
        /// Done is a plain flag that defaults to false, and this class keeps no rule for when it is
        /// set.
        /// </summary>
        public bool Done { get; set; }

        public string ParentResourceName { get; set; }

        public int RessId { get; set; }

        public string RessName { get; set; }
    }

    /// <summary>A list of strings passed whole to an operation (the mentions and tags of a comment).</summary>
    public class StringObject
    {
        /// <summary>
        /// The property holds whatever sequence is assigned and is null unless set. Any laziness of
        /// that sequence is kept, so consumers enumerate it as given.
        /// </summary>
        public IEnumerable<string> StringValue { get; set; }
    }
}
