/*
 * Maps one row of the dbo.RepPrintLog table for LINQ to SQL: user fields, report fields, timing
 * values, build numbers, machine details and two flags. Each setter stores a value only when it
 * differs from the field. It raises PropertyChanging first and PropertyChanged with the property
 * name afterwards, so listeners see the old state and then the new one. Rows loaded by the mapper
 * go straight into the private fields named as Storage and raise no events; only later assignments
 * do.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace WorkBook.Report.Server
{
    [Table(Name = "dbo.RepPrintLog")]
    public class RepPrintLog : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// A single shared instance with an empty name is passed to every PropertyChanging event.
        /// This avoids an allocation per change, but it tells handlers only that this object is
        /// about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _RecId;

        private System.Nullable<int> _UserId;

        private string _UserName;

        private string _UserInitial;

        private int _RepId;

        private System.Nullable<int> _RepParmDataId;

        private System.Nullable<int> _AcReportId;

        private string _RepName;

        private string _RepCaption;

        private System.Nullable<int> _LCID;

        private System.Nullable<System.DateTime> _StartExecSp;

        private System.Nullable<System.DateTime> _PrintDate;

        private System.Nullable<int> _ExecDurationSecond;

        private System.Nullable<int> _BuildNo;

        private System.Nullable<int> _BuildPatch;

        private string _OSUserName;

        private string _OSMachineName;

        private bool _AutomaticPrint;

        private bool _Completed;

        public RepPrintLog()
        {
        }

        /// <summary>
        /// RecId is the identity key. The database generates it on insert and AutoSync.OnInsert
        /// writes it back to _RecId, so a new log object reads 0 here until it has been inserted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RecId", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int RecId
        {
            get
            {
                return this._RecId;
            }
            set
            {
                if ((this._RecId != value))
                {
                    this.SendPropertyChanging();
                    this._RecId = value;
                    this.SendPropertyChanged("RecId");
                }
            }
        }

        /// <summary>
        /// UserId is nullable, while the column for RepId below is declared NOT NULL, so a row may
        /// lack a user id but not a RepId.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_UserId", DbType = "Int")]
        public System.Nullable<int> UserId
        {
            get
            {
                return this._UserId;
            }
            set
            {
                // This is a lifted comparison on int?: null versus 7 counts as different and fires
                // both events, while null versus null counts as equal and fires neither.
                if ((this._UserId != value))
                {
                    this.SendPropertyChanging();
                    this._UserId = value;
                    this.SendPropertyChanged("UserId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_UserName", DbType = "NVarChar(128)")]
        public string UserName
        {
            get
            {
                return this._UserName;
            }
            set
            {
                if ((this._UserName != value))
                {
                    this.SendPropertyChanging();
                    this._UserName = value;
                    this.SendPropertyChanged("UserName");
                }
            }
        }

        /// <summary>
        /// UserInitial's column type holds 10 characters, but the setter does not check length, so
        /// a longer string is stored here unchanged.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_UserInitial", DbType = "NVarChar(10)")]
        public string UserInitial
        {
            get
            {
                return this._UserInitial;
            }
            set
            {
                if ((this._UserInitial != value))
                {
                    this.SendPropertyChanging();
                    this._UserInitial = value;
                    this.SendPropertyChanged("UserInitial");
                }
            }
        }

        /// <summary>
        /// RepId is a non-nullable int, so a new object starts with 0, and that is the value
        /// written on insert unless it is set first.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RepId", DbType = "Int NOT NULL")]
        public int RepId
        {
            get
            {
                return this._RepId;
            }
            set
            {
                if ((this._RepId != value))
                {
                    this.SendPropertyChanging();
                    this._RepId = value;
                    this.SendPropertyChanged("RepId");
                }
            }
        }

        /// <summary>
        /// RepParmDataId and AcReportId are optional int columns; leaving them unset writes null
        /// rather than 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RepParmDataId", DbType = "Int")]
        public System.Nullable<int> RepParmDataId
        {
            get
            {
                return this._RepParmDataId;
            }
            set
            {
                if ((this._RepParmDataId != value))
                {
                    this.SendPropertyChanging();
                    this._RepParmDataId = value;
                    this.SendPropertyChanged("RepParmDataId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AcReportId", DbType = "Int")]
        public System.Nullable<int> AcReportId
        {
            get
            {
                return this._AcReportId;
            }
            set
            {
                if ((this._AcReportId != value))
                {
                    this.SendPropertyChanging();
                    this._AcReportId = value;
                    this.SendPropertyChanged("AcReportId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RepName", DbType = "NVarChar(255)")]
        public string RepName
        {
            get
            {
                return this._RepName;
            }
            set
            {
                // String != compares contents, not references, so assigning an equal copy of the
                // current name raises no events.
                if ((this._RepName != value))
                {
                    this.SendPropertyChanging();
                    this._RepName = value;
                    this.SendPropertyChanged("RepName");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RepCaption", DbType = "NVarChar(255)")]
        public string RepCaption
        {
            get
            {
                return this._RepCaption;
            }
            set
            {
                if ((this._RepCaption != value))
                {
                    this.SendPropertyChanging();
                    this._RepCaption = value;
                    this.SendPropertyChanged("RepCaption");
                }
            }
        }

        /// <summary>
        /// LCID is stored as a nullable int with no range check, so any int, including negatives,
        /// passes through the setter.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_LCID", DbType = "Int")]
        public System.Nullable<int> LCID
        {
            get
            {
                return this._LCID;
            }
            set
            {
                if ((this._LCID != value))
                {
                    this.SendPropertyChanging();
                    this._LCID = value;
                    this.SendPropertyChanged("LCID");
                }
            }
        }

        /// <summary>
        /// StartExecSp and PrintDate map to DateTime columns. Nothing here links them to
        /// ExecDurationSecond, which is stored separately and not computed in this class.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_StartExecSp", DbType = "DateTime")]
        public System.Nullable<System.DateTime> StartExecSp
        {
            get
            {
                return this._StartExecSp;
            }
            set
            {
                // DateTime equality compares ticks only and ignores Kind. Replacing a local time
                // with a UTC value that has the same ticks therefore counts as no change and
                // raises no events.
                if ((this._StartExecSp != value))
                {
                    this.SendPropertyChanging();
                    this._StartExecSp = value;
                    this.SendPropertyChanged("StartExecSp");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PrintDate", DbType = "DateTime")]
        public System.Nullable<System.DateTime> PrintDate
        {
            get
            {
                return this._PrintDate;
            }
            set
            {
                if ((this._PrintDate != value))
                {
                    this.SendPropertyChanging();
                    this._PrintDate = value;
                    this.SendPropertyChanged("PrintDate");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ExecDurationSecond", DbType = "Int")]
        public System.Nullable<int> ExecDurationSecond
        {
            get
            {
                return this._ExecDurationSecond;
            }
            set
            {
                if ((this._ExecDurationSecond != value))
                {
                    this.SendPropertyChanging();
                    this._ExecDurationSecond = value;
                    this.SendPropertyChanged("ExecDurationSecond");
                }
            }
        }

        /// <summary>
        /// BuildNo and BuildPatch are two independent nullable ints. Each setter fires its own pair
        /// of events, so updating both when both values change raises four events in all.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BuildNo", DbType = "Int")]
        public System.Nullable<int> BuildNo
        {
            get
            {
                return this._BuildNo;
            }
            set
            {
                if ((this._BuildNo != value))
                {
                    this.SendPropertyChanging();
                    this._BuildNo = value;
                    this.SendPropertyChanged("BuildNo");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BuildPatch", DbType = "Int")]
        public System.Nullable<int> BuildPatch
        {
            get
            {
                return this._BuildPatch;
            }
            set
            {
                if ((this._BuildPatch != value))
                {
                    this.SendPropertyChanging();
                    this._BuildPatch = value;
                    this.SendPropertyChanged("BuildPatch");
                }
            }
        }

        /// <summary>
        /// OSUserName and OSMachineName are free text of up to 128 characters each per their column
        /// types, and they are kept apart from the UserName column above.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_OSUserName", DbType = "NVarChar(128)")]
        public string OSUserName
        {
            get
            {
                return this._OSUserName;
            }
            set
            {
                if ((this._OSUserName != value))
                {
                    this.SendPropertyChanging();
                    this._OSUserName = value;
                    this.SendPropertyChanged("OSUserName");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_OSMachineName", DbType = "NVarChar(128)")]
        public string OSMachineName
        {
            get
            {
                return this._OSMachineName;
            }
            set
            {
                if ((this._OSMachineName != value))
                {
                    this.SendPropertyChanging();
                    this._OSMachineName = value;
                    this.SendPropertyChanged("OSMachineName");
                }
            }
        }

        /// <summary>
        /// AutomaticPrint and Completed are plain bools over Bit NOT NULL columns, so they can
        /// never be null, and a new object starts with both false.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AutomaticPrint", DbType = "Bit NOT NULL")]
        public bool AutomaticPrint
        {
            get
            {
                return this._AutomaticPrint;
            }
            set
            {
                if ((this._AutomaticPrint != value))
                {
                    this.SendPropertyChanging();
                    this._AutomaticPrint = value;
                    this.SendPropertyChanged("AutomaticPrint");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Completed", DbType = "Bit NOT NULL")]
        public bool Completed
        {
            get
            {
                return this._Completed;
            }
            set
            {
                // Setting Completed to the value it already has, for example true again on a row
                // loaded as true, skips both events and gives the change tracker nothing new for
                // this column.
                if ((this._Completed != value))
                {
                    this.SendPropertyChanging();
                    this._Completed = value;
                    this.SendPropertyChanged("Completed");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The handler is checked for null first because the event has no handlers until one
        /// subscribes; with none, the change simply goes unreported.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Both helpers are protected virtual, so a subclass can override them to log or filter
        /// notifications; the setters always go through these calls rather than raising the events
        /// directly.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
