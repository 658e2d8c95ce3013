using ServiceStack.DataAnnotations;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.Constants;

namespace WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Visualization
{
    /// <summary>
    /// This class belongs to the <see cref="TimeEntryApprovalStaticisticsVisualization">TimeEntryApprovalStaticisticsVisualization</see> class
    /// </summary>
    [DatabaseTable(false)]
    public class TimeEntryStatisticsEntry
    {
        /// <summary>
        /// ResourceId is kept out of the serialized payload because the parent visualization
        /// already carries it once per resource.
        /// </summary>
        [ForeignKeyInformation(typeof(DTO.Resources.Resource), nameof(DTO.Resources.Resource.Id))]
        [IgnoreDataMember]
        public int ResourceId { get; set; }
        public int BlockNumber { get; set; }
        public DateTime BeginDate { get; set; }
        public DateTime EndDate { get; set; }
        public Decimal TimeRegistrationHours { get; set; }
        public Decimal CapacityHours { get; set; }
        /// <summary>
        /// The raw counts are hidden from the data contract, so clients see only the Has flags
        /// below. The flags are true for any nonzero count, including a negative one.
        /// </summary>
        [IgnoreDataMember]
        public int ApprovedRecords { get; set; }
        /// <summary>
        /// Computed from ApprovedRecords and marked Ignore so OrmLite never maps it to a column.
        /// </summary>
        [Ignore]
        public bool HasApprovedRecords { get { return ApprovedRecords != 0; } }
        [IgnoreDataMember]
        public int NonApprovedRecords { get; set; }
        [Ignore]
        public bool HasNonApprovedRecords { get { return NonApprovedRecords != 0; } }
        [IgnoreDataMember]
        public int RejectedRecords { get; set; }
        [Ignore]
        public bool HasRejectedRecords { get { return RejectedRecords != 0; } }
        public bool ApprovalRequired { get; set; }

        /// <summary>
        /// The period of the entry and its count of time entries (029's approval statistics: the rows of
        /// ResourceTimeRegApprovalStatistics, and the empty periods it adds).
        /// </summary>
        public DateTime From { get; set; }
        public DateTime To { get; set; }
        public int Count { get; set; }
        public int ApprovedCountColored { get; set; }
    }

    /// <summary>
    /// This class is the parent class and holds 1 obj per resource
    /// The entries for each resource description are located in the Entries list
    /// </summary>
    public class TimeEntryApprovalStaticisticsVisualization
    {
        [ForeignKeyInformation(typeof(DTO.Resources.Resource), nameof(DTO.Resources.Resource.Id))]
        public int ResourceId { get; set; }
        public List<TimeEntryStatisticsEntry> Entries { get; set; }
    }

    /// <summary>
    /// One block is a date range. Blocks is shared by all resources, and each entry's BlockNumber
    /// and BeginDate/EndDate are meant to line up with it.
    /// </summary>
    [DatabaseTable(false)]
    public class TimeEntryApprovalStatisticsBlockSpecification
    {
        public DateTime BeginDate { get; set; }
        public DateTime EndDate { get; set; }
    }

    /// <summary>
    /// Blocks is the common column layout. ResourceData holds one row per resource whose Entries
    /// follow those blocks.
    /// </summary>
    public class TimeEntryApprovalStaticisticsOverviewVisualization
    {
        public List<TimeEntryApprovalStatisticsBlockSpecification> Blocks { get; set; }
        public List<TimeEntryApprovalStaticisticsVisualization> ResourceData { get; set; }

        /// <summary>
        /// The periods asked for (count, stride and its unit), the colouring counts (-1: none) and the resources of the rows,
        /// as 029's approval statistics fill them.
        /// </summary>
        public int Count { get; set; }
        public int ToBeApprovedCountColored { get; set; }
        public int ApprovedCountColored { get; set; }
        public int DeniedCountColored { get; set; }
        public int DeviationCountColored { get; set; }
        public int Stride { get; set; }
        public StrideTimeTypeEnum StrideTimeType { get; set; }
        public List<DTO.Core.MinimalEmployee> Resources { get; set; }
    }

    /// <summary>
    /// Hour totals split by category, plus the approvers for the same selection.
    /// </summary>
    public class TimeEntryStatisticsDetailsVisualization
    {
        public Decimal WorkHours { get; set; }
        public Decimal ClientHours { get; set; }
        public Decimal ProspectHours { get; set; }
        public Decimal InternalHours { get; set; }
        public Decimal VacationHours { get; set; }
        public Decimal IllnessHours { get; set; }
        public List<TimeEntryApproverVisualization> Approvers { get; set; }

        // Written for 029's statistics details (TimeEntryVisualizationService): the period it answers for, the resource's
        // work week and the chart values per chart.
        public int StrideTimeType { get; set; }
        public int Stride { get; set; }
        public int Index { get; set; }
        public WorkWeek WorkWeek { get; set; }
        public List<WorkBook.Shared.ServiceModel.DTO.Core.MinimalEmployee> Resources { get; set; }
        public Dictionary<TimeRegStatusChartTypeEnum, List<Dictionary<string, object>>> StatusCategories { get; set; }
    }


    public class TimeEntryTasksTodayVisualization
    {
        public int TaskId { get; set; }
        public Decimal Hours { get; set; }

        // Written for 029's tasks of today (TimeEntryVisualizationService): the values it fills from the day's entries.
        public int JobId { get; set; }
        public string TaskDescription { get; set; }
        public string JobName { get; set; }
        public string JobDescription { get; set; }
        public bool JobDescriptionRequired { get; set; }
        public WorkBook.Shared.Constants.TaskTypesEnum TaskType { get; set; }
        public int? TaskTypeId { get; set; }
        public string TaskDescriptionFieldText { get; set; }
        public WorkBook.Shared.Constants.CustomerType? CustomerType { get; set; }
        public bool Access { get; set; }
        public int? Accuracy { get; set; }
        public bool Enable { get; set; }
    }

    public class TimeEntryJobVisualization
    {
        public int ResourceId { get; set; }
        /// <summary>
        /// The property name is spelled JobkId. Renaming it changes the serialized field and any
        /// column mapped by name.
        /// </summary>
        public int JobkId { get; set; }
        /// <summary>
        /// Task id (nullable)
        /// </summary>
        public int? TaskId { get; set; }
        /// <summary>
        /// Activity id (nullable)
        /// </summary>
        public int? ActivityId { get; set; }
        public Decimal Hours { get; set; }
        public DateTime RegistrationDate { get; set; }
        public int SequenceNumber { get; set; }
    }
}
