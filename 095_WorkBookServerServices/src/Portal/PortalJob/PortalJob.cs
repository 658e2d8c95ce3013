/*
 * Defines LINQ to SQL entity classes for three tables: dbo.Job, dbo.ResSetting and
 * dbo.JobNewCustList. Each ColumnAttribute names a private field as Storage, so the mapper fills
 * that field directly when it loads rows. Each public setter first checks that the value really
 * differs. It then raises PropertyChanging, assigns the field and raises PropertyChanged with the
 * property name, which is the pair of notifications a DataContext listens to for change tracking.
 * The three classes share no state and do not reference one another. JobNewCustList also overrides
 * ToString so that anything displaying the object shows the customer name.
 */
using System;


namespace WorkBook.Server.Services.Portal.PortalJob
{
    /// <summary>
    /// Maps dbo.Job with JobID as its key. Every column is marked UpdateCheck.Never and there is no
    /// version column, so generated updates locate the row by JobID alone and do not compare the
    /// other columns with the values originally loaded.
    /// </summary>
    [System.Data.Linq.Mapping.TableAttribute(Name="dbo.Job")]
    public class Job :
        System.ComponentModel.INotifyPropertyChanging,
        System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// A single static instance serves every PropertyChanging notification from every Job.
        /// Reusing it is possible because it carries no property name and no per-change data; only
        /// PropertyChanged receives the name.
        /// </summary>
        private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);

        private int _JobID;
        
        private string _JobNavn;
        
        private int _JobStatusID;

        public Job()
        {
        }

        /// <summary>
        /// IsPrimaryKey makes JobID the value LINQ to SQL uses to identify the entity in its cache
        /// and in the WHERE clause of UPDATE and DELETE statements.
        /// </summary>
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobID", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
        public int JobID
        {
            get
            {
                return this._JobID;
            }
            set
            {
                // Guard against no-op assignments: setting JobID from 5 to 5 raises neither event,
                // so the object is not reported as changed.
                if ((this._JobID != value))
                {
                    // PropertyChanging has to fire before the field changes, so a listener can
                    // still read the old value. PropertyChanged fires afterwards to report the new
                    // one.
                    this.SendPropertyChanging();
                    this._JobID = value;
                    this.SendPropertyChanged("JobID");
                }
            }
        }

        /// <summary>
        /// The attribute declares the column non-null with CanBeNull=false, but the setter itself
        /// accepts null. The != test on strings compares content, so assigning a different string
        /// instance with equal text raises no events.
        /// </summary>
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobNavn", DbType="NVarChar(255) NOT NULL", CanBeNull=false, UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
        public string JobNavn
        {
            get
            {
                return this._JobNavn;
            }
            set
            {
                // String inequality here is by value: "A" to a new "A" is skipped, and null to ""
                // counts as a change.
                if ((this._JobNavn != value))
                {
                    this.SendPropertyChanging();
                    this._JobNavn = value;
                    this.SendPropertyChanged("JobNavn");
                }
            }
        }

        /// <summary>
        /// JobStatusID is a plain non-key column that follows the same guarded change pattern as
        /// the other properties.
        /// </summary>
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobStatusID", DbType="Int NOT NULL", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
        public int JobStatusID
        {
            get
            {
                return this._JobStatusID;
            }
            set
            {
                if ((this._JobStatusID != value))
                {
                    this.SendPropertyChanging();
                    this._JobStatusID = value;
                    this.SendPropertyChanged("JobStatusID");
                }
            }
        }

        /// <summary>
        /// Raised before a mapped field is overwritten; a DataContext subscribes here to learn that
        /// this entity is about to be modified.
        /// </summary>
        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Checks the event for subscribers first, so an entity created with new and never attached
        /// raises nothing. The method is virtual, so a subclass can intercept every change
        /// notification.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Creates fresh arguments on every call because, unlike the changing notification, each
        /// one carries the specific property name.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Maps dbo.ResSetting with a composite key made of ResId and SettingId. None of its columns
    /// set UpdateCheck, so LINQ to SQL's default applies and columns take part in conflict
    /// detection on update.
    /// </summary>
    [System.Data.Linq.Mapping.TableAttribute(Name="dbo.ResSetting")]
    public class ResSetting :
        System.ComponentModel.INotifyPropertyChanging,
        System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// This class has its own shared, name-less argument instance, reused for every
        /// PropertyChanging notification from any ResSetting.
        /// </summary>
        private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);

        private int _ResId;
        
        private int _SettingId;
        
        private string _SettingValue;
        
        private int _RowId;

        public ResSetting()
        {
        }

        /// <summary>
        /// ResId is one half of the composite key; an entity is identified only by the pair of
        /// ResId and SettingId together.
        /// </summary>
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResId", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int ResId
        {
            get
            {
                return this._ResId;
            }
            set
            {
                if ((this._ResId != value))
                {
                    this.SendPropertyChanging();
                    this._ResId = value;
                    this.SendPropertyChanged("ResId");
                }
            }
        }

        /// <summary>
        /// SettingId is the second half of the key; two objects with equal ResId but different
        /// SettingId are distinct rows.
        /// </summary>
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_SettingId", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int SettingId
        {
            get
            {
                return this._SettingId;
            }
            set
            {
                if ((this._SettingId != value))
                {
                    this.SendPropertyChanging();
                    this._SettingId = value;
                    this.SendPropertyChanged("SettingId");
                }
            }
        }

        /// <summary>
        /// No CanBeNull or NOT NULL appears here, so SettingValue may be null, which stands for a
        /// database NULL of up to 250 characters.
        /// </summary>
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_SettingValue", DbType="NVarChar(250)")]
        public string SettingValue
        {
            get
            {
                return this._SettingValue;
            }
            set
            {
                if ((this._SettingValue != value))
                {
                    this.SendPropertyChanging();
                    this._SettingValue = value;
                    this.SendPropertyChanged("SettingValue");
                }
            }
        }

        /// <summary>
        /// RowId is an identity column but not part of the key. IsDbGenerated leaves it out of
        /// INSERT statements, and AutoSync.Always reads the database's value back into _RowId after
        /// inserts and updates.
        /// </summary>
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_RowId", AutoSync=System.Data.Linq.Mapping.AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
        public int RowId
        {
            get
            {
                return this._RowId;
            }
            set
            {
                if ((this._RowId != value))
                {
                    this.SendPropertyChanging();
                    this._RowId = value;
                    this.SendPropertyChanged("RowId");
                }
            }
        }

        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Matches Job's notifier: a null check, then new arguments that carry the changed
        /// property's name.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Maps dbo.JobNewCustList with only CustId marked as the key. EmpId and CompId are ordinary
    /// columns, so within one DataContext any rows sharing a CustId resolve to the same cached
    /// object.
    /// </summary>
    [System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobNewCustList")]
    public class JobNewCustList :
        System.ComponentModel.INotifyPropertyChanging,
        System.ComponentModel.INotifyPropertyChanged
    {
        private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);

        private int _EmpId;
        
        private int _CompId;
        
        private int _CustId;
        
        private string _CustName;
        
        /// <summary>
        /// The nullable fields mirror nullable Int and Bit columns; a null here corresponds to NULL
        /// in the row.
        /// </summary>
        private System.Nullable<int> _NewJobPermission;
        
        private System.Nullable<int> _NewJobMethod;
        
        private System.Nullable<int> _NewJobStart;
        
        private System.Nullable<int> _NewJobEnd;
        
        private System.Nullable<int> _NewJobStartComp;
        
        private System.Nullable<int> _NewJobEndComp;
        
        private System.Nullable<bool> _DebtorRequired;
        
        private System.Nullable<int> _PricelistID;

        public JobNewCustList()
        {
        }

        /// <summary>
        /// EmpId and CompId are NOT NULL integers but take no part in the entity's identity.
        /// </summary>
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpId", DbType="Int NOT NULL")]
        public int EmpId
        {
            get
            {
                return this._EmpId;
            }
            set
            {
                if ((this._EmpId != value))
                {
                    this.SendPropertyChanging();
                    this._EmpId = value;
                    this.SendPropertyChanged("EmpId");
                }
            }
        }

        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int NOT NULL")]
        public int CompId
        {
            get
            {
                return this._CompId;
            }
            set
            {
                if ((this._CompId != value))
                {
                    this.SendPropertyChanging();
                    this._CompId = value;
                    this.SendPropertyChanged("CompId");
                }
            }
        }

        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustId", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int CustId
        {
            get
            {
                return this._CustId;
            }
            set
            {
                if ((this._CustId != value))
                {
                    this.SendPropertyChanging();
                    this._CustId = value;
                    this.SendPropertyChanged("CustId");
                }
            }
        }

        /// <summary>
        /// CustName is declared non-null in the mapping and is also the text that ToString returns.
        /// </summary>
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustName", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
        public string CustName
        {
            get
            {
                return this._CustName;
            }
            set
            {
                if ((this._CustName != value))
                {
                    this.SendPropertyChanging();
                    this._CustName = value;
                    this.SendPropertyChanged("CustName");
                }
            }
        }

        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_NewJobPermission", DbType="Int")]
        public System.Nullable<int> NewJobPermission
        {
            get
            {
                return this._NewJobPermission;
            }
            set
            {
                // The comparison uses lifted nullable inequality: null to null is no change, while
                // null to 0 or 0 to null is a change and raises both events.
                if ((this._NewJobPermission != value))
                {
                    this.SendPropertyChanging();
                    this._NewJobPermission = value;
                    this.SendPropertyChanged("NewJobPermission");
                }
            }
        }

        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_NewJobMethod", DbType="Int")]
        public System.Nullable<int> NewJobMethod
        {
            get
            {
                return this._NewJobMethod;
            }
            set
            {
                if ((this._NewJobMethod != value))
                {
                    this.SendPropertyChanging();
                    this._NewJobMethod = value;
                    this.SendPropertyChanged("NewJobMethod");
                }
            }
        }

        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_NewJobStart", DbType="Int")]
        public System.Nullable<int> NewJobStart
        {
            get
            {
                return this._NewJobStart;
            }
            set
            {
                if ((this._NewJobStart != value))
                {
                    this.SendPropertyChanging();
                    this._NewJobStart = value;
                    this.SendPropertyChanged("NewJobStart");
                }
            }
        }

        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_NewJobEnd", DbType="Int")]
        public System.Nullable<int> NewJobEnd
        {
            get
            {
                return this._NewJobEnd;
            }
            set
            {
                if ((this._NewJobEnd != value))
                {
                    this.SendPropertyChanging();
                    this._NewJobEnd = value;
                    this.SendPropertyChanged("NewJobEnd");
                }
            }
        }

        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_NewJobStartComp", DbType="Int")]
        public System.Nullable<int> NewJobStartComp
        {
            get
            {
                return this._NewJobStartComp;
            }
            set
            {
                if ((this._NewJobStartComp != value))
                {
                    this.SendPropertyChanging();
                    this._NewJobStartComp = value;
                    this.SendPropertyChanged("NewJobStartComp");
                }
            }
        }

        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_NewJobEndComp", DbType="Int")]
        public System.Nullable<int> NewJobEndComp
        {
            get
            {
                return this._NewJobEndComp;
            }
            set
            {
                if ((this._NewJobEndComp != value))
                {
                    this.SendPropertyChanging();
                    this._NewJobEndComp = value;
                    this.SendPropertyChanged("NewJobEndComp");
                }
            }
        }

        /// <summary>
        /// The Bit column is nullable, so DebtorRequired has three states: true, false and null.
        /// Assigning null where false was stored counts as a change.
        /// </summary>
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_DebtorRequired", DbType="Bit")]
        public System.Nullable<bool> DebtorRequired
        {
            get
            {
                return this._DebtorRequired;
            }
            set
            {
                if ((this._DebtorRequired != value))
                {
                    this.SendPropertyChanging();
                    this._DebtorRequired = value;
                    this.SendPropertyChanged("DebtorRequired");
                }
            }
        }

        /// <summary>
        /// Like the other nullable columns, PricelistID follows the same lifted-comparison rule
        /// before raising notifications.
        /// </summary>
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_PricelistID", DbType="Int")]
        public System.Nullable<int> PricelistID
        {
            get
            {
                return this._PricelistID;
            }
            set
            {
                if ((this._PricelistID != value))
                {
                    this.SendPropertyChanging();
                    this._PricelistID = value;
                    this.SendPropertyChanged("PricelistID");
                }
            }
        }

        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Identical in shape to the other classes' notifiers; each class keeps its own copy rather
        /// than sharing a base type.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Returns CustName unchanged. On a newly constructed object that has not been loaded or
        /// assigned, _CustName is still null, so ToString returns null.
        /// </summary>
        public override String ToString()
        {
            return CustName;
        }
    }
}
