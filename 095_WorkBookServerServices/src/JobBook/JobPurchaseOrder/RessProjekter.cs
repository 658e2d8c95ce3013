/*
 * Maps one row of dbo.RessProjekter, keyed by ProjektID, to a LINQ to SQL entity with change
 * notification on each mapped column. It is the foreign-key side of a one-to-one link with Job.
 * Assigning Job copies the job's ProjektID into this row's key, and once that link is loaded or
 * assigned, ProjektID can no longer be set directly. A second association reaches the Cust whose
 * CustId equals this row's RessID. Both association setters update the reciprocal property on the
 * other entity. The nested metadata class marks Cust for inclusion, so a client that receives the
 * project also receives its customer.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.JobBook.JobPurchaseOrder
{
    /// <summary>
    /// No column here sets UpdateCheck, so the LINQ to SQL default applies and every mapped column
    /// takes part in the optimistic concurrency check when changes are submitted.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.RessProjekter")]
    [MetadataTypeAttribute(typeof(RessProjekter.RessProjekterMetadata))]
    public class RessProjekter : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// RessID is also ThisKey of the Cust association and is matched against the customer's
        /// CustId.
        /// </summary>
        private int _RessID;

        /// <summary>
        /// ProjektID is both this table's primary key and the value shared with Job.ProjektID; the
        /// Job setter writes this field directly, so that path raises no ProjektID notification.
        /// </summary>
        private int _ProjektID;

        private string _ProjektNavn;

        private bool _ProjektPrimaer;

        private bool _ProjektStatus;

        /// <summary>
        /// Nullable&lt;int&gt; fields map nullable Int columns, where null stands for a NULL in the
        /// row and is distinct from zero.
        /// </summary>
        private System.Nullable<int> _RessIDAnsvar;

        private int _Projektnr;

        private int _ColorID;

        /// <summary>
        /// String fields hold nvarchar columns of the lengths given in their attributes; the
        /// setters do not check length before storing.
        /// </summary>
        private string _BudgetAdress;

        private string _BudgetComment;

        private System.Nullable<System.DateTime> _BudgetDate;

        private string _BudgetForeword;

        private string _BudgetHeadline;

        private System.Nullable<int> _BudgetRespEmpId;

        /// <summary>
        /// The field keeps the spelling of its column name, PoejectDescr, which the Storage mapping
        /// refers to.
        /// </summary>
        private string _PoejectDescr;

        private System.Nullable<int> _TaskJobId;

        private string _ProjectFolder;

        private System.Nullable<int> _ExternalNum;

        private string _ExternalCd;

        private System.Nullable<int> _QuoteLCID;

        /// <summary>
        /// The bool flags map Bit NOT NULL columns and start as false on a new instance until set.
        /// </summary>
        private bool _JobQuoteVis;

        private bool _JobQuotePriceVis;

        private bool _PhsVis;

        private bool _PhsPriceVis;

        /// <summary>
        /// ActVis is a byte because its column is TinyInt, so it can hold 0 to 255 rather than only
        /// true or false like the neighbouring flags.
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
        /// Both EntityRef fields hold the associated entity plus whether it has been loaded or
        /// assigned, which the association setters and the ProjektID setter consult.
        /// </summary>
        private EntityRef<Cust> _Cust;

        private EntityRef<Job> _Job;

        /// <summary>
        /// default(EntityRef) starts with no entity and HasLoadedOrAssignedValue false, so the
        /// first assignment to Cust or Job passes its setter's check even when the value is null.
        /// </summary>
        public RessProjekter()
        {
            _Cust = default(EntityRef<Cust>);
            _Job = default(EntityRef<Job>);
        }

        /// <summary>
        /// Like every column setter here, it raises events only when the value differs, with
        /// PropertyChanging before the field is written and PropertyChanged with the property name
        /// after.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RessID", DbType = "Int NOT NULL")]
        public int RessID
        {
            get
            {
                return this._RessID;
            }
            set
            {
                if ((this._RessID != value))
                {

                    this.SendPropertyChanging();
                    this._RessID = value;
                    this.SendPropertyChanged("RessID");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ProjektID", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int ProjektID
        {
            get
            {
                return this._ProjektID;
            }
            set
            {
                // The equality test comes before the guard, so assigning the current key is a
                // silent no-op even when a Job is attached.
                if ((this._ProjektID != value))
                {
                    // Once Job is loaded or assigned, the key follows that association; changing
                    // it here would leave the two out of step, so the key must be changed by
                    // assigning Job instead.
                    if (this._Job.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }

                    this.SendPropertyChanging();
                    this._ProjektID = value;
                    this.SendPropertyChanged("ProjektID");
                }
            }
        }

        /// <summary>
        /// CanBeNull=false tells LINQ to SQL the column cannot be NULL; the setter itself accepts a
        /// null string without complaint.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ProjektNavn", DbType = "nvarchar(255) NOT NULL", CanBeNull = false)]
        public string ProjektNavn
        {
            get
            {
                return this._ProjektNavn;
            }
            set
            {
                // String != compares text by value, so assigning an equal but separate string
                // raises no events.
                if ((this._ProjektNavn != value))
                {

                    this.SendPropertyChanging();
                    this._ProjektNavn = value;
                    this.SendPropertyChanged("ProjektNavn");
                }
            }
        }

        /// <summary>
        /// ProjektPrimaer and ProjektStatus are plain Bit NOT NULL flags with no logic attached in
        /// this class.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ProjektPrimaer", DbType = "Bit NOT NULL")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ProjektStatus", DbType = "Bit NOT NULL")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RessIDAnsvar", DbType = "Int")]
        public System.Nullable<int> RessIDAnsvar
        {
            get
            {
                return this._RessIDAnsvar;
            }
            set
            {
                // The lifted != on Nullable<int> treats two nulls as equal and null against 0 as
                // different, so changing 0 to null raises both events.
                if ((this._RessIDAnsvar != value))
                {

                    this.SendPropertyChanging();
                    this._RessIDAnsvar = value;
                    this.SendPropertyChanged("RessIDAnsvar");
                }
            }
        }

        /// <summary>
        /// Projektnr is an ordinary column, separate from the ProjektID key and not used by either
        /// association.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Projektnr", DbType = "Int NOT NULL")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ColorID", DbType = "Int NOT NULL")]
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
        /// BudgetAdress, BudgetComment, BudgetForeword and BudgetHeadline are nullable nvarchar
        /// columns of 250, 600, 500 and 50 characters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BudgetAdress", DbType = "nvarchar(250)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BudgetComment", DbType = "nvarchar(600)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BudgetDate", DbType = "DateTime")]
        public System.Nullable<System.DateTime> BudgetDate
        {
            get
            {
                return this._BudgetDate;
            }
            set
            {
                // Nullable<DateTime> equality compares ticks only, so a new value that differs
                // from the stored one only in DateTimeKind raises no events and is not stored.
                if ((this._BudgetDate != value))
                {

                    this.SendPropertyChanging();
                    this._BudgetDate = value;
                    this.SendPropertyChanged("BudgetDate");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BudgetForeword", DbType = "nvarchar(500)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BudgetHeadline", DbType = "nvarchar(50)")]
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
        /// BudgetRespEmpId has no association declared here and is stored as a plain nullable
        /// number.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BudgetRespEmpId", DbType = "Int")]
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
        /// At nvarchar(2000) this is the longest text column of the entity.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PoejectDescr", DbType = "nvarchar(2000)")]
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
        /// TaskJobId is a plain nullable column; no association links it to a Job in this class.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TaskJobId", DbType = "Int")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ProjectFolder", DbType = "nvarchar(200)")]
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
        /// ExternalNum and ExternalCd are a nullable number and an NVarChar(200) text held side by
        /// side, each changed independently.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ExternalNum", DbType = "Int")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ExternalCd", DbType = "NVarChar(200)")]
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
        /// QuoteLCID is a nullable Int column; null is distinct from every number, including 0, in
        /// the setter's comparison.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_QuoteLCID", DbType = "Int")]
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
        /// JobQuoteVis through GrandTotVis are Bit NOT NULL flags; each setter follows the same
        /// compare, notify, assign, notify sequence.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_JobQuoteVis", DbType = "Bit NOT NULL")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_JobQuotePriceVis", DbType = "Bit NOT NULL")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PhsVis", DbType = "Bit NOT NULL")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PhsPriceVis", DbType = "Bit NOT NULL")]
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
        /// ActVis is compared as a byte, so moving from 1 to 2 raises events just as any other
        /// change would.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ActVis", DbType = "TinyInt NOT NULL")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ActHoursVis", DbType = "Bit NOT NULL")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ActLineMove", DbType = "Bit NOT NULL")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ActLineVis", DbType = "Bit NOT NULL")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ActPriceVis", DbType = "Bit NOT NULL")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DecimalVis", DbType = "Bit NOT NULL")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_GrandTotVis", DbType = "Bit NOT NULL")]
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
        /// UpdateResId, UpdateDate and UpdateType are set only when assigned; no setter in this
        /// class fills them when another property changes.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_UpdateResId", DbType = "Int")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_UpdateDate", DbType = "DateTime")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_UpdateType", DbType = "Int")]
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
        /// SalesManagerEmpId and ProductionManagerEmpId are nullable plain columns with no
        /// associations declared for them here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SalesManagerEmpId", DbType = "Int")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ProductionManagerEmpId", DbType = "Int")]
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
        /// IsForeignKey=false with ThisKey RessID means this row's RessID is matched against the
        /// customer's CustId; IsUnique marks at most one customer per project.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "RessProjekter_Cust", Storage = "_Cust", ThisKey = "RessID", OtherKey = "CustId", IsUnique = true, IsForeignKey = false)]
        public Cust Cust
        {
            get
            {
                return this._Cust.Entity;
            }
            set
            {
                Cust previousValue = this._Cust.Entity;
                // The HasLoadedOrAssignedValue test lets the first assignment through even when it
                // equals the current null entity, so the reference becomes marked as assigned.
                if (((previousValue != value)
                            || (this._Cust.HasLoadedOrAssignedValue == false)))
                {

                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // The field is cleared before the old customer's back-reference is reset,
                        // so if that reset comes back into this setter, it sees no change and
                        // returns.
                        this._Cust.Entity = null;
                        previousValue.RessProjekter = null;
                    }

                    // The new customer is stored before its RessProjekter is set to this, so a
                    // call back into this setter finds the same value already assigned and stops.
                    this._Cust.Entity = value;
                    if ((value != null))
                    {
                        value.RessProjekter = this;
                    }

                    this.SendPropertyChanged("Cust");
                }
            }
        }

        /// <summary>
        /// IsForeignKey=true makes this the side holding the key: ProjektID here refers to
        /// Job.ProjektID, and the same name pairs it with Job's RessProjekter association.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "Job_RessProjekter", Storage = "_Job", ThisKey = "ProjektID", OtherKey = "ProjektID", IsForeignKey = true)]
        public Job Job
        {
            get
            {
                return this._Job.Entity;
            }
            set
            {
                Job previousValue = this._Job.Entity;
                // A first assignment passes even if equal, so a fresh reference becomes assigned;
                // after that, setting the same job again does nothing.
                if (((previousValue != value)
                            || (this._Job.HasLoadedOrAssignedValue == false)))
                {

                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // Clearing _Job before calling previousValue.RessProjekter means that
                        // call's own attempt to set this.Job to null finds nothing to change and
                        // returns.
                        this._Job.Entity = null;
                        previousValue.RessProjekter = null;
                    }

                    // _Job is set before value.RessProjekter, so the Job setter's call back into
                    // this one sees the same job and stops; that call also detaches any project
                    // the job held before.
                    this._Job.Entity = value;
                    if ((value != null))
                    {
                        value.RessProjekter = this;
                        // Example: assigning a Job whose ProjektID is 42 sets this key to 42, and
                        // a project that job held before gets Job null and key 0.
                        this._ProjektID = value.ProjektID;
                    }
                    else
                    {
                        // Clearing Job resets the key to 0, not to a NULL value, because the
                        // column is Int NOT NULL.
                        this._ProjektID = default(int);
                    }

                    // Only "Job" is announced; the ProjektID field changed above without its own
                    // PropertyChanged event.
                    this.SendPropertyChanged("Job");
                }
            }
        }

        /// <summary>
        /// One shared empty-name argument is passed for each property, so handlers cannot tell from
        /// it which property is changing.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The handler field is checked for null first, so with no subscribers the setters raise
        /// nothing and still assign.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// A new PropertyChangedEventArgs carrying the property name is built for each change, so
        /// handlers can filter by name.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Only Cust is marked Include, so the domain service sends the customer with each project
        /// but does not send Job through this metadata.
        /// </summary>
        internal sealed class RessProjekterMetadata
        {

            private RessProjekterMetadata()
            {
            }

            [Include]
            public Cust Cust { get; set; }
        }
    }
}
