/*
 * Maps database rows onto six LINQ to SQL entity classes that hold job, job summary, resource and
 * job-copy option values. Each class exposes mapped columns as properties over private backing
 * fields. A property setter acts only when the value differs, and then runs a fixed sequence: a
 * partial "Changing" hook, the PropertyChanging event, the field write, the PropertyChanged event
 * and a partial "Changed" hook. A DataContext can therefore track edits by listening for
 * PropertyChanging, while UI bindings can react to PropertyChanged. Each class keeps its own
 * events and helpers, so a change to one class's notification logic does not affect the others.
 */
namespace WorkBook.Server.Services.JobBook {
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;
    
    
    [global::System.Data.Linq.Mapping.TableAttribute(Name="")]
    public partial class ShortJob : INotifyPropertyChanging, INotifyPropertyChanged {
        
        /// <summary>
        /// Backing field named in the Storage attribute below. LINQ to SQL writes it directly when
        /// it loads a row, so loading a ShortJob does not run the setter, the hooks or the events.
        /// </summary>
        private int _JobID;
        
        private int _ProjectID;
        
        #region Extensibility Method Definitions
        /// <summary>
        /// Hook declarations for another part of this partial class to implement. A call to a
        /// partial method that has no body does nothing, so these hooks cost nothing until someone
        /// supplies one.
        /// </summary>
        partial void OnLoaded();
        partial void OnValidate(System.Data.Linq.ChangeAction action);
        partial void OnCreated();
        partial void OnJobIDChanging(int value);
        partial void OnJobIDChanged();
        partial void OnProjectIDChanging(int value);
        partial void OnProjectIDChanged();
        #endregion
        
        /// <summary>
        /// OnCreated is the only hook the constructor runs. Put per-instance defaults there rather
        /// than in this constructor, so they stay outside the mapping members.
        /// </summary>
        public ShortJob() {
            OnCreated();
        }
        
        /// <summary>
        /// JobID is the sole primary key. The DataContext uses it for identity, so rows with the
        /// same JobID in one context resolve to one ShortJob instance.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobID", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int JobID {
            get {
                return this._JobID;
            }
            set {
                // The equality guard keeps writes of an unchanged value silent. For example,
                // setting JobID from 7 to 7 raises no event and does not mark the entity as
                // modified, while 7 to 8 runs the full sequence once.
                if ((this._JobID != value)) {
                    this.OnJobIDChanging(value);
                    // PropertyChanging must fire before the field is written. A change tracker
                    // listening for it can then record the original value, and the UPDATE it later
                    // builds depends on that snapshot. Moving this line after the assignment would
                    // lose the old value.
                    this.SendPropertyChanging();
                    this._JobID = value;
                    this.SendPropertyChanged("JobID");
                    this.OnJobIDChanged();
                }
            }
        }
        
