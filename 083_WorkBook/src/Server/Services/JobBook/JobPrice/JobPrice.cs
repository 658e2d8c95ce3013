/*
 * Defines the client-side entity for a job price record, shaped for WCF RIA Services
 * (DomainServices.Client). It keeps its state in private backing fields that change only through
 * property setters. Each scalar setter runs the same steps in a fixed order: skip when the value
 * is equal, announce the change to the Entity base, validate, write the field, then announce
 * completion. This lets the framework track changes and send original values back with submits.
 * Two navigation properties pair a lazily created EntityRef with a filter method that matches on
 * key fields. GetIdentity and ToString both read PriceId.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Runtime.Serialization;

namespace WorkBook.Server.Services.JobBook.JobPrice
{
   /// <summary>
   /// The 'Client' proxy class for the entity type 'WorkBook.Server.Services.JobBook.JobPrice.JobPrice'.
   /// </summary>
   [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobPrice")]
   public sealed class JobPrice : Entity
   {
      
      /// <summary>
      /// Backing fields start at their type defaults (false, 0, null, default(DateTime)) because
      /// the constructor is empty. Scalar fields are assigned only inside the matching property
      /// setter, so every write goes through change tracking and validation. The two EntityRef
      /// fields are the exception: each property getter creates its own on first read.
      /// </summary>
      private bool _allowEditExtExpFactor;
      private bool _allowEditTimeSale;
      private decimal? _amountSale;
      private decimal? _amountSaleCurrency;
      /// <summary>
      /// Stays null until the Currency getter first runs. It then holds an EntityRef that finds the
      /// related Currency by matching CurrencyID through FilterCurrency.
      /// </summary>
      private EntityRef<Currency> _currency;
      private  int? _currencyID;
      /// <summary>
      /// A byte, so it only holds 0 to 255. Assigning a larger int needs an explicit cast, which
      /// truncates before the setter ever sees the value.
      /// </summary>
      private byte _displayActivityData;
      private bool _displayActivityHours;
      private bool _displayActivityHoursPrice;
      private bool _displayActivityLineInsertion;
      private bool _displayActivityPrice;
      private bool _displayActivitySeparationLine;
      private bool _displayBuffer;
      private bool _displayDecimal;
      private bool _displayGrandTotal;
      private bool _displayPaymentSchedule;
      /// <summary>
      /// Held as an int, unlike the bool display flags beside it. The setter accepts any int
      /// because no range attribute is declared on DisplayPhase.
      /// </summary>
      private  int _displayPhase;
      private bool _displayPhasePrice;
      private bool _displayPhasePriceNumber;
      private bool _displayVAT;
      private string _extendedSettings;
      private string _headline;
      private string _internalComment;
      private string _introduction;
      private  int _jobId;
      /// <summary>
      /// Created lazily by the JobPricePaymentSchedule getter. Its filter matches on PriceId, which
      /// is also this entity's key.
      /// </summary>
      private EntityRef<JobPricePaymentSchedule> _jobPricePaymentSchedule;
      private  int? _lcid;
      /// <summary>
      /// Non-nullable, so an entity that was never assigned a date keeps default(DateTime).
      /// ToString formats that default as if it were a real date.
      /// </summary>
      private DateTime _priceDate;
      /// <summary>
      /// Key field, returned by GetIdentity. It is written through the PriceId setter and also,
      /// indirectly, by the JobPricePaymentSchedule setter.
      /// </summary>
      private  int _priceId;
      private string _priceTitle;
      private decimal? _probabilityPercent;
      private int? _projectQuoteEnable;
      private int? _recieverDebtorId;
      private string _recipientLabel;
      private string _remark;
      private int? _reportLayoutId;
      private int? _reportWatermarkId;
      private int? _responsibleResouceId;
      private  int _stat;
      private int? _statResourceId;
      private decimal? _units;
      private string _unitText;
      private bool _useActivityGrouping;
      private decimal? _vatRate;
    
        /// <summary>
        /// No initialization happens here, so every field keeps its default until deserialization
        /// or a setter assigns it.
        /// </summary>
        public JobPrice() {}

        /// <summary>
        /// Gets or sets the value of the 'AllowEditExtExpFactor' property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool AllowEditExtExpFactor
        {
            get
            {
                return this._allowEditExtExpFactor;
            }
            set
            {
                // The inequality guard means assigning the value already held raises no events,
                // runs no validation and leaves the entity unmodified. Every scalar setter below
                // uses the same guard.
                if ((this._allowEditExtExpFactor != value))
                {
                    // Runs before validation and the write so the Entity base can record state
                    // before anything changes. That recorded state is needed because the property
                    // is marked RoundtripOriginal. The call can throw when the entity may not be
                    // edited at that point, in which case nothing is written.
                    this.RaiseDataMemberChanging("AllowEditExtExpFactor");
                    // Validation runs against the declared attributes while the field still holds
                    // the old value. If it throws, the assignment stops here and the field keeps
                    // its previous content.
                    this.ValidateProperty("AllowEditExtExpFactor", value);
                    this._allowEditExtExpFactor = value;
                    // Raised only after the field holds the new value, so listeners reading the
                    // property see the update. It also lets the Entity base mark the entity as
                    // modified.
                    this.RaiseDataMemberChanged("AllowEditExtExpFactor");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the 'AllowEditTimeSale' property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool AllowEditTimeSale
        {
            get
            {
                return this._allowEditTimeSale;
            }
            set
            {
                if ((this._allowEditTimeSale != value))
                {
                    this.RaiseDataMemberChanging("AllowEditTimeSale");
                    this.ValidateProperty("AllowEditTimeSale", value);
                    this._allowEditTimeSale = value;
                    this.RaiseDataMemberChanged("AllowEditTimeSale");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the 'AmountSale' property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? AmountSale
        {
            get
            {
                return this._amountSale;
            }
            set
            {
                // Comparison of decimal? uses lifted operators. Null against null counts as equal,
                // so nothing happens. Null against 0 differs, so setting 0 on an unset amount
                // raises events. Decimal equality ignores scale: holding 1.0 and assigning 1.00
                // compares equal, and the stored value keeps its old representation.
                if ((this._amountSale != value))
                {
                    this.RaiseDataMemberChanging("AmountSale");
                    this.ValidateProperty("AmountSale", value);
                    this._amountSale = value;
                    this.RaiseDataMemberChanged("AmountSale");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the 'AmountSaleCurrency' property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? AmountSaleCurrency
        {
            get
            {
                return this._amountSaleCurrency;
            }
            set
            {
                if ((this._amountSaleCurrency != value))
                {
                    this.RaiseDataMemberChanging("AmountSaleCurrency");
                    this.ValidateProperty("AmountSaleCurrency", value);
                    this._amountSaleCurrency = value;
                    this.RaiseDataMemberChanged("AmountSaleCurrency");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Currency' reference data.
        /// </summary>
        [Association("JobPrice_Currency", "CurrencyID", "CurrencyID")]
        public Currency Currency
        {
            get
            {
                // Created on first read rather than in the constructor. Both the getter and the
                // setter, which reads the property first, depend on this to get a non-null
                // _currency.
                if ((this._currency == null))
                {
                    // The EntityRef ties the navigation to FilterCurrency. The referenced Currency
                    // is therefore found by comparing CurrencyID values, not by anything stored in
                    // this field.
                    this._currency = new EntityRef<Currency>(this, "Currency", this.FilterCurrency);
                }
                return this._currency.Entity;
            }
            set
            {
                // Reading through the property, rather than the field, forces the lazy EntityRef
                // to exist. Without it, the first assignment could reach _currency.Entity while
                // _currency is still null.
                Currency previous = this.Currency;
                if ((previous != value))
                {
                    // Validation happens before any link is undone. A rejected value therefore
                    // leaves both the old reference and the old back-reference in place.
                    this.ValidateProperty("Currency", value);
                    if ((previous != null))
                    {
                        // The old Currency is detached on both sides before the new one is
                        // attached. This keeps this entity and the previous currency from still
                        // pointing at each other.
                        this._currency.Entity = null;
                        previous.JobPrice = null;
                    }
                    // Only the reference is set here. CurrencyID is not written by this setter, so
                    // FilterCurrency still matches against whatever CurrencyID already holds.
                    this._currency.Entity = value;
                    if ((value != null))
                    {
                        // Sets the back-reference on the new currency so both sides point at each
                        // other. Setting the value to null skips this and leaves this entity
                        // without a currency.
                        value.JobPrice = this;
                    }
                    // Uses RaisePropertyChanged rather than the data-member pair because Currency
                    // carries no DataMember attribute. This notifies bindings but does not record
                    // the navigation itself as a changed data member.
                    this.RaisePropertyChanged("Currency");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the 'CurrencyID' property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public  int? CurrencyID
        {
            get
            {
                return this._currencyID;
            }
            set
            {
                if ((this._currencyID != value))
                {
                    this.RaiseDataMemberChanging("CurrencyID");
                    this.ValidateProperty("CurrencyID", value);
                    this._currencyID = value;
                    this.RaiseDataMemberChanged("CurrencyID");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the 'DisplayActivityData' property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public byte DisplayActivityData
        {
            get
            {
                return this._displayActivityData;
            }
            set
            {
                // Byte comparison. Assigning 3 when 3 is held is a no-op, while 3 to 4 raises both
                // change events.
                if ((this._displayActivityData != value))
                {
                    this.RaiseDataMemberChanging("DisplayActivityData");
                    this.ValidateProperty("DisplayActivityData", value);
                    this._displayActivityData = value;
                    this.RaiseDataMemberChanged("DisplayActivityData");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the 'DisplayActivityHours' property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool DisplayActivityHours
        {
            get
            {
                return this._displayActivityHours;
            }
            set
            {
                if ((this._displayActivityHours != value))
                {
                    this.RaiseDataMemberChanging("DisplayActivityHours");
                    this.ValidateProperty("DisplayActivityHours", value);
                    this._displayActivityHours = value;
                    this.RaiseDataMemberChanged("DisplayActivityHours");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the 'DisplayActivityHoursPrice' property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool DisplayActivityHoursPrice
        {
            get
            {
                return this._displayActivityHoursPrice;
            }
            set
            {
                if ((this._displayActivityHoursPrice != value))
                {
                    this.RaiseDataMemberChanging("DisplayActivityHoursPrice");
                    this.ValidateProperty("DisplayActivityHoursPrice", value);
                    this._displayActivityHoursPrice = value;
                    this.RaiseDataMemberChanged("DisplayActivityHoursPrice");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the 'DisplayActivityLineInsertion' property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool DisplayActivityLineInsertion
        {
            get
            {
                return this._displayActivityLineInsertion;
            }
            set
            {
                if ((this._displayActivityLineInsertion != value))
                {
                    this.RaiseDataMemberChanging("DisplayActivityLineInsertion");
                    this.ValidateProperty("DisplayActivityLineInsertion", value);
                    this._displayActivityLineInsertion = value;
                    this.RaiseDataMemberChanged("DisplayActivityLineInsertion");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the 'DisplayActivityPrice' property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool DisplayActivityPrice
        {
            get
            {
                return this._displayActivityPrice;
            }
            set
            {
                if ((this._displayActivityPrice != value))
                {
                    this.RaiseDataMemberChanging("DisplayActivityPrice");
                    this.ValidateProperty("DisplayActivityPrice", value);
                    this._displayActivityPrice = value;
                    this.RaiseDataMemberChanged("DisplayActivityPrice");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the 'DisplayActivitySeparationLine' property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool DisplayActivitySeparationLine
        {
            get
            {
                return this._displayActivitySeparationLine;
            }
            set
            {
                if ((this._displayActivitySeparationLine != value))
                {
                    this.RaiseDataMemberChanging("DisplayActivitySeparationLine");
                    this.ValidateProperty("DisplayActivitySeparationLine", value);
                    this._displayActivitySeparationLine = value;
                    this.RaiseDataMemberChanged("DisplayActivitySeparationLine");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the 'DisplayBuffer' property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool DisplayBuffer
        {
            get
            {
                return this._displayBuffer;
            }
            set
            {
                if ((this._displayBuffer != value))
                {
                    this.RaiseDataMemberChanging("DisplayBuffer");
                    this.ValidateProperty("DisplayBuffer", value);
                    this._displayBuffer = value;
                    this.RaiseDataMemberChanged("DisplayBuffer");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the 'DisplayDecimal' property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool DisplayDecimal
        {
            get
            {
                return this._displayDecimal;
            }
            set
            {
                if ((this._displayDecimal != value))
                {
                    this.RaiseDataMemberChanging("DisplayDecimal");
                    this.ValidateProperty("DisplayDecimal", value);
                    this._displayDecimal = value;
                    this.RaiseDataMemberChanged("DisplayDecimal");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the 'DisplayGrandTotal' property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool DisplayGrandTotal
        {
            get
            {
                return this._displayGrandTotal;
            }
            set
            {
                if ((this._displayGrandTotal != value))
                {
                    this.RaiseDataMemberChanging("DisplayGrandTotal");
                    this.ValidateProperty("DisplayGrandTotal", value);
                    this._displayGrandTotal = value;
                    this.RaiseDataMemberChanged("DisplayGrandTotal");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the 'DisplayPaymentSchedule' property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool DisplayPaymentSchedule
        {
            get
            {
                return this._displayPaymentSchedule;
            }
            set
            {
                if ((this._displayPaymentSchedule != value))
                {
                    this.RaiseDataMemberChanging("DisplayPaymentSchedule");
                    this.ValidateProperty("DisplayPaymentSchedule", value);
                    this._displayPaymentSchedule = value;
                    this.RaiseDataMemberChanged("DisplayPaymentSchedule");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the 'DisplayPhase' property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public  int DisplayPhase
        {
            get
            {
                return this._displayPhase;
            }
            set
            {
                if ((this._displayPhase != value))
                {
                    this.RaiseDataMemberChanging("DisplayPhase");
                    this.ValidateProperty("DisplayPhase", value);
                    this._displayPhase = value;
                    this.RaiseDataMemberChanged("DisplayPhase");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the 'DisplayPhasePrice' property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool DisplayPhasePrice
        {
            get
            {
                return this._displayPhasePrice;
            }
            set
            {
                if ((this._displayPhasePrice != value))
                {
                    this.RaiseDataMemberChanging("DisplayPhasePrice");
                    this.ValidateProperty("DisplayPhasePrice", value);
                    this._displayPhasePrice = value;
                    this.RaiseDataMemberChanged("DisplayPhasePrice");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the 'DisplayPhasePriceNumber' property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool DisplayPhasePriceNumber
        {
            get
            {
                return this._displayPhasePriceNumber;
            }
            set
            {
                if ((this._displayPhasePriceNumber != value))
                {
                    this.RaiseDataMemberChanging("DisplayPhasePriceNumber");
                    this.ValidateProperty("DisplayPhasePriceNumber", value);
                    this._displayPhasePriceNumber = value;
                    this.RaiseDataMemberChanged("DisplayPhasePriceNumber");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the 'DisplayVAT' property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool DisplayVAT
        {
            get
            {
                return this._displayVAT;
            }
            set
            {
                if ((this._displayVAT != value))
                {
                    this.RaiseDataMemberChanging("DisplayVAT");
                    this.ValidateProperty("DisplayVAT", value);
                    this._displayVAT = value;
                    this.RaiseDataMemberChanged("DisplayVAT");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the 'ExtendedSettings' property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(30)]
        public string ExtendedSettings
        {
            get
            {
                return this._extendedSettings;
            }
            set
            {
                // String inequality compares content ordinally, so a different instance with the
                // same characters is a no-op. The StringLength(30) attribute makes validation
                // reject a 31-character value before the field is written.
                if ((this._extendedSettings != value))
                {
                    this.RaiseDataMemberChanging("ExtendedSettings");
                    this.ValidateProperty("ExtendedSettings", value);
                    this._extendedSettings = value;
                    this.RaiseDataMemberChanged("ExtendedSettings");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the 'Headline' property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string Headline
        {
            get
            {
                return this._headline;
            }
            set
            {
                // StringLength(255) applies here, so validation rejects a headline of 256
                // characters. A null headline passes that attribute, since it only limits length.
                if ((this._headline != value))
                {
                    this.RaiseDataMemberChanging("Headline");
                    this.ValidateProperty("Headline", value);
                    this._headline = value;
                    this.RaiseDataMemberChanged("Headline");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the 'InternalComment' property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public string InternalComment
        {
            get
            {
                return this._internalComment;
            }
            set
            {
                // InternalComment is RoundtripOriginal but has no ConcurrencyCheck, unlike most
                // properties here. Its original value travels back to the server, but the
                // attribute does not mark it for concurrency comparison.
                if ((this._internalComment != value))
                {
                    this.RaiseDataMemberChanging("InternalComment");
                    this.ValidateProperty("InternalComment", value);
                    this._internalComment = value;
                    this.RaiseDataMemberChanged("InternalComment");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the 'Introduction' property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public string Introduction
        {
            get
            {
                return this._introduction;
            }
            set
            {
                if ((this._introduction != value))
                {
                    // Introduction, like InternalComment and Remark, has no StringLength
                    // attribute. Validation places no length limit on it.
                    this.RaiseDataMemberChanging("Introduction");
                    this.ValidateProperty("Introduction", value);
                    this._introduction = value;
                    this.RaiseDataMemberChanged("Introduction");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the 'JobId' property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public  int JobId
        {
            get
            {
                return this._jobId;
            }
            set
            {
                // Integer job reference. The guard skips equal values, and validation has no
                // attributes to check beyond those the Entity base applies.
                if ((this._jobId != value))
                {
                    this.RaiseDataMemberChanging("JobId");
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaiseDataMemberChanged("JobId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'JobPricePaymentSchedule' reference data.
        /// </summary>
        [Association("JobPricePaymentSchedule_JobPrice", "PriceId", "PriceId", IsForeignKey=true)]
        public JobPricePaymentSchedule JobPricePaymentSchedule
        {
            get
            {
                // Lazy creation mirrors the Currency getter. The setter reads through this getter
                // so the EntityRef exists before its Entity is assigned.
                if ((this._jobPricePaymentSchedule == null))
                {
                    this._jobPricePaymentSchedule = new EntityRef<JobPricePaymentSchedule>(this, "JobPricePaymentSchedule", this.FilterJobPricePaymentSchedule);
                }
                return this._jobPricePaymentSchedule.Entity;
            }
            set
            {
                // Reading the current reference through the property guarantees
                // _jobPricePaymentSchedule is created before the later field accesses.
                JobPricePaymentSchedule previous = this.JobPricePaymentSchedule;
                if ((previous != value))
                {
                    this.ValidateProperty("JobPricePaymentSchedule", value);
                    if ((previous != null))
                    {
                        this._jobPricePaymentSchedule.Entity = null;
                        // Detaches the previous schedule on both sides before attaching the new
                        // one. This leaves the old schedule without a back-reference to this
                        // price.
                        previous.JobPrice = null;
                    }
                    if ((value != null))
                    {
                        // Because the association is marked IsForeignKey, this entity's PriceId is
                        // copied from the schedule. That call runs the full PriceId setter with
                        // change events and validation. For example, attaching a schedule whose
                        // PriceId is 42 sets this entity's key and identity to 42.
                        this.PriceId = value.PriceId;
                    }
                    else
                    {
                        // Clearing the reference writes default(int), which is 0, into PriceId.
                        // GetIdentity then returns 0 and FilterJobPricePaymentSchedule only
                        // matches schedules whose PriceId is 0.
                        this.PriceId = default(int);
                    }
                    // The key is written before the reference is attached. By the time the
                    // EntityRef holds the new schedule, PriceId already agrees with it under
                    // FilterJobPricePaymentSchedule.
                    this._jobPricePaymentSchedule.Entity = value;
                    if ((value != null))
                    {
                        // Completes the two-way link. Without it, the schedule's JobPrice would
                        // still be null or point at an older price.
                        value.JobPrice = this;
                    }
                    // Raised after both the key and the reference are updated, so a listener sees
                    // a consistent pair.
                    this.RaisePropertyChanged("JobPricePaymentSchedule");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the 'LCID' property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Required(ErrorMessage="Please select a language")]
        public  int? LCID
        {
            get
            {
                return this._lcid;
            }
            set
            {
                // LCID is nullable but Required. Assigning null fails validation with the message
                // "Please select a language", and the old value stays in the field.
                if ((this._lcid != value))
                {
                    this.RaiseDataMemberChanging("LCID");
                    this.ValidateProperty("LCID", value);
                    this._lcid = value;
                    this.RaiseDataMemberChanged("LCID");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the 'PriceDate' property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public DateTime PriceDate
        {
            get
            {
                return this._priceDate;
            }
            set
            {
                // DateTime inequality compares ticks only. Two values with the same ticks but
                // different Kind count as equal, so changing only the Kind raises no events and is
                // not stored.
                if ((this._priceDate != value))
                {
                    this.RaiseDataMemberChanging("PriceDate");
                    this.ValidateProperty("PriceDate", value);
                    this._priceDate = value;
                    this.RaiseDataMemberChanged("PriceDate");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the 'PriceId' property.
        /// </summary>
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [ConcurrencyCheck()]
        public  int PriceId
        {
            get
            {
                return this._priceId;
            }
            set
            {
                // PriceId is the Key, so changing it changes the value GetIdentity reports. It is
                // also written by the JobPricePaymentSchedule setter, meaning attaching or
                // clearing a schedule moves this entity's key as well.
                if ((this._priceId != value))
                {
                    this.RaiseDataMemberChanging("PriceId");
                    this.ValidateProperty("PriceId", value);
                    this._priceId = value;
                    this.RaiseDataMemberChanged("PriceId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the 'PriceTitle' property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string PriceTitle
        {
            get
            {
                return this._priceTitle;
            }
            set
            {
                if ((this._priceTitle != value))
                {
                    this.RaiseDataMemberChanging("PriceTitle");
                    this.ValidateProperty("PriceTitle", value);
                    this._priceTitle = value;
                    this.RaiseDataMemberChanged("PriceTitle");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the 'ProbabilityPercent' property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? ProbabilityPercent
        {
            get
            {
                return this._probabilityPercent;
            }
            set
            {
                // No range attribute is declared, so validation accepts any decimal, including
                // negative or above 100, as well as null.
                if ((this._probabilityPercent != value))
                {
                    this.RaiseDataMemberChanging("ProbabilityPercent");
                    this.ValidateProperty("ProbabilityPercent", value);
                    this._probabilityPercent = value;
                    this.RaiseDataMemberChanged("ProbabilityPercent");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the 'ProjectQuoteEnable' property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? ProjectQuoteEnable
        {
            get
            {
                return this._projectQuoteEnable;
            }
            set
            {
                // Nullable int comparison follows the same lifted rules as the other int?
                // properties. Null to null is a no-op, and null to 0 counts as a change.
                if ((this._projectQuoteEnable != value))
                {
                    this.RaiseDataMemberChanging("ProjectQuoteEnable");
                    this.ValidateProperty("ProjectQuoteEnable", value);
                    this._projectQuoteEnable = value;
                    this.RaiseDataMemberChanged("ProjectQuoteEnable");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the 'RecieverDebtorId' property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? RecieverDebtorId
        {
            get
            {
                return this._recieverDebtorId;
            }
            set
            {
                if ((this._recieverDebtorId != value))
                {
                    this.RaiseDataMemberChanging("RecieverDebtorId");
                    this.ValidateProperty("RecieverDebtorId", value);
                    this._recieverDebtorId = value;
                    this.RaiseDataMemberChanged("RecieverDebtorId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the 'RecipientLabel' property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string RecipientLabel
        {
            get
            {
                return this._recipientLabel;
            }
            set
            {
                if ((this._recipientLabel != value))
                {
                    this.RaiseDataMemberChanging("RecipientLabel");
                    this.ValidateProperty("RecipientLabel", value);
                    this._recipientLabel = value;
                    this.RaiseDataMemberChanged("RecipientLabel");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the 'Remark' property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public string Remark
        {
            get
            {
                return this._remark;
            }
            set
            {
                // Like InternalComment, Remark has RoundtripOriginal but no ConcurrencyCheck, and
                // no length limit.
                if ((this._remark != value))
                {
                    this.RaiseDataMemberChanging("Remark");
                    this.ValidateProperty("Remark", value);
                    this._remark = value;
                    this.RaiseDataMemberChanged("Remark");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the 'ReportLayoutId' property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? ReportLayoutId
        {
            get
            {
                return this._reportLayoutId;
            }
            set
            {
                if ((this._reportLayoutId != value))
                {
                    this.RaiseDataMemberChanging("ReportLayoutId");
                    this.ValidateProperty("ReportLayoutId", value);
                    this._reportLayoutId = value;
                    this.RaiseDataMemberChanged("ReportLayoutId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the 'ReportWatermarkId' property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? ReportWatermarkId
        {
            get
            {
                return this._reportWatermarkId;
            }
            set
            {
                if ((this._reportWatermarkId != value))
                {
                    this.RaiseDataMemberChanging("ReportWatermarkId");
                    this.ValidateProperty("ReportWatermarkId", value);
                    this._reportWatermarkId = value;
                    this.RaiseDataMemberChanged("ReportWatermarkId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the 'ResponsibleResouceId' property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? ResponsibleResouceId
        {
            get
            {
                return this._responsibleResouceId;
            }
            set
            {
                if ((this._responsibleResouceId != value))
                {
                    this.RaiseDataMemberChanging("ResponsibleResouceId");
                    this.ValidateProperty("ResponsibleResouceId", value);
                    this._responsibleResouceId = value;
                    this.RaiseDataMemberChanged("ResponsibleResouceId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the 'Stat' property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public  int Stat
        {
            get
            {
                return this._stat;
            }
            set
            {
                // Plain int with no declared constraints. The guard is the only filter on writes.
                if ((this._stat != value))
                {
                    this.RaiseDataMemberChanging("Stat");
                    this.ValidateProperty("Stat", value);
                    this._stat = value;
                    this.RaiseDataMemberChanged("Stat");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the 'StatResourceId' property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? StatResourceId
        {
            get
            {
                return this._statResourceId;
            }
            set
            {
                if ((this._statResourceId != value))
                {
                    this.RaiseDataMemberChanging("StatResourceId");
                    this.ValidateProperty("StatResourceId", value);
                    this._statResourceId = value;
                    this.RaiseDataMemberChanged("StatResourceId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the 'Units' property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? Units
        {
            get
            {
                return this._units;
            }
            set
            {
                // Units follows the decimal? rules described for AmountSale. Null versus a value
                // is a change, and values differing only in scale, such as 2.5 and 2.50, are not.
                if ((this._units != value))
                {
                    this.RaiseDataMemberChanging("Units");
                    this.ValidateProperty("Units", value);
                    this._units = value;
                    this.RaiseDataMemberChanged("Units");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the 'UnitText' property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string UnitText
        {
            get
            {
                return this._unitText;
            }
            set
            {
                // StringLength(255) caps UnitText as it does Headline, PriceTitle and
                // RecipientLabel.
                if ((this._unitText != value))
                {
                    this.RaiseDataMemberChanging("UnitText");
                    this.ValidateProperty("UnitText", value);
                    this._unitText = value;
                    this.RaiseDataMemberChanged("UnitText");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the 'UseActivityGrouping' property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool UseActivityGrouping
        {
            get
            {
                return this._useActivityGrouping;
            }
            set
            {
                if ((this._useActivityGrouping != value))
                {
                    this.RaiseDataMemberChanging("UseActivityGrouping");
                    this.ValidateProperty("UseActivityGrouping", value);
                    this._useActivityGrouping = value;
                    this.RaiseDataMemberChanged("UseActivityGrouping");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the 'VATRate' property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? VATRate
        {
            get
            {
                return this._vatRate;
            }
            set
            {
                // Same decimal? guard as Units and AmountSale. No attribute limits the rate's
                // range.
                if ((this._vatRate != value))
                {
                    this.RaiseDataMemberChanging("VATRate");
                    this.ValidateProperty("VATRate", value);
                    this._vatRate = value;
                    this.RaiseDataMemberChanged("VATRate");
                }
            }
        }
    
    #region Private Methods
        /// <summary>
        /// Implements the expression predicate for the 'FilterCurrency' query.
        /// </summary>
        private bool FilterCurrency(Currency entity)
        {
            // Compares nullable values with lifted equality. When this entity's CurrencyID is
            // null, a currency whose CurrencyID holds a value never matches, so the Currency
            // getter yields no entity.
            return (entity.CurrencyID == this.CurrencyID);
        }
    
        /// <summary>
        /// Implements the expression predicate for the 'FilterJobPricePaymentSchedule' query.
        /// </summary>
        private bool FilterJobPricePaymentSchedule(JobPricePaymentSchedule entity)
        {
            // Matches a schedule whose PriceId equals this entity's key. On an entity whose
            // PriceId is still 0, only schedules with PriceId 0 match.
            return (entity.PriceId == this.PriceId);
        }
    #endregion
      
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // Returns the key boxed as an int, read directly from the field. Two instances with
            // the same PriceId therefore report equal identities, and changing PriceId changes the
            // identity.
            return this._priceId;
        }
    
        /// <summary>
        /// Returns a string representation of this entity instance.
        /// </summary>
        /// <returns>String representation of this entity instance.</returns>
        public override string ToString()
        {
            // The title, number and date are concatenated, and ToShortDateString uses the current
            // culture's pattern. For PriceId 12 and title "Offer" the text starts "ID 12 - Offer
            // (". A null PriceTitle contributes empty text, leaving two spaces before the
            // parenthesis.
            return "ID " + this.PriceId + " - " + this.PriceTitle + " (" + this.PriceDate.ToShortDateString() + ")";
        }
    }
}
