/*
 * Declares LINQ to SQL entity classes. TableAttribute maps each class to one database table, and
 * ColumnAttribute maps its properties to columns, so a DataContext can load, track and save them.
 * Every class follows one pattern: private backing fields named in each column's Storage setting,
 * public properties whose setters raise PropertyChanging before a real change and PropertyChanged
 * after it, and event accessors that add and remove handlers with a lock-free compare-and-swap
 * loop. No instance state is shared between classes; the only shared object in each class is a
 * static, reusable PropertyChangingEventArgs. EmpPost and RessSelAfd let the database generate
 * their keys, while the other four classes expect callers to supply key values.
 */
namespace WorkBook.Server.Services.Selvovo.RessourceCreateion
{
    #region TypeBooks

    #region SysTeam

    
    /// <summary>
    /// Maps to dbo.SysTeam. Implementing both change-notification interfaces lets a LINQ to SQL
    /// DataContext learn of edits through events, instead of keeping a copy of every loaded
    /// object's values to compare against later.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SysTeam")]
    public class SysTeam : global::System.ComponentModel.INotifyPropertyChanging, global::System.ComponentModel.INotifyPropertyChanged
    {

        /// <summary>
        /// Backing field for the TeamID key. The column's Storage setting names it, so LINQ to SQL
        /// writes loaded values straight into it without running the setter and without raising
        /// change events.
        /// </summary>
        private int _TeamID;

        /// <summary>
        /// Backing field for TeamNavn; it stays null on a new instance until it is assigned.
        /// </summary>
        private string _TeamNavn;

        /// <summary>
        /// Nullable, so a NULL in the TeamLeaderID column loads as no value rather than as zero.
        /// </summary>
        private global::System.Nullable<int> _TeamLeaderID;

        /// <summary>
        /// Backing fields for the two bit columns; a new instance starts with both false.
        /// </summary>
        private bool _TeamStandardFlg;

        private bool _AllRessFlg;

        /// <summary>
        /// ExternalNum and ExternalCd map nullable columns, so both may stay unset on a new or
        /// loaded row.
        /// </summary>
        private global::System.Nullable<int> _ExternalNum;

        private string _ExternalCd;
        
        /// <summary>
        /// Delegate chain behind the PropertyChanging event. It is null while no handler is
        /// attached, which is why SendPropertyChanging checks it before invoking.
        /// </summary>
        private global::System.ComponentModel.PropertyChangingEventHandler PropertyChangingEvent;

        /// <summary>
        /// Delegate chain behind PropertyChanged, following the same null-when-empty rule.
        /// </summary>
        private global::System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;

        /// <summary>
        /// Returns TeamNavn. Because it calls ToString on that field, TeamNavn must be assigned
        /// before an instance is displayed or converted to text.
        /// </summary>
        public override string ToString()
        {
           return this.TeamNavn.ToString(); 
        }

        /// <summary>
        /// Leaves every field at its default: TeamID is 0, the flags are false and the strings are
        /// null until the caller sets them or LINQ to SQL fills them on load. LINQ to SQL needs a
        /// public parameterless constructor to materialize rows.
        /// </summary>
        public SysTeam()
        {
           
        }

        /// <summary>
        /// Primary key that is not database-generated, so the caller must set a unique TeamID
        /// before the object is inserted. LINQ to SQL uses this key to match a loaded row to an
        /// instance it already tracks.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TeamID", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int TeamID
        {
            get
            {
                return this._TeamID;
            }
            set
            {
                // Only a real change raises events. Setting TeamID from 7 to 7 does nothing, so
                // the DataContext does not see the object as modified.
                if ((this._TeamID != value))
                {
                    // PropertyChanging fires before the field is written so a tracking DataContext
                    // can capture the original values first. Swapping these steps would record the
                    // new value as the original.
                    this.SendPropertyChanging();
                    this._TeamID = value;
                    // The string passed here must match the property name exactly, because
                    // listeners that filter by name compare against it.
                    this.SendPropertyChanged("TeamID");
                }
            }
        }
        
        /// <summary>
        /// Declares the column as non-nullable nvarchar(250). The setter itself checks neither null
        /// nor length; those limits apply only when the database receives the value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TeamNavn", DbType="nvarchar(250) NOT NULL", CanBeNull=false)]
        public string TeamNavn
        {
            get
            {
                return this._TeamNavn;
            }
            set
            {
                // String != compares contents, not references, so assigning an equal but separate
                // string raises no events; changing null to "" does count as a change.
                if ((this._TeamNavn != value))
                {
                    this.SendPropertyChanging();
                    this._TeamNavn = value;
                    this.SendPropertyChanged("TeamNavn");
                }
            }
        }
        
