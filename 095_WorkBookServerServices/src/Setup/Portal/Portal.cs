/*
 * Maps two database tables, dbo.RessProjekter and dbo.PortalUserAccess, onto LINQ to SQL entity
 * classes that report every value change. Each column property setter compares the new value with
 * the stored one. Only when they differ does it raise PropertyChanging, store the value and raise
 * PropertyChanged with the property name. Association properties hold the related Cust or Job in
 * an EntityRef and keep the other object's back-reference in step with this one. Each class has a
 * nested metadata class whose IncludeAttribute asks WCF RIA Services to send the associated entity
 * along with this one.
 */
using System;
using System.Data.Linq.Mapping;
using System.Data.Linq;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace WorkBook.Server.Services.Setup.Portal
{
    #region [RessProjekter methods and attibutes]

    /// <summary>
    /// Entity for one dbo.RessProjekter row, keyed by ProjektID. MetadataType points at the nested
    /// RessProjekterMetaData, so the attributes placed on that class's Job property apply to the
    /// Job property here.
    /// </summary>
    [Table(Name = "dbo.RessProjekter")]
    [MetadataType(typeof(RessProjekter.RessProjekterMetaData))]
    public class RessProjekter : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One shared, immutable args instance is used for every PropertyChanging event, so a
        /// PropertyChanging listener is told that something changed but not which property.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Backing store for RessID and the local key of the Cust association. The Cust setter
        /// writes this field directly, so it can change without any RessID change events being
        /// raised.
        /// </summary>
        private int? _RessID;

        private int _ProjektID;

        private string _ProjektNavn;

        private bool _ProjektPrimaer;

        private bool _ProjektStatus;

        private int? _RessIDAnsvar;

        private int _Projektnr;

        private int _ColorID;

        private string _BudgetAdress;

        private string _BudgetComment;

        private System.Nullable<System.DateTime> _BudgetDate;

        private string _BudgetForeword;

        private string _BudgetHeadline;

        private System.Nullable<int> _BudgetRespEmpId;

        private string _PoejectDescr;

        private System.Nullable<int> _TaskJobId;

        private string _ProjectFolder;

        private System.Nullable<int> _ExternalNum;

        private string _ExternalCd;

        private System.Nullable<int> _QuoteLCID;

        private bool _JobQuoteVis;

        private bool _JobQuotePriceVis;

        private bool _PhsVis;

        private bool _PhsPriceVis;

        /// <summary>
        /// Stored as a byte to match TinyInt, unlike the neighbouring visibility flags, which are
        /// bools.
        /// </summary>
        private byte _ActVis;

        private bool _ActHoursVis;

        private bool _ActLineMove;

        private bool _ActLineVis;

        private bool _ActPriceVis;

        private bool _DecimalVis;

        private bool _GrandTotVis;

        private System.Nullable<int> _UpdateResId;

        private System.Nullable<System.DateTime> _UpdateDate;

        private System.Nullable<int> _UpdateType;

        private System.Nullable<int> _SalesManagerEmpId;

        private System.Nullable<int> _ProductionManagerEmpId;

        /// <summary>
        /// Holds the one-to-one Job keyed on ProjektID; read and written only through the Job
        /// property.
        /// </summary>
        private EntityRef<Job> _Job;

        /// <summary>
        /// Holds the Cust matched by RessID; once it has been loaded or assigned, the RessID setter
        /// refuses changes.
        /// </summary>
        private EntityRef<Cust> _Cust;

        /// <summary>
        /// Sets both EntityRefs to their default, empty state with no loaded or assigned value. The
        /// association setters' HasLoadedOrAssignedValue == false check is then true on their first
        /// call, even if that call assigns null.
        /// </summary>
        public RessProjekter()
        {
            this._Job = default(EntityRef<Job>);
            this._Cust = default(EntityRef<Cust>);
        }

        [Column(Storage = "_RessID", DbType = "Int NOT NULL")]
        public int? RessID
        {
            get
            {
                return this._RessID;
            }
            set
            {
                // The != comparison is the lifted nullable one: null against 5 counts as a change,
                // while null against null does not, so no events are raised for it.
                if ((this._RessID != value))
                {
                    // Once a Cust has been loaded or assigned, the key must be changed through the
                    // Cust property instead. For example, with a Cust of CustId 42 attached,
                    // setting RessID to 7 throws rather than leaving the key and the attached Cust
                    // out of step. Setting RessID to its current value returns earlier and never
                    // reaches this check.
                    if (this._Cust.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    // PropertyChanging is raised before the field is overwritten, so a listener
                    // such as a change tracker can still read the old value. Reversing the order
                    // would hand it the new value as the original.
                    this.SendPropertyChanging();
                    this._RessID = value;
                    this.SendPropertyChanged("RessID");
                }
            }
        }

        /// <summary>
        /// Primary key of the row and also the local key of the Job association. Changing it here
        /// does not touch the Job held in _Job.
        /// </summary>
        [Column(Storage = "_ProjektID", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int ProjektID
        {
            get
            {
                return this._ProjektID;
            }
            set
            {
                if ((this._ProjektID != value))
                {
                    this.SendPropertyChanging();
                    this._ProjektID = value;
                    this.SendPropertyChanged("ProjektID");
                }
            }
        }

        /// <summary>
        /// CanBeNull = false describes the column only. This setter accepts null like any other
        /// value, and string != compares contents, so assigning an equal string raises no events.
        /// </summary>
        [Column(Storage = "_ProjektNavn", DbType = "nvarchar(255) NOT NULL", CanBeNull = false)]
        public string ProjektNavn
        {
            get
            {
                return this._ProjektNavn;
            }
            set
            {
                if ((this._ProjektNavn != value))
                {
                    this.SendPropertyChanging();
                    this._ProjektNavn = value;
                    this.SendPropertyChanged("ProjektNavn");
                }
            }
        }

        [Column(Storage = "_ProjektPrimaer", DbType = "Bit NOT NULL")]
        public bool ProjektPrimaer
        {
            get
            {
                return this._ProjektPrimaer;
            }
            set
            {
                if ((this._ProjektPrimaer != value))
                {
                    this.SendPropertyChanging();
                    this._ProjektPrimaer = value;
                    this.SendPropertyChanged("ProjektPrimaer");
                }
            }
        }

        [Column(Storage = "_ProjektStatus", DbType = "Bit NOT NULL")]
        public bool ProjektStatus
        {
            get
            {
                return this._ProjektStatus;
            }
            set
            {
                if ((this._ProjektStatus != value))
                {
                    this.SendPropertyChanging();
                    this._ProjektStatus = value;
                    this.SendPropertyChanged("ProjektStatus");
                }
            }
        }

        /// <summary>
        /// Plain nullable column with no association attached, so unlike RessID it can be changed
        /// at any time.
        /// </summary>
        [Column(Storage = "_RessIDAnsvar", DbType = "Int")]
        public int? RessIDAnsvar
        {
            get
            {
                return this._RessIDAnsvar;
            }
            set
            {
                if ((this._RessIDAnsvar != value))
                {
                    this.SendPropertyChanging();
                    this._RessIDAnsvar = value;
                    this.SendPropertyChanged("RessIDAnsvar");
                }
            }
        }

        /// <summary>
        /// Separate from the ProjektID key; this setter applies no uniqueness or range rule to it.
        /// </summary>
        [Column(Storage = "_Projektnr", DbType = "Int NOT NULL")]
        public int Projektnr
        {
            get
            {
                return this._Projektnr;
            }
            set
            {
                if ((this._Projektnr != value))
                {
                    this.SendPropertyChanging();
                    this._Projektnr = value;
                    this.SendPropertyChanged("Projektnr");
                }
            }
        }

        /// <summary>
        /// Stored as a number only; nothing in this class resolves it against another table.
        /// </summary>
        [Column(Storage = "_ColorID", DbType = "Int NOT NULL")]
        public int ColorID
        {
            get
            {
                return this._ColorID;
            }
            set
            {
                if ((this._ColorID != value))
                {
                    this.SendPropertyChanging();
                    this._ColorID = value;
                    this.SendPropertyChanged("ColorID");
                }
            }
        }

        /// <summary>
        /// The nvarchar lengths on the Budget columns (250, 600, 500 and 50 characters) are not
        /// checked by the setters. An overlong value is only stored in the field and sent to the
        /// listeners.
        /// </summary>
        [Column(Storage = "_BudgetAdress", DbType = "nvarchar(250)")]
        public string BudgetAdress
        {
            get
            {
                return this._BudgetAdress;
            }
            set
            {
                if ((this._BudgetAdress != value))
                {
                    this.SendPropertyChanging();
                    this._BudgetAdress = value;
                    this.SendPropertyChanged("BudgetAdress");
                }
            }
        }

        [Column(Storage = "_BudgetComment", DbType = "nvarchar(600)")]
        public string BudgetComment
        {
            get
            {
                return this._BudgetComment;
            }
            set
            {
                if ((this._BudgetComment != value))
                {
                    this.SendPropertyChanging();
                    this._BudgetComment = value;
                    this.SendPropertyChanged("BudgetComment");
                }
            }
        }

        /// <summary>
        /// Nullable DateTime comparison follows the same lifted rules as RessID, and the stored
        /// value is kept exactly as given.
        /// </summary>
        [Column(Storage = "_BudgetDate", DbType = "DateTime")]
        public System.Nullable<System.DateTime> BudgetDate
        {
            get
            {
                return this._BudgetDate;
            }
            set
            {
                if ((this._BudgetDate != value))
                {
                    this.SendPropertyChanging();
                    this._BudgetDate = value;
                    this.SendPropertyChanged("BudgetDate");
                }
            }
        }

        [Column(Storage = "_BudgetForeword", DbType = "nvarchar(500)")]
        public string BudgetForeword
        {
            get
            {
                return this._BudgetForeword;
            }
            set
            {
                if ((this._BudgetForeword != value))
                {
                    this.SendPropertyChanging();
                    this._BudgetForeword = value;
                    this.SendPropertyChanged("BudgetForeword");
                }
            }
        }

        [Column(Storage = "_BudgetHeadline", DbType = "nvarchar(50)")]
        public string BudgetHeadline
        {
            get
            {
                return this._BudgetHeadline;
            }
            set
            {
                if ((this._BudgetHeadline != value))
                {
                    this.SendPropertyChanging();
                    this._BudgetHeadline = value;
                    this.SendPropertyChanged("BudgetHeadline");
                }
            }
        }

        /// <summary>
        /// Nullable employee id; unlike RessID, no association guards changes to it.
        /// </summary>
        [Column(Storage = "_BudgetRespEmpId", DbType = "Int")]
        public System.Nullable<int> BudgetRespEmpId
        {
            get
            {
                return this._BudgetRespEmpId;
            }
            set
            {
                if ((this._BudgetRespEmpId != value))
                {
                    this.SendPropertyChanging();
                    this._BudgetRespEmpId = value;
                    this.SendPropertyChanged("BudgetRespEmpId");
                }
            }
        }

        /// <summary>
        /// Holds up to 2000 characters per the DbType; like the other text columns, the setter only
        /// compares and stores.
        /// </summary>
        [Column(Storage = "_PoejectDescr", DbType = "nvarchar(2000)")]
        public string PoejectDescr
        {
            get
            {
                return this._PoejectDescr;
            }
            set
            {
                if ((this._PoejectDescr != value))
                {
                    this.SendPropertyChanging();
                    this._PoejectDescr = value;
                    this.SendPropertyChanged("PoejectDescr");
                }
            }
        }

        /// <summary>
        /// Nullable id stored as given; no association is declared on it in this class.
        /// </summary>
        [Column(Storage = "_TaskJobId", DbType = "Int")]
        public System.Nullable<int> TaskJobId
        {
            get
            {
                return this._TaskJobId;
            }
            set
            {
                if ((this._TaskJobId != value))
                {
                    this.SendPropertyChanging();
                    this._TaskJobId = value;
                    this.SendPropertyChanged("TaskJobId");
                }
            }
        }

        [Column(Storage = "_ProjectFolder", DbType = "nvarchar(200)")]
        public string ProjectFolder
        {
            get
            {
                return this._ProjectFolder;
            }
            set
            {
                if ((this._ProjectFolder != value))
                {
                    this.SendPropertyChanging();
                    this._ProjectFolder = value;
                    this.SendPropertyChanged("ProjectFolder");
                }
            }
        }

        /// <summary>
        /// ExternalNum and ExternalCd are independent columns; setting one never changes the other.
        /// </summary>
        [Column(Storage = "_ExternalNum", DbType = "Int")]
        public System.Nullable<int> ExternalNum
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

        [Column(Storage = "_ExternalCd", DbType = "NVarChar(200)")]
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
        /// Nullable integer taken as is; the setter does not check it against any list of values.
        /// </summary>
        [Column(Storage = "_QuoteLCID", DbType = "Int")]
        public System.Nullable<int> QuoteLCID
        {
            get
            {
                return this._QuoteLCID;
            }
            set
            {
                if ((this._QuoteLCID != value))
                {
                    this.SendPropertyChanging();
                    this._QuoteLCID = value;
                    this.SendPropertyChanged("QuoteLCID");
                }
            }
        }

        /// <summary>
        /// JobQuoteVis through GrandTotVis are Bit NOT NULL flags, each with its own change events;
        /// no setter here reads or changes another flag.
        /// </summary>
        [Column(Storage = "_JobQuoteVis", DbType = "Bit NOT NULL")]
        public bool JobQuoteVis
        {
            get
            {
                return this._JobQuoteVis;
            }
            set
            {
                if ((this._JobQuoteVis != value))
                {
                    this.SendPropertyChanging();
                    this._JobQuoteVis = value;
                    this.SendPropertyChanged("JobQuoteVis");
                }
            }
        }

        [Column(Storage = "_JobQuotePriceVis", DbType = "Bit NOT NULL")]
        public bool JobQuotePriceVis
        {
            get
            {
                return this._JobQuotePriceVis;
            }
            set
            {
                if ((this._JobQuotePriceVis != value))
                {
                    this.SendPropertyChanging();
                    this._JobQuotePriceVis = value;
                    this.SendPropertyChanged("JobQuotePriceVis");
                }
            }
        }

        [Column(Storage = "_PhsVis", DbType = "Bit NOT NULL")]
        public bool PhsVis
        {
            get
            {
                return this._PhsVis;
            }
            set
            {
                if ((this._PhsVis != value))
                {
                    this.SendPropertyChanging();
                    this._PhsVis = value;
                    this.SendPropertyChanged("PhsVis");
                }
            }
        }

        [Column(Storage = "_PhsPriceVis", DbType = "Bit NOT NULL")]
        public bool PhsPriceVis
        {
            get
            {
                return this._PhsPriceVis;
            }
            set
            {
                if ((this._PhsPriceVis != value))
                {
                    this.SendPropertyChanging();
                    this._PhsPriceVis = value;
                    this.SendPropertyChanged("PhsPriceVis");
                }
            }
        }

        /// <summary>
        /// TinyInt maps to byte, so values 0 to 255 fit, while a wider number has to be converted
        /// by the caller before assignment.
        /// </summary>
        [Column(Storage = "_ActVis", DbType = "TinyInt NOT NULL")]
        public byte ActVis
        {
            get
            {
                return this._ActVis;
            }
            set
            {
                if ((this._ActVis != value))
                {
                    this.SendPropertyChanging();
                    this._ActVis = value;
                    this.SendPropertyChanged("ActVis");
                }
            }
        }

        [Column(Storage = "_ActHoursVis", DbType = "Bit NOT NULL")]
        public bool ActHoursVis
        {
            get
            {
                return this._ActHoursVis;
            }
            set
            {
                if ((this._ActHoursVis != value))
                {
                    this.SendPropertyChanging();
                    this._ActHoursVis = value;
                    this.SendPropertyChanged("ActHoursVis");
                }
            }
        }

        [Column(Storage = "_ActLineMove", DbType = "Bit NOT NULL")]
        public bool ActLineMove
        {
            get
            {
                return this._ActLineMove;
            }
            set
            {
                if ((this._ActLineMove != value))
                {
                    this.SendPropertyChanging();
                    this._ActLineMove = value;
                    this.SendPropertyChanged("ActLineMove");
                }
            }
        }

        [Column(Storage = "_ActLineVis", DbType = "Bit NOT NULL")]
        public bool ActLineVis
        {
            get
            {
                return this._ActLineVis;
            }
            set
            {
                if ((this._ActLineVis != value))
                {
                    this.SendPropertyChanging();
                    this._ActLineVis = value;
                    this.SendPropertyChanged("ActLineVis");
                }
            }
        }

        [Column(Storage = "_ActPriceVis", DbType = "Bit NOT NULL")]
        public bool ActPriceVis
        {
            get
            {
                return this._ActPriceVis;
            }
            set
            {
                if ((this._ActPriceVis != value))
                {
                    this.SendPropertyChanging();
                    this._ActPriceVis = value;
                    this.SendPropertyChanged("ActPriceVis");
                }
            }
        }

        [Column(Storage = "_DecimalVis", DbType = "Bit NOT NULL")]
        public bool DecimalVis
        {
            get
            {
                return this._DecimalVis;
            }
            set
            {
                if ((this._DecimalVis != value))
                {
                    this.SendPropertyChanging();
                    this._DecimalVis = value;
                    this.SendPropertyChanged("DecimalVis");
                }
            }
        }

        [Column(Storage = "_GrandTotVis", DbType = "Bit NOT NULL")]
        public bool GrandTotVis
        {
            get
            {
                return this._GrandTotVis;
            }
            set
            {
                if ((this._GrandTotVis != value))
                {
                    this.SendPropertyChanging();
                    this._GrandTotVis = value;
                    this.SendPropertyChanged("GrandTotVis");
                }
            }
        }

        /// <summary>
        /// The three Update columns are plain values that nothing in this class fills in; whoever
        /// saves the row must set them to record who changed it, when and how.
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

        [Column(Storage = "_UpdateType", DbType = "Int")]
        public System.Nullable<int> UpdateType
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
        /// SalesManagerEmpId and ProductionManagerEmpId are independent nullable ids with the same
        /// compare, notify and store pattern.
        /// </summary>
        [Column(Storage = "_SalesManagerEmpId", DbType = "Int")]
        public System.Nullable<int> SalesManagerEmpId
        {
            get
            {
                return this._SalesManagerEmpId;
            }
            set
            {
                if ((this._SalesManagerEmpId != value))
                {
                    this.SendPropertyChanging();
                    this._SalesManagerEmpId = value;
                    this.SendPropertyChanged("SalesManagerEmpId");
                }
            }
        }

        [Column(Storage = "_ProductionManagerEmpId", DbType = "Int")]
        public System.Nullable<int> ProductionManagerEmpId
        {
            get
            {
                return this._ProductionManagerEmpId;
            }
            set
            {
                if ((this._ProductionManagerEmpId != value))
                {
                    this.SendPropertyChanging();
                    this._ProductionManagerEmpId = value;
                    this.SendPropertyChanged("ProductionManagerEmpId");
                }
            }
        }

        /// <summary>
        /// One-to-one link where both sides match on ProjektID. IsForeignKey = false marks this
        /// side as not holding the foreign key, so the setter never writes ProjektID.
        /// </summary>
        [System.Data.Linq.Mapping.Association(Name = "RessProjekter_Job", Storage = "_Job", ThisKey = "ProjektID", OtherKey = "ProjektID", IsUnique = true, IsForeignKey = false)]
        public Job Job
        {
            get
            {
                return this._Job.Entity;
            }
            set
            {
                // The previous entity is captured before anything is cleared, so its
                // back-reference can still be reset afterwards.
                Job previousValue = this._Job.Entity;
                // The block runs on a real change, or on the first assignment even when the value
                // equals the default null. That first call therefore always raises the events and
                // marks the reference as assigned.
                if (((previousValue != value)
                            || (this._Job.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // This side's reference is nulled before the old Job's back-reference is
                        // cleared. If clearing that back-reference calls back into this setter,
                        // this side already reads null.
                        this._Job.Entity = null;
                        previousValue.RessProjekter = null;
                    }
                    this._Job.Entity = value;
                    if ((value != null))
                    {
                        // Pointing the new Job back at this row keeps navigation consistent in
                        // both directions without a database round trip.
                        value.RessProjekter = this;
                    }
                    this.SendPropertyChanged("Job");
                }
            }
        }

        /// <summary>
        /// This side holds the foreign key: RessID here matches CustId on Cust, and the setter
        /// copies that key into RessID.
        /// </summary>
        [System.Data.Linq.Mapping.Association(Name = "Cust_RessProjekter", Storage = "_Cust", ThisKey = "RessID", OtherKey = "CustId", IsForeignKey = true)]
        public Cust Cust
        {
            get
            {
                return this._Cust.Entity;
            }
            set
            {
                Cust previousValue = this._Cust.Entity;
                // Same first-assignment rule as Job: on a fresh object, even Cust = null runs the
                // block, raises the events and clears RessID.
                if (((previousValue != value)
                            || (this._Cust.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._Cust.Entity = null;
                        // Clears the old customer's single RessProjekter reference, so a Cust
                        // links to at most one RessProjekter through that property.
                        previousValue.RessProjekter = null;
                    }
                    this._Cust.Entity = value;
                    if ((value != null))
                    {
                        value.RessProjekter = this;
                        // The key is copied from the attached customer without going through
                        // RessID's setter, so no RessID events fire and the guard there is
                        // skipped. For example, a Cust with CustId 42 leaves RessID as 42.
                        this._RessID = value.CustId;
                    }
                    else
                    {
                        // Detaching the customer also clears the key to null, so RessID never
                        // keeps pointing at a Cust that is no longer attached.
                        this._RessID = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("Cust");
                }
            }
        }

        /// <summary>
        /// Raised by SendPropertyChanging before a stored value changes.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Raised by SendPropertyChanged after a stored value changes, carrying the property's
        /// name.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event only when a handler is attached, passing the shared name-less args.
        /// Every setter calls this before writing its field.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Builds new args carrying the name on each call, so handlers can tell which property
        /// changed.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Exists only to carry attributes through MetadataType; its properties are never read or
        /// written by this code.
        /// </summary>
        internal sealed class RessProjekterMetaData
        {
            /// <summary>
            /// Asks WCF RIA Services to serialise the associated Job together with each
            /// RessProjekter it returns.
            /// </summary>
            [System.ServiceModel.DomainServices.Server.IncludeAttribute]
            public Job Job { get; set; }
        }
    }

    #endregion

    #region [PortalUserAccess methods and attibutes]

    /// <summary>
    /// Entity for one dbo.PortalUserAccess row, linking a resource id to an optional customer
    /// through CustId.
    /// </summary>
    [Table(Name = "dbo.PortalUserAccess")]
    [MetadataType(typeof(PortalUserAccess.PortalUserAccessMetaData))]
    public class PortalUserAccess : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// Same shared, name-less changing args as in RessProjekter.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _PortalUserAccessId;

        private int _ResourceId;

        private System.Nullable<int> _CustId;

        /// <summary>
        /// Holds the customer matched through CustId. Unlike RessProjekter, no setter refuses a key
        /// change once this is loaded.
        /// </summary>
        private EntityRef<Cust> _Cust;

        /// <summary>
        /// Leaves _Cust empty, so the first Cust assignment passes the HasLoadedOrAssignedValue
        /// check and runs in full.
        /// </summary>
        public PortalUserAccess()
        {
            this._Cust = default(EntityRef<Cust>);
        }

        /// <summary>
        /// Identity primary key generated by the database. AutoSync.OnInsert means LINQ to SQL
        /// reads the generated value back into this property after an insert.
        /// </summary>
        [Column(Storage = "_PortalUserAccessId", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int PortalUserAccessId
        {
            get
            {
                return this._PortalUserAccessId;
            }
            set
            {
                if ((this._PortalUserAccessId != value))
                {
                    this.SendPropertyChanging();
                    this._PortalUserAccessId = value;
                    this.SendPropertyChanged("PortalUserAccessId");
                }
            }
        }

        /// <summary>
        /// Non-nullable id stored as given; no association is declared on it here.
        /// </summary>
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
                    this.SendPropertyChanging();
                    this._ResourceId = value;
                    this.SendPropertyChanged("ResourceId");
                }
            }
        }

        /// <summary>
        /// Local key of the Cust association. It can be changed freely, and the Cust setter never
        /// writes it, so key and attached Cust can differ until one is updated to match.
        /// </summary>
        [Column(Storage = "_CustId", DbType = "Int")]
        public System.Nullable<int> CustId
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
        /// One-to-one link matching CustId on both sides. IsForeignKey = false, so assigning a Cust
        /// updates only the back-references and leaves CustId unchanged.
        /// </summary>
        [System.Data.Linq.Mapping.Association(Name = "PortalUserAccess_Cust", Storage = "_Cust", ThisKey = "CustId", OtherKey = "CustId", IsUnique = true, IsForeignKey = false)]
        public Cust Cust
        {
            get
            {
                return this._Cust.Entity;
            }
            set
            {
                Cust previousValue = this._Cust.Entity;
                // A real change, or the first assignment even of null, runs the block and raises
                // the events.
                if (((previousValue != value)
                            || (this._Cust.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // Nulls this side first, then clears the previous customer's
                        // PortalUserAccess, so that customer no longer points at this row.
                        this._Cust.Entity = null;
                        previousValue.PortalUserAccess = null;
                    }
                    this._Cust.Entity = value;
                    if ((value != null))
                    {
                        // Sets the new customer's PortalUserAccess back to this row, keeping the
                        // one-to-one pair navigable from both ends.
                        value.PortalUserAccess = this;
                    }
                    this.SendPropertyChanged("Cust");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Same null-checked raise as in RessProjekter; setters call it before storing.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Sends the property's name so listeners can refresh just that value.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Carries attributes only; its property is never used at runtime by this code.
        /// </summary>
        internal sealed class PortalUserAccessMetaData
        {
            /// <summary>
            /// Asks WCF RIA Services to include the associated Cust when a PortalUserAccess is sent
            /// to a client.
            /// </summary>
            [System.ServiceModel.DomainServices.Server.IncludeAttribute]
            public Cust Cust { get; set; }
        }
    }

    #endregion
}