        /// <summary>
        /// ProjectID is a plain NOT NULL int column and is not part of the key, so changing it
        /// changes the row's data rather than the entity's identity.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectID", DbType="Int NOT NULL")]
        public int ProjectID {
            get {
                return this._ProjectID;
            }
            set {
                if ((this._ProjectID != value)) {
                    this.OnProjectIDChanging(value);
                    this.SendPropertyChanging();
                    this._ProjectID = value;
                    this.SendPropertyChanged("ProjectID");
                    this.OnProjectIDChanged();
                }
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Does nothing when no handler is attached. It is protected virtual, so a subclass can
        /// override it to intercept every property change in one place.
        /// </summary>
        protected virtual void SendPropertyChanging() {
            if ((this.PropertyChanging != null)) {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// A new event-args object carries the exact property name, so PropertyChanged handlers can
        /// tell which property changed, unlike PropertyChanging handlers.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName) {
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        /// <summary>
        /// One static instance is shared by every PropertyChanging raise, so a set allocates
        /// nothing for it. Because it carries no specific property name, handlers learn only that
        /// some property of the object is about to change. As a static field, it is initialised
        /// before any instance can use it, so its place at the end of the class does not matter.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
    }
    
    [global::System.Data.Linq.Mapping.TableAttribute(Name="")]
    public partial class JobExpenditureSummation : INotifyPropertyChanging, INotifyPropertyChanged {
        
        /// <summary>
        /// Holds the value mapped to the database column BuggetedTime, which is exposed through the
        /// BudgetedTime property below. The field name follows the column's spelling, while the
        /// property's name differs.
        /// </summary>
        private System.Nullable<decimal> _BuggetedTime;
        
        private System.Nullable<decimal> _UsedHours;
        
        private int _JobId;
        
        #region Extensibility Method Definitions
        partial void OnLoaded();
        partial void OnValidate(System.Data.Linq.ChangeAction action);
        partial void OnCreated();
        partial void OnBudgetedTimeChanging(System.Nullable<decimal> value);
        partial void OnBudgetedTimeChanged();
        partial void OnUsedHoursChanging(System.Nullable<decimal> value);
        partial void OnUsedHoursChanged();
        partial void OnJobIdChanging(int value);
        partial void OnJobIdChanged();
        #endregion
        
        public JobExpenditureSummation() {
            OnCreated();
        }
        
        /// <summary>
        /// Name pins the database column to BuggetedTime independently of the property name.
        /// Renaming the property is therefore safe for the mapping, but changing Name or Storage
        /// would break loading. The PropertyChanged name below follows the property, not the
        /// column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="BuggetedTime", Storage="_BuggetedTime")]
        public System.Nullable<decimal> BudgetedTime {
            get {
                return this._BuggetedTime;
            }
            set {
                // The comparison uses lifted nullable semantics. null to null counts as equal and
                // stays silent, while null to 0 or 2.5 to 3.0 differ and raise events. Decimal
                // equality ignores trailing zeros, so 2.50 replacing 2.5 is treated as no change.
                if ((this._BuggetedTime != value)) {
                    this.OnBudgetedTimeChanging(value);
                    this.SendPropertyChanging();
                    this._BuggetedTime = value;
                    this.SendPropertyChanged("BudgetedTime");
                    this.OnBudgetedTimeChanged();
                }
            }
        }
        
        /// <summary>
        /// No DbType is given, so the column type is inferred from decimal?, and null is accepted
        /// both when reading and when writing.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UsedHours")]
        public System.Nullable<decimal> UsedHours {
            get {
                return this._UsedHours;
            }
            set {
                if ((this._UsedHours != value)) {
                    this.OnUsedHoursChanging(value);
                    this.SendPropertyChanging();
                    this._UsedHours = value;
                    this.SendPropertyChanged("UsedHours");
                    this.OnUsedHoursChanged();
                }
            }
        }
        
        /// <summary>
        /// JobId is the only key of JobExpenditureSummation. As a non-nullable int, it reads as 0
        /// on a fresh instance until it is set.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobId", IsPrimaryKey=true)]
        public int JobId {
            get {
                return this._JobId;
            }
            set {
                if ((this._JobId != value)) {
                    this.OnJobIdChanging(value);
                    this.SendPropertyChanging();
                    this._JobId = value;
                    this.SendPropertyChanged("JobId");
                    this.OnJobIdChanged();
                }
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected virtual void SendPropertyChanging() {
            if ((this.PropertyChanging != null)) {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        protected virtual void SendPropertyChanged(String propertyName) {
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
    }
    
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Ress")]
    public partial class Ress : INotifyPropertyChanging, INotifyPropertyChanged {
        
        /// <summary>
        /// Database-assigned identity of a resource row. It stays 0 on a new instance until an
        /// insert is submitted.
        /// </summary>
        private int _RessID;
        
        /// <summary>
        /// Backs RessNavn. The mapping forbids null in the database, but the field itself starts as
        /// null on a new instance.
        /// </summary>
        private string _RessNavn;
        
        private short _RessTypeID;
        
        private System.Nullable<int> _RessAnsvar;
        
        private string _Tel1;
        
        private string _TelMobil;
        
        private bool _RessAktiv;
        
        private System.Nullable<int> _ParentResId;
        
        private System.Nullable<int> _UserAcountType;
        
        #region Extensibility Method Definitions
        partial void OnLoaded();
        partial void OnValidate(System.Data.Linq.ChangeAction action);
        partial void OnCreated();
        partial void OnRessIDChanging(int value);
        partial void OnRessIDChanged();
        partial void OnRessNavnChanging(string value);
        partial void OnRessNavnChanged();
        partial void OnRessTypeIDChanging(short value);
        partial void OnRessTypeIDChanged();
        partial void OnRessAnsvarChanging(System.Nullable<int> value);
        partial void OnRessAnsvarChanged();
        partial void OnTel1Changing(string value);
        partial void OnTel1Changed();
        partial void OnTelMobilChanging(string value);
        partial void OnTelMobilChanged();
        partial void OnRessAktivChanging(bool value);
        partial void OnRessAktivChanged();
        partial void OnParentResIdChanging(System.Nullable<int> value);
        partial void OnParentResIdChanged();
        partial void OnUserAcountTypeChanging(System.Nullable<int> value);
        partial void OnUserAcountTypeChanged();
        #endregion
        
        public Ress() {
            OnCreated();
        }
        
        /// <summary>
        /// The value is produced by the database (IDENTITY, IsDbGenerated), so an inserted Ress
        /// need not set it. AutoSync.OnInsert copies the generated value back into _RessID after
        /// SubmitChanges. UpdateCheck.Never here and on the other columns keeps these values out of
        /// the optimistic concurrency check, so a conflicting update from elsewhere is overwritten
        /// rather than reported.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
        public int RessID {
            get {
                return this._RessID;
            }
            set {
                // The setter still runs the full notification sequence, so assigning a different
                // RessID to a tracked Ress is seen as a change to its key.
                if ((this._RessID != value)) {
                    this.OnRessIDChanging(value);
                    this.SendPropertyChanging();
                    this._RessID = value;
                    this.SendPropertyChanged("RessID");
                    this.OnRessIDChanged();
                }
            }
        }
        
        /// <summary>
        /// CanBeNull=false together with NOT NULL means this column must hold a value when the row
        /// is saved. The nvarchar(255) type bounds its length on the database side.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessNavn", DbType="nvarchar(255) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
        public string RessNavn {
            get {
                return this._RessNavn;
            }
            set {
                if ((this._RessNavn != value)) {
                    this.OnRessNavnChanging(value);
                    this.SendPropertyChanging();
                    this._RessNavn = value;
                    this.SendPropertyChanged("RessNavn");
                    this.OnRessNavnChanged();
                }
            }
        }
        
        /// <summary>
        /// Mapped to SmallInt, so values must fit in a short (-32768 to 32767). The CLR type
        /// enforces that before the value reaches the database.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessTypeID", DbType="SmallInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public short RessTypeID {
            get {
                return this._RessTypeID;
            }
            set {
                if ((this._RessTypeID != value)) {
                    this.OnRessTypeIDChanging(value);
                    this.SendPropertyChanging();
                    this._RessTypeID = value;
                    this.SendPropertyChanged("RessTypeID");
                    this.OnRessTypeIDChanged();
                }
            }
        }
        
        /// <summary>
        /// A nullable int column. The setter treats null and any number as different values, so
        /// clearing it raises the events.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessAnsvar", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public System.Nullable<int> RessAnsvar {
            get {
                return this._RessAnsvar;
            }
            set {
                if ((this._RessAnsvar != value)) {
                    this.OnRessAnsvarChanging(value);
                    this.SendPropertyChanging();
                    this._RessAnsvar = value;
                    this.SendPropertyChanged("RessAnsvar");
                    this.OnRessAnsvarChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tel1", DbType="nvarchar(255)", UpdateCheck=UpdateCheck.Never)]
        public string Tel1 {
            get {
                return this._Tel1;
            }
            set {
                if ((this._Tel1 != value)) {
                    this.OnTel1Changing(value);
                    this.SendPropertyChanging();
                    this._Tel1 = value;
                    this.SendPropertyChanged("Tel1");
                    this.OnTel1Changed();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TelMobil", DbType="nvarchar(255)", UpdateCheck=UpdateCheck.Never)]
        public string TelMobil {
            get {
                return this._TelMobil;
            }
            set {
                if ((this._TelMobil != value)) {
                    this.OnTelMobilChanging(value);
                    this.SendPropertyChanging();
                    this._TelMobil = value;
                    this.SendPropertyChanged("TelMobil");
                    this.OnTelMobilChanged();
                }
            }
        }
        
        /// <summary>
        /// Maps to a Bit NOT NULL column, so a new Ress saves false unless RessAktiv is set.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessAktiv", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public bool RessAktiv {
            get {
                return this._RessAktiv;
            }
            set {
                if ((this._RessAktiv != value)) {
                    this.OnRessAktivChanging(value);
                    this.SendPropertyChanging();
                    this._RessAktiv = value;
                    this.SendPropertyChanged("RessAktiv");
                    this.OnRessAktivChanged();
                }
            }
        }
        
        /// <summary>
        /// A nullable int column; null is a valid stored value alongside any id.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParentResId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public System.Nullable<int> ParentResId {
            get {
                return this._ParentResId;
            }
            set {
                if ((this._ParentResId != value)) {
                    this.OnParentResIdChanging(value);
                    this.SendPropertyChanging();
                    this._ParentResId = value;
                    this.SendPropertyChanged("ParentResId");
                    this.OnParentResIdChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserAcountType", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public System.Nullable<int> UserAcountType {
            get {
                return this._UserAcountType;
            }
            set {
                if ((this._UserAcountType != value)) {
                    this.OnUserAcountTypeChanging(value);
                    this.SendPropertyChanging();
                    this._UserAcountType = value;
                    this.SendPropertyChanged("UserAcountType");
                    this.OnUserAcountTypeChanged();
                }
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected virtual void SendPropertyChanging() {
            if ((this.PropertyChanging != null)) {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        protected virtual void SendPropertyChanged(String propertyName) {
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        /// <summary>
        /// Returns RessNavn, or an empty string when the name has not been set, so code that
        /// displays a Ress as text never receives null. For example, a new Ress with no name shows
        /// as "" rather than throwing.
        /// </summary>
        public override string ToString()
        {
            return this.RessNavn ?? String.Empty;
        }
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
    }
    
    [global::System.Data.Linq.Mapping.TableAttribute(Name="")]
    public partial class JobManCreateNewResult : INotifyPropertyChanging, INotifyPropertyChanged {
        
        /// <summary>
        /// A nullable result value with no default beyond null.
        /// </summary>
        private System.Nullable<int> _ErrorStat;
        
        private System.Nullable<int> _JobId;
        
        #region Extensibility Method Definitions
        partial void OnLoaded();
        partial void OnValidate(System.Data.Linq.ChangeAction action);
        partial void OnCreated();
        partial void OnErrorStatChanging(System.Nullable<int> value);
        partial void OnErrorStatChanged();
        partial void OnJobIdChanging(System.Nullable<int> value);
        partial void OnJobIdChanged();
        #endregion
        
        public JobManCreateNewResult() {
            OnCreated();
        }
        
        /// <summary>
        /// ErrorStat and JobId are both marked IsPrimaryKey, so this type's identity is the pair of
        /// the two, both nullable. Two results match only when both values are equal.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ErrorStat", DbType="Int", IsPrimaryKey=true)]
        public System.Nullable<int> ErrorStat {
            get {
                return this._ErrorStat;
            }
            set {
                if ((this._ErrorStat != value)) {
                    this.OnErrorStatChanging(value);
                    this.SendPropertyChanging();
                    this._ErrorStat = value;
                    this.SendPropertyChanged("ErrorStat");
                    this.OnErrorStatChanged();
                }
            }
        }
        
        /// <summary>
        /// The second half of the composite key. Changing either half changes which identity the
        /// object represents.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobId", DbType="Int", IsPrimaryKey=true)]
        public System.Nullable<int> JobId {
            get {
                return this._JobId;
            }
            set {
                if ((this._JobId != value)) {
                    this.OnJobIdChanging(value);
                    this.SendPropertyChanging();
                    this._JobId = value;
                    this.SendPropertyChanged("JobId");
                    this.OnJobIdChanged();
                }
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected virtual void SendPropertyChanging() {
            if ((this.PropertyChanging != null)) {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        protected virtual void SendPropertyChanged(String propertyName) {
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
    }
    
    [global::System.Data.Linq.Mapping.TableAttribute(Name="")]
    public partial class AppJobListResult : INotifyPropertyChanging, INotifyPropertyChanged {
        
        /// <summary>
        /// The single mapped value of AppJobListResult.
        /// </summary>
        private int _JobID;
        
        #region Extensibility Method Definitions
        partial void OnLoaded();
        partial void OnValidate(System.Data.Linq.ChangeAction action);
        partial void OnCreated();
        partial void OnJobIDChanging(int value);
        partial void OnJobIDChanged();
        #endregion
        
        public AppJobListResult() {
            OnCreated();
        }
        
        /// <summary>
        /// JobID is the sole key here, so within one context, equal JobID values resolve to one
        /// AppJobListResult instance.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobID", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int JobID {
            get {
                return this._JobID;
            }
            set {
                if ((this._JobID != value)) {
                    this.OnJobIDChanging(value);
                    this.SendPropertyChanging();
                    this._JobID = value;
                    this.SendPropertyChanged("JobID");
                    this.OnJobIDChanged();
                }
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected virtual void SendPropertyChanging() {
            if ((this.PropertyChanging != null)) {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        protected virtual void SendPropertyChanged(String propertyName) {
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
    }
    
    [global::System.Data.Linq.Mapping.TableAttribute(Name="")]
    public partial class IncludeCopyJob : INotifyPropertyChanging, INotifyPropertyChanged {
        
        /// <summary>
        /// Six independent bool flags, each mapped to its own column and each defaulting to false
        /// on a new instance, followed by the ID key.
        /// </summary>
        private bool _JobDetail;
        
        private bool _JobPlan;
        
        private bool _JobPrice;
        
        private bool _JobReq;
        
        private bool _JobInvoice;

        private bool _JobNote;
        
        private int _ID;
        
        #region Extensibility Method Definitions
        partial void OnLoaded();
        partial void OnValidate(System.Data.Linq.ChangeAction action);
        partial void OnCreated();
        partial void OnJobDetailChanging(bool value);
        partial void OnJobDetailChanged();
        partial void OnJobPlanChanging(bool value);
        partial void OnJobPlanChanged();
        partial void OnJobPriceChanging(bool value);
        partial void OnJobPriceChanged();
        partial void OnJobReqChanging(bool value);
        partial void OnJobReqChanged();
        partial void OnJobInvoiceChanging(bool value);
        partial void OnJobInvoiceChanged();
        partial void OnJobNoteChanging(bool value);
        partial void OnJobNoteChanged();
        partial void OnIDChanging(int value);
        partial void OnIDChanged();
        #endregion
        
        public IncludeCopyJob() {
            OnCreated();
        }
        
        /// <summary>
        /// No DbType is given for these bool columns, so their database type is inferred from bool,
        /// and none of them accepts null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobDetail")]
        public bool JobDetail {
            get {
                return this._JobDetail;
            }
            set {
                if ((this._JobDetail != value)) {
                    this.OnJobDetailChanging(value);
                    this.SendPropertyChanging();
                    this._JobDetail = value;
                    this.SendPropertyChanged("JobDetail");
                    this.OnJobDetailChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobPlan")]
        public bool JobPlan {
            get {
                return this._JobPlan;
            }
            set {
                // Each flag setter raises events only on a real flip. For example, false to true
                // notifies once, and a repeated true does nothing.
                if ((this._JobPlan != value)) {
                    this.OnJobPlanChanging(value);
                    this.SendPropertyChanging();
                    this._JobPlan = value;
                    this.SendPropertyChanged("JobPlan");
                    this.OnJobPlanChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobPrice")]
        public bool JobPrice {
            get {
                return this._JobPrice;
            }
            set {
                if ((this._JobPrice != value)) {
                    this.OnJobPriceChanging(value);
                    this.SendPropertyChanging();
                    this._JobPrice = value;
                    this.SendPropertyChanged("JobPrice");
                    this.OnJobPriceChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobReq")]
        public bool JobReq {
            get {
                return this._JobReq;
            }
            set {
                if ((this._JobReq != value)) {
                    this.OnJobReqChanging(value);
                    this.SendPropertyChanging();
                    this._JobReq = value;
                    this.SendPropertyChanged("JobReq");
                    this.OnJobReqChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobInvoice")]
        public bool JobInvoice {
            get {
                return this._JobInvoice;
            }
            set {
                if ((this._JobInvoice != value)) {
                    this.OnJobInvoiceChanging(value);
                    this.SendPropertyChanging();
                    this._JobInvoice = value;
                    this.SendPropertyChanged("JobInvoice");
                    this.OnJobInvoiceChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobNote")]
        public bool JobNote {
            get {
                return this._JobNote;
            }
            set {
                if ((this._JobNote != value)) {
                    this.OnJobNoteChanging(value);
                    this.SendPropertyChanging();
                    this._JobNote = value;
                    this.SendPropertyChanged("JobNote");
                    this.OnJobNoteChanged();
                }
            }
        }
        
        /// <summary>
        /// ID is the only key of IncludeCopyJob. The six flags can change without affecting
        /// identity.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", IsPrimaryKey=true)]
        public int ID {
            get {
                return this._ID;
            }
            set {
                if ((this._ID != value)) {
                    this.OnIDChanging(value);
                    this.SendPropertyChanging();
                    this._ID = value;
                    this.SendPropertyChanged("ID");
                    this.OnIDChanged();
                }
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// The same pattern as the other classes. With no subscriber the call is skipped, and the
        /// shared empty-named args are reused.
        /// </summary>
        protected virtual void SendPropertyChanging() {
            if ((this.PropertyChanging != null)) {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Fires after the field write, so handlers that read the property here see the new value.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName) {
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        /// <summary>
        /// Shared across all IncludeCopyJob instances and allocated once, when the class is first
        /// used.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
    }
}
