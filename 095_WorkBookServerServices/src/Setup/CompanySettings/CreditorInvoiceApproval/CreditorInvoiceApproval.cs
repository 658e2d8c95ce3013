/*
 * Maps three row shapes for creditor invoice approval settings onto LINQ to SQL entities, one per
 * class, with each property bound to a column through the private backing field named in its
 * Column attribute's Storage. Every setter follows the same sequence: compare the incoming value
 * with the field, and only when they differ raise PropertyChanging, store the value, then raise
 * PropertyChanged with the property's name. Each class owns its own pair of events and its own
 * static PropertyChangingEventArgs, so no state is shared between the classes. No property
 * validates, converts or derives anything, so whatever the caller or the data reader supplies is
 * stored as given.
 */
using System;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Linq.Mapping;
using System.Data.Linq;
using WorkBook.Utility;
using System.ComponentModel;
namespace WorkBook.Server.Services.Setup.CompanySettings.CreditorInvoiceApproval
{
    /// <summary>
    /// Bound to the dbo.CreditorInvoiceAuthorityApprovalSetup table. Each instance holds one row:
    /// several Money amounts, resource ids paired with two of them, and the update audit columns.
    /// Money columns map to nullable decimal, so a database NULL arrives as null rather than zero,
    /// and reading code must decide what null means before comparing it with an amount.
    /// </summary>
    [Table(Name = "dbo.CreditorInvoiceAuthorityApprovalSetup")]
    public class CreditorInvoiceAuthorityApprovalSetup : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// This single instance is reused for every PropertyChanging event the class raises. Its
        /// property name is empty, which under the INotifyPropertyChanging convention tells
        /// listeners only that something on the object is about to change, not which property.
        /// Reusing it avoids an allocation per setter call, unlike PropertyChanged, which needs a
        /// fresh args object to carry the name.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// LINQ to SQL writes these backing fields directly through the Storage names when it
        /// materialises rows. Loading a row therefore raises no change events; only assignments
        /// through the public setters do.
        /// </summary>
        private int _CompId;
        private int _EmpId;

        /// <summary>
        /// The mapping marks this as NOT NULL and CanBeNull = false, yet a new object starts with
        /// null here. Callers must assign it before the row is inserted.
        /// </summary>
        private string _EmpName;

        /// <summary>
        /// Nullable because the Money column allows NULL. Null and 0 are distinct states, and the
        /// setter treats them as different values.
        /// </summary>
        private System.Nullable<decimal> _VendApprJob;

        private System.Nullable<int> _VendApprJobResourceId;

        private System.Nullable<decimal> _VendApprNonJob;

        private System.Nullable<int> _VendApprNonJobResourceId;

        private System.Nullable<decimal> _ApprReservation;

        private System.Nullable<decimal> _ApprWriteOff;

        private System.Nullable<decimal> _VendVouchMove;

        private System.Nullable<System.DateTime> _UpdateDate;

        private System.Nullable<int> _UpdateResId;

        private string _UpdateResourceName;

        /// <summary>
        /// Leaves every field at its default: ints are 0 and strings and nullable values are null.
        /// A new instance is not attached to any DataContext, so nothing tracks it until it is
        /// inserted or attached.
        /// </summary>
        public CreditorInvoiceAuthorityApprovalSetup()
        {
        }

        /// <summary>
        /// CompId is NOT NULL but is not part of the primary key, so LINQ to SQL identifies and
        /// updates the row by EmpId alone.
        /// </summary>
        [Column(Storage = "_CompId", DbType = "Int NOT NULL")]
        public int CompId
        {
            get
            {
                return this._CompId;
            }
            // The equality check makes assigning the current value a no-op: no events fire, and
            // this assignment alone leaves the object unmodified in the eyes of a change tracker.
            // The order matters, because PropertyChanging must fire while the field still holds
            // the old value so a listener can record the original before it is overwritten.
            set
            {
                if ((this._CompId != value))
                {
                    this.SendPropertyChanging();
                    this._CompId = value;
                    // The string must match the property name exactly, because listeners that
                    // refresh by name ignore a name they do not recognise.
                    this.SendPropertyChanged("CompId");
                }
            }
        }

