/*
 * Maps an employee row (dbo.Emp) and a company row (dbo.Comp) to LINQ to SQL entities that WCF RIA
 * Services can expose. Both raise INotifyPropertyChanging before and INotifyPropertyChanged after
 * each property change that takes effect. Every scalar setter follows one pattern: compare with
 * the stored field, do nothing on an equal value, otherwise announce the coming change, store the
 * value, and announce the change with the property name. Emp.Company and Comp.Emp form a two-sided
 * link in which setting either side calls the other side's setter, and the equality and
 * HasLoadedOrAssignedValue checks end the mutual calls after one round. Comp.CompID follows the
 * linked employee's CompId, and once a Comp's Emp reference has been loaded or assigned, its key
 * can no longer be set directly.
 */
using System;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using System.Web;
using System.Data.Objects.DataClasses;
using WorkBook.Server;

namespace WorkBook.Server.Services.Setup.EmployeeSettings
{
    /// <summary>
    /// The metadata class named here carries the Include markers that make the Resses and Company
    /// associations travel with an Emp through a domain service, while this class itself holds the
    /// table and column mapping.
    /// </summary>
    [MetadataTypeAttribute(typeof(Emp.EmpMetaData))]
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Emp")]
    public class Emp : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One shared instance with an empty property name is passed for every PropertyChanging
        /// event. Listeners therefore learn only that this object is about to change, not which
        /// member, and no arguments object is allocated per change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _EmpId;
        
        private string _EmpName;
        
        private int _CompId;
        
        private int _DepartmentId;
        
        private System.Nullable<int> _RefKey;
        
        private System.Nullable<int> _PostId;
        
        private System.Nullable<int> _Sex;
        
        private System.Nullable<System.DateTime> _Birthday;
        
        private System.DateTime _Hiredate;
        
        private System.Nullable<System.DateTime> _Expirydate;
        
        private bool _IsActive;
        
        private bool _TimeReg;
        
        private bool _TimeRegReceiveMail;
        
        private System.Nullable<int> _TimeRegApproveManagerResId;
        
        private System.Nullable<int> _AID;
        
        private System.Nullable<int> _ManagerResId;
        
        private System.Nullable<int> _ReimbursementApproveManagerResId;
        
        private System.Nullable<int> _RepProfileId;
        
        private int _EmailBodyFormatType;
        
        private System.Nullable<int> _SubstituteEmpId;
        
        private System.Nullable<int> _FlexProfileId;
        
        private System.Nullable<int> _EmpAccessProfileId;
        
        private System.Nullable<int> _EmployTypeId;
        
        private string _DomainLoginName;
        
        private System.Nullable<int> _ExchSyncStatus;
        
        private System.Nullable<decimal> _BonusStandardShare;
        
        private System.Nullable<int> _FormattingLCID;
        
        private bool _AllowExpenseEntry;
        
        private System.Nullable<int> _WeekStart;

        private System.Nullable<int> _WeekendType;

        /// <summary>
        /// The association stores start as unassigned EntityRef values, whose
        /// HasLoadedOrAssignedValue is false until something is loaded or set. The setters below
        /// rely on this so that even a first assignment of null runs the full linking logic.
        /// </summary>
        private EntityRef<Ress> _Resses;
        
        private EntityRef<Comp> _Company;

        /// <summary>
        /// Returns an empty string instead of null when no name is set yet, for example on a new
        /// Emp whose EmpName was never assigned, even though the column itself does not accept
        /// null.
        /// </summary>
        public override string ToString()
        {
            if(this.EmpName == null)
            {
                return "";
            }
            else
            {
                return this.EmpName.ToString();
            }
        }
        
        /// <summary>
        /// Both references start unassigned, so the first set of Resses or Company always passes
        /// the setter's guard, even when the value set is null.
        /// </summary>
        public Emp()
        {
            this._Resses = default(EntityRef<Ress>);
            this._Company = default(EntityRef<Comp>);
        }