        /// <summary>
        /// Nullable int column, stored and compared like the other nullable ints in this class.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TeamLeaderID", DbType="Int")]
        public global::System.Nullable<int> TeamLeaderID
        {
            get
            {
                return this._TeamLeaderID;
            }
            set
            {
                // Lifted comparison on Nullable<int>: null to null is equal and raises nothing,
                // while null to 5 or 5 to null counts as a change.
                if ((this._TeamLeaderID != value))
                {
                    this.SendPropertyChanging();
                    this._TeamLeaderID = value;
                    this.SendPropertyChanged("TeamLeaderID");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable bit column backed by bool. Because false is both the default and a storable
        /// value, a new instance looks the same as one explicitly set to false.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TeamStandardFlg", DbType="Bit NOT NULL")]
        public bool TeamStandardFlg
        {
            get
            {
                return this._TeamStandardFlg;
            }
            set
            {
                if ((this._TeamStandardFlg != value))
                {
                    this.SendPropertyChanging();
                    this._TeamStandardFlg = value;
                    this.SendPropertyChanged("TeamStandardFlg");
                }
            }
        }
        
        /// <summary>
        /// Same bit-to-bool mapping as TeamStandardFlg.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllRessFlg", DbType="Bit NOT NULL")]
        public bool AllRessFlg
        {
            get
            {
                return this._AllRessFlg;
            }
            set
            {
                if ((this._AllRessFlg != value))
                {
                    this.SendPropertyChanging();
                    this._AllRessFlg = value;
                    this.SendPropertyChanged("AllRessFlg");
                }
            }
        }
        
        /// <summary>
        /// Nullable int column, using the same lifted comparison as TeamLeaderID.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExternalNum", DbType="Int")]
        public global::System.Nullable<int> ExternalNum
        {
            get
            {
                return this._ExternalNum;
            }
            set
            {
                if ((this._ExternalNum != value))
                {
                    this.SendPropertyChanging();
                    this._ExternalNum = value;
                    this.SendPropertyChanged("ExternalNum");
                }
            }
        }
        
        /// <summary>
        /// Nullable NVarChar(200) column; the setter does not check the length.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExternalCd", DbType="NVarChar(200)")]
        public string ExternalCd
        {
            get
            {
                return this._ExternalCd;
            }
            set
            {
                if ((this._ExternalCd != value))
                {
                    this.SendPropertyChanging();
                    this._ExternalCd = value;
                    this.SendPropertyChanged("ExternalCd");
                }
            }
        }

        /// <summary>
        /// Custom accessors keep the event's handlers in the PropertyChangingEvent field, which
        /// SendPropertyChanging reads directly.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging
        {
            add
            {
                // Lock-free add: take a snapshot, build a new chain with the handler appended, and
                // publish it only if the field still holds the snapshot. If another thread changed
                // the field in between, CompareExchange returns that newer chain, h then differs
                // from h2, and the loop retries on it, so no concurrent add or remove is lost.
                global::System.ComponentModel.PropertyChangingEventHandler h = this.PropertyChangingEvent;
                global::System.ComponentModel.PropertyChangingEventHandler h2;
                do
                {
                    h2 = h;
                    global::System.ComponentModel.PropertyChangingEventHandler h3 = (global::System.ComponentModel.PropertyChangingEventHandler)global::System.Delegate.Combine(h2, value);
                    // CompareExchange returns the field's value from before the attempt; when that
                    // equals h2, the swap took place.
                    h = global::System.Threading.Interlocked.CompareExchange(ref this.PropertyChangingEvent, h3, h2);
                }
                while ((h != h2));
            }
            // Same loop, using Delegate.Remove. Removing a handler that is not attached yields the
            // same chain, so the swap succeeds without change; removing the last handler sets the
            // field back to null.
            remove
            {
                global::System.ComponentModel.PropertyChangingEventHandler h = this.PropertyChangingEvent;
                global::System.ComponentModel.PropertyChangingEventHandler h2;
                do
                {
                    h2 = h;
                    global::System.ComponentModel.PropertyChangingEventHandler h3 = (global::System.ComponentModel.PropertyChangingEventHandler)global::System.Delegate.Remove(h2, value);
                    h = global::System.Threading.Interlocked.CompareExchange(ref this.PropertyChangingEvent, h3, h2);
                }
                while ((h != h2));
            }
        }
        
        /// <summary>
        /// Same accessor pattern for PropertyChanged, over the PropertyChangedEvent field.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                // Worked case for the retry loop: threads A and B both read chain X. A publishes
                // X+a first, so B's swap fails and returns X+a; B then retries and publishes
                // X+a+b.
                global::System.ComponentModel.PropertyChangedEventHandler h = this.PropertyChangedEvent;
                global::System.ComponentModel.PropertyChangedEventHandler h2;
                do
                {
                    h2 = h;
                    global::System.ComponentModel.PropertyChangedEventHandler h3 = (global::System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Combine(h2, value);
                    h = global::System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, h3, h2);
                }
                while ((h != h2));
            }
            // Removal mirrors the add loop and leaves the field null once no handler remains.
            remove
            {
                global::System.ComponentModel.PropertyChangedEventHandler h = this.PropertyChangedEvent;
                global::System.ComponentModel.PropertyChangedEventHandler h2;
                do
                {
                    h2 = h;
                    global::System.ComponentModel.PropertyChangedEventHandler h3 = (global::System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Remove(h2, value);
                    h = global::System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, h3, h2);
                }
                while ((h != h2));
            }
        }

        /// <summary>
        /// Each setter calls this just before writing a field. It passes the shared args, which
        /// carry no property name, so handlers learn that this object is about to change but not
        /// which property will change.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChangingEvent != null))
            {
                this.PropertyChangingEvent(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Called after the field is written, with the property's name; it allocates a new args
        /// object on each call.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyName)
        {
            if ((this.PropertyChangedEvent != null))
            {
                this.PropertyChangedEvent(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Static, so it is created once when the type is initialized and every SysTeam instance
        /// reuses it instead of allocating one per change.
        /// </summary>
        private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(string.Empty);
    }
    #endregion SysTeam

    #region AccountManagerType

    
    /// <summary>
    /// Maps to dbo.Ressource but declares only RessID and RessNavn, so LINQ to SQL selects and
    /// updates just those two columns through this class. Fields, setters and events follow the
    /// SysTeam pattern.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Ressource")]
    public class AccountManager : global::System.ComponentModel.INotifyPropertyChanging, global::System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Neither column sets DbType, so LINQ to SQL derives the SQL types from int and string.
        /// </summary>
        private int _RessID;

        private string _RessNavn;

        /// <summary>
        /// Null while no handler is attached; both Send methods test for that before invoking.
        /// </summary>
        private global::System.ComponentModel.PropertyChangingEventHandler PropertyChangingEvent;

        private global::System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;

        /// <summary>
        /// Returns RessNavn, which must be set first because ToString is called on it.
        /// </summary>
        public override string ToString()
        {
           return this.RessNavn.ToString(); 
        }

        /// <summary>
        /// Public parameterless constructor that LINQ to SQL needs to materialize rows; it leaves
        /// RessID at 0 and RessNavn null.
        /// </summary>
        public AccountManager()
        {
           
        }

        /// <summary>
        /// Caller-assigned primary key, not database-generated. The DataContext uses it to identify
        /// the tracked instance, so it must be unique among the instances it tracks.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessID", IsPrimaryKey=true)]
        public int RessID
        {
            get
            {
                return this._RessID;
            }
            set
            {
                // Equal values raise no events and leave the object unmodified for change
                // tracking.
                if ((this._RessID != value))
                {
                    // Changing is raised before the write so the original values can be captured
                    // first.
                    this.SendPropertyChanging();
                    this._RessID = value;
                    this.SendPropertyChanged("RessID");
                }
            }
        }
        
        /// <summary>
        /// CanBeNull=false declares a required column, but the setter itself still accepts null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessNavn", CanBeNull=false)]
        public string RessNavn
        {
            get
            {
                return this._RessNavn;
            }
            set
            {
                // Strings are compared by content, so re-assigning the same text does nothing.
                if ((this._RessNavn != value))
                {
                    this.SendPropertyChanging();
                    this._RessNavn = value;
                    this.SendPropertyChanged("RessNavn");
                }
            }
        }
        
        /// <summary>
        /// Custom add and remove accessors that store handlers in PropertyChangingEvent, using the
        /// same compare-and-swap loop as SysTeam.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging
        {
            add
            {
                // Retries until the combined chain is published over an unchanged snapshot, so
                // concurrent subscriptions are not lost.
                global::System.ComponentModel.PropertyChangingEventHandler h = this.PropertyChangingEvent;
                global::System.ComponentModel.PropertyChangingEventHandler h2;
                do
                {
                    h2 = h;
                    global::System.ComponentModel.PropertyChangingEventHandler h3 = (global::System.ComponentModel.PropertyChangingEventHandler)global::System.Delegate.Combine(h2, value);
                    h = global::System.Threading.Interlocked.CompareExchange(ref this.PropertyChangingEvent, h3, h2);
                }
                while ((h != h2));
            }
            // Delegate.Remove on a handler that is not attached returns the chain unchanged, so
            // the loop ends after one swap.
            remove
            {
                global::System.ComponentModel.PropertyChangingEventHandler h = this.PropertyChangingEvent;
                global::System.ComponentModel.PropertyChangingEventHandler h2;
                do
                {
                    h2 = h;
                    global::System.ComponentModel.PropertyChangingEventHandler h3 = (global::System.ComponentModel.PropertyChangingEventHandler)global::System.Delegate.Remove(h2, value);
                    h = global::System.Threading.Interlocked.CompareExchange(ref this.PropertyChangingEvent, h3, h2);
                }
                while ((h != h2));
            }
        }
        
        /// <summary>
        /// Same lock-free pattern for PropertyChanged.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                global::System.ComponentModel.PropertyChangedEventHandler h = this.PropertyChangedEvent;
                global::System.ComponentModel.PropertyChangedEventHandler h2;
                do
                {
                    h2 = h;
                    global::System.ComponentModel.PropertyChangedEventHandler h3 = (global::System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Combine(h2, value);
                    h = global::System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, h3, h2);
                }
                while ((h != h2));
            }
            remove
            {
                global::System.ComponentModel.PropertyChangedEventHandler h = this.PropertyChangedEvent;
                global::System.ComponentModel.PropertyChangedEventHandler h2;
                do
                {
                    h2 = h;
                    global::System.ComponentModel.PropertyChangedEventHandler h3 = (global::System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Remove(h2, value);
                    h = global::System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, h3, h2);
                }
                while ((h != h2));
            }
        }
        
        /// <summary>
        /// Raises PropertyChanging with the shared args, telling listeners that some property is
        /// about to change.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChangingEvent != null))
            {
                this.PropertyChangingEvent(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Raises PropertyChanged, naming the property that was just written.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyName)
        {
            if ((this.PropertyChangedEvent != null))
            {
                this.PropertyChangedEvent(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Static, so it is built once for the type and shared by every AccountManager.
        /// </summary>
        private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(string.Empty);
    }
    #endregion AccountManagerType

    #region Primary Activity

    
    /// <summary>
    /// Maps to dbo.PrimaryActivity with three columns, AID, PAName and AllowExpReg, using the same
    /// notification pattern as the other classes.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PrimaryActivity")]
    public class PrimaryActivity : global::System.ComponentModel.INotifyPropertyChanging, global::System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// None of the three columns states a DbType, so LINQ to SQL infers the SQL types from int,
        /// string and bool.
        /// </summary>
        private int _AID;

        private string _PAName;

        private bool _AllowExpReg;

        private global::System.ComponentModel.PropertyChangingEventHandler PropertyChangingEvent;

        private global::System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;

        /// <summary>
        /// Returns PAName, which must be assigned before this is called.
        /// </summary>
        public override string ToString()
        {
           return this.PAName.ToString(); 
        }

        /// <summary>
        /// Parameterless constructor for LINQ to SQL materialization; AID starts at 0.
        /// </summary>
        public PrimaryActivity()
        {
           
        }

        /// <summary>
        /// Caller-assigned primary key. The DataContext keys its identity tracking on AID, so AID
        /// must be unique among the instances it tracks.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AID", IsPrimaryKey=true)]
        public int AID
        {
            get
            {
                return this._AID;
            }
            set
            {
                // Only a value that differs from the current one raises the two events.
                if ((this._AID != value))
                {
                    this.SendPropertyChanging();
                    this._AID = value;
                    this.SendPropertyChanged("AID");
                }
            }
        }
        
        /// <summary>
        /// Declared non-nullable; the setter still accepts null, and ToString would then fail.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PAName", CanBeNull=false)]
        public string PAName
        {
            get
            {
                return this._PAName;
            }
            set
            {
                if ((this._PAName != value))
                {
                    this.SendPropertyChanging();
                    this._PAName = value;
                    this.SendPropertyChanged("PAName");
                }
            }
        }
        
        /// <summary>
        /// Maps to a bool, so the column is read as a required true-or-false value and a new
        /// instance holds false.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowExpReg")]
        public bool AllowExpReg
        {
            get
            {
                return this._AllowExpReg;
            }
            set
            {
                // Assigning the value the field already holds raises nothing.
                if ((this._AllowExpReg != value))
                {
                    this.SendPropertyChanging();
                    this._AllowExpReg = value;
                    this.SendPropertyChanged("AllowExpReg");
                }
            }
        }

        /// <summary>
        /// Event accessor that stores handlers in PropertyChangingEvent through a lock-free retry
        /// loop.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging
        {
            add
            {
                global::System.ComponentModel.PropertyChangingEventHandler h = this.PropertyChangingEvent;
                global::System.ComponentModel.PropertyChangingEventHandler h2;
                do
                {
                    h2 = h;
                    global::System.ComponentModel.PropertyChangingEventHandler h3 = (global::System.ComponentModel.PropertyChangingEventHandler)global::System.Delegate.Combine(h2, value);
                    h = global::System.Threading.Interlocked.CompareExchange(ref this.PropertyChangingEvent, h3, h2);
                }
                while ((h != h2));
            }
            // Remove uses the same snapshot-and-swap loop, so it cannot drop a handler that
            // another thread adds at the same moment.
            remove
            {
                global::System.ComponentModel.PropertyChangingEventHandler h = this.PropertyChangingEvent;
                global::System.ComponentModel.PropertyChangingEventHandler h2;
                do
                {
                    h2 = h;
                    global::System.ComponentModel.PropertyChangingEventHandler h3 = (global::System.ComponentModel.PropertyChangingEventHandler)global::System.Delegate.Remove(h2, value);
                    h = global::System.Threading.Interlocked.CompareExchange(ref this.PropertyChangingEvent, h3, h2);
                }
                while ((h != h2));
            }
        }
        
        /// <summary>
        /// Same lock-free pattern for PropertyChanged.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                global::System.ComponentModel.PropertyChangedEventHandler h = this.PropertyChangedEvent;
                global::System.ComponentModel.PropertyChangedEventHandler h2;
                do
                {
                    h2 = h;
                    global::System.ComponentModel.PropertyChangedEventHandler h3 = (global::System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Combine(h2, value);
                    h = global::System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, h3, h2);
                }
                while ((h != h2));
            }
            remove
            {
                global::System.ComponentModel.PropertyChangedEventHandler h = this.PropertyChangedEvent;
                global::System.ComponentModel.PropertyChangedEventHandler h2;
                do
                {
                    h2 = h;
                    global::System.ComponentModel.PropertyChangedEventHandler h3 = (global::System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Remove(h2, value);
                    h = global::System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, h3, h2);
                }
                while ((h != h2));
            }
        }

        /// <summary>
        /// Invoked by each setter before the write, with the shared empty-name args.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChangingEvent != null))
            {
                this.PropertyChangingEvent(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Invoked by each setter after the write, with that property's name.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyName)
        {
            if ((this.PropertyChangedEvent != null))
            {
                this.PropertyChangedEvent(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Built once for the type and reused for every change notification.
        /// </summary>
        private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(string.Empty);
    }
    #endregion Primary Activity

    #region EmpPost

    
    /// <summary>
    /// Maps to dbo.EmpPost. Unlike SysTeam, its key is generated by the database, and every column
    /// except PostId and Title is nullable.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.EmpPost")]
    public class EmpPost : global::System.ComponentModel.INotifyPropertyChanging, global::System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Holds 0 on a new instance until the database assigns the identity value on insert.
        /// </summary>
        private int _PostId;

        private string _Title;

        private string _Descr;

        /// <summary>
        /// CapPlanEmpId, UpdateResId, UpdateDate and UpdateType are all nullable, and this class
        /// sets none of them itself.
        /// </summary>
        private global::System.Nullable<int> _CapPlanEmpId;

        private global::System.Nullable<int> _UpdateResId;

        private global::System.Nullable<System.DateTime> _UpdateDate;

        private global::System.Nullable<int> _UpdateType;
        
        private global::System.ComponentModel.PropertyChangingEventHandler PropertyChangingEvent;

        private global::System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;
        
        /// <summary>
        /// Returns Title, which must be assigned first.
        /// </summary>
        public override string ToString()
        {
           return this.Title.ToString(); 
        }
        
        /// <summary>
        /// Parameterless constructor for LINQ to SQL; PostId stays 0 until an insert has been
        /// synced back.
        /// </summary>
        public EmpPost()
        {
           
        }

        /// <summary>
        /// IDENTITY column. IsDbGenerated tells LINQ to SQL to leave PostId out of INSERT
        /// statements, and AutoSync.OnInsert reads the new value back after the insert, so PostId
        /// holds the real key only after SubmitChanges has inserted the row.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostId", AutoSync=global::System.Data.Linq.Mapping.AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int PostId
        {
            get
            {
                return this._PostId;
            }
            set
            {
                // A value equal to the current one raises no events.
                if ((this._PostId != value))
                {
                    this.SendPropertyChanging();
                    this._PostId = value;
                    this.SendPropertyChanged("PostId");
                }
            }
        }
        
        /// <summary>
        /// Required NVarChar(200) column; the length is not checked here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Title", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
        public string Title
        {
            get
            {
                return this._Title;
            }
            set
            {
                if ((this._Title != value))
                {
                    this.SendPropertyChanging();
                    this._Title = value;
                    this.SendPropertyChanged("Title");
                }
            }
        }
        
        /// <summary>
        /// Optional NVarChar(2000) column that may stay null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descr", DbType="NVarChar(2000)")]
        public string Descr
        {
            get
            {
                return this._Descr;
            }
            set
            {
                if ((this._Descr != value))
                {
                    this.SendPropertyChanging();
                    this._Descr = value;
                    this.SendPropertyChanged("Descr");
                }
            }
        }
        
        /// <summary>
        /// Nullable int, compared with lifted operators so that null to null is not a change.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CapPlanEmpId", DbType="Int")]
        public global::System.Nullable<int> CapPlanEmpId
        {
            get
            {
                return this._CapPlanEmpId;
            }
            set
            {
                if ((this._CapPlanEmpId != value))
                {
                    this.SendPropertyChanging();
                    this._CapPlanEmpId = value;
                    this.SendPropertyChanged("CapPlanEmpId");
                }
            }
        }
        
        /// <summary>
        /// Nullable int, handled the same way as CapPlanEmpId.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateResId", DbType="Int")]
        public global::System.Nullable<int> UpdateResId
        {
            get
            {
                return this._UpdateResId;
            }
            set
            {
                if ((this._UpdateResId != value))
                {
                    this.SendPropertyChanging();
                    this._UpdateResId = value;
                    this.SendPropertyChanged("UpdateResId");
                }
            }
        }
        
        /// <summary>
        /// Nullable DateTime column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateDate", DbType="DateTime")]
        public global::System.Nullable<System.DateTime> UpdateDate
        {
            get
            {
                return this._UpdateDate;
            }
            set
            {
                // Lifted comparison: null to a date, a date to null, or one date to another counts
                // as a change; null to null does not.
                if ((this._UpdateDate != value))
                {
                    this.SendPropertyChanging();
                    this._UpdateDate = value;
                    this.SendPropertyChanged("UpdateDate");
                }
            }
        }
        
        /// <summary>
        /// Nullable int, handled like the other optional int columns.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateType", DbType="Int")]
        public global::System.Nullable<int> UpdateType
        {
            get
            {
                return this._UpdateType;
            }
            set
            {
                if ((this._UpdateType != value))
                {
                    this.SendPropertyChanging();
                    this._UpdateType = value;
                    this.SendPropertyChanged("UpdateType");
                }
            }
        }

        /// <summary>
        /// Lock-free accessor storing PropertyChanging handlers, the same as in the classes above.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging
        {
            add
            {
                global::System.ComponentModel.PropertyChangingEventHandler h = this.PropertyChangingEvent;
                global::System.ComponentModel.PropertyChangingEventHandler h2;
                do
                {
                    h2 = h;
                    global::System.ComponentModel.PropertyChangingEventHandler h3 = (global::System.ComponentModel.PropertyChangingEventHandler)global::System.Delegate.Combine(h2, value);
                    h = global::System.Threading.Interlocked.CompareExchange(ref this.PropertyChangingEvent, h3, h2);
                }
                while ((h != h2));
            }
            remove
            {
                global::System.ComponentModel.PropertyChangingEventHandler h = this.PropertyChangingEvent;
                global::System.ComponentModel.PropertyChangingEventHandler h2;
                do
                {
                    h2 = h;
                    global::System.ComponentModel.PropertyChangingEventHandler h3 = (global::System.ComponentModel.PropertyChangingEventHandler)global::System.Delegate.Remove(h2, value);
                    h = global::System.Threading.Interlocked.CompareExchange(ref this.PropertyChangingEvent, h3, h2);
                }
                while ((h != h2));
            }
        }
        
        /// <summary>
        /// Lock-free accessor storing PropertyChanged handlers.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                global::System.ComponentModel.PropertyChangedEventHandler h = this.PropertyChangedEvent;
                global::System.ComponentModel.PropertyChangedEventHandler h2;
                do
                {
                    h2 = h;
                    global::System.ComponentModel.PropertyChangedEventHandler h3 = (global::System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Combine(h2, value);
                    h = global::System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, h3, h2);
                }
                while ((h != h2));
            }
            remove
            {
                global::System.ComponentModel.PropertyChangedEventHandler h = this.PropertyChangedEvent;
                global::System.ComponentModel.PropertyChangedEventHandler h2;
                do
                {
                    h2 = h;
                    global::System.ComponentModel.PropertyChangedEventHandler h3 = (global::System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Remove(h2, value);
                    h = global::System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, h3, h2);
                }
                while ((h != h2));
            }
        }

        /// <summary>
        /// Raises PropertyChanging with shared args before each field write.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChangingEvent != null))
            {
                this.PropertyChangingEvent(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Raises PropertyChanged with the property name after each field write.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyName)
        {
            if ((this.PropertyChangedEvent != null))
            {
                this.PropertyChangedEvent(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Shared static args, created once for EmpPost.
        /// </summary>
        private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(string.Empty);
    }
    #endregion EmpPost

    #region RessSeles

    
    /// <summary>
    /// Maps to dbo.RessSel with a caller-assigned key, a required nvarchar(250) column and a bit
    /// flag.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RessSel")]
    public class RessSel : global::System.ComponentModel.INotifyPropertyChanging, global::System.ComponentModel.INotifyPropertyChanged
    {

        private int _SelID;

        private string _SelNavn;

        private bool _AktivFlg;

        private global::System.ComponentModel.PropertyChangingEventHandler PropertyChangingEvent;

        private global::System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;

        public override string ToString()
        {
           // Returns SelNavn, which must be assigned first.
           return this.SelNavn.ToString(); 
        }

        /// <summary>
        /// Parameterless constructor; SelID is 0 and AktivFlg false until set.
        /// </summary>
        public RessSel()
        {
           
        }

        /// <summary>
        /// Not database-generated, so the caller chooses SelID and must keep it unique.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SelID", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int SelID
        {
            get
            {
                return this._SelID;
            }
            set
            {
                // Only a differing value raises events and marks the object as changed.
                if ((this._SelID != value))
                {
                    this.SendPropertyChanging();
                    this._SelID = value;
                    this.SendPropertyChanged("SelID");
                }
            }
        }
        
        /// <summary>
        /// Required nvarchar(250) column; the setter enforces neither null nor length.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SelNavn", DbType="nvarchar(250) NOT NULL", CanBeNull=false)]
        public string SelNavn
        {
            get
            {
                return this._SelNavn;
            }
            set
            {
                if ((this._SelNavn != value))
                {
                    this.SendPropertyChanging();
                    this._SelNavn = value;
                    this.SendPropertyChanged("SelNavn");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable bit mapped to bool; a new instance holds false.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AktivFlg", DbType="Bit NOT NULL")]
        public bool AktivFlg
        {
            get
            {
                return this._AktivFlg;
            }
            set
            {
                if ((this._AktivFlg != value))
                {
                    this.SendPropertyChanging();
                    this._AktivFlg = value;
                    this.SendPropertyChanged("AktivFlg");
                }
            }
        }

        /// <summary>
        /// Lock-free accessor for PropertyChanging handlers.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging
        {
            add
            {
                global::System.ComponentModel.PropertyChangingEventHandler h = this.PropertyChangingEvent;
                global::System.ComponentModel.PropertyChangingEventHandler h2;
                do
                {
                    h2 = h;
                    global::System.ComponentModel.PropertyChangingEventHandler h3 = (global::System.ComponentModel.PropertyChangingEventHandler)global::System.Delegate.Combine(h2, value);
                    h = global::System.Threading.Interlocked.CompareExchange(ref this.PropertyChangingEvent, h3, h2);
                }
                while ((h != h2));
            }
            // Removal loop that retries until it swaps over an unchanged snapshot.
            remove
            {
                global::System.ComponentModel.PropertyChangingEventHandler h = this.PropertyChangingEvent;
                global::System.ComponentModel.PropertyChangingEventHandler h2;
                do
                {
                    h2 = h;
                    global::System.ComponentModel.PropertyChangingEventHandler h3 = (global::System.ComponentModel.PropertyChangingEventHandler)global::System.Delegate.Remove(h2, value);
                    h = global::System.Threading.Interlocked.CompareExchange(ref this.PropertyChangingEvent, h3, h2);
                }
                while ((h != h2));
            }
        }
        
        /// <summary>
        /// Lock-free accessor for PropertyChanged handlers.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                global::System.ComponentModel.PropertyChangedEventHandler h = this.PropertyChangedEvent;
                global::System.ComponentModel.PropertyChangedEventHandler h2;
                do
                {
                    h2 = h;
                    global::System.ComponentModel.PropertyChangedEventHandler h3 = (global::System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Combine(h2, value);
                    h = global::System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, h3, h2);
                }
                while ((h != h2));
            }
            remove
            {
                global::System.ComponentModel.PropertyChangedEventHandler h = this.PropertyChangedEvent;
                global::System.ComponentModel.PropertyChangedEventHandler h2;
                do
                {
                    h2 = h;
                    global::System.ComponentModel.PropertyChangedEventHandler h3 = (global::System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Remove(h2, value);
                    h = global::System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, h3, h2);
                }
                while ((h != h2));
            }
        }

        /// <summary>
        /// Raises PropertyChanging with the shared empty-name args.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChangingEvent != null))
            {
                this.PropertyChangingEvent(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Raises PropertyChanged naming the written property.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyName)
        {
            if ((this.PropertyChangedEvent != null))
            {
                this.PropertyChangedEvent(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Built once and shared by every RessSel instance.
        /// </summary>
        private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(string.Empty);
    }
    #endregion RessSeles

    #region RessSelAfds

    
    /// <summary>
    /// Maps to dbo.RessSelAfd. Its key is database-generated like EmpPost's, and it also carries a
    /// SelID column of the same int type as RessSel.SelID. No AssociationAttribute is declared, so
    /// LINQ to SQL gives no navigation property between the two classes.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RessSelAfd")]
    public class RessSelAfd : global::System.ComponentModel.INotifyPropertyChanging, global::System.ComponentModel.INotifyPropertyChanged
    {

        private int _AfdID;

        /// <summary>
        /// Non-key, non-nullable int; a new instance holds 0 until it is set.
        /// </summary>
        private int _SelID;

        private string _AfdNavn;

        private global::System.ComponentModel.PropertyChangingEventHandler PropertyChangingEvent;

        private global::System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;

        public override string ToString()
        {
           // Returns AfdNavn, which must be assigned first.
           return this.AfdNavn.ToString(); 
        }

        public RessSelAfd()
        {
           
        }

        /// <summary>
        /// IDENTITY key: it is left out of inserts and synced back afterward, so AfdID is 0 before
        /// SubmitChanges inserts the row.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AfdID", AutoSync=global::System.Data.Linq.Mapping.AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int AfdID
        {
            get
            {
                return this._AfdID;
            }
            set
            {
                if ((this._AfdID != value))
                {
                    this.SendPropertyChanging();
                    this._AfdID = value;
                    this.SendPropertyChanged("AfdID");
                }
            }
        }
        
        /// <summary>
        /// Plain required int column; nothing here checks that a RessSel row with this value
        /// exists.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SelID", DbType="Int NOT NULL")]
        public int SelID
        {
            get
            {
                return this._SelID;
            }
            set
            {
                // Setting the SelID it already holds raises nothing.
                if ((this._SelID != value))
                {
                    this.SendPropertyChanging();
                    this._SelID = value;
                    this.SendPropertyChanged("SelID");
                }
            }
        }
        
        /// <summary>
        /// Required nvarchar(255) column, slightly wider than the 250 declared for TeamNavn and
        /// SelNavn.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AfdNavn", DbType="nvarchar(255) NOT NULL", CanBeNull=false)]
        public string AfdNavn
        {
            get
            {
                return this._AfdNavn;
            }
            set
            {
                if ((this._AfdNavn != value))
                {
                    this.SendPropertyChanging();
                    this._AfdNavn = value;
                    this.SendPropertyChanged("AfdNavn");
                }
            }
        }

        /// <summary>
        /// Lock-free accessor for PropertyChanging handlers, as in the other classes.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging
        {
            add
            {
                global::System.ComponentModel.PropertyChangingEventHandler h = this.PropertyChangingEvent;
                global::System.ComponentModel.PropertyChangingEventHandler h2;
                do
                {
                    h2 = h;
                    global::System.ComponentModel.PropertyChangingEventHandler h3 = (global::System.ComponentModel.PropertyChangingEventHandler)global::System.Delegate.Combine(h2, value);
                    h = global::System.Threading.Interlocked.CompareExchange(ref this.PropertyChangingEvent, h3, h2);
                }
                while ((h != h2));
            }
            // Remove loop; an unattached handler leaves the chain unchanged.
            remove
            {
                global::System.ComponentModel.PropertyChangingEventHandler h = this.PropertyChangingEvent;
                global::System.ComponentModel.PropertyChangingEventHandler h2;
                do
                {
                    h2 = h;
                    global::System.ComponentModel.PropertyChangingEventHandler h3 = (global::System.ComponentModel.PropertyChangingEventHandler)global::System.Delegate.Remove(h2, value);
                    h = global::System.Threading.Interlocked.CompareExchange(ref this.PropertyChangingEvent, h3, h2);
                }
                while ((h != h2));
            }
        }
        
        /// <summary>
        /// Lock-free accessor for PropertyChanged handlers.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                global::System.ComponentModel.PropertyChangedEventHandler h = this.PropertyChangedEvent;
                global::System.ComponentModel.PropertyChangedEventHandler h2;
                do
                {
                    h2 = h;
                    global::System.ComponentModel.PropertyChangedEventHandler h3 = (global::System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Combine(h2, value);
                    h = global::System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, h3, h2);
                }
                while ((h != h2));
            }
            remove
            {
                global::System.ComponentModel.PropertyChangedEventHandler h = this.PropertyChangedEvent;
                global::System.ComponentModel.PropertyChangedEventHandler h2;
                do
                {
                    h2 = h;
                    global::System.ComponentModel.PropertyChangedEventHandler h3 = (global::System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Remove(h2, value);
                    h = global::System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, h3, h2);
                }
                while ((h != h2));
            }
        }

        /// <summary>
        /// Raises PropertyChanging before each write so original values can be captured.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChangingEvent != null))
            {
                this.PropertyChangingEvent(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Raises PropertyChanged after each write with the property's name.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyName)
        {
            if ((this.PropertyChangedEvent != null))
            {
                this.PropertyChangedEvent(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Static args shared by all RessSelAfd instances, created when the type is initialized.
        /// </summary>
        private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(string.Empty);
    }
    #endregion RessSelAfds

    #endregion TypeBooks

}