        /// <summary>
        /// EmpId is this class's only IsPrimaryKey member, so within one DataContext two rows with
        /// the same EmpId resolve to the same object. LINQ to SQL rejects changes to an identity
        /// member of an attached object, so set this only on new objects.
        /// </summary>
        [Column(Storage = "_EmpId", DbType = "Int NOT NULL", IsPrimaryKey = true)]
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

        /// <summary>
        /// For strings, != compares contents, so assigning an equal but separate string raises
        /// nothing. Null and an empty string count as different values.
        /// </summary>
        [Column(Storage = "_EmpName", DbType = "NVarChar(255) NOT NULL", CanBeNull = false)]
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
        /// The lifted decimal comparison compares numeric value, not scale. If the field holds
        /// 100.0 and 100.00 is assigned, they compare equal, so no event fires and 100.0 is kept.
        /// Assigning 0 over null does raise both events.
        /// </summary>
        [Column(Storage = "_VendApprJob", DbType = "Money")]
        public System.Nullable<decimal> VendApprJob
        {
            get
            {
                return this._VendApprJob;
            }
            set
            {
                if ((this._VendApprJob != value))
                {
                    this.SendPropertyChanging();
                    this._VendApprJob = value;
                    this.SendPropertyChanged("VendApprJob");
                }
            }
        }

        /// <summary>
        /// This id and VendApprJob are separate columns, and the mapping does not tie them
        /// together, so either can be null while the other has a value.
        /// </summary>
        [Column(Storage = "_VendApprJobResourceId", DbType = "Int")]
        public System.Nullable<int> VendApprJobResourceId
        {
            get
            {
                return this._VendApprJobResourceId;
            }
            set
            {
                if ((this._VendApprJobResourceId != value))
                {
                    this.SendPropertyChanging();
                    this._VendApprJobResourceId = value;
                    this.SendPropertyChanged("VendApprJobResourceId");
                }
            }
        }

        /// <summary>
        /// Follows the same null-versus-zero and scale rules as VendApprJob.
        /// </summary>
        [Column(Storage = "_VendApprNonJob", DbType = "Money")]
        public System.Nullable<decimal> VendApprNonJob
        {
            get
            {
                return this._VendApprNonJob;
            }
            set
            {
                if ((this._VendApprNonJob != value))
                {
                    this.SendPropertyChanging();
                    this._VendApprNonJob = value;
                    this.SendPropertyChanged("VendApprNonJob");
                }
            }
        }

        /// <summary>
        /// Like VendApprJobResourceId, this is independent of its amount column, VendApprNonJob.
        /// </summary>
        [Column(Storage = "_VendApprNonJobResourceId", DbType = "Int")]
        public System.Nullable<int> VendApprNonJobResourceId
        {
            get
            {
                return this._VendApprNonJobResourceId;
            }
            set
            {
                if ((this._VendApprNonJobResourceId != value))
                {
                    this.SendPropertyChanging();
                    this._VendApprNonJobResourceId = value;
                    this.SendPropertyChanged("VendApprNonJobResourceId");
                }
            }
        }

        /// <summary>
        /// Null and 0 are distinct here too, so moving between them raises both events.
        /// </summary>
        [Column(Storage = "_ApprReservation", DbType = "Money")]
        public System.Nullable<decimal> ApprReservation
        {
            get
            {
                return this._ApprReservation;
            }
            set
            {
                if ((this._ApprReservation != value))
                {
                    this.SendPropertyChanging();
                    this._ApprReservation = value;
                    this.SendPropertyChanged("ApprReservation");
                }
            }
        }