        /// <summary>
        /// Primary key; the Resses association joins on this value, so it is also what links an
        /// employee to its Ress.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpId", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int EmpId
        {
            get
            {
                return this._EmpId;
            }
            set
            {
                // The inequality test makes assigning the stored value again silent: no events
                // fire, so a listener tracking changes does not see the entity as modified. For
                // example, setting EmpId to 7 when it is already 7 skips all three steps. For the
                // nullable properties below, null compared with null counts as equal, and null
                // compared with any number counts as different.
                if ((this._EmpId != value))
                {
                    // Changing is raised before the field is written so a listener can still read
                    // the old value; LINQ to SQL's change tracking uses this point to keep the
                    // original values.
                    this.SendPropertyChanging();
                    this._EmpId = value;
                    this.SendPropertyChanged("EmpId");
                }
            }
        }
        
        /// <summary>
        /// The column holds at most 50 characters and rejects null, and CanBeNull=false states the
        /// same to LINQ to SQL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpName", DbType="nvarchar(50) NOT NULL", CanBeNull=false)]
        public string EmpName
        {
            get
            {
                return this._EmpName;
            }
            set
            {
                if ((this._EmpName != value))
                {
                    this.SendPropertyChanging();
                    this._EmpName = value;
                    this.SendPropertyChanged("EmpName");
                }
            }
        }
        
