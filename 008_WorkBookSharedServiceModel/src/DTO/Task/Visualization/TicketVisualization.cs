/*
 * Maps ticket views to their column names. TicketVisualization reads TicketView and
 * ExpiredTicketVisualization reads TicketsWithExpiredEndDate. TicketStatusVisualization carries
 * status widget rows, and TicketVisualizationStatistic carries priority, status, type and category
 * names. Most of the mapping is done by AliasAttribute, which lets a property keep a readable name
 * while reading a differently named column. Renaming a property therefore leaves the mapping
 * intact, but changing an alias changes which column is read.
 */
using System;
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.Task.Visualization
{
    /// <summary>
    /// Aliased TicketStatusWidgetData. Description reads the RefDescription column.
    /// </summary>
    [DatabaseTable(false)]
    [AliasAttribute("TicketStatusWidgetData")]
    public class TicketStatusVisualization
    {
        [PrimaryKey]
        public int Id { get; set; }

        public string RefType { get; set; }

        public int? RefId { get; set; }

        [AliasAttribute("RefDescription")]
        public string Description { get; set; }

        public string Area { get; set; }
    }

    /// <summary>
    /// Id reads the TaskId column, so a ticket here is identified by its task id.
    /// </summary>
    [AliasAttribute("TicketView")]
    public class TicketVisualization
    {
        [PrimaryKey]
        [AutoIncrement]
        [AliasAttribute("TaskId")]
        public int Id { get; set; }
        [AliasAttribute("TicketTypeId")]
        public int? TypeId { get; set; }

        [AliasAttribute("TicketTypeText")]
        public string TypeText { get; set; }
        [AliasAttribute("TicketTypeIcon")]
        public string TypeIcon { get; set; }

        /// <summary>
        /// The alias follows the column's spelling, PriorityID, and must match it exactly.
        /// </summary>
        [AliasAttribute("PriorityID")]
        public int PriorityId { get; set; }
        public string PriorityText { get; set; }

        [AliasAttribute("TicketStatusId")]
        public int? StatusId { get; set; }
        [AliasAttribute("TicketStatusName")]
        public string StatusName { get; set; }
        [AliasAttribute("TicketStatusSortIndex")]
        public int? StatusSortIndex { get; set; }

        /// <summary>
        /// Reads the TName column.
        /// </summary>
        [AliasAttribute("TName")]
        public string Name { get; set; }

        /// <summary>
        /// PrimaryKey and AutoIncrement also sit on AuthorId, ResourceId, AssignedResourceId and
        /// JobId, not only on Id. Any change to key handling on this class has to account for all
        /// of them.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [AliasAttribute("CustId")]
        [ForeignKeyInformation(typeof(Customer), "Id")]
        public int CustomerId { get; set; }

        [AliasAttribute("CustName")]
        public string CustomerName { get; set; }

        public string AuthorName { get; set; }
        [PrimaryKey]
        [AutoIncrement]
        public int? AuthorId { get; set; }

        public string SupporterName { get; set; }

        /// <summary>
        /// ResourceName, ResourceId and ResourceInitials read the TicketResponsible columns. The
        /// AssignedResource fields read columns named like the properties themselves.
        /// </summary>
        [AliasAttribute("TicketResponsible")]
        public string ResourceName { get; set; }
        [PrimaryKey]
        [AutoIncrement]
        [AliasAttribute("TicketResponsibleId")]
        [ForeignKeyInformation(typeof(Resource), "Id")]
        public int? ResourceId { get; set; }

        [AliasAttribute("TicketResponsibleInitials")]
        public string ResourceInitials { get; set; }

        public string AssignedResourceName { get; set; }
        [PrimaryKey]
        [AutoIncrement]
        public int? AssignedResourceId { get; set; }

        public string AssignedResourceInitials { get; set; }

        public DateTime? TicketStartDate { get; set; }
        public DateTime? TicketEndDate { get; set; }

        [AliasAttribute("TicketCategoryId")]
        public int? CategoryId { get; set; }
        public string CategoryName { get; set; }
        [AliasAttribute("TicketCategorySortIndex")]
        public int? CategorySortIndex { get; set; }
        public string JobText { get; set; }

        /// <summary>
        /// A non-null int read from TStatus, separate from the nullable StatusId read from
        /// TicketStatusId above.
        /// </summary>
        [AliasAttribute("TStatus")]
        public int TaskStatus { get; set; }
        [AliasAttribute("TicketReceived")]
        public DateTime? Received { get; set; }

        [AliasAttribute("TicketTeamId")]
        public int? TeamId { get; set; }
        [AliasAttribute("TicketTeamName")]
        public string TeamName { get; set; }

        [PrimaryKey]
        [AutoIncrement]
        [ForeignKeyInformation(typeof(Job.Job), "Id")]
        public int JobId { get; set; }

        [ForeignKeyInformation(typeof(ServiceLine), "Id")]
        public int? ServiceLineId { get; set; }

        /// <summary>
        /// These two hold resource lists as single strings rather than as collections.
        /// </summary>
        public string AllocatedDoneResources { get; set; }

        public string AllocatedNotDoneResources { get; set; }

        public DateTime? LastCommentDate { get; set; }

        public int? LastUpdateResourceId { get; set; }

        public string LastUpdateResourceName { get; set; }
    }

    public class TicketVisualizationStatistic
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }
        public string CustomerName { get; set; }
        /// <summary>
        /// Priority and wbEnumDescription both map to the wbEnumDescription column, so the two
        /// properties carry the same value.
        /// </summary>
        [AliasAttribute("wbEnumDescription")]
        public string Priority { get; set; }

        public string wbEnumDescription { get; set; }

        public string TableChangeLogNewValue { get; set; }

        /// <summary>
        /// OldPriority reads TableChangeLogNewValue, the same column as the property just above it.
        /// </summary>
        [AliasAttribute("TableChangeLogNewValue")]
        public string OldPriority { get; set; }

        public string TicketStatusName { get; set; }
        public string TicketTypeName { get; set; }
        public string TicketCategoryName { get; set; }
        public DateTime? CreateDate { get; set; }
    }

    [AliasAttribute("TicketsWithExpiredEndDate")]
    public class ExpiredTicketVisualization
    {
        /// <summary>
        /// Id reads TaskId, while TaskNumber comes from a column of its own.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [AliasAttribute("TaskId")]
        public int Id { get; set; }

        public int TaskNumber { get; set; }

        public string TaskName { get; set; }

        /// <summary>
        /// The aliases JobStatusID and JobID follow the column spellings exactly.
        /// </summary>
        [AliasAttribute("JobStatusID")]
        [ForeignKeyInformation(typeof(JobStatus), "Id")]
        public int JobStatusId { get; set; }

        [AliasAttribute("CustName")]
        public string CustomerName { get; set; }

        [PrimaryKey]
        [AutoIncrement]
        [AliasAttribute("JobID")]
        [ForeignKeyInformation(typeof(Job.Job), "Id")]
        public int JobId { get; set; }

        [AliasAttribute("JobText")]
        public string JobName { get; set; }

        public string TaskText { get; set; }

        public DateTime EndDate { get; set; }

        /// <summary>
        /// ProjectManagerId and ResponsibleResouceId are non-null ints read from
        /// JobProjectManagerId and TaskResponsibleResouceId. ProductionManagerId is nullable.
        /// </summary>
        [AliasAttribute("JobProjectManagerId")]
        public int ProjectManagerId { get; set; }

        public int? ProductionManagerId { get; set; }

        [AliasAttribute("TaskResponsibleResouceId")]
        public int ResponsibleResouceId { get; set; }

        public string ResourcesNotFinished { get; set; }

        public string ResourcesFinished { get; set; }

        public string PriorityImage { get; set; }

        public string PriorityText { get; set; }

        [ForeignKeyInformation(typeof(TicketType), "Id")]
        public int? TicketTypeId { get; set; }

        public string ProductionManagerName { get; set; }

        public string ProjectManagerName { get; set; }

        public int? PriorityId { get; set; }
    }
}