        [Column(Storage = "_ApprWriteOff", DbType = "Money")]
        public System.Nullable<decimal> ApprWriteOff
        {
            get
            {
                return this._ApprWriteOff;
            }
            set
            {
                if ((this._ApprWriteOff != value))
                {
                    this.SendPropertyChanging();
                    this._ApprWriteOff = value;
                    this.SendPropertyChanged("ApprWriteOff");
                }
            }
        }

        [Column(Storage = "_VendVouchMove", DbType = "Money")]
        public System.Nullable<decimal> VendVouchMove
        {
            get
            {
                return this._VendVouchMove;
            }
            set
            {
                if ((this._VendVouchMove != value))
                {
                    this.SendPropertyChanging();
                    this._VendVouchMove = value;
                    this.SendPropertyChanged("VendVouchMove");
                }
            }
        }

        /// <summary>
        /// DateTime equality compares ticks only and ignores Kind. A UTC and a local value with the
        /// same ticks are therefore equal, and assigning one over the other raises no event and
        /// leaves the Kind unchanged.
        /// </summary>
        [Column(Storage = "_UpdateDate", DbType = "DateTime")]
        public System.Nullable<System.DateTime> UpdateDate
        {
            get
            {
                return this._UpdateDate;
            }
            set
            {
                if ((this._UpdateDate != value))
                {
                    this.SendPropertyChanging();
                    this._UpdateDate = value;
                    this.SendPropertyChanged("UpdateDate");
                }
            }
        }

        /// <summary>
        /// UpdateResId and UpdateResourceName are set separately. Nothing in this class keeps the
        /// name in step with the id, so whoever records an update must set both.
        /// </summary>
        [Column(Storage = "_UpdateResId", DbType = "Int")]
        public System.Nullable<int> UpdateResId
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

        [Column(Storage = "_UpdateResourceName", DbType = "NVarChar(255)")]
        public string UpdateResourceName
        {
            get
            {
                return this._UpdateResourceName;
            }
            set
            {
                if ((this._UpdateResourceName != value))
                {
                    this.SendPropertyChanging();
                    this._UpdateResourceName = value;
                    this.SendPropertyChanged("UpdateResourceName");
                }
            }
        }

        /// <summary>
        /// Raised just before a field changes. LINQ to SQL uses this event on classes that
        /// implement INotifyPropertyChanging to learn when an attached object is first modified.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Virtual so a subclass can add to the notification. When there are no subscribers the
        /// setter just assigns the field.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// A new args object is created on each call to carry the property name, so a listener such
        /// as a data-binding layer can refresh only that property.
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
    /// A row keyed by RecordId, holding a role id, trigger amount and level, priority, and six
    /// boolean flags. The Column attributes give no DbType, so LINQ to SQL derives the database
    /// types from the CLR property types, for example int to Int and bool to Bit.
    /// </summary>
    [Table(Name = "")]
    public class RoleApproval : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// Shared by every PropertyChanging event this class raises. It is separate from the
        /// identically named field in the other classes because static fields belong to their
        /// declaring type.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// RecordId is the only key here. RoleId is an ordinary column, so one role id may appear
        /// in many rows.
        /// </summary>
        private int _RecordId;
        private int _RoleId;
        private string _RoleDescr;
        private bool _IsActive;
        /// <summary>
        /// Nullable and unconstrained. Nothing in this class orders rows by priority or checks that
        /// priorities are unique.
        /// </summary>
        private System.Nullable<int> _Priority;
        /// <summary>
        /// A nullable decimal threshold with the same comparison rules as the money fields of the
        /// setup class. For example, replacing 500.00 with 500 raises no event.
        /// </summary>
        private System.Nullable<decimal> _TriggerAmount;
        /// <summary>
        /// Nullable here, while the ResourceId of CreditorApproval is a plain int, so code copying
        /// between the two must handle null.
        /// </summary>
        private System.Nullable<int> _ResourceId;
        private bool _AllowMove;
        private System.Nullable<int> _TriggerLevelId;
        private string _TriggerLevelDescr;
        /// <summary>
        /// Six independent flags, numbered 0 to 5. There is no indexer or array over them, so code
        /// selecting one by number must map that number to the matching property itself.
        /// </summary>
        private bool _ValidForVouchType0;