        /// <summary>
        /// CompId is the key the Company association joins on, but the Company setter never writes
        /// this field. Changing CompId here also leaves an already loaded Company in place.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int NOT NULL")]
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DepartmentId", DbType="Int NOT NULL")]
        public int DepartmentId
        {
            get
            {
                return this._DepartmentId;
            }
            set
            {
                if ((this._DepartmentId != value))
                {
                    this.SendPropertyChanging();
                    this._DepartmentId = value;
                    this.SendPropertyChanged("DepartmentId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefKey", DbType="Int")]
        public System.Nullable<int> RefKey
        {
            get
            {
                return this._RefKey;
            }
            set
            {
                if ((this._RefKey != value))
                {
                    this.SendPropertyChanging();
                    this._RefKey = value;
                    this.SendPropertyChanged("RefKey");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostId", DbType="Int")]
        public System.Nullable<int> PostId
        {
            get
            {
                return this._PostId;
            }
            set
            {
                if ((this._PostId != value))
                {
                    this.SendPropertyChanging();
                    this._PostId = value;
                    this.SendPropertyChanged("PostId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sex", DbType="Int")]
        public System.Nullable<int> Sex
        {
            get
            {
                return this._Sex;
            }
            set
            {
                if ((this._Sex != value))
                {
                    this.SendPropertyChanging();
                    this._Sex = value;
                    this.SendPropertyChanged("Sex");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Birthday", DbType="DateTime")]
        public System.Nullable<System.DateTime> Birthday
        {
            get
            {
                return this._Birthday;
            }
            set
            {
                if ((this._Birthday != value))
                {
                    this.SendPropertyChanging();
                    this._Birthday = value;
                    this.SendPropertyChanged("Birthday");
                }
            }
        }
        
        /// <summary>
        /// A non-nullable DateTime, so a new Emp starts at DateTime.MinValue, which lies before the
        /// earliest date SQL DateTime accepts (1753); it has to be set before the row is written.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hiredate", DbType="DateTime NOT NULL")]
        public System.DateTime Hiredate
        {
            get
            {
                return this._Hiredate;
            }
            set
            {
                if ((this._Hiredate != value))
                {
                    this.SendPropertyChanging();
                    this._Hiredate = value;
                    this.SendPropertyChanged("Hiredate");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Expirydate", DbType="DateTime")]
        public System.Nullable<System.DateTime> Expirydate
        {
            get
            {
                return this._Expirydate;
            }
            set
            {
                if ((this._Expirydate != value))
                {
                    this.SendPropertyChanging();
                    this._Expirydate = value;
                    this.SendPropertyChanged("Expirydate");
                }
            }
        }
        
        /// <summary>
        /// This and the other Bit NOT NULL columns map to plain bool, so a new Emp starts with all
        /// of them false.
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeReg", DbType="Bit NOT NULL")]
        public bool TimeReg
        {
            get
            {
                return this._TimeReg;
            }
            set
            {
                if ((this._TimeReg != value))
                {
                    this.SendPropertyChanging();
                    this._TimeReg = value;
                    this.SendPropertyChanged("TimeReg");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeRegReceiveMail", DbType="Bit NOT NULL")]
        public bool TimeRegReceiveMail
        {
            get
            {
                return this._TimeRegReceiveMail;
            }
            set
            {
                if ((this._TimeRegReceiveMail != value))
                {
                    this.SendPropertyChanging();
                    this._TimeRegReceiveMail = value;
                    this.SendPropertyChanged("TimeRegReceiveMail");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeRegApproveManagerResId", DbType="Int")]
        public System.Nullable<int> TimeRegApproveManagerResId
        {
            get
            {
                return this._TimeRegApproveManagerResId;
            }
            set
            {
                if ((this._TimeRegApproveManagerResId != value))
                {
                    this.SendPropertyChanging();
                    this._TimeRegApproveManagerResId = value;
                    this.SendPropertyChanged("TimeRegApproveManagerResId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AID", DbType="Int")]
        public System.Nullable<int> AID
        {
            get
            {
                return this._AID;
            }
            set
            {
                if ((this._AID != value))
                {
                    this.SendPropertyChanging();
                    this._AID = value;
                    this.SendPropertyChanged("AID");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ManagerResId", DbType="Int")]
        public System.Nullable<int> ManagerResId
        {
            get
            {
                return this._ManagerResId;
            }
            set
            {
                if ((this._ManagerResId != value))
                {
                    this.SendPropertyChanging();
                    this._ManagerResId = value;
                    this.SendPropertyChanged("ManagerResId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReimbursementApproveManagerResId", DbType="Int")]
        public System.Nullable<int> ReimbursementApproveManagerResId
        {
            get
            {
                return this._ReimbursementApproveManagerResId;
            }
            set
            {
                if ((this._ReimbursementApproveManagerResId != value))
                {
                    this.SendPropertyChanging();
                    this._ReimbursementApproveManagerResId = value;
                    this.SendPropertyChanged("ReimbursementApproveManagerResId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepProfileId", DbType="Int")]
        public System.Nullable<int> RepProfileId
        {
            get
            {
                return this._RepProfileId;
            }
            set
            {
                if ((this._RepProfileId != value))
                {
                    this.SendPropertyChanging();
                    this._RepProfileId = value;
                    this.SendPropertyChanged("RepProfileId");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable, so a new Emp carries 0 here until it is assigned.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmailBodyFormatType", DbType="Int NOT NULL")]
        public int EmailBodyFormatType
        {
            get
            {
                return this._EmailBodyFormatType;
            }
            set
            {
                if ((this._EmailBodyFormatType != value))
                {
                    this.SendPropertyChanging();
                    this._EmailBodyFormatType = value;
                    this.SendPropertyChanged("EmailBodyFormatType");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubstituteEmpId", DbType="Int")]
        public System.Nullable<int> SubstituteEmpId
        {
            get
            {
                return this._SubstituteEmpId;
            }
            set
            {
                if ((this._SubstituteEmpId != value))
                {
                    this.SendPropertyChanging();
                    this._SubstituteEmpId = value;
                    this.SendPropertyChanged("SubstituteEmpId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FlexProfileId", DbType="Int")]
        public System.Nullable<int> FlexProfileId
        {
            get
            {
                return this._FlexProfileId;
            }
            set
            {
                if ((this._FlexProfileId != value))
                {
                    this.SendPropertyChanging();
                    this._FlexProfileId = value;
                    this.SendPropertyChanged("FlexProfileId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpAccessProfileId", DbType="Int")]
        public System.Nullable<int> EmpAccessProfileId
        {
            get
            {
                return this._EmpAccessProfileId;
            }
            set
            {
                if ((this._EmpAccessProfileId != value))
                {
                    this.SendPropertyChanging();
                    this._EmpAccessProfileId = value;
                    this.SendPropertyChanged("EmpAccessProfileId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmployTypeId", DbType="Int")]
        public System.Nullable<int> EmployTypeId
        {
            get
            {
                return this._EmployTypeId;
            }
            set
            {
                if ((this._EmployTypeId != value))
                {
                    this.SendPropertyChanging();
                    this._EmployTypeId = value;
                    this.SendPropertyChanged("EmployTypeId");
                }
            }
        }

        /// <summary>
        /// Unlike EmpName, this column allows null and its mapping does not set CanBeNull=false.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DomainLoginName", DbType="NVarChar(50)")]
        public string DomainLoginName
        {
            get
            {
                return this._DomainLoginName;
            }
            set
            {
                if ((this._DomainLoginName != value))
                {
                    this.SendPropertyChanging();
                    this._DomainLoginName = value;
                    this.SendPropertyChanged("DomainLoginName");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExchSyncStatus", DbType="Int")]
        public System.Nullable<int> ExchSyncStatus
        {
            get
            {
                return this._ExchSyncStatus;
            }
            set
            {
                if ((this._ExchSyncStatus != value))
                {
                    this.SendPropertyChanging();
                    this._ExchSyncStatus = value;
                    this.SendPropertyChanged("ExchSyncStatus");
                }
            }
        }
        
        /// <summary>
        /// Decimal(18,2) keeps two digits after the decimal point, which leaves at most 16 digits
        /// before it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BonusStandardShare", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> BonusStandardShare
        {
            get
            {
                return this._BonusStandardShare;
            }
            set
            {
                if ((this._BonusStandardShare != value))
                {
                    this.SendPropertyChanging();
                    this._BonusStandardShare = value;
                    this.SendPropertyChanged("BonusStandardShare");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FormattingLCID", DbType="Int")]
        public System.Nullable<int> FormattingLCID
        {
            get
            {
                return this._FormattingLCID;
            }
            set
            {
                if ((this._FormattingLCID != value))
                {
                    this.SendPropertyChanging();
                    this._FormattingLCID = value;
                    this.SendPropertyChanged("FormattingLCID");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowExpenseEntry", DbType="Bit NOT NULL")]
        public bool AllowExpenseEntry
        {
            get
            {
                return this._AllowExpenseEntry;
            }
            set
            {
                if ((this._AllowExpenseEntry != value))
                {
                    this.SendPropertyChanging();
                    this._AllowExpenseEntry = value;
                    this.SendPropertyChanged("AllowExpenseEntry");
                }
            }
        }

        /// <summary>
        /// Nullable, so an unset week start is stored as NULL and stays distinct from 0;
        /// WeekendType below works the same way.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WeekStart", DbType="INT")]
        public System.Nullable<int> WeekStart
        {
            get
            {
                return this._WeekStart;
            }
            set
            {
                if ((this._WeekStart != value))
                {
                    this.SendPropertyChanging();
                    this._WeekStart = value;
                    this.SendPropertyChanged("WeekStart");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WeekendType", DbType="INT")]
        public System.Nullable<int> WeekendType
        {
            get
            {
                return this._WeekendType;
            }
            set
            {
                if ((this._WeekendType != value))
                {
                    this.SendPropertyChanging();
                    this._WeekendType = value;
                    this.SendPropertyChanged("WeekendType");
                }
            }
        }
        
        /// <summary>
        /// One-to-one link to Ress, matched on EmpId = Ress.RessID. IsForeignKey=false marks Emp as
        /// the side without the foreign key, so this setter writes no key field.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Emp_Ress", Storage="_Resses", ThisKey="EmpId", OtherKey="RessID", IsUnique=true, IsForeignKey=false)]
        public Ress Resses
        {
            get
            {
                return this._Resses.Entity;
            }
            set
            {
                // The old partner is captured before the reference is cleared, because it is still
                // needed to detach it.
                Ress previousValue = this._Resses.Entity;
                // Runs when the target differs or when nothing has been assigned yet. The second
                // test lets a first assignment of null mark the reference as assigned, which later
                // calls use to stop early.
                if (((previousValue != value) 
                            || (this._Resses.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // Detaching follows the same order as Company below: the own reference is
                        // cleared first, then the old partner's back-reference, so a call back
                        // into this property during the next line finds the reference already
                        // empty.
                        this._Resses.Entity = null;
                        previousValue.Emp = null;
                    }
                    this._Resses.Entity = value;
                    // The new Ress gets its back-reference only after this side already holds it.
                    if ((value != null))
                    {
                        value.Emp = this;
                    }
                    this.SendPropertyChanged("Resses");
                }
            }
        }
        
        /// <summary>
        /// One-to-one link to Comp, matched on CompId = Comp.CompID. The Comp side carries
        /// IsForeignKey=true, so linking ends with Comp.CompID copied from this employee's CompId,
        /// never the other way round.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Emp_Comp", Storage="_Company", ThisKey="CompId", OtherKey="CompID", IsUnique=true, IsForeignKey=false)]
        public Comp Company
        {
            get
            {
                return this._Company.Entity;
            }
            set
            {
                Comp previousValue = this._Company.Entity;
                // Same guard as Resses. Comp.Emp calls back into this setter, and this test makes
                // that back-call stop at once when it brings the Comp already stored.
                if (((previousValue != value) 
                            || (this._Company.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // Example, switching from c1 to c2: the field is cleared, then c1.Emp =
                        // null runs Comp's setter. That setter calls emp.Company = null back, and
                        // because previousValue is now null and the reference counts as assigned,
                        // the back-call returns at once. c1's CompID is then reset to 0.
                        this._Company.Entity = null;
                        previousValue.Emp = null;
                    }
                    this._Company.Entity = value;
                    if ((value != null))
                    {
                        // Example: with c not yet linked, c.Emp = emp runs Comp's setter, which
                        // calls emp.Company = c back. That inner call finds c already stored and
                        // returns without events, and Comp's setter then copies emp.CompId into
                        // c's key.
                        value.Emp = this;
                    }
                    this.SendPropertyChanged("Company");
                }
            }
        }

        /// <summary>
        /// Raised through SendPropertyChanging, before a field changes, by every setter of this
        /// class.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        
        /// <summary>
        /// Raised through SendPropertyChanged, after a field changes, with the name of the property
        /// that changed.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Raises PropertyChanging with the shared empty-name arguments, and does nothing when
        /// nobody has subscribed. It is virtual, so a derived entity can change how the notice goes
        /// out.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Allocates new arguments on each call. The name passed must match the property name
        /// string, because listeners that bind by name rely on it.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Buddy class read only through MetadataTypeAttribute: its members hold no data, and only
        /// the attributes on members whose names match Emp's properties are used. The private
        /// constructor keeps other code from creating it.
        /// </summary>
        internal sealed class EmpMetaData
        {
            private EmpMetaData()
            {
                this.Resses = null;
            }

            /// <summary>
            /// IncludeAttribute tells the domain service to send the associated Ress along with
            /// each Emp. It arrives filled only if the query that supplies the Emps also loaded it.
            /// </summary>
            [IncludeAttribute()]
            public Ress Resses;

            /// <summary>
            /// Same marker for Company. Here it is a property while Resses is a field; the match to
            /// Emp's members is by name alone.
            /// </summary>
            [IncludeAttribute()]
            public Comp Company { get; set; }
        }
    }

    /// <summary>
    /// Company row mapped from dbo.Comp. It notifies changes the same way Emp does and holds the
    /// foreign-key side of the one-to-one Emp_Comp association.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Comp")]
    public class Comp : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// Comp's own shared empty-name arguments, with the same role as in Emp.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _CompID;
        
        private string _CompName;
        
        /// <summary>
        /// Back-reference to the one Emp linked to this company. Once it is loaded or assigned, the
        /// CompID setter refuses changes.
        /// </summary>
        private EntityRef<Emp> _Emp;

        /// <summary>
        /// Same empty-string result for a missing name as Emp.ToString, written with ??.
        /// </summary>
        public override string ToString()
        {
            return this.CompName ?? string.Empty;
        }
        
        /// <summary>
        /// The Emp reference starts unassigned, so CompID can be set freely until an Emp is loaded
        /// or assigned.
        /// </summary>
        public Comp()
        {
            this._Emp = default(EntityRef<Emp>);
        }
        
        /// <summary>
        /// Primary key, and the ThisKey of the Emp association, so it is the value that links this
        /// company to its employee.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompID", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int CompID
        {
            get
            {
                return this._CompID;
            }
            set
            {
                if ((this._CompID != value))
                {
                    // After Emp has been loaded or assigned, even to null, a direct key change
                    // throws ForeignKeyReferenceAlreadyHasValueException. Example: after c.Emp =
                    // emp, setting c.CompID = 5 throws, and it still throws after c.Emp = null.
                    // The key then changes only through the Emp setter, which writes _CompID
                    // directly.
                    if (this._Emp.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._CompID = value;
                    this.SendPropertyChanged("CompID");
                }
            }
        }
        
        /// <summary>
        /// Up to 250 characters and non-nullable, declared the same way to LINQ to SQL through
        /// CanBeNull=false.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompName", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
        public string CompName
        {
            get
            {
                return this._CompName;
            }
            set
            {
                if ((this._CompName != value))
                {
                    this.SendPropertyChanging();
                    this._CompName = value;
                    this.SendPropertyChanged("CompName");
                }
            }
        }
        
        /// <summary>
        /// Foreign-key side of Emp_Comp, so assigning Emp overwrites this company's own CompID with
        /// the employee's CompId.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Emp_Comp", Storage="_Emp", ThisKey="CompID", OtherKey="CompId", IsForeignKey=true)]
        public Emp Emp
        {
            get
            {
                return this._Emp.Entity;
            }
            set
            {
                Emp previousValue = this._Emp.Entity;
                // Runs when the employee differs or when nothing has been assigned yet. A first
                // assignment of null therefore still marks the reference as assigned, which locks
                // CompID from then on.
                if (((previousValue != value) 
                            || (this._Emp.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // Cleared before previousValue.Company = null, because Emp's setter then
                        // calls c.Emp = null back. That back-call finds null stored and the
                        // reference assigned, and stops there.
                        this._Emp.Entity = null;
                        previousValue.Company = null;
                    }
                    this._Emp.Entity = value;
                    if ((value != null))
                    {
                        // Back-link: Emp's Company setter calls c.Emp = emp again, which returns
                        // at once because emp is already stored.
                        value.Company = this;
                        // The key is copied after linking. Example: an emp with CompId 12 makes
                        // this Comp's CompID 12. It is written straight into the field, so the
                        // locked CompID setter is bypassed and no CompID event fires.
                        this._CompID = value.CompId;
                    }
                    else
                    {
                        // Unlinking resets the key to 0, also without CompID events; only the
                        // change of Emp is announced.
                        this._CompID = default(int);
                    }
                    this.SendPropertyChanged("Emp");
                }
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Same as Emp's: uses Comp's shared empty-name arguments and skips the call when nobody
        /// has subscribed.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Same as Emp's: new arguments carrying the property name each call, skipped when nobody
        /// has subscribed.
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
