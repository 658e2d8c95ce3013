/*
 * Defines two shapes for scheduling rows that pair resources, jobs and tasks with task dates and
 * hour totals. GetScheduleResourceTaskTimeEntryViewTmp is a LINQ to SQL entity mapped to
 * dbo.GetScheduleResourceTaskTimeEntryViewTmp. Its setters run the usual sequence: skip if
 * unchanged, Changing hook, PropertyChanging, store, PropertyChanged, Changed hook. That sequence
 * lets a DataContext track edits and lets bindings refresh.
 * GetScheduleResourceTaskTimeEntryViewResult carries the same columns except Text1 and Text2. It
 * has plain setters with no events or hooks, so it is suited to query results that are read rather
 * than edited. A nested metadata class gives it a DataAnnotations key on RecordId.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.Activation;

namespace WorkBook.Server.Services.SchedulingBook
{
    #region Classes

    [Table(Name = "dbo.GetScheduleResourceTaskTimeEntryViewTmp")]
    public partial class GetScheduleResourceTaskTimeEntryViewTmp : INotifyPropertyChanging, INotifyPropertyChanged
    {

        /// <summary>
        /// A single shared arguments object is reused for every PropertyChanging raise, so setters
        /// allocate nothing for that event.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Backs the database-generated key. It is 0 on a new instance until an insert writes the
        /// generated value back.
        /// </summary>
        private int _RecordId;

        /// <summary>
        /// Nullable fields match columns declared without NOT NULL. Their setters compare with
        /// lifted !=, so null to null is no change.
        /// </summary>
        private System.Nullable<int> _RecordType;

        /// <summary>
        /// Strings are compared with string !=, which compares contents. Assigning an equal string
        /// held in a different instance raises nothing, but null and an empty string count as
        /// different.
        /// </summary>
        private string _Text1;

        private string _Text2;

        private System.Nullable<int> _ResourceId;

        private string _ResourceName;

        private System.Nullable<int> _JobId;

        private string _JobName;

        private System.Nullable<int> _TaskId;

        private string _TaskText;

        /// <summary>
        /// Start and end dates are independent nullable fields. Nothing here checks that the end
        /// comes after the start.
        /// </summary>
        private System.Nullable<System.DateTime> _TaskStartDate;

        private System.Nullable<System.DateTime> _TaskEndDate;

        /// <summary>
        /// The hour fields map to Decimal(18,2) columns, so stored values keep two decimal places.
        /// </summary>
        private System.Nullable<decimal> _TaskHours;

        private System.Nullable<decimal> _TimeHours;

        /// <summary>
        /// The D1 and D2 pairs repeat the task-hours and time-hours pattern of TaskHours and
        /// TimeHours, with the same column type.
        /// </summary>
        private System.Nullable<decimal> _D1TaskHours;

        private System.Nullable<decimal> _D1TimeHours;

        private System.Nullable<decimal> _D2TaskHours;

        private System.Nullable<decimal> _D2TimeHours;

        #region Extensibility Method Definitions
        /// <summary>
        /// Hooks for another part of this partial class. Each Changing hook sees the incoming value
        /// before the field changes, and each Changed hook runs after PropertyChanged. Any hook
        /// with no body does nothing when called.
        /// </summary>
        partial void OnCreated();
        partial void OnRecordIdChanging(int value);
        partial void OnRecordIdChanged();
        partial void OnRecordTypeChanging(System.Nullable<int> value);
        partial void OnRecordTypeChanged();
        partial void OnText1Changing(string value);
        partial void OnText1Changed();
        partial void OnText2Changing(string value);
        partial void OnText2Changed();
        partial void OnResourceIdChanging(System.Nullable<int> value);
        partial void OnResourceIdChanged();
        partial void OnResourceNameChanging(string value);
        partial void OnResourceNameChanged();
        partial void OnJobIdChanging(System.Nullable<int> value);
        partial void OnJobIdChanged();
        partial void OnJobNameChanging(string value);
        partial void OnJobNameChanged();
        partial void OnTaskIdChanging(System.Nullable<int> value);
        partial void OnTaskIdChanged();
        partial void OnTaskTextChanging(string value);
        partial void OnTaskTextChanged();
        partial void OnTaskStartDateChanging(System.Nullable<System.DateTime> value);
        partial void OnTaskStartDateChanged();
        partial void OnTaskEndDateChanging(System.Nullable<System.DateTime> value);
        partial void OnTaskEndDateChanged();
        partial void OnTaskHoursChanging(System.Nullable<decimal> value);
        partial void OnTaskHoursChanged();
        partial void OnTimeHoursChanging(System.Nullable<decimal> value);
        partial void OnTimeHoursChanged();
        partial void OnD1TaskHoursChanging(System.Nullable<decimal> value);
        partial void OnD1TaskHoursChanged();
        partial void OnD1TimeHoursChanging(System.Nullable<decimal> value);
        partial void OnD1TimeHoursChanged();
        partial void OnD2TaskHoursChanging(System.Nullable<decimal> value);
        partial void OnD2TaskHoursChanged();
        partial void OnD2TimeHoursChanging(System.Nullable<decimal> value);
        partial void OnD2TimeHoursChanged();
        #endregion

        /// <summary>
        /// Raised with the shared arguments just before a mapped field is overwritten. A
        /// DataContext subscribes to it to record the original state.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Raised after the write with the property's name, so bound views can refresh that
        /// property alone.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Only calls OnCreated. All fields start at their type defaults: 0 for RecordId, null for
        /// everything else.
        /// </summary>
        public GetScheduleResourceTaskTimeEntryViewTmp()
        {
            OnCreated();
        }

        /// <summary>
        /// The database assigns this IDENTITY key on insert. IsDbGenerated keeps LINQ to SQL from
        /// sending a value, and AutoSync.OnInsert reads the generated number back into the object
        /// after the insert. It is also the key the DataContext uses to identify the row.
        /// </summary>
        [Column(Storage = "_RecordId", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int RecordId
        {
            get
            {
                return this._RecordId;
            }
            set
            {
                // Same early return as every setter here. Reassigning the current value raises no
                // events and does not mark the entity as changed.
                if ((this._RecordId != value))
                {
                    this.OnRecordIdChanging(value);
                    // The order of notifications matters. PropertyChanging fires while the old
                    // value is still in place, then the field is written, then PropertyChanged
                    // fires.
                    this.SendPropertyChanging();
                    this._RecordId = value;
                    this.SendPropertyChanged("RecordId");
                    this.OnRecordIdChanged();
                }
            }
        }

        [Column(Storage = "_RecordType", DbType = "Int")]
        public System.Nullable<int> RecordType
        {
            get
            {
                return this._RecordType;
            }
            set
            {
                if ((this._RecordType != value))
                {
                    this.OnRecordTypeChanging(value);
                    this.SendPropertyChanging();
                    this._RecordType = value;
                    this.SendPropertyChanged("RecordType");
                    this.OnRecordTypeChanged();
                }
            }
        }

        /// <summary>
        /// Text1 and Text2 map to NVarChar(MAX) columns. They appear only on this entity, not on
        /// the result class below.
        /// </summary>
        [Column(Storage = "_Text1", DbType = "NVarChar(MAX)")]
        public string Text1
        {
            get
            {
                return this._Text1;
            }
            set
            {
                if ((this._Text1 != value))
                {
                    this.OnText1Changing(value);
                    this.SendPropertyChanging();
                    this._Text1 = value;
                    this.SendPropertyChanged("Text1");
                    this.OnText1Changed();
                }
            }
        }

        [Column(Storage = "_Text2", DbType = "NVarChar(MAX)")]
        public string Text2
        {
            get
            {
                return this._Text2;
            }
            set
            {
                if ((this._Text2 != value))
                {
                    this.OnText2Changing(value);
                    this.SendPropertyChanging();
                    this._Text2 = value;
                    this.SendPropertyChanged("Text2");
                    this.OnText2Changed();
                }
            }
        }

        [Column(Storage = "_ResourceId", DbType = "Int")]
        public System.Nullable<int> ResourceId
        {
            get
            {
                return this._ResourceId;
            }
            set
            {
                if ((this._ResourceId != value))
                {
                    this.OnResourceIdChanging(value);
                    this.SendPropertyChanging();
                    this._ResourceId = value;
                    this.SendPropertyChanged("ResourceId");
                    this.OnResourceIdChanged();
                }
            }
        }

        /// <summary>
        /// The name columns are NVarChar(250). This setter does not check length, so a longer
        /// string reaches the database unchecked.
        /// </summary>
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
                    this.OnResourceNameChanging(value);
                    this.SendPropertyChanging();
                    this._ResourceName = value;
                    this.SendPropertyChanged("ResourceName");
                    this.OnResourceNameChanged();
                }
            }
        }

        [Column(Storage = "_JobId", DbType = "Int")]
        public System.Nullable<int> JobId
        {
            get
            {
                return this._JobId;
            }
            set
            {
                if ((this._JobId != value))
                {
                    this.OnJobIdChanging(value);
                    this.SendPropertyChanging();
                    this._JobId = value;
                    this.SendPropertyChanged("JobId");
                    this.OnJobIdChanged();
                }
            }
        }

        [Column(Storage = "_JobName", DbType = "NVarChar(250)")]
        public string JobName
        {
            get
            {
                return this._JobName;
            }
            set
            {
                if ((this._JobName != value))
                {
                    this.OnJobNameChanging(value);
                    this.SendPropertyChanging();
                    this._JobName = value;
                    this.SendPropertyChanged("JobName");
                    this.OnJobNameChanged();
                }
            }
        }

        [Column(Storage = "_TaskId", DbType = "Int")]
        public System.Nullable<int> TaskId
        {
            get
            {
                return this._TaskId;
            }
            set
            {
                if ((this._TaskId != value))
                {
                    this.OnTaskIdChanging(value);
                    this.SendPropertyChanging();
                    this._TaskId = value;
                    this.SendPropertyChanged("TaskId");
                    this.OnTaskIdChanged();
                }
            }
        }

        [Column(Storage = "_TaskText", DbType = "NVarChar(250)")]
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
                    this.OnTaskTextChanging(value);
                    this.SendPropertyChanging();
                    this._TaskText = value;
                    this.SendPropertyChanged("TaskText");
                    this.OnTaskTextChanged();
                }
            }
        }

        /// <summary>
        /// Nullable because the DateTime column allows NULL, so rows without a scheduled start can
        /// be represented.
        /// </summary>
        [Column(Storage = "_TaskStartDate", DbType = "DateTime")]
        public System.Nullable<System.DateTime> TaskStartDate
        {
            get
            {
                return this._TaskStartDate;
            }
            set
            {
                if ((this._TaskStartDate != value))
                {
                    this.OnTaskStartDateChanging(value);
                    this.SendPropertyChanging();
                    this._TaskStartDate = value;
                    this.SendPropertyChanged("TaskStartDate");
                    this.OnTaskStartDateChanged();
                }
            }
        }

        [Column(Storage = "_TaskEndDate", DbType = "DateTime")]
        public System.Nullable<System.DateTime> TaskEndDate
        {
            get
            {
                return this._TaskEndDate;
            }
            set
            {
                if ((this._TaskEndDate != value))
                {
                    this.OnTaskEndDateChanging(value);
                    this.SendPropertyChanging();
                    this._TaskEndDate = value;
                    this.SendPropertyChanged("TaskEndDate");
                    this.OnTaskEndDateChanged();
                }
            }
        }

        /// <summary>
        /// Decimal(18,2) column. A value with more than two decimal places does not match what the
        /// column stores.
        /// </summary>
        [Column(Storage = "_TaskHours", DbType = "Decimal(18,2)")]
        public System.Nullable<decimal> TaskHours
        {
            get
            {
                return this._TaskHours;
            }
            set
            {
                if ((this._TaskHours != value))
                {
                    this.OnTaskHoursChanging(value);
                    this.SendPropertyChanging();
                    this._TaskHours = value;
                    this.SendPropertyChanged("TaskHours");
                    this.OnTaskHoursChanged();
                }
            }
        }

        [Column(Storage = "_TimeHours", DbType = "Decimal(18,2)")]
        public System.Nullable<decimal> TimeHours
        {
            get
            {
                return this._TimeHours;
            }
            set
            {
                if ((this._TimeHours != value))
                {
                    this.OnTimeHoursChanging(value);
                    this.SendPropertyChanging();
                    this._TimeHours = value;
                    this.SendPropertyChanged("TimeHours");
                    this.OnTimeHoursChanged();
                }
            }
        }

        /// <summary>
        /// Follows the same mapping and setter sequence as TaskHours. Only the property name
        /// differs in the notifications and hooks.
        /// </summary>
        [Column(Storage = "_D1TaskHours", DbType = "Decimal(18,2)")]
        public System.Nullable<decimal> D1TaskHours
        {
            get
            {
                return this._D1TaskHours;
            }
            set
            {
                if ((this._D1TaskHours != value))
                {
                    this.OnD1TaskHoursChanging(value);
                    this.SendPropertyChanging();
                    this._D1TaskHours = value;
                    this.SendPropertyChanged("D1TaskHours");
                    this.OnD1TaskHoursChanged();
                }
            }
        }

        [Column(Storage = "_D1TimeHours", DbType = "Decimal(18,2)")]
        public System.Nullable<decimal> D1TimeHours
        {
            get
            {
                return this._D1TimeHours;
            }
            set
            {
                if ((this._D1TimeHours != value))
                {
                    this.OnD1TimeHoursChanging(value);
                    this.SendPropertyChanging();
                    this._D1TimeHours = value;
                    this.SendPropertyChanged("D1TimeHours");
                    this.OnD1TimeHoursChanged();
                }
            }
        }

        [Column(Storage = "_D2TaskHours", DbType = "Decimal(18,2)")]
        public System.Nullable<decimal> D2TaskHours
        {
            get
            {
                return this._D2TaskHours;
            }
            set
            {
                if ((this._D2TaskHours != value))
                {
                    this.OnD2TaskHoursChanging(value);
                    this.SendPropertyChanging();
                    this._D2TaskHours = value;
                    this.SendPropertyChanged("D2TaskHours");
                    this.OnD2TaskHoursChanged();
                }
            }
        }

        /// <summary>
        /// The last mapped column. Its setter keeps the same hook-then-event order as every other
        /// property.
        /// </summary>
        [Column(Storage = "_D2TimeHours", DbType = "Decimal(18,2)")]
        public System.Nullable<decimal> D2TimeHours
        {
            get
            {
                return this._D2TimeHours;
            }
            set
            {
                if ((this._D2TimeHours != value))
                {
                    this.OnD2TimeHoursChanging(value);
                    this.SendPropertyChanging();
                    this._D2TimeHours = value;
                    this.SendPropertyChanged("D2TimeHours");
                    this.OnD2TimeHoursChanged();
                }
            }
        }

        /// <summary>
        /// Virtual so a subclass can change how notification is sent. The null check skips raising
        /// when nothing is subscribed.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Builds a fresh arguments object on each call because each raise carries a different
        /// property name.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// MetadataType points DataAnnotations readers at the nested class for attributes such as Key.
    /// Those attributes are matched to this class's properties by name.
    /// </summary>
    [MetadataType(typeof(GetScheduleResourceTaskTimeEntryViewResult.GetScheduleResourceTaskTimeEntryViewResultMetaData))]
    public class GetScheduleResourceTaskTimeEntryViewResult
    {

        /// <summary>
        /// Backs RecordId. The fields below mirror the entity above, minus Text1 and Text2.
        /// </summary>
        private int _RecordId;

        private System.Nullable<int> _RecordType;

        private System.Nullable<int> _ResourceId;

        private string _ResourceName;

        private System.Nullable<int> _JobId;

        private string _JobName;

        private System.Nullable<int> _TaskId;

        private string _TaskText;

        private System.Nullable<System.DateTime> _TaskStartDate;

        private System.Nullable<System.DateTime> _TaskEndDate;

        private System.Nullable<decimal> _TaskHours;

        private System.Nullable<decimal> _TimeHours;

        private System.Nullable<decimal> _D1TaskHours;

        private System.Nullable<decimal> _D1TimeHours;

        private System.Nullable<decimal> _D2TaskHours;

        private System.Nullable<decimal> _D2TimeHours;

        /// <summary>
        /// An empty constructor. Every field starts at its type default: 0 for RecordId, null for
        /// the rest.
        /// </summary>
        public GetScheduleResourceTaskTimeEntryViewResult()
        {
        }

        /// <summary>
        /// AutoSync.Always asks LINQ to SQL to refresh the value from the database after every
        /// insert or update. IsPrimaryKey is absent here; the key comes from the metadata class
        /// instead.
        /// </summary>
        [Column(Storage = "_RecordId", AutoSync = AutoSync.Always, DbType = "Int NOT NULL IDENTITY", IsDbGenerated = true)]
        public int RecordId
        {
            get
            {
                return this._RecordId;
            }
            set
            {
                // The inequality check only skips a redundant write. Nothing else happens whether
                // or not the value changes.
                if ((this._RecordId != value))
                {
                    this._RecordId = value;
                }
            }
        }

        [Column(Storage = "_RecordType", DbType = "Int")]
        public System.Nullable<int> RecordType
        {
            get
            {
                return this._RecordType;
            }
            set
            {
                if ((this._RecordType != value))
                {
                    this._RecordType = value;
                }
            }
        }

        [Column(Storage = "_ResourceId", DbType = "Int")]
        public System.Nullable<int> ResourceId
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

        /// <summary>
        /// NVarChar(250) as on the entity above. The setter stores any length.
        /// </summary>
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

        [Column(Storage = "_JobId", DbType = "Int")]
        public System.Nullable<int> JobId
        {
            get
            {
                return this._JobId;
            }
            set
            {
                if ((this._JobId != value))
                {
                    this._JobId = value;
                }
            }
        }

        [Column(Storage = "_JobName", DbType = "NVarChar(250)")]
        public string JobName
        {
            get
            {
                return this._JobName;
            }
            set
            {
                // Unlike the entity above, a change here notifies no one and is not tracked for
                // saving.
                if ((this._JobName != value))
                {
                    this._JobName = value;
                }
            }
        }

        [Column(Storage = "_TaskId", DbType = "Int")]
        public System.Nullable<int> TaskId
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

        [Column(Storage = "_TaskText", DbType = "NVarChar(250)")]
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

        /// <summary>
        /// A nullable DateTime column. A result row may have no start date.
        /// </summary>
        [Column(Storage = "_TaskStartDate", DbType = "DateTime")]
        public System.Nullable<System.DateTime> TaskStartDate
        {
            get
            {
                return this._TaskStartDate;
            }
            set
            {
                if ((this._TaskStartDate != value))
                {
                    this._TaskStartDate = value;
                }
            }
        }

        [Column(Storage = "_TaskEndDate", DbType = "DateTime")]
        public System.Nullable<System.DateTime> TaskEndDate
        {
            get
            {
                return this._TaskEndDate;
            }
            set
            {
                if ((this._TaskEndDate != value))
                {
                    this._TaskEndDate = value;
                }
            }
        }

        /// <summary>
        /// Decimal(18,2), like the entity's hour columns, so values carry two decimal places.
        /// </summary>
        [Column(Storage = "_TaskHours", DbType = "Decimal(18,2)")]
        public System.Nullable<decimal> TaskHours
        {
            get
            {
                return this._TaskHours;
            }
            set
            {
                if ((this._TaskHours != value))
                {
                    this._TaskHours = value;
                }
            }
        }

        [Column(Storage = "_TimeHours", DbType = "Decimal(18,2)")]
        public System.Nullable<decimal> TimeHours
        {
            get
            {
                return this._TimeHours;
            }
            set
            {
                if ((this._TimeHours != value))
                {
                    this._TimeHours = value;
                }
            }
        }

        /// <summary>
        /// Same shape as the entity's D1TaskHours property but without notifications.
        /// </summary>
        [Column(Storage = "_D1TaskHours", DbType = "Decimal(18,2)")]
        public System.Nullable<decimal> D1TaskHours
        {
            get
            {
                return this._D1TaskHours;
            }
            set
            {
                if ((this._D1TaskHours != value))
                {
                    this._D1TaskHours = value;
                }
            }
        }

        [Column(Storage = "_D1TimeHours", DbType = "Decimal(18,2)")]
        public System.Nullable<decimal> D1TimeHours
        {
            get
            {
                return this._D1TimeHours;
            }
            set
            {
                if ((this._D1TimeHours != value))
                {
                    this._D1TimeHours = value;
                }
            }
        }

        /// <summary>
        /// Same plain-setter pattern as D1TaskHours. Only the backing field differs.
        /// </summary>
        [Column(Storage = "_D2TaskHours", DbType = "Decimal(18,2)")]
        public System.Nullable<decimal> D2TaskHours
        {
            get
            {
                return this._D2TaskHours;
            }
            set
            {
                if ((this._D2TaskHours != value))
                {
                    this._D2TaskHours = value;
                }
            }
        }

        /// <summary>
        /// The final column of the result shape. It closes the list that matches the entity's
        /// columns other than Text1 and Text2.
        /// </summary>
        [Column(Storage = "_D2TimeHours", DbType = "Decimal(18,2)")]
        public System.Nullable<decimal> D2TimeHours
        {
            get
            {
                return this._D2TimeHours;
            }
            set
            {
                if ((this._D2TimeHours != value))
                {
                    this._D2TimeHours = value;
                }
            }
        }

        /// <summary>
        /// Exists only to carry attributes for the outer class through MetadataType. Its properties
        /// are read by name and never hold data.
        /// </summary>
        internal sealed class GetScheduleResourceTaskTimeEntryViewResultMetaData
        {

            /// <summary>
            /// The private constructor stops anything outside this class from creating an instance,
            /// since only its attribute declarations are meant to be read.
            /// </summary>
            private GetScheduleResourceTaskTimeEntryViewResultMetaData()
            {
            }

            /// <summary>
            /// Marks RecordId as the key of GetScheduleResourceTaskTimeEntryViewResult. The
            /// property name must stay identical to the outer property for the attribute to apply.
            /// </summary>
            [System.ComponentModel.DataAnnotations.Key()]
            public int RecordId { get; set; }
        }
    }
    #endregion
}
