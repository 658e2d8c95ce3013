#pragma warning disable 1591

namespace WorkBook.Server.Services.Portal.PortalJob
{
    /// <summary>
    /// The contract namespace must match the one the service side serializes with, or incoming
    /// members will not map onto this type. The class is sealed and derives from Entity, which
    /// supplies RaiseDataMemberChanging, ValidateProperty, RaiseDataMemberChanged,
    /// RaisePropertyChanged and the GetIdentity override point used below.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Portal.PortalJob")]
    public sealed class RessProjekter : global::System.ServiceModel.DomainServices.Client.Entity
    {
        /// <summary>
        /// Each private field is the only storage for the public property of the same name. Getters
        /// return it directly, and setters write it only after notification and validation, so code
        /// inside the class that assigns a field directly bypasses change tracking and validation.
        /// </summary>
        private bool _actHoursVis;
        private bool _actLineMove;
        private bool _actLineVis;
        private bool _actPriceVis;
        /// <summary>
        /// This is the only byte-typed member, so it holds 0 to 255. A larger value such as 300
        /// cannot be assigned without an explicit cast, which would wrap it to 44.
        /// </summary>
        private byte _actVis;
        private string _budgetAdress;
        private string _budgetComment;
        /// <summary>
        /// The explicit default initializers on the nullable fields produce null, which is exactly
        /// what an uninitialized nullable field already holds. Removing them changes no behaviour.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _budgetDate = default(global::System.Nullable<global::System.DateTime>);
        private string _budgetForeword;
        private string _budgetHeadline;
        private global::System.Nullable<int> _budgetRespEmpId = default(global::System.Nullable<int>);
        private int _colorID;
        private bool _decimalVis;
        private string _externalCd;
        private global::System.Nullable<int> _externalNum = default(global::System.Nullable<int>);
        private bool _grandTotVis;
        private bool _jobQuotePriceVis;
        private bool _jobQuoteVis;
        private bool _phsPriceVis;
        private bool _phsVis;
        private string _poejectDescr;
        private global::System.Nullable<int> _productionManagerEmpId = default(global::System.Nullable<int>);
        private string _projectFolder;
        /// <summary>
        /// This field backs the entity key. GetIdentity reads it directly, so changing it changes
        /// the identity the entity reports.
        /// </summary>
        private int _projektID;
        private string _projektNavn;
        private int _projektnr;
        private bool _projektPrimaer;
        private bool _projektStatus;
        private global::System.Nullable<int> _quoteLCID = default(global::System.Nullable<int>);
        private int _ressID;
        private global::System.Nullable<int> _ressIDAnsvar = default(global::System.Nullable<int>);
        private global::System.Nullable<int> _salesManagerEmpId = default(global::System.Nullable<int>);
        private global::System.Nullable<int> _taskJobId = default(global::System.Nullable<int>);
        private global::System.Nullable<global::System.DateTime> _updateDate = default(global::System.Nullable<global::System.DateTime>);
        private global::System.Nullable<int> _updateResId = default(global::System.Nullable<int>);
        private global::System.Nullable<int> _updateType = default(global::System.Nullable<int>);

        /// <summary>
        /// Leaves every field at its language default: bools false, ActVis and the int fields 0,
        /// strings and nullable fields null. A new instance therefore starts with a null
        /// ProjektNavn even though that property is marked Required.
        /// </summary>
        public RessProjekter()
        {
        }

