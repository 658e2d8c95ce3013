/*
 * Defines four result row types for scheduling queries. Each maps its columns with LINQ to SQL
 * Column attributes, whose Storage names the private field that the data context writes directly.
 * Each class is paired through MetadataTypeAttribute with a nested, private-constructor class that
 * marks one property as [Key], giving WCF RIA Services an entity identity without adding the
 * attribute to the mapped class itself. The summary and detail rows also carry an unmapped
 * DayDatas list for per-day objects that materialization does not fill. The two list types
 * override ToString to return their text column, with an empty string in place of null.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using System;
using ColumnAttribute = System.Data.Linq.Mapping.ColumnAttribute;

// The MetadataTypeAttribute identifies ScheduleEmployeeTaskSummaryResultMetaData as the class
// that carries additional metadata for the ScheduleEmployeeTaskSummaryResult class.
namespace WorkBook.Server.Services.SchedulingBook
 {
    /// <summary>
    /// Links this class to the nested metadata class, where ResourceId is declared as the key. If
    /// this attribute stops naming that nested type, the key declaration no longer applies.
    /// </summary>
    [MetadataTypeAttribute(typeof(ScheduleEmployeeTaskSummaryResult.ScheduleEmployeeTaskSummaryResultMetaData))]
    public class ScheduleEmployeeTaskSummaryResult
    {
        #region Members

        /// <summary>
        /// This is the key value for the type (see the metadata class). As an Int NOT NULL column
        /// it is 0 in a new instance until it is filled.
        /// </summary>
        private int _ResourceId;
        
        private string _ResourceName;
        
        /// <summary>
        /// The picture is held as System.Data.Linq.Binary, LINQ to SQL's immutable byte wrapper,
        /// mapped to an Image column that may be null.
        /// </summary>
        private System.Data.Linq.Binary _ResourcePicture24;
        
        private string _Position;
        
        /// <summary>
        /// Capacity and the figures below are Money columns mapped to nullable decimal, so a
        /// missing value stays null instead of becoming 0. Any arithmetic combining them has to
        /// handle null.
        /// </summary>
        private System.Nullable<decimal> _Capacity;
        
        private System.Nullable<decimal> _Absence;
        
        private System.Nullable<decimal> _TaskAllocation;
        
        private System.Nullable<decimal> _FreeCapacity;
        
        private System.Nullable<decimal> _TimeEntryTask;
        
        private System.Nullable<decimal> _TimeEntryNonTask;
        
        /// <summary>
        /// Like the other figures, AllocationPercent is taken as delivered by the query, because
        /// nothing in this class derives it from capacity or allocation.
        /// </summary>
        private System.Nullable<decimal> _AllocationPercent;
        #endregion

        public ScheduleEmployeeTaskSummaryResult()
        {
        }

        #region Serialization support
        #endregion

        [Column(Storage = "_ResourceId", DbType = "Int NOT NULL")]
        public int ResourceId
        {
            get
            {
                return this._ResourceId;
            }
            set
            {
                if ((this._ResourceId != value))
                {
                    this._ResourceId = value;
                }
            }
        }

        [Column(Storage = "_ResourceName", DbType = "NVarChar(250)")]
        public string ResourceName
        {
            get
            {
                return this._ResourceName;
            }
            set
            {
                if ((this._ResourceName != value))
                {
                    this._ResourceName = value;
                }
            }
        }

        [Column(Storage = "_ResourcePicture24", DbType = "Image", CanBeNull = true)]
        public System.Data.Linq.Binary ResourcePicture24
        {
            get
            {
                return this._ResourcePicture24;
            }
            set
            {
                if ((this._ResourcePicture24 != value))
                {
                    this._ResourcePicture24 = value;
                }
            }
        }

        [Column(Storage = "_Position", DbType = "NVarChar(250)")]
        public string Position
        {
            get
            {
                return this._Position;
            }
            set
            {
                if ((this._Position != value))
                {
                    this._Position = value;
                }
            }
        }

        [Column(Storage = "_Capacity", DbType = "Money")]
        public System.Nullable<decimal> Capacity
        {
            get
            {
                return this._Capacity;
            }
            set
            {
                // Lifted comparison treats two nulls as equal and null versus 0 as different, so
                // assigning 0 over null does store the 0.
                if ((this._Capacity != value))
                {
                    this._Capacity = value;
                }
            }
        }

        [Column(Storage = "_Absence", DbType = "Money")]
        public System.Nullable<decimal> Absence
        {
            get
            {
                return this._Absence;
            }
            set
            {
                if ((this._Absence != value))
                {
                    this._Absence = value;
                }
            }
        }

        [Column(Storage = "_TaskAllocation", DbType = "Money")]
        public System.Nullable<decimal> TaskAllocation
        {
            get
            {
                return this._TaskAllocation;
            }
            set
            {
                if ((this._TaskAllocation != value))
                {
                    this._TaskAllocation = value;
                }
            }
        }

        [Column(Storage = "_FreeCapacity", DbType = "Money")]
        public System.Nullable<decimal> FreeCapacity
        {
            get
            {
                return this._FreeCapacity;
            }
            set
            {
                if ((this._FreeCapacity != value))
                {
                    this._FreeCapacity = value;
                }
            }
        }

        [Column(Storage = "_TimeEntryTask", DbType = "Money")]
        public System.Nullable<decimal> TimeEntryTask
        {
            get
            {
                return this._TimeEntryTask;
            }
            set
            {
                if ((this._TimeEntryTask != value))
                {
                    this._TimeEntryTask = value;
                }
            }
        }

        [Column(Storage = "_TimeEntryNonTask", DbType = "Money")]
        public System.Nullable<decimal> TimeEntryNonTask
        {
            get
            {
                return this._TimeEntryNonTask;
            }
            set
            {
                if ((this._TimeEntryNonTask != value))
                {
                    this._TimeEntryNonTask = value;
                }
            }
        }

        [Column(Storage = "_AllocationPercent", DbType = "Money")]
        public System.Nullable<decimal> AllocationPercent
        {
            get
            {
                return this._AllocationPercent;
            }
            set
            {
                if ((this._AllocationPercent != value))
                {
                    this._AllocationPercent = value;
                }
            }
        }

        /// <summary>
        /// Has no Column attribute, so LINQ to SQL leaves it null on materialized rows. It holds a
        /// list only after a caller assigns one, and readers must allow for null.
        /// </summary>
        public List<ScheduleEmployeeTaskSummaryDayDataResult> DayDatas { get; set; }
        #region Metadata Only Class
        /// <summary>
        /// A metadata-only companion class. Its property names must match the outer class exactly,
        /// because only the attributes placed on them are read, which is why the property type can
        /// be object.
        /// </summary>
        internal sealed class ScheduleEmployeeTaskSummaryResultMetaData
        {
            // Metadata classes are not meant to be instantiated.
            private ScheduleEmployeeTaskSummaryResultMetaData()
            {
            }

            /// <summary>
            /// Marks ResourceId as the entity key, so rows of one result set are told apart by
            /// ResourceId alone, and two rows with the same ResourceId would claim one identity.
            /// </summary>
            [Key]
            public object ResourceId { get; set; }
        }
        #endregion
    }
}

// The MetadataTypeAttribute identifies ScheduleEmployeeTaskDetailResultMetaData as the class
// that carries additional metadata for the ScheduleEmployeeTaskDetailResult class.
namespace WorkBook.Server.Services.SchedulingBook
 {
    /// <summary>
    /// Per-task detail row whose metadata class makes TaskResId the key instead of TaskId or JobID.
    /// </summary>
    [MetadataTypeAttribute(typeof(ScheduleEmployeeTaskDetailResult.ScheduleEmployeeTaskDetailResultMetaData))]
    public class ScheduleEmployeeTaskDetailResult
    {
        #region Members

        /// <summary>
        /// Because this is the key, the same TaskId or JobID may appear on several rows as long as
        /// each TaskResId differs.
        /// </summary>
        private int _TaskResId;
        
        private int _JobID;
        
        private int _PlanId;
        
        private string _JobText;
        
        private int _TaskId;
        
        private string _TaskText;
        
        private string _TNote;
        
        /// <summary>
        /// Start and end are split into separate nullable DateTime columns for date and time.
        /// Nothing here combines them into one moment, and any of the four may be null.
        /// </summary>
        private System.Nullable<System.DateTime> _StartDate;
        
        private System.Nullable<System.DateTime> _StartTime;
        
        private System.Nullable<System.DateTime> _EndDate;
        
        private System.Nullable<System.DateTime> _EndTime;
        
        /// <summary>
        /// This and TimeEntryHours are Money NOT NULL columns mapped to non-nullable decimal, so
        /// unlike the summary figures they are never null and default to 0.
        /// </summary>
        private decimal _AllocatedHours;
        
        private decimal _TimeEntryHours;
        
        private string _TaskIcon;
        
        private System.Nullable<decimal> _TaskProgress;
        #endregion

        public ScheduleEmployeeTaskDetailResult()
        {
        }

        #region Serialization support
        #endregion

        [Column(Storage = "_TaskResId", DbType = "Int NOT NULL")]
        public int TaskResId
        {
            get
            {
                return this._TaskResId;
            }
            set
            {
                if ((this._TaskResId != value))
                {
                    this._TaskResId = value;
                }
            }
        }

        [Column(Storage = "_JobID", DbType = "Int NOT NULL")]
        public int JobID
        {
            get
            {
                return this._JobID;
            }
            set
            {
                if ((this._JobID != value))
                {
                    this._JobID = value;
                }
            }
        }

        [Column(Storage = "_PlanId", DbType = "Int NOT NULL")]
        public int PlanId
        {
            get
            {
                return this._PlanId;
            }
            set
            {
                if ((this._PlanId != value))
                {
                    this._PlanId = value;
                }
            }
        }

        /// <summary>
        /// Mapped as NVarChar(521), while the job list type below maps its JobText as
        /// NVarChar(500).
        /// </summary>
        [Column(Storage = "_JobText", DbType = "NVarChar(521)")]
        public string JobText
        {
            get
            {
                return this._JobText;
            }
            set
            {
                if ((this._JobText != value))
                {
                    this._JobText = value;
                }
            }
        }

        [Column(Storage = "_TaskId", DbType = "Int NOT NULL")]
        public int TaskId
        {
            get
            {
                return this._TaskId;
            }
            set
            {
                if ((this._TaskId != value))
                {
                    this._TaskId = value;
                }
            }
        }

        [Column(Storage = "_TaskText", DbType = "NVarChar(514)")]
        public string TaskText
        {
            get
            {
                return this._TaskText;
            }
            set
            {
                if ((this._TaskText != value))
                {
                    this._TaskText = value;
                }
            }
        }

        [Column(Storage = "_TNote", DbType = "NVarChar(MAX)")]
        public string TNote
        {
            get
            {
                return this._TNote;
            }
            set
            {
                if ((this._TNote != value))
                {
                    this._TNote = value;
                }
            }
        }

        [Column(Storage = "_StartDate", DbType = "DateTime")]
        public System.Nullable<System.DateTime> StartDate
        {
            get
            {
                return this._StartDate;
            }
            set
            {
                if ((this._StartDate != value))
                {
                    this._StartDate = value;
                }
            }
        }

        [Column(Storage = "_StartTime", DbType = "DateTime")]
        public System.Nullable<System.DateTime> StartTime
        {
            get
            {
                return this._StartTime;
            }
            set
            {
                if ((this._StartTime != value))
                {
                    this._StartTime = value;
                }
            }
        }

        [Column(Storage = "_EndDate", DbType = "DateTime")]
        public System.Nullable<System.DateTime> EndDate
        {
            get
            {
                return this._EndDate;
            }
            set
            {
                if ((this._EndDate != value))
                {
                    this._EndDate = value;
                }
            }
        }

        [Column(Storage = "_EndTime", DbType = "DateTime")]
        public System.Nullable<System.DateTime> EndTime
        {
            get
            {
                return this._EndTime;
            }
            set
            {
                if ((this._EndTime != value))
                {
                    this._EndTime = value;
                }
            }
        }

        [Column(Storage = "_AllocatedHours", DbType = "Money NOT NULL")]
        public decimal AllocatedHours
        {
            get
            {
                return this._AllocatedHours;
            }
            set
            {
                if ((this._AllocatedHours != value))
                {
                    this._AllocatedHours = value;
                }
            }
        }

        [Column(Storage = "_TimeEntryHours", DbType = "Money NOT NULL")]
        public decimal TimeEntryHours
        {
            get
            {
                return this._TimeEntryHours;
            }
            set
            {
                if ((this._TimeEntryHours != value))
                {
                    this._TimeEntryHours = value;
                }
            }
        }

        /// <summary>
        /// Declared as non-nullable nvarchar(25) through CanBeNull = false, though the field itself
        /// still starts null in a new instance.
        /// </summary>
        [Column(Storage = "_TaskIcon", DbType = "nvarchar(25) NOT NULL", CanBeNull = false)]
        public string TaskIcon
        {
            get
            {
                return this._TaskIcon;
            }
            set
            {
                if ((this._TaskIcon != value))
                {
                    this._TaskIcon = value;
                }
            }
        }

        /// <summary>
        /// TaskProgress stays nullable, unlike the two hour totals above, so a missing progress
        /// value reads as null.
        /// </summary>
        [Column(Storage = "_TaskProgress", DbType = "Money")]
        public System.Nullable<decimal> TaskProgress
        {
            get
            {
                return this._TaskProgress;
            }
            set
            {
                if ((this._TaskProgress != value))
                {
                    this._TaskProgress = value;
                }
            }
        }

        /// <summary>
        /// Unmapped like the summary row's list, so it is null after materialization until a caller
        /// assigns the day entries.
        /// </summary>
        public List<ScheduleEmployeeTaskDetailDayDataResult> DayDatas { get; set; }
        #region Metadata Only Class
        internal sealed class ScheduleEmployeeTaskDetailResultMetaData
        {
            // Metadata classes are not meant to be instantiated.
            private ScheduleEmployeeTaskDetailResultMetaData()
            {
            }

            /// <summary>
            /// TaskResId is the key, so each row in a detail result is expected to carry a distinct
            /// TaskResId.
            /// </summary>
            [Key]
            public object TaskResId { get; set; }
        }
        #endregion
    }
}

// The MetadataTypeAttribute identifies GetJobListWithActiveTaskResultMetaData as the class
// that carries additional metadata for the GetJobListWithActiveTaskResult class.
namespace WorkBook.Server.Services.SchedulingBook
 {
    /// <summary>
    /// Minimal job row with an id and a display text, keyed on JobID through its metadata class.
    /// </summary>
    [MetadataTypeAttribute(typeof(GetJobListWithActiveTaskResult.GetJobListWithActiveTaskResultMetaData))]
    public class GetJobListWithActiveTaskResult
    {
        /// <summary>
        /// Returns JobText, or an empty string when JobText is null, so anything that displays the
        /// object through ToString shows the job text and never null.
        /// </summary>
        public override string ToString()
        {
            return JobText ?? string.Empty;
        }
        #region Members

        /// <summary>
        /// JobID is the key (see the metadata class) and is 0 until it is set.
        /// </summary>
        private int _JobID;
        
        private string _JobText;
        #endregion

        public GetJobListWithActiveTaskResult()
        {
        }

        #region Serialization support
        #endregion

        [Column(Storage = "_JobID", DbType = "Int NOT NULL")]
        public int JobID
        {
            get
            {
                return this._JobID;
            }
            set
            {
                if ((this._JobID != value))
                {
                    this._JobID = value;
                }
            }
        }

        [Column(Storage = "_JobText", DbType = "NVarChar(500)")]
        public string JobText
        {
            get
            {
                return this._JobText;
            }
            set
            {
                if ((this._JobText != value))
                {
                    this._JobText = value;
                }
            }
        }
        #region Metadata Only Class
        internal sealed class GetJobListWithActiveTaskResultMetaData
        {
            // Metadata classes are not meant to be instantiated.
            private GetJobListWithActiveTaskResultMetaData()
            {
            }

            /// <summary>
            /// Keying on JobID means each job should occur once per result, since rows sharing a
            /// JobID share an identity.
            /// </summary>
            [Key]
            public object JobID { get; set; }
        }
        #endregion
    }
}

// The MetadataTypeAttribute identifies GetJobTaskListActiveTaskResultMetaData as the class
// that carries additional metadata for the GetJobTaskListActiveTaskResult class.
namespace WorkBook.Server.Services.SchedulingBook
 {
    /// <summary>
    /// Minimal task row with an id, a text and an optional date range, keyed on TaskId through its
    /// metadata class.
    /// </summary>
    [MetadataTypeAttribute(typeof(GetJobTaskListActiveTaskResult.GetJobTaskListActiveTaskResultMetaData))]
    public class GetJobTaskListActiveTaskResult
    {
        /// <summary>
        /// Like the job row, it returns TaskText with null replaced by an empty string for display.
        /// </summary>
        public override string ToString()
        {
            return TaskText ?? string.Empty;
        }
        #region Members

        private int _TaskId;
        
        private string _TaskText;
        
        /// <summary>
        /// Both dates are nullable, so a task may have no start, no end or neither. No check here
        /// keeps StartDate before EndDate.
        /// </summary>
        private System.Nullable<System.DateTime> _StartDate;
        
        private System.Nullable<System.DateTime> _EndDate;
        #endregion

        public GetJobTaskListActiveTaskResult()
        {
        }

        #region Serialization support
        #endregion

        [Column(Storage = "_TaskId", DbType = "Int NOT NULL")]
        public int TaskId
        {
            get
            {
                return this._TaskId;
            }
            set
            {
                if ((this._TaskId != value))
                {
                    this._TaskId = value;
                }
            }
        }

        [Column(Storage = "_TaskText", DbType = "NVarChar(500)")]
        public string TaskText
        {
            get
            {
                return this._TaskText;
            }
            set
            {
                if ((this._TaskText != value))
                {
                    this._TaskText = value;
                }
            }
        }

        [Column(Storage = "_StartDate", DbType = "DateTime")]
        public System.Nullable<System.DateTime> StartDate
        {
            get
            {
                return this._StartDate;
            }
            set
            {
                if ((this._StartDate != value))
                {
                    this._StartDate = value;
                }
            }
        }

        [Column(Storage = "_EndDate", DbType = "DateTime")]
        public System.Nullable<System.DateTime> EndDate
        {
            get
            {
                return this._EndDate;
            }
            set
            {
                if ((this._EndDate != value))
                {
                    this._EndDate = value;
                }
            }
        }
        #region Metadata Only Class
        internal sealed class GetJobTaskListActiveTaskResultMetaData
        {
            // Metadata classes are not meant to be instantiated.
            private GetJobTaskListActiveTaskResultMetaData()
            {
            }

            /// <summary>
            /// TaskId is the key of this type, so each task should occur once in a result.
            /// </summary>
            [Key]
            public object TaskId { get; set; }
        }
        #endregion
    }
}
