/*
 * Maps rows of the dbo.Rep table to Rep objects for LINQ to SQL, with RepId as the primary key and
 * many text, bit and nullable integer columns. Every setter follows one pattern: compare with the
 * backing field, and only when the value differs raise PropertyChanging, assign, then raise
 * PropertyChanged with the property name. A DataContext loads rows straight into the fields named
 * by Storage, so loading fires no events, and later edits are what it detects and writes back. A
 * nested RepMetadata class is linked through MetadataTypeAttribute so DataAnnotations can read
 * per-property attributes from it by name.
 */
namespace WorkBook.Server.Services.Setup.FinanceReports
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;

    /// <summary>
    /// With no IsVersion column, every column except RepDescr keeps the default UpdateCheck.Always.
    /// An update or delete therefore puts the originally loaded values in its WHERE clause, and if
    /// the row changed in the database since loading, SubmitChanges reports a change conflict.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Rep")]
    [global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(Rep.RepMetadata))]
    public class Rep : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// Shared by every PropertyChanging call with an empty property name, so no allocation
        /// happens per change and handlers cannot tell from these args which property is changing.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// LINQ to SQL writes these fields directly through each ColumnAttribute Storage string, so
        /// renaming a field without updating its Storage value breaks the mapping of that column.
        /// </summary>
        private int _RepId;
        
        private string _RepName;
        
        private string _RepCaption;
        
        private string _RepDescr;
        
        private System.Nullable<int> _AcReportId;
        
        private string _RepStoredProcedure;
        
        private string _LocalOutputTable;
        
        /// <summary>
        /// A new Rep starts with every bool field false, every nullable int null and every string
        /// null, and those are the values inserted for columns the caller never sets.
        /// </summary>
        private bool _IsActive;
        
        private bool _IsPublic;
        
        private bool _IsRestricted;
        
        private System.Nullable<int> _RepBookId;
        
        private System.Nullable<int> _RepGrpId;
        
        private bool _FolderJob;
        
        private bool _FolderRes;
        
        private bool _FolderVip;
        
        private bool _IsCompDependent;
        
        private string _StatusNote;
        
        private string _RepSPextra1;
        
        private string _RepSPextra2;

        private string _RepSPextra1Table;

        private string _RepSPextra2Table;
        
        private bool _TextColomsAs255;
        
        private System.Nullable<int> _FileDestinationId;
        
        private bool _IgnoreOpenError;
        
        private System.Nullable<int> _AcFromDependentRef;
        
        private System.Nullable<int> _CompTitleRefId;

        private System.Nullable<int> _BuildNo;

        private System.Nullable<int> _ReportEngine;

        private System.Nullable<int> _DataSourceNumber;

        private System.Nullable<int> _DevStatus;

        private string _DevComment;

        private System.Nullable<int> _Priority;

        private System.Nullable<int> _DataCateroy;

        private System.Nullable<int> _MultiCurrencySupport;

        private string _SpComment;

        /// <summary>
        /// LINQ to SQL needs this parameterless constructor to create instances before filling
        /// their fields; it sets nothing, so all columns start at their type defaults.
        /// </summary>
        public Rep()
        {
        }
        
        /// <summary>
        /// Within one DataContext the identity cache maps each loaded RepId to a single Rep
        /// instance, and this key is part of the WHERE clause of every update and delete of the
        /// row.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepId", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int RepId
        {
            get
            {
                return this._RepId;
            }
            set
            {
                // Comparing first means assigning the current value again, such as 5 over 5, fires
                // no events and marks nothing as changed.
                if ((this._RepId != value))
                {
                    // PropertyChanging must come before the assignment: a change tracker listening
                    // to it copies the original values, which the change check and the concurrency
                    // WHERE clause later rely on.
                    this.SendPropertyChanging();
                    this._RepId = value;
                    // The name passed here is a string literal, so it has to be edited together
                    // with the property whenever the property is renamed.
                    this.SendPropertyChanged("RepId");
                }
            }
        }
        
        /// <summary>
        /// NOT NULL and CanBeNull=false state that the column requires a value, but nothing in this
        /// class stops null; the database's NOT NULL rule decides when the row is submitted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepName", DbType="nvarchar(255) NOT NULL", CanBeNull=false)]
        public string RepName
        {
            get
            {
                return this._RepName;
            }
            set
            {
                if ((this._RepName != value))
                {
                    this.SendPropertyChanging();
                    this._RepName = value;
                    this.SendPropertyChanged("RepName");
                }
            }
        }
        
        /// <summary>
        /// Nullable text limited to 255 characters by the column type; the setter does not check
        /// length, so an over-long value only fails when written.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepCaption", DbType="nvarchar(255)")]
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
        /// UpdateCheck.Never leaves this NText column out of the concurrency WHERE clause, since
        /// SQL Server cannot compare ntext values with =; as a result, a concurrent edit to this
        /// column alone raises no conflict.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepDescr", DbType="NText", UpdateCheck=UpdateCheck.Never)]
        public string RepDescr
        {
            get
            {
                return this._RepDescr;
            }
            set
            {
                if ((this._RepDescr != value))
                {
                    this.SendPropertyChanging();
                    this._RepDescr = value;
                    this.SendPropertyChanged("RepDescr");
                }
            }
        }
        
        /// <summary>
        /// On Nullable&lt;int&gt;, != treats null and 0 as different: going from null to 0 raises
        /// both events, while assigning null over null raises none.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AcReportId", DbType="Int")]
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
        
        /// <summary>
        /// String comparison here is by value, so assigning a different string instance with equal
        /// text leaves the field and the change state untouched.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepStoredProcedure", DbType="nvarchar(255)")]
        public string RepStoredProcedure
        {
            get
            {
                return this._RepStoredProcedure;
            }
            set
            {
                if ((this._RepStoredProcedure != value))
                {
                    this.SendPropertyChanging();
                    this._RepStoredProcedure = value;
                    this.SendPropertyChanged("RepStoredProcedure");
                }
            }
        }
        
        /// <summary>
        /// An empty string and null differ under !=, so switching between them raises both events
        /// and is written as a change.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LocalOutputTable", DbType="nvarchar(255)")]
        public string LocalOutputTable
        {
            get
            {
                return this._LocalOutputTable;
            }
            set
            {
                if ((this._LocalOutputTable != value))
                {
                    this.SendPropertyChanging();
                    this._LocalOutputTable = value;
                    this.SendPropertyChanged("LocalOutputTable");
                }
            }
        }
        
        /// <summary>
        /// The Bit NOT NULL column cannot hold NULL, so a plain bool is enough; a new Rep inserts
        /// false here unless the caller sets it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsActive", DbType="Bit NOT NULL")]
        public bool IsActive
        {
            get
            {
                return this._IsActive;
            }
            set
            {
                if ((this._IsActive != value))
                {
                    this.SendPropertyChanging();
                    this._IsActive = value;
                    this.SendPropertyChanged("IsActive");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsPublic", DbType="Bit NOT NULL")]
        public bool IsPublic
        {
            get
            {
                return this._IsPublic;
            }
            set
            {
                if ((this._IsPublic != value))
                {
                    this.SendPropertyChanging();
                    this._IsPublic = value;
                    this.SendPropertyChanged("IsPublic");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsRestricted", DbType="Bit NOT NULL")]
        public bool IsRestricted
        {
            get
            {
                return this._IsRestricted;
            }
            set
            {
                if ((this._IsRestricted != value))
                {
                    this.SendPropertyChanging();
                    this._IsRestricted = value;
                    this.SendPropertyChanged("IsRestricted");
                }
            }
        }
        
        /// <summary>
        /// Mapped as a bare nullable integer with no association attribute, so LINQ to SQL loads
        /// only the number and this class neither navigates to nor checks any related row.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepBookId", DbType="Int")]
        public System.Nullable<int> RepBookId
        {
            get
            {
                return this._RepBookId;
            }
            set
            {
                if ((this._RepBookId != value))
                {
                    this.SendPropertyChanging();
                    this._RepBookId = value;
                    this.SendPropertyChanged("RepBookId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepGrpId", DbType="Int")]
        public System.Nullable<int> RepGrpId
        {
            get
            {
                return this._RepGrpId;
            }
            set
            {
                if ((this._RepGrpId != value))
                {
                    this.SendPropertyChanging();
                    this._RepGrpId = value;
                    this.SendPropertyChanged("RepGrpId");
                }
            }
        }
        
        /// <summary>
        /// FolderJob, FolderRes and FolderVip are independent Bit NOT NULL columns; the class
        /// places no rule across them, so any combination of the three values can be stored.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FolderJob", DbType="Bit NOT NULL")]
        public bool FolderJob
        {
            get
            {
                return this._FolderJob;
            }
            set
            {
                if ((this._FolderJob != value))
                {
                    this.SendPropertyChanging();
                    this._FolderJob = value;
                    this.SendPropertyChanged("FolderJob");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FolderRes", DbType="Bit NOT NULL")]
        public bool FolderRes
        {
            get
            {
                return this._FolderRes;
            }
            set
            {
                if ((this._FolderRes != value))
                {
                    this.SendPropertyChanging();
                    this._FolderRes = value;
                    this.SendPropertyChanged("FolderRes");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FolderVip", DbType="Bit NOT NULL")]
        public bool FolderVip
        {
            get
            {
                return this._FolderVip;
            }
            set
            {
                if ((this._FolderVip != value))
                {
                    this.SendPropertyChanging();
                    this._FolderVip = value;
                    this.SendPropertyChanged("FolderVip");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsCompDependent", DbType="Bit NOT NULL")]
        public bool IsCompDependent
        {
            get
            {
                return this._IsCompDependent;
            }
            set
            {
                if ((this._IsCompDependent != value))
                {
                    this.SendPropertyChanging();
                    this._IsCompDependent = value;
                    this.SendPropertyChanged("IsCompDependent");
                }
            }
        }
        
        /// <summary>
        /// Nullable nvarchar(255); null is written as SQL NULL and the setter does not trim or
        /// check the text.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StatusNote", DbType="nvarchar(255)")]
        public string StatusNote
        {
            get
            {
                return this._StatusNote;
            }
            set
            {
                if ((this._StatusNote != value))
                {
                    this.SendPropertyChanging();
                    this._StatusNote = value;
                    this.SendPropertyChanged("StatusNote");
                }
            }
        }
        
        /// <summary>
        /// RepSPextra1, RepSPextra2, RepSPextra1Table and RepSPextra2Table are separate
        /// nvarchar(255) columns; the class sets no rule between them, so any may be null while
        /// another is filled.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepSPextra1", DbType="nvarchar(255)")]
        public string RepSPextra1
        {
            get
            {
                return this._RepSPextra1;
            }
            set
            {
                if ((this._RepSPextra1 != value))
                {
                    this.SendPropertyChanging();
                    this._RepSPextra1 = value;
                    this.SendPropertyChanged("RepSPextra1");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepSPextra2", DbType="nvarchar(255)")]
        public string RepSPextra2
        {
            get
            {
                return this._RepSPextra2;
            }
            set
            {
                if ((this._RepSPextra2 != value))
                {
                    this.SendPropertyChanging();
                    this._RepSPextra2 = value;
                    this.SendPropertyChanged("RepSPextra2");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepSPextra1Table", DbType="nvarchar(255)")]
        public string RepSPextra1Table
        {
            get
            {
                return this._RepSPextra1Table;
            }
            set
            {
                if ((this._RepSPextra1Table != value))
                {
                    this.SendPropertyChanging();
                    this._RepSPextra1Table = value;
                    this.SendPropertyChanged("RepSPextra1Table");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RepSPextra2Table", DbType="nvarchar(255)")]
        public string RepSPextra2Table
        {
            get
            {
                return this._RepSPextra2Table;
            }
            set
            {
                if ((this._RepSPextra2Table != value))
                {
                    this.SendPropertyChanging();
                    this._RepSPextra2Table = value;
                    this.SendPropertyChanged("RepSPextra2Table");
                }
            }
        }
        
        /// <summary>
        /// The property name, its Storage field and the PropertyChanged string all use this exact
        /// spelling and must match each other, so a rename touches all three together.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TextColomsAs255", DbType="Bit NOT NULL")]
        public bool TextColomsAs255
        {
            get
            {
                return this._TextColomsAs255;
            }
            set
            {
                if ((this._TextColomsAs255 != value))
                {
                    this.SendPropertyChanging();
                    this._TextColomsAs255 = value;
                    this.SendPropertyChanged("TextColomsAs255");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FileDestinationId", DbType="Int")]
        public System.Nullable<int> FileDestinationId
        {
            get
            {
                return this._FileDestinationId;
            }
            set
            {
                if ((this._FileDestinationId != value))
                {
                    this.SendPropertyChanging();
                    this._FileDestinationId = value;
                    this.SendPropertyChanged("FileDestinationId");
                }
            }
        }
        
        /// <summary>
        /// Because the setter skips equal values, setting false on a new Rep, whose field already
        /// holds false, raises no events and records no change.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IgnoreOpenError", DbType="Bit NOT NULL")]
        public bool IgnoreOpenError
        {
            get
            {
                return this._IgnoreOpenError;
            }
            set
            {
                if ((this._IgnoreOpenError != value))
                {
                    this.SendPropertyChanging();
                    this._IgnoreOpenError = value;
                    this.SendPropertyChanged("IgnoreOpenError");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AcFromDependentRef", DbType="Int")]
        public System.Nullable<int> AcFromDependentRef
        {
            get
            {
                return this._AcFromDependentRef;
            }
            set
            {
                if ((this._AcFromDependentRef != value))
                {
                    this.SendPropertyChanging();
                    this._AcFromDependentRef = value;
                    this.SendPropertyChanged("AcFromDependentRef");
                }
            }
        }
        
        /// <summary>
        /// Like the other nullable Int columns, a null here is written as SQL NULL; this class
        /// substitutes no default.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompTitleRefId", DbType="Int")]
        public System.Nullable<int> CompTitleRefId
        {
            get
            {
                return this._CompTitleRefId;
            }
            set
            {
                if ((this._CompTitleRefId != value))
                {
                    this.SendPropertyChanging();
                    this._CompTitleRefId = value;
                    this.SendPropertyChanged("CompTitleRefId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BuildNo", DbType="Int")]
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

        /// <summary>
        /// ReportEngine, DataSourceNumber, DevStatus, Priority, DataCateroy and
        /// MultiCurrencySupport are raw nullable integers; the class defines no allowed values, so
        /// any Int or null is accepted and stored.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ReportEngine", DbType="Int")]
        public System.Nullable<int> ReportEngine
        {
            get
            {
                return this._ReportEngine;
            }
            set
            {
                if ((this._ReportEngine != value))
                {
                    this.SendPropertyChanging();
                    this._ReportEngine = value;
                    this.SendPropertyChanged("ReportEngine");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DataSourceNumber", DbType="Int")]
        public System.Nullable<int> DataSourceNumber
        {
            get
            {
                return this._DataSourceNumber;
            }
            set
            {
                if ((this._DataSourceNumber != value))
                {
                    this.SendPropertyChanging();
                    this._DataSourceNumber = value;
                    this.SendPropertyChanged("DataSourceNumber");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DevStatus", DbType="Int")]
        public System.Nullable<int> DevStatus
        {
            get
            {
                return this._DevStatus;
            }
            set
            {
                if ((this._DevStatus != value))
                {
                    this.SendPropertyChanging();
                    this._DevStatus = value;
                    this.SendPropertyChanged("DevStatus");
                }
            }
        }
        
        /// <summary>
        /// Limited to 500 characters by the column, unlike the 255 of most other text columns here;
        /// the setter does not enforce the limit.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DevComment", DbType="NVarChar(500)")]
        public string DevComment
        {
            get
            {
                return this._DevComment;
            }
            set
            {
                if ((this._DevComment != value))
                {
                    this.SendPropertyChanging();
                    this._DevComment = value;
                    this.SendPropertyChanged("DevComment");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Priority", DbType="Int")]
        public System.Nullable<int> Priority
        {
            get
            {
                return this._Priority;
            }
            set
            {
                if ((this._Priority != value))
                {
                    this.SendPropertyChanging();
                    this._Priority = value;
                    this.SendPropertyChanged("Priority");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DataCateroy", DbType="Int")]
        public System.Nullable<int> DataCateroy
        {
            get
            {
                return this._DataCateroy;
            }
            set
            {
                if ((this._DataCateroy != value))
                {
                    this.SendPropertyChanging();
                    this._DataCateroy = value;
                    this.SendPropertyChanged("DataCateroy");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MultiCurrencySupport", DbType="Int")]
        public System.Nullable<int> MultiCurrencySupport
        {
            get
            {
                return this._MultiCurrencySupport;
            }
            set
            {
                if ((this._MultiCurrencySupport != value))
                {
                    this.SendPropertyChanging();
                    this._MultiCurrencySupport = value;
                    this.SendPropertyChanged("MultiCurrencySupport");
                }
            }
        }
        
        /// <summary>
        /// NVarChar(MAX) has no practical length cap. Unlike the NText RepDescr, it keeps the
        /// default UpdateCheck, so its original text takes part in the WHERE clause of updates.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SpComment", DbType="NVarChar(MAX)")]
        public string SpComment
        {
            get
            {
                return this._SpComment;
            }
            set
            {
                if ((this._SpComment != value))
                {
                    this.SendPropertyChanging();
                    this._SpComment = value;
                    this.SendPropertyChanged("SpComment");
                }
            }
        }
        
        /// <summary>
        /// A DataContext that tracks this instance subscribes to PropertyChanging; both events are
        /// ordinary multicast events open to other handlers.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Every setter calls this before writing its field. It is protected and virtual so a
        /// subclass can change how notifications go out, and it does nothing when no handler is
        /// attached.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// A new args object is created on each call because it carries the specific property name,
        /// unlike the single shared args used for changing.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        /// <summary>
        /// Its properties exist only to be matched by name to Rep's properties, and each one has
        /// the same type as the Rep property it corresponds to.
        /// </summary>
        internal sealed class RepMetadata
        {
            
            /// <summary>
            /// Private, so no code outside this class can create an instance; DataAnnotations only
            /// needs the type, which it reads through reflection.
            /// </summary>
            private RepMetadata()
            {
            }

            /// <summary>
            /// These auto-properties hold nothing that Rep reads; a Rep property without a
            /// same-named entry here simply gets no metadata from this class.
            /// </summary>
            public Nullable<int> AcFromDependentRef
            {
                get;
                set;
            }

            public Nullable<int> AcReportId
            {
                get;
                set;
            }

            public Nullable<int> BuildNo
            {
                get;
                set;
            }

            public Nullable<int> CompTitleRefId
            {
                get;
                set;
            }

            public Nullable<int> DataCateroy
            {
                get;
                set;
            }

            public Nullable<int> DataSourceNumber
            {
                get;
                set;
            }

            /// <summary>
            /// Entries appear in alphabetical order rather than the column order of Rep; matching
            /// is by name, so order has no effect.
            /// </summary>
            public string DevComment
            {
                get;
                set;
            }

            public Nullable<int> DevStatus
            {
                get;
                set;
            }

            public Nullable<int> FileDestinationId
            {
                get;
                set;
            }

            public bool FolderJob
            {
                get;
                set;
            }

            public bool FolderRes
            {
                get;
                set;
            }

            public bool FolderVip
            {
                get;
                set;
            }

            public bool IgnoreOpenError
            {
                get;
                set;
            }

            /// <summary>
            /// Bool entries mirror the Bit NOT NULL columns of Rep; an attribute added to one of
            /// them applies only to the Rep property with that name.
            /// </summary>
            public bool IsActive
            {
                get;
                set;
            }

            public bool IsCompDependent
            {
                get;
                set;
            }

            public bool IsPublic
            {
                get;
                set;
            }

            public bool IsRestricted
            {
                get;
                set;
            }

            public string LocalOutputTable
            {
                get;
                set;
            }

            public Nullable<int> MultiCurrencySupport
            {
                get;
                set;
            }

            public Nullable<int> Priority
            {
                get;
                set;
            }

            public Nullable<int> RepBookId
            {
                get;
                set;
            }

            public string RepCaption
            {
                get;
                set;
            }

            /// <summary>
            /// RepDescr's UpdateCheck.Never stays on the ColumnAttribute in Rep, because LINQ to
            /// SQL reads mapping attributes from Rep itself and not from this class.
            /// </summary>
            public string RepDescr
            {
                get;
                set;
            }

            public Nullable<int> RepGrpId
            {
                get;
                set;
            }

            /// <summary>
            /// Declared as int, not Nullable&lt;int&gt;, matching the primary key property on Rep.
            /// </summary>
            public int RepId
            {
                get;
                set;
            }

            public string RepName
            {
                get;
                set;
            }

            public Nullable<int> ReportEngine
            {
                get;
                set;
            }

            public string RepSPextra1
            {
                get;
                set;
            }

            /// <summary>
            /// RepSPextra1Table is matched by exact name, so any attribute placed here reaches Rep
            /// only while the two spellings agree.
            /// </summary>
            public string RepSPextra1Table
            {
                get;
                set;
            }

            public string RepSPextra2
            {
                get;
                set;
            }

            public string RepSPextra2Table
            {
                get;
                set;
            }

            public string RepStoredProcedure
            {
                get;
                set;
            }

            public string SpComment
            {
                get;
                set;
            }

            public string StatusNote
            {
                get;
                set;
            }

            /// <summary>
            /// TextColomsAs255 is matched by exact name, so its spelling here must stay identical
            /// to the Rep property.
            /// </summary>
            public bool TextColomsAs255 
            {
                get; 
                set; 
            }
        }
    }
}
#pragma warning restore 1591