        private bool _ValidForVouchType1;

        private bool _ValidForVouchType2;

        private bool _ValidForVouchType3;

        private bool _ValidForVouchType4;

        private bool _ValidForVouchType5;

        /// <summary>
        /// All six flags, IsActive and AllowMove start false, and RecordId starts at 0 until it is
        /// assigned or loaded.
        /// </summary>
        public RoleApproval()
        {
        }

        /// <summary>
        /// RecordId is the identity LINQ to SQL uses for this class, so it should not be changed on
        /// an attached object.
        /// </summary>
        [Column(Storage = "_RecordId", IsPrimaryKey = true)]
        public int RecordId
        {
            get
            {
                return this._RecordId;
            }
            set
            {
                if ((this._RecordId != value))
                {
                    this.SendPropertyChanging();
                    this._RecordId = value;
                    this.SendPropertyChanged("RecordId");
                }
            }
        }

        [Column(Storage = "_RoleId")]
        public int RoleId
        {
            get
            {
                return this._RoleId;
            }
            set
            {
                if ((this._RoleId != value))
                {
                    this.SendPropertyChanging();
                    this._RoleId = value;
                    this.SendPropertyChanged("RoleId");
                }
            }
        }

        [Column(Storage = "_RoleDescr")]
        public string RoleDescr
        {
            get
            {
                return this._RoleDescr;
            }
            set
            {
                if ((this._RoleDescr != value))
                {
                    this.SendPropertyChanging();
                    this._RoleDescr = value;
                    this.SendPropertyChanged("RoleDescr");
                }
            }
        }

        /// <summary>
        /// A plain bool with no null state. A database NULL cannot be read into it, so the column
        /// must hold a value for every row loaded.
        /// </summary>
        [Column(Storage = "_IsActive")]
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

        [Column(Storage = "_Priority")]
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

        [Column(Storage = "_TriggerAmount")]
        public System.Nullable<decimal> TriggerAmount
        {
            get
            {
                return this._TriggerAmount;
            }
            set
            {
                if ((this._TriggerAmount != value))
                {
                    this.SendPropertyChanging();
                    this._TriggerAmount = value;
                    this.SendPropertyChanged("TriggerAmount");
                }
            }
        }

