/*
 * Defines a flat row type whose public properties LINQ to SQL fills from query result columns,
 * matched through the Storage field named in each Column attribute, so that a RIA Services domain
 * service can expose it as an entity. Each property simply reads and writes its private backing
 * field. Setters skip the write when the value is unchanged and raise no change notification. A
 * nested metadata class, attached through MetadataType, supplies the entity key, because the row
 * type itself declares none. Instances share no state and need no particular call order.
 */
namespace WorkBook.Server.Services.SchedulingBook {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.ServiceModel.DomainServices.Server;


    /// <summary>
    /// MetadataType makes attributes placed on the nested class's same-named properties apply to
    /// this class's properties. The Key on the nested TaskId therefore marks this class's TaskId as
    /// the entity key without any attribute being added here.
    /// </summary>
    [MetadataType(typeof(ScheduleWeekListResourceTaskListResult.ScheduleWeekListResourceTaskListResultMetaData))]
    public class ScheduleWeekListResourceTaskListResult {
        /// <summary>
        /// Backing fields are named in each Column attribute's Storage, so LINQ to SQL writes them
        /// directly rather than through the property setters. Renaming a field without updating its
        /// Storage string breaks that column's mapping.
        /// </summary>
        private int _CustId;

        private string _CustName;

        private string _JobName;

        private int _TaskId;

        private string _TaskText;

        private Nullable<System.DateTime> _StartDate;

        private Nullable<System.DateTime> _StartTime;

        private Nullable<System.DateTime> _EndDate;

        private Nullable<DateTime> _EndTime;

        private string _ActivityText;

        private bool _Milestone;

        private int _PriorityID;

        private string _PriorityIcon;

        private string _PriorityText;

        private decimal _TaskHours;

        private decimal _TimeEntryHours;

        private Nullable<decimal> _HoursPercent;

        private string _ResourceList;
        
        private string _AuthorName;

        private bool _IsBillable;

        private decimal _HoursNotAlloced;

        private Nullable<decimal> _HoursAllocatedPeriod;

        private int _TaskResId;

        private int _JobID;

        private int _JobStatusID;

        private bool _DropCapacityCalc;

        private string _TName;

        /// <summary>
        /// LINQ to SQL needs a public parameterless constructor to create each row before filling
        /// its fields. Removing it stops materialization of this type.
        /// </summary>
        public ScheduleWeekListResourceTaskListResult() {
        }

        /// <summary>
        /// Int NOT NULL maps to a non-nullable int. A NULL arriving in this column makes
        /// materialization fail rather than becoming zero.
        /// </summary>
        [Column(Storage="_CustId", DbType="Int NOT NULL")]
        public int CustId {
            get {
                return this._CustId;
            }
            set {
                // The inequality test only skips a redundant assignment. With no notification or
                // dirty tracking here, the result is the same as always assigning.
                if ((this._CustId != value)) {
                    this._CustId = value;
                }
            }
        }
        