        /// <summary>
        /// ConcurrencyCheck and RoundtripOriginal appear on every data member. The value first held
        /// is kept and sent back with an update, so it can be compared against the stored row.
        /// DataMember includes the property in serialization.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool ActHoursVis
        {
            get
            {
                return this._actHoursVis;
            }
            set
            {
                // The guard makes assigning the current value a no-op: no notification, no
                // validation and no change recorded. For example, setting ActHoursVis to false on
                // a new instance does nothing.
                if ((this._actHoursVis != value))
                {
                    // The changing notification comes before the field is written. Entity can then
                    // capture the value as it was before the edit, which RoundtripOriginal and
                    // change tracking rely on.
                    this.RaiseDataMemberChanging("ActHoursVis");
                    // Validation runs against the incoming value before assignment, so the
                    // attribute checks on this property see the new value while the field still
                    // holds the old one.
                    this.ValidateProperty("ActHoursVis", value);
                    this._actHoursVis = value;
                    // The changed notification fires only after the field holds the new value, so
                    // listeners that read the property back get the updated value.
                    this.RaiseDataMemberChanged("ActHoursVis");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool ActLineMove
        {
            get
            {
                return this._actLineMove;
            }
            set
            {
                if ((this._actLineMove != value))
                {
                    this.RaiseDataMemberChanging("ActLineMove");
                    this.ValidateProperty("ActLineMove", value);
                    this._actLineMove = value;
                    this.RaiseDataMemberChanged("ActLineMove");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool ActLineVis
        {
            get
            {
                return this._actLineVis;
            }
            set
            {
                if ((this._actLineVis != value))
                {
                    this.RaiseDataMemberChanging("ActLineVis");
                    this.ValidateProperty("ActLineVis", value);
                    this._actLineVis = value;
                    this.RaiseDataMemberChanged("ActLineVis");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool ActPriceVis
        {
            get
            {
                return this._actPriceVis;
            }
            set
            {
                if ((this._actPriceVis != value))
                {
                    this.RaiseDataMemberChanging("ActPriceVis");
                    this.ValidateProperty("ActPriceVis", value);
                    this._actPriceVis = value;
                    this.RaiseDataMemberChanged("ActPriceVis");
                }
            }
        }

        /// <summary>
        /// This is a byte rather than a bool like its neighbours, so it can carry more than two
        /// states, up to 255. It follows the same guard, notify, validate and assign order.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte ActVis
        {
            get
            {
                return this._actVis;
            }
            set
            {
                if ((this._actVis != value))
                {
                    this.RaiseDataMemberChanging("ActVis");
                    this.ValidateProperty("ActVis", value);
                    this._actVis = value;
                    this.RaiseDataMemberChanged("ActVis");
                }
            }
        }

        /// <summary>
        /// StringLength(250) is checked by the ValidateProperty call in the setter, so a
        /// 251-character address is reported there. The limit counts characters, not bytes.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string BudgetAdress
        {
            get
            {
                return this._budgetAdress;
            }
            set
            {
                // String inequality here is an ordinal value comparison. Assigning an equal but
                // separate string instance does nothing, while moving between null and an empty
                // string counts as a change and raises notifications.
                if ((this._budgetAdress != value))
                {
                    this.RaiseDataMemberChanging("BudgetAdress");
                    this.ValidateProperty("BudgetAdress", value);
                    this._budgetAdress = value;
                    this.RaiseDataMemberChanged("BudgetAdress");
                }
            }
        }

        /// <summary>
        /// The comment text is limited to 600 characters by the StringLength attribute, checked
        /// when the setter validates.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(600)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string BudgetComment
        {
            get
            {
                return this._budgetComment;
            }
            set
            {
                if ((this._budgetComment != value))
                {
                    this.RaiseDataMemberChanging("BudgetComment");
                    this.ValidateProperty("BudgetComment", value);
                    this._budgetComment = value;
                    this.RaiseDataMemberChanged("BudgetComment");
                }
            }
        }

        /// <summary>
        /// Nullable DateTime comparison is lifted: null equals null, and null differs from any
        /// date. Two non-null dates compare by ticks alone, so a value differing only in
        /// DateTimeKind is treated as unchanged and not stored.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> BudgetDate
        {
            get
            {
                return this._budgetDate;
            }
            set
            {
                if ((this._budgetDate != value))
                {
                    this.RaiseDataMemberChanging("BudgetDate");
                    this.ValidateProperty("BudgetDate", value);
                    this._budgetDate = value;
                    this.RaiseDataMemberChanged("BudgetDate");
                }
            }
        }

        /// <summary>
        /// The foreword is limited to 500 characters through the same setter validation.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(500)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string BudgetForeword
        {
            get
            {
                return this._budgetForeword;
            }
            set
            {
                if ((this._budgetForeword != value))
                {
                    this.RaiseDataMemberChanging("BudgetForeword");
                    this.ValidateProperty("BudgetForeword", value);
                    this._budgetForeword = value;
                    this.RaiseDataMemberChanged("BudgetForeword");
                }
            }
        }

        /// <summary>
        /// This is the tightest string limit in the type, at 50 characters. For example, a
        /// 51-character headline fails the StringLength check during ValidateProperty.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string BudgetHeadline
        {
            get
            {
                return this._budgetHeadline;
            }
            set
            {
                if ((this._budgetHeadline != value))
                {
                    this.RaiseDataMemberChanging("BudgetHeadline");
                    this.ValidateProperty("BudgetHeadline", value);
                    this._budgetHeadline = value;
                    this.RaiseDataMemberChanged("BudgetHeadline");
                }
            }
        }

        /// <summary>
        /// Nullable int comparison is lifted, so null and 0 are different values. Clearing the id
        /// to null after it was 0 raises the full changing, validating and changed sequence.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> BudgetRespEmpId
        {
            get
            {
                return this._budgetRespEmpId;
            }
            set
            {
                if ((this._budgetRespEmpId != value))
                {
                    this.RaiseDataMemberChanging("BudgetRespEmpId");
                    this.ValidateProperty("BudgetRespEmpId", value);
                    this._budgetRespEmpId = value;
                    this.RaiseDataMemberChanged("BudgetRespEmpId");
                }
            }
        }

        /// <summary>
        /// ColorID is a plain int, so it defaults to 0 and cannot be null. Code that needs "no
        /// colour" must use some int value for it.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ColorID
        {
            get
            {
                return this._colorID;
            }
            set
            {
                if ((this._colorID != value))
                {
                    this.RaiseDataMemberChanging("ColorID");
                    this.ValidateProperty("ColorID", value);
                    this._colorID = value;
                    this.RaiseDataMemberChanged("ColorID");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool DecimalVis
        {
            get
            {
                return this._decimalVis;
            }
            set
            {
                if ((this._decimalVis != value))
                {
                    this.RaiseDataMemberChanging("DecimalVis");
                    this.ValidateProperty("DecimalVis", value);
                    this._decimalVis = value;
                    this.RaiseDataMemberChanged("DecimalVis");
                }
            }
        }

        /// <summary>
        /// ExternalCd is limited to 200 characters, matching ProjectFolder's limit.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExternalCd
        {
            get
            {
                return this._externalCd;
            }
            set
            {
                if ((this._externalCd != value))
                {
                    this.RaiseDataMemberChanging("ExternalCd");
                    this.ValidateProperty("ExternalCd", value);
                    this._externalCd = value;
                    this.RaiseDataMemberChanged("ExternalCd");
                }
            }
        }

        /// <summary>
        /// ExternalNum is nullable, unlike Projektnr, so an absent external number is null rather
        /// than 0.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> ExternalNum
        {
            get
            {
                return this._externalNum;
            }
            set
            {
                if ((this._externalNum != value))
                {
                    this.RaiseDataMemberChanging("ExternalNum");
                    this.ValidateProperty("ExternalNum", value);
                    this._externalNum = value;
                    this.RaiseDataMemberChanged("ExternalNum");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool GrandTotVis
        {
            get
            {
                return this._grandTotVis;
            }
            set
            {
                if ((this._grandTotVis != value))
                {
                    this.RaiseDataMemberChanging("GrandTotVis");
                    this.ValidateProperty("GrandTotVis", value);
                    this._grandTotVis = value;
                    this.RaiseDataMemberChanged("GrandTotVis");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool JobQuotePriceVis
        {
            get
            {
                return this._jobQuotePriceVis;
            }
            set
            {
                if ((this._jobQuotePriceVis != value))
                {
                    this.RaiseDataMemberChanging("JobQuotePriceVis");
                    this.ValidateProperty("JobQuotePriceVis", value);
                    this._jobQuotePriceVis = value;
                    this.RaiseDataMemberChanged("JobQuotePriceVis");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool JobQuoteVis
        {
            get
            {
                return this._jobQuoteVis;
            }
            set
            {
                if ((this._jobQuoteVis != value))
                {
                    this.RaiseDataMemberChanging("JobQuoteVis");
                    this.ValidateProperty("JobQuoteVis", value);
                    this._jobQuoteVis = value;
                    this.RaiseDataMemberChanged("JobQuoteVis");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool PhsPriceVis
        {
            get
            {
                return this._phsPriceVis;
            }
            set
            {
                if ((this._phsPriceVis != value))
                {
                    this.RaiseDataMemberChanging("PhsPriceVis");
                    this.ValidateProperty("PhsPriceVis", value);
                    this._phsPriceVis = value;
                    this.RaiseDataMemberChanged("PhsPriceVis");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool PhsVis
        {
            get
            {
                return this._phsVis;
            }
            set
            {
                if ((this._phsVis != value))
                {
                    this.RaiseDataMemberChanging("PhsVis");
                    this.ValidateProperty("PhsVis", value);
                    this._phsVis = value;
                    this.RaiseDataMemberChanged("PhsVis");
                }
            }
        }

        /// <summary>
        /// At 2000 characters, this is the largest length limit in the type. The property name is
        /// used as it stands in the change and validation strings, and those strings must stay
        /// identical to the property name.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(2000)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PoejectDescr
        {
            get
            {
                return this._poejectDescr;
            }
            set
            {
                if ((this._poejectDescr != value))
                {
                    this.RaiseDataMemberChanging("PoejectDescr");
                    this.ValidateProperty("PoejectDescr", value);
                    this._poejectDescr = value;
                    this.RaiseDataMemberChanged("PoejectDescr");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> ProductionManagerEmpId
        {
            get
            {
                return this._productionManagerEmpId;
            }
            set
            {
                if ((this._productionManagerEmpId != value))
                {
                    this.RaiseDataMemberChanging("ProductionManagerEmpId");
                    this.ValidateProperty("ProductionManagerEmpId", value);
                    this._productionManagerEmpId = value;
                    this.RaiseDataMemberChanged("ProductionManagerEmpId");
                }
            }
        }

        /// <summary>
        /// ProjectFolder is limited to 200 characters, checked by the setter's ValidateProperty
        /// call.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ProjectFolder
        {
            get
            {
                return this._projectFolder;
            }
            set
            {
                if ((this._projectFolder != value))
                {
                    this.RaiseDataMemberChanging("ProjectFolder");
                    this.ValidateProperty("ProjectFolder", value);
                    this._projectFolder = value;
                    this.RaiseDataMemberChanged("ProjectFolder");
                }
            }
        }

        /// <summary>
        /// These attributes make ProjektID the entity key. Editable(false, AllowInitialValue=true)
        /// allows a first value to be supplied but marks the key as not editable afterwards.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ProjektID
        {
            get
            {
                return this._projektID;
            }
            set
            {
                // Unlike every other setter, this one skips RaiseDataMemberChanging and ends with
                // RaisePropertyChanged instead of RaiseDataMemberChanged. Setting the key
                // therefore notifies bindings without recording a data member edit through the
                // path the other properties use.
                if ((this._projektID != value))
                {
                    this.ValidateProperty("ProjektID", value);
                    this._projektID = value;
                    this.RaisePropertyChanged("ProjektID");
                }
            }
        }

        /// <summary>
        /// ProjektNavn is Required with a 255-character limit, both checked when the setter
        /// validates. It is also the text ToString returns, so changes here alter how the entity
        /// displays.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ProjektNavn
        {
            get
            {
                return this._projektNavn;
            }
            set
            {
                if ((this._projektNavn != value))
                {
                    this.RaiseDataMemberChanging("ProjektNavn");
                    this.ValidateProperty("ProjektNavn", value);
                    this._projektNavn = value;
                    this.RaiseDataMemberChanged("ProjektNavn");
                }
            }
        }

        /// <summary>
        /// Projektnr is a non-nullable int separate from the ProjektID key, so it defaults to 0.
        /// Only ProjektID feeds GetIdentity.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Projektnr
        {
            get
            {
                return this._projektnr;
            }
            set
            {
                if ((this._projektnr != value))
                {
                    this.RaiseDataMemberChanging("Projektnr");
                    this.ValidateProperty("Projektnr", value);
                    this._projektnr = value;
                    this.RaiseDataMemberChanged("Projektnr");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool ProjektPrimaer
        {
            get
            {
                return this._projektPrimaer;
            }
            set
            {
                if ((this._projektPrimaer != value))
                {
                    this.RaiseDataMemberChanging("ProjektPrimaer");
                    this.ValidateProperty("ProjektPrimaer", value);
                    this._projektPrimaer = value;
                    this.RaiseDataMemberChanged("ProjektPrimaer");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool ProjektStatus
        {
            get
            {
                return this._projektStatus;
            }
            set
            {
                if ((this._projektStatus != value))
                {
                    this.RaiseDataMemberChanging("ProjektStatus");
                    this.ValidateProperty("ProjektStatus", value);
                    this._projektStatus = value;
                    this.RaiseDataMemberChanged("ProjektStatus");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> QuoteLCID
        {
            get
            {
                return this._quoteLCID;
            }
            set
            {
                if ((this._quoteLCID != value))
                {
                    this.RaiseDataMemberChanging("QuoteLCID");
                    this.ValidateProperty("QuoteLCID", value);
                    this._quoteLCID = value;
                    this.RaiseDataMemberChanged("QuoteLCID");
                }
            }
        }

        /// <summary>
        /// RessID is a non-nullable int defaulting to 0, unlike RessIDAnsvar below, which can be
        /// null.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int RessID
        {
            get
            {
                return this._ressID;
            }
            set
            {
                if ((this._ressID != value))
                {
                    this.RaiseDataMemberChanging("RessID");
                    this.ValidateProperty("RessID", value);
                    this._ressID = value;
                    this.RaiseDataMemberChanged("RessID");
                }
            }
        }

        /// <summary>
        /// RessIDAnsvar is a nullable id. Null and any number, including 0, are distinct values for
        /// the change guard.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> RessIDAnsvar
        {
            get
            {
                return this._ressIDAnsvar;
            }
            set
            {
                if ((this._ressIDAnsvar != value))
                {
                    this.RaiseDataMemberChanging("RessIDAnsvar");
                    this.ValidateProperty("RessIDAnsvar", value);
                    this._ressIDAnsvar = value;
                    this.RaiseDataMemberChanged("RessIDAnsvar");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> SalesManagerEmpId
        {
            get
            {
                return this._salesManagerEmpId;
            }
            set
            {
                if ((this._salesManagerEmpId != value))
                {
                    this.RaiseDataMemberChanging("SalesManagerEmpId");
                    this.ValidateProperty("SalesManagerEmpId", value);
                    this._salesManagerEmpId = value;
                    this.RaiseDataMemberChanged("SalesManagerEmpId");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> TaskJobId
        {
            get
            {
                return this._taskJobId;
            }
            set
            {
                if ((this._taskJobId != value))
                {
                    this.RaiseDataMemberChanging("TaskJobId");
                    this.ValidateProperty("TaskJobId", value);
                    this._taskJobId = value;
                    this.RaiseDataMemberChanged("TaskJobId");
                }
            }
        }

        /// <summary>
        /// UpdateDate follows the same lifted nullable DateTime comparison as BudgetDate, so only a
        /// change in ticks or to or from null is stored.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> UpdateDate
        {
            get
            {
                return this._updateDate;
            }
            set
            {
                if ((this._updateDate != value))
                {
                    this.RaiseDataMemberChanging("UpdateDate");
                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                }
            }
        }

        /// <summary>
        /// UpdateResId is a nullable int with no extra attributes beyond concurrency and
        /// round-tripping, so any value, including negatives, passes validation.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> UpdateResId
        {
            get
            {
                return this._updateResId;
            }
            set
            {
                if ((this._updateResId != value))
                {
                    this.RaiseDataMemberChanging("UpdateResId");
                    this.ValidateProperty("UpdateResId", value);
                    this._updateResId = value;
                    this.RaiseDataMemberChanged("UpdateResId");
                }
            }
        }

        /// <summary>
        /// UpdateType is the last data member. It is a nullable int handled like the other ids,
        /// with the guard, changing notification, validation, assignment and changed notification
        /// in that order.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> UpdateType
        {
            get
            {
                return this._updateType;
            }
            set
            {
                if ((this._updateType != value))
                {
                    this.RaiseDataMemberChanging("UpdateType");
                    this.ValidateProperty("UpdateType", value);
                    this._updateType = value;
                    this.RaiseDataMemberChanged("UpdateType");
                }
            }
        }

        /// <summary>
        /// GetIdentity supplies the value Entity uses to tell instances apart, so two instances
        /// with the same ProjektID are treated as the same entity. Keeping this in step with the
        /// Key attribute matters if the key ever changes.
        /// </summary>
        public override object GetIdentity()
        {
            // The int is boxed into an object. For example, ProjektID 42 yields a boxed 42, which
            // compares equal to another boxed 42 through Equals but not through reference
            // equality.
            return _projektID;
        }

        /// <summary>
        /// ToString makes displays and debugging show the project name instead of the type name.
        /// </summary>
        public override string ToString()
        {
            // This returns null until ProjektNavn has been set, because a new instance starts with
            // a null name and the Required check only runs through the setter.
            return ProjektNavn;
        }
    }
}

#pragma warning restore 1591