        [Column(Storage = "_ResourceId")]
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
                    this.SendPropertyChanging();
                    this._ResourceId = value;
                    this.SendPropertyChanged("ResourceId");
                }
            }
        }

        [Column(Storage = "_AllowMove")]
        public bool AllowMove
        {
            get
            {
                return this._AllowMove;
            }
            set
            {
                if ((this._AllowMove != value))
                {
                    this.SendPropertyChanging();
                    this._AllowMove = value;
                    this.SendPropertyChanged("AllowMove");
                }
            }
        }

        /// <summary>
        /// TriggerLevelId may be null while TriggerLevelDescr is marked CanBeNull = false. A row
        /// can therefore carry a description with no level id.
        /// </summary>
        [Column(Storage = "_TriggerLevelId")]
        public System.Nullable<int> TriggerLevelId
        {
            get
            {
                return this._TriggerLevelId;
            }
            set
            {
                if ((this._TriggerLevelId != value))
                {
                    this.SendPropertyChanging();
                    this._TriggerLevelId = value;
                    this.SendPropertyChanged("TriggerLevelId");
                }
            }
        }

        /// <summary>
        /// CanBeNull = false tells LINQ to SQL that this column does not accept null. A new object
        /// starts with null here, so it must be set before insert.
        /// </summary>
        [Column(Storage = "_TriggerLevelDescr", CanBeNull = false)]
        public string TriggerLevelDescr
        {
            get
            {
                return this._TriggerLevelDescr;
            }
            set
            {
                if ((this._TriggerLevelDescr != value))
                {
                    this.SendPropertyChanging();
                    this._TriggerLevelDescr = value;
                    this.SendPropertyChanged("TriggerLevelDescr");
                }
            }
        }

        /// <summary>
        /// Bool setters toggle cleanly, since any change from true to false or back raises both
        /// events, and setting the same value raises none.
        /// </summary>
        [Column(Storage = "_ValidForVouchType0")]
        public bool ValidForVouchType0
        {
            get
            {
                return this._ValidForVouchType0;
            }
            set
            {
                if ((this._ValidForVouchType0 != value))
                {
                    this.SendPropertyChanging();
                    this._ValidForVouchType0 = value;
                    this.SendPropertyChanged("ValidForVouchType0");
                }
            }
        }

        [Column(Storage = "_ValidForVouchType1")]
        public bool ValidForVouchType1
        {
            get
            {
                return this._ValidForVouchType1;
            }
            set
            {
                if ((this._ValidForVouchType1 != value))
                {
                    this.SendPropertyChanging();
                    this._ValidForVouchType1 = value;
                    this.SendPropertyChanged("ValidForVouchType1");
                }
            }
        }

        [Column(Storage = "_ValidForVouchType2")]
        public bool ValidForVouchType2
        {
            get
            {
                return this._ValidForVouchType2;
            }
            set
            {
                if ((this._ValidForVouchType2 != value))
                {
                    this.SendPropertyChanging();
                    this._ValidForVouchType2 = value;
                    this.SendPropertyChanged("ValidForVouchType2");
                }
            }
        }

        [Column(Storage = "_ValidForVouchType3")]
        public bool ValidForVouchType3
        {
            get
            {
                return this._ValidForVouchType3;
            }
            set
            {
                if ((this._ValidForVouchType3 != value))
                {
                    this.SendPropertyChanging();
                    this._ValidForVouchType3 = value;
                    this.SendPropertyChanged("ValidForVouchType3");
                }
            }
        }

        [Column(Storage = "_ValidForVouchType4")]
        public bool ValidForVouchType4
        {
            get
            {
                return this._ValidForVouchType4;
            }
            set
            {
                if ((this._ValidForVouchType4 != value))
                {
                    this.SendPropertyChanging();
                    this._ValidForVouchType4 = value;
                    this.SendPropertyChanged("ValidForVouchType4");
                }
            }
        }

        [Column(Storage = "_ValidForVouchType5")]
        public bool ValidForVouchType5
        {
            get
            {
                return this._ValidForVouchType5;
            }
            set
            {
                if ((this._ValidForVouchType5 != value))
                {
                    this.SendPropertyChanging();
                    this._ValidForVouchType5 = value;
                    this.SendPropertyChanged("ValidForVouchType5");
                }
            }
        }

        /// <summary>
        /// LINQ to SQL uses this event as it does for the setup class, to detect the first change
        /// to an attached object.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The null check means that with no subscribers the setter assigns silently. Events are
        /// only worth raising once a tracker or binding has subscribed.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// A new args object with the property name is created per change, while the changing event
        /// reuses the static empty one.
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
    /// A row keyed by RecordId that links a creditor account, given by id, number and name, to a
    /// resource with a trigger amount, priority and flags. Declaring the key last has no effect,
    /// because LINQ to SQL matches columns by name, not by their order in the class.
    /// </summary>
    [Table(Name = "")]
    public class CreditorApproval : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// ArpAccId, ArpAccNo and ArpAccName are separate columns, and nothing here keeps the
        /// number and name consistent with the id.
        /// </summary>
        private int _ArpAccId;
        private string _ArpAccNo;
        private string _ArpAccName;
        private System.Nullable<int> _Priority;
        /// <summary>
        /// Unlike RoleApproval, this ResourceId is a non-nullable int. Materialising a row whose
        /// column is NULL into this class fails, so the column must always hold a value for rows
        /// read here.
        /// </summary>
        private int _ResourceId;
        /// <summary>
        /// No CanBeNull setting, so a null name is accepted on both read and write, unlike EmpName
        /// in the setup class.
        /// </summary>
        private string _EmpName;
        /// <summary>
        /// Nullable decimal. Null and 0 are different values and both pass through unchanged.
        /// </summary>
        private System.Nullable<decimal> _TriggerAmount;
        private bool _AllowMove;
        private bool _IsActive;
        private int _RecordId;

        public CreditorApproval()
        {
        }

        [Column(Storage = "_ArpAccId")]
        public int ArpAccId
        {
            get
            {
                return this._ArpAccId;
            }
            set
            {
                if ((this._ArpAccId != value))
                {
                    this.SendPropertyChanging();
                    this._ArpAccId = value;
                    this.SendPropertyChanged("ArpAccId");
                }
            }
        }

        /// <summary>
        /// ArpAccNo and ArpAccName are marked CanBeNull = false. New objects start with them null,
        /// so they must be assigned before insert.
        /// </summary>
        [Column(Storage = "_ArpAccNo", CanBeNull = false)]
        public string ArpAccNo
        {
            get
            {
                return this._ArpAccNo;
            }
            set
            {
                if ((this._ArpAccNo != value))
                {
                    this.SendPropertyChanging();
                    this._ArpAccNo = value;
                    this.SendPropertyChanged("ArpAccNo");
                }
            }
        }

        [Column(Storage = "_ArpAccName", CanBeNull = false)]
        public string ArpAccName
        {
            get
            {
                return this._ArpAccName;
            }
            set
            {
                if ((this._ArpAccName != value))
                {
                    this.SendPropertyChanging();
                    this._ArpAccName = value;
                    this.SendPropertyChanged("ArpAccName");
                }
            }
        }

        /// <summary>
        /// Nullable priority with no ordering or uniqueness enforced by the class.
        /// </summary>
        [Column(Storage = "_Priority")]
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

        /// <summary>
        /// Because this is a plain int, setting it to 0 on a new object is indistinguishable from
        /// never setting it.
        /// </summary>
        [Column(Storage = "_ResourceId")]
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
                    this.SendPropertyChanging();
                    this._ResourceId = value;
                    this.SendPropertyChanged("ResourceId");
                }
            }
        }

        [Column(Storage = "_EmpName")]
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

        [Column(Storage = "_TriggerAmount")]
        public System.Nullable<decimal> TriggerAmount
        {
            get
            {
                return this._TriggerAmount;
            }
            set
            {
                if ((this._TriggerAmount != value))
                {
                    this.SendPropertyChanging();
                    this._TriggerAmount = value;
                    this.SendPropertyChanged("TriggerAmount");
                }
            }
        }

        [Column(Storage = "_AllowMove")]
        public bool AllowMove
        {
            get
            {
                return this._AllowMove;
            }
            set
            {
                if ((this._AllowMove != value))
                {
                    this.SendPropertyChanging();
                    this._AllowMove = value;
                    this.SendPropertyChanged("AllowMove");
                }
            }
        }

        [Column(Storage = "_IsActive")]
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

        /// <summary>
        /// RecordId is this class's identity, so within one DataContext rows with the same RecordId
        /// resolve to a single object.
        /// </summary>
        [Column(Storage = "_RecordId", IsPrimaryKey = true)]
        public int RecordId
        {
            get
            {
                return this._RecordId;
            }
            set
            {
                if ((this._RecordId != value))
                {
                    this.SendPropertyChanging();
                    this._RecordId = value;
                    this.SendPropertyChanged("RecordId");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raised before each real change, with the shared args, so listeners cannot tell which
        /// property is changing.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Raised after the field is stored, so handlers that read the property see the new value.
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