        /// <summary>
        /// CanBeNull=false declares the column non-nullable to LINQ to SQL, but the property still
        /// accepts null from code. The 250 length in DbType is not checked by the setter.
        /// </summary>
        [Column(Storage="_CustName", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
        public string CustName {
            get {
                return this._CustName;
            }
            set {
                if ((this._CustName != value)) {
                    this._CustName = value;
                }
            }
        }
        
        [Column(Storage="_JobName", DbType="NVarChar(500)")]
        public string JobName {
            get {
                return this._JobName;
            }
            set {
                if ((this._JobName != value)) {
                    this._JobName = value;
                }
            }
        }
        
        [Column(Storage="_TaskId", DbType="Int NOT NULL")]
        public int TaskId {
            get {
                return this._TaskId;
            }
            set {
                if ((this._TaskId != value)) {
                    this._TaskId = value;
                }
            }
        }
        
        [Column(Storage="_TaskText", DbType="NVarChar(514)")]
        public string TaskText {
            get {
                return this._TaskText;
            }
            set {
                if ((this._TaskText != value)) {
                    this._TaskText = value;
                }
            }
        }
        
        /// <summary>
        /// The start and end values are stored as separate nullable DateTime pairs for date and
        /// time. This class keeps all four independent and never combines them.
        /// </summary>
        [Column(Storage="_StartDate", DbType="DateTime")]
        public Nullable<System.DateTime> StartDate {
            get {
                return this._StartDate;
            }
            set {
                // Lifted != on nullable values treats null and null as equal. Setting null over
                // null therefore skips the write, while null against any date counts as a change
                // and is stored.
                if ((this._StartDate != value)) {
                    this._StartDate = value;
                }
            }
        }
        
        [Column(Storage="_StartTime", DbType="DateTime")]
        public Nullable<System.DateTime> StartTime {
            get {
                return this._StartTime;
            }
            set {
                if ((this._StartTime != value)) {
                    this._StartTime = value;
                }
            }
        }
        
        [Column(Storage="_EndDate", DbType="DateTime")]
        public Nullable<System.DateTime> EndDate {
            get {
                return this._EndDate;
            }
            set {
                if ((this._EndDate != value)) {
                    this._EndDate = value;
                }
            }
        }
        
        [Column(Storage="_EndTime", DbType="DateTime")]
        public Nullable<System.DateTime> EndTime {
            get {
                return this._EndTime;
            }
            set {
                if ((this._EndTime != value)) {
                    this._EndTime = value;
                }
            }
        }
        
        [Column(Storage="_ActivityText", DbType="NVarChar(500)")]
        public string ActivityText {
            get {
                return this._ActivityText;
            }
            set {
                if ((this._ActivityText != value)) {
                    this._ActivityText = value;
                }
            }
        }
        
        /// <summary>
        /// Bit NOT NULL maps to a plain bool. A NULL bit from the query fails materialization
        /// instead of reading as false; the same holds for IsBillable and DropCapacityCalc.
        /// </summary>
        [Column(Storage="_Milestone", DbType="Bit NOT NULL")]
        public bool Milestone {
            get {
                return this._Milestone;
            }
            set {
                if ((this._Milestone != value)) {
                    this._Milestone = value;
                }
            }
        }
        
        [Column(Storage="_PriorityID", DbType="Int NOT NULL")]
        public int PriorityID {
            get {
                return this._PriorityID;
            }
            set {
                if ((this._PriorityID != value)) {
                    this._PriorityID = value;
                }
            }
        }
        
        [Column(Storage="_PriorityIcon", DbType="nvarchar(25) NOT NULL", CanBeNull=false)]
        public string PriorityIcon {
            get {
                return this._PriorityIcon;
            }
            set {
                if ((this._PriorityIcon != value)) {
                    this._PriorityIcon = value;
                }
            }
        }
        
        [Column(Storage="_PriorityText", DbType="NVarChar(500)")]
        public string PriorityText {
            get {
                return this._PriorityText;
            }
            set {
                if ((this._PriorityText != value)) {
                    this._PriorityText = value;
                }
            }
        }
        
        /// <summary>
        /// Money NOT NULL maps to a non-nullable decimal, so hour figures keep exact decimal
        /// fractions, unlike floating point. A NULL here fails materialization, as with the int
        /// columns.
        /// </summary>
        [Column(Storage="_TaskHours", DbType="Money NOT NULL")]
        public decimal TaskHours {
            get {
                return this._TaskHours;
            }
            set {
                if ((this._TaskHours != value)) {
                    this._TaskHours = value;
                }
            }
        }
        
        [Column(Storage="_TimeEntryHours", DbType="Money NOT NULL")]
        public decimal TimeEntryHours {
            get {
                return this._TimeEntryHours;
            }
            set {
                if ((this._TimeEntryHours != value)) {
                    this._TimeEntryHours = value;
                }
            }
        }
        
        /// <summary>
        /// Unlike TaskHours and TimeEntryHours, this column may be NULL, so readers of HoursPercent
        /// must handle a missing value. Nothing in this class computes it from the two hour fields.
        /// </summary>
        [Column(Storage="_HoursPercent", DbType="Money")]
        public Nullable<decimal> HoursPercent {
            get {
                return this._HoursPercent;
            }
            set {
                if ((this._HoursPercent != value)) {
                    this._HoursPercent = value;
                }
            }
        }
        
        [Column(Storage="_ResourceList", DbType="NVarChar(500)")]
        public string ResourceList {
            get {
                return this._ResourceList;
            }
            set {
                if ((this._ResourceList != value)) {
                    this._ResourceList = value;
                }
            }
        }

        [Column(Storage="_AuthorName", DbType="NVarChar(255)")]
        public string AuthorName {
            get {
                return this._AuthorName;
            }
            set {
                if ((this._AuthorName != value)) {
                    this._AuthorName = value;
                }
            }
        }

        [Column(Storage="_IsBillable", DbType="Bit NOT NULL")]
        public bool IsBillable {
            get {
                return this._IsBillable;
            }
            set {
                if ((this._IsBillable != value)) {
                    this._IsBillable = value;
                }
            }
        }
        
        /// <summary>
        /// HoursNotAlloced is non-nullable Money, while HoursAllocatedPeriod below is nullable
        /// Decimal(18,2). Only the second of these hour figures can be absent, and the two columns
        /// differ in database scale.
        /// </summary>
        [Column(Storage="_HoursNotAlloced", DbType="Money NOT NULL")]
        public decimal HoursNotAlloced {
            get {
                return this._HoursNotAlloced;
            }
            set {
                if ((this._HoursNotAlloced != value)) {
                    this._HoursNotAlloced = value;
                }
            }
        }
        
        /// <summary>
        /// Decimal(18,2) holds two decimal places in the database. For example, 3.456 hours would
        /// be stored as 3.46 if written back through this column type.
        /// </summary>
        [Column(Storage="_HoursAllocatedPeriod", DbType="Decimal(18,2)")]
        public Nullable<decimal> HoursAllocatedPeriod {
            get {
                return this._HoursAllocatedPeriod;
            }
            set {
                if ((this._HoursAllocatedPeriod != value)) {
                    this._HoursAllocatedPeriod = value;
                }
            }
        }
        
        /// <summary>
        /// TaskResId is a separate non-nullable id carried alongside TaskId. It is not part of the
        /// entity key declared in the metadata class.
        /// </summary>
        [Column(Storage="_TaskResId", DbType="Int NOT NULL")]
        public int TaskResId {
            get {
                return this._TaskResId;
            }
            set {
                if ((this._TaskResId != value)) {
                    this._TaskResId = value;
                }
            }
        }

        [Column(Storage="_JobID", DbType="Int NOT NULL")]
        public int JobID {
            get {
                return this._JobID;
            }
            set {
                if ((this._JobID != value)) {
                    this._JobID = value;
                }
            }
        }
        
        [Column(Storage="_JobStatusID", DbType="Int NOT NULL")]
        public int JobStatusID {
            get {
                return this._JobStatusID;
            }
            set {
                if ((this._JobStatusID != value)) {
                    this._JobStatusID = value;
                }
            }
        }
        
        [Column(Storage="_DropCapacityCalc", DbType="Bit NOT NULL")]
        public bool DropCapacityCalc {
            get {
                return this._DropCapacityCalc;
            }
            set {
                if ((this._DropCapacityCalc != value)) {
                    this._DropCapacityCalc = value;
                }
            }
        }

        /// <summary>
        /// Like JobName and TaskText, TName may be NULL, unlike CustName, which is marked
        /// CanBeNull=false.
        /// </summary>
        [Column(Storage="_TName", DbType="NVarChar(500)")]
        public string TName {
            get {
                return this._TName;
            }
            set {
                if ((this._TName != value)) {
                    this._TName = value;
                }
            }
        }

        /// <summary>
        /// Exists only to carry attributes. Its property types are not used for the entity, so
        /// object here does not change TaskId's int type on the row class.
        /// </summary>
        internal sealed class ScheduleWeekListResourceTaskListResultMetaData {
            
            public ScheduleWeekListResourceTaskListResultMetaData() {
            }
            
            /// <summary>
            /// Entity identity rests on TaskId alone. Two result rows with the same TaskId but
            /// different TaskResId or JobID values share one key.
            /// </summary>
            [Key]
            public object TaskId {
                get;
                set;
            }
        }
    }
}
