/*
 * Defines a subscription entity for the WCF RIA Services client: a flat set of serialized data
 * members keyed by SubsId. Every public property except SubsId uses the same setter sequence. It
 * compares the incoming value with the stored field and stops if they are equal, calls the partial
 * Changing hook, notifies the Entity base with RaiseDataMemberChanging, runs ValidateProperty,
 * stores the value, raises RaiseDataMemberChanged and then calls the partial Changed hook.
 * OnCreated and the partial hooks are the extension points for other parts of this partial class.
 * GetIdentity ties the entity's identity to the key field alone.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Subscription {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Subscri" +
        "ption")]
    public sealed partial class Sub : Entity {
        
        /// <summary>
        /// Backing fields hold the values as last stored. Only the property setters raise
        /// notifications, run validation and call the hooks, so writing a field directly from
        /// another part of this partial class bypasses all three.
        /// </summary>
        private Nullable<decimal> _administrationChangeFee;
        
        /// <summary>
        /// Non-nullable, so a new Sub starts with CompId 0 rather than null, and its setter
        /// compares plain ints without a local copy.
        /// </summary>
        private int _compId;
        
        private Nullable<int> _currencyId;
        
        private Nullable<int> _defaultAgreementPeriod;
        
        private Nullable<int> _defaultDeliveryMethod;
        
        private Nullable<decimal> _defaultIndexationYearlyPrc;
        
        /// <summary>
        /// Starts false on a new instance, so assigning false before any other write changes
        /// nothing and raises no event.
        /// </summary>
        private bool _defaultInvoiceForward;
        
        private Nullable<int> _defaultInvoiceIntervalNumber;
        
        private Nullable<int> _defaultInvoiceIntervalType;
        
        private Nullable<int> _defaultNoticePeriodDays;
        
        private Nullable<int> _deliveryFrequence;
        
        /// <summary>
        /// Every string field starts null, and the setters' equality check treats null and an empty
        /// string as different values.
        /// </summary>
        private string _deliveryFrequenceNum;
        
        private Nullable<int> _departmentId;
        
        private Nullable<System.DateTime> _indexationLastUpdate;
        
        private string _invFinalText1;
        
        private string _invFinalText2;
        
        private string _invFinalText3;
        
        private string _invIntroductoryText1;
        
        private string _invIntroductoryText2;
        
        private string _invIntroductoryText3;
        
        private string _invoiceTitle;
        
        private string _invPhaseStart;
        
        private string _invPhaseSubs;
        
        private string _jobNameText;
        
        private Nullable<int> _jobTypeId;
        
        private Nullable<int> _productId;
        
        private Nullable<int> _subscriptionSeq;
        
        /// <summary>
        /// Holds the key. GetIdentity returns this field directly, so the identity follows whatever
        /// value the field holds when it is called.
        /// </summary>
        private int _subsId;
        
        private Nullable<int> _subsPricePeriod;
        
        private Nullable<int> _templateInvoiceId;
        
        private string _title;
        
        /// <summary>
        /// The constructor calls this as its only step; with no implementing part it does nothing.
        /// </summary>
        partial void OnCreated();
        
        /// <summary>
        /// Each Changing hook receives the incoming value while the field and the getter still hold
        /// the old one, and runs only when the value actually differs.
        /// </summary>
        partial void OnAdministrationChangeFeeChanging(Nullable<decimal> value);
        
        /// <summary>
        /// Each Changed hook runs last, after the field is stored and RaiseDataMemberChanged has
        /// fired, so it observes the new value.
        /// </summary>
        partial void OnAdministrationChangeFeeChanged();
        
        partial void OnCompIdChanging(int value);
        
        partial void OnCompIdChanged();
        
        partial void OnCurrencyIdChanging(Nullable<int> value);
        
        partial void OnCurrencyIdChanged();
        
        partial void OnDefaultAgreementPeriodChanging(Nullable<int> value);
        
        partial void OnDefaultAgreementPeriodChanged();
        
        partial void OnDefaultDeliveryMethodChanging(Nullable<int> value);
        
        partial void OnDefaultDeliveryMethodChanged();
        
        partial void OnDefaultIndexationYearlyPrcChanging(Nullable<decimal> value);
        
        partial void OnDefaultIndexationYearlyPrcChanged();
        
        partial void OnDefaultInvoiceForwardChanging(bool value);

        partial void OnDefaultInvoiceForwardChanged();

        partial void OnDefaultInvoiceIntervalNumberChanging(Nullable<int> value);

        partial void OnDefaultInvoiceIntervalNumberChanged();

        partial void OnDefaultInvoiceIntervalTypeChanging(Nullable<int> value);

        partial void OnDefaultInvoiceIntervalTypeChanged();

        partial void OnDefaultNoticePeriodDaysChanging(Nullable<int> value);

        partial void OnDefaultNoticePeriodDaysChanged();

        partial void OnDeliveryFrequenceChanging(Nullable<int> value);

        partial void OnDeliveryFrequenceChanged();

        partial void OnDeliveryFrequenceNumChanging(string value);

        partial void OnDeliveryFrequenceNumChanged();

        partial void OnDepartmentIdChanging(Nullable<int> value);

        partial void OnDepartmentIdChanged();

        partial void OnIndexationLastUpdateChanging(Nullable<System.DateTime> value);

        partial void OnIndexationLastUpdateChanged();

        partial void OnInvFinalText1Changing(string value);

        partial void OnInvFinalText1Changed();

        partial void OnInvFinalText2Changing(string value);

        partial void OnInvFinalText2Changed();

        partial void OnInvFinalText3Changing(string value);

        partial void OnInvFinalText3Changed();
        
        partial void OnInvIntroductoryText1Changing(string value);
        
        partial void OnInvIntroductoryText1Changed();
        
        partial void OnInvIntroductoryText2Changing(string value);
        
        partial void OnInvIntroductoryText2Changed();
        
        partial void OnInvIntroductoryText3Changing(string value);
        
        partial void OnInvIntroductoryText3Changed();
        
        partial void OnInvoiceTitleChanging(string value);
        
        partial void OnInvoiceTitleChanged();
        
        partial void OnInvPhaseStartChanging(string value);
        
        partial void OnInvPhaseStartChanged();
        
        partial void OnInvPhaseSubsChanging(string value);
        
        partial void OnInvPhaseSubsChanged();
        
        partial void OnJobNameTextChanging(string value);
        
        partial void OnJobNameTextChanged();

        partial void OnJobTypeIdChanging(Nullable<int> value);
        
        partial void OnJobTypeIdChanged();
        
        partial void OnProductIdChanging(Nullable<int> value);
        
        partial void OnProductIdChanged();
        
        partial void OnSubscriptionSeqChanging(Nullable<int> value);
        
        partial void OnSubscriptionSeqChanged();
        
        partial void OnSubsIdChanging(int value);
        
        partial void OnSubsIdChanged();
        
        partial void OnSubsPricePeriodChanging(Nullable<int> value);
        
        partial void OnSubsPricePeriodChanged();
        
        partial void OnTemplateInvoiceIdChanging(Nullable<int> value);
        
        partial void OnTemplateInvoiceIdChanged();
        
        partial void OnTitleChanging(string value);
        
        partial void OnTitleChanged();
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Sub"/> class.
        /// </summary>
        public Sub() {
            // No field is initialised here, so a new Sub has null in every nullable and string
            // member, 0 in CompId and SubsId, and false in DefaultInvoiceForward until OnCreated
            // or a caller sets them.
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'AdministrationChangeFee' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> AdministrationChangeFee {
            // Every property in this class carries DataMember, RoundtripOriginal and
            // ConcurrencyCheck. The value is serialized, its original value is sent back along
            // with changes, and it takes part in optimistic concurrency checking.
            get {
                return this._administrationChangeFee;
            }
            set {
                // The nullable comparison is lifted: null against null is equal, so assigning null
                // to a fee that is already null raises nothing, while null against 0 is unequal.
                Nullable<decimal> oldValue = this._administrationChangeFee;
                // Decimal equality ignores scale, so assigning 10.00 over a stored 10.0 counts as
                // no change and the stored value keeps its original scale.
                if ((oldValue != value)) {
                    this.OnAdministrationChangeFeeChanging(value);
                    // Notifies the Entity base before the field changes, so change tracking can
                    // act while the old value is still stored.
                    this.RaiseDataMemberChanging("AdministrationChangeFee");
                    // Validation runs against the incoming value before it is stored, while the
                    // getter still returns the old one.
                    this.ValidateProperty("AdministrationChangeFee", value);
                    this._administrationChangeFee = value;
                    // Raised only after the assignment, so listeners that read the property get
                    // the new value; the Changed hook follows it.
                    this.RaiseDataMemberChanged("AdministrationChangeFee");
                    this.OnAdministrationChangeFeeChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CompId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int CompId {
            get {
                return this._compId;
            }
            set {
                // A plain int comparison needs no local copy. For example, setting 5 over the
                // default 0 runs the full sequence, while setting 0 on a new instance runs none of
                // it.
                if ((this._compId != value)) {
                    this.OnCompIdChanging(value);
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                    this.OnCompIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CurrencyId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> CurrencyId {
            get {
                return this._currencyId;
            }
            set {
                Nullable<int> oldValue = this._currencyId;
                // Assigning null to a CurrencyId that is already null skips every hook,
                // notification and validation step.
                if ((oldValue != value)) {
                    this.OnCurrencyIdChanging(value);
                    this.RaiseDataMemberChanging("CurrencyId");
                    this.ValidateProperty("CurrencyId", value);
                    this._currencyId = value;
                    this.RaiseDataMemberChanged("CurrencyId");
                    this.OnCurrencyIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'DefaultAgreementPeriod' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> DefaultAgreementPeriod {
            get {
                return this._defaultAgreementPeriod;
            }
            set {
                Nullable<int> oldValue = this._defaultAgreementPeriod;
                // Writing back the value already stored, as a two-way binding may do, ends here
                // without any event.
                if ((oldValue != value)) {
                    this.OnDefaultAgreementPeriodChanging(value);
                    this.RaiseDataMemberChanging("DefaultAgreementPeriod");
                    this.ValidateProperty("DefaultAgreementPeriod", value);
                    this._defaultAgreementPeriod = value;
                    this.RaiseDataMemberChanged("DefaultAgreementPeriod");
                    this.OnDefaultAgreementPeriodChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'DefaultDeliveryMethod' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> DefaultDeliveryMethod {
            get {
                return this._defaultDeliveryMethod;
            }
            set {
                Nullable<int> oldValue = this._defaultDeliveryMethod;
                if ((oldValue != value)) {
                    // The Changing hook gets the incoming value as its argument; the getter still
                    // returns the old value during this call.
                    this.OnDefaultDeliveryMethodChanging(value);
                    this.RaiseDataMemberChanging("DefaultDeliveryMethod");
                    this.ValidateProperty("DefaultDeliveryMethod", value);
                    this._defaultDeliveryMethod = value;
                    this.RaiseDataMemberChanged("DefaultDeliveryMethod");
                    this.OnDefaultDeliveryMethodChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'DefaultIndexationYearlyPrc' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> DefaultIndexationYearlyPrc {
            get {
                return this._defaultIndexationYearlyPrc;
            }
            set {
                Nullable<decimal> oldValue = this._defaultIndexationYearlyPrc;
                // Percent values compare by decimal value, not by text: 2.5 and 2.50 are equal, so
                // assigning one over the other raises nothing.
                if ((oldValue != value)) {
                    this.OnDefaultIndexationYearlyPrcChanging(value);
                    this.RaiseDataMemberChanging("DefaultIndexationYearlyPrc");
                    this.ValidateProperty("DefaultIndexationYearlyPrc", value);
                    this._defaultIndexationYearlyPrc = value;
                    this.RaiseDataMemberChanged("DefaultIndexationYearlyPrc");
                    this.OnDefaultIndexationYearlyPrcChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'DefaultInvoiceForward' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool DefaultInvoiceForward {
            get {
                return this._defaultInvoiceForward;
            }
            set {
                // Non-nullable bool, so only a true/false flip passes this check.
                if ((this._defaultInvoiceForward != value)) {
                    this.OnDefaultInvoiceForwardChanging(value);
                    this.RaiseDataMemberChanging("DefaultInvoiceForward");
                    this.ValidateProperty("DefaultInvoiceForward", value);
                    this._defaultInvoiceForward = value;
                    this.RaiseDataMemberChanged("DefaultInvoiceForward");
                    this.OnDefaultInvoiceForwardChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'DefaultInvoiceIntervalNumber' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> DefaultInvoiceIntervalNumber {
            get {
                return this._defaultInvoiceIntervalNumber;
            }
            set {
                Nullable<int> oldValue = this._defaultInvoiceIntervalNumber;
                // Zero and null are different values here, so assigning 0 over null runs the full
                // sequence.
                if ((oldValue != value)) {
                    this.OnDefaultInvoiceIntervalNumberChanging(value);
                    this.RaiseDataMemberChanging("DefaultInvoiceIntervalNumber");
                    this.ValidateProperty("DefaultInvoiceIntervalNumber", value);
                    this._defaultInvoiceIntervalNumber = value;
                    this.RaiseDataMemberChanged("DefaultInvoiceIntervalNumber");
                    this.OnDefaultInvoiceIntervalNumberChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'DefaultInvoiceIntervalType' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> DefaultInvoiceIntervalType {
            get {
                return this._defaultInvoiceIntervalType;
            }
            set {
                Nullable<int> oldValue = this._defaultInvoiceIntervalType;
                if ((oldValue != value)) {
                    this.OnDefaultInvoiceIntervalTypeChanging(value);
                    this.RaiseDataMemberChanging("DefaultInvoiceIntervalType");
                    // No range or length attribute is declared on this member, so its attributes
                    // give ValidateProperty no bound to check.
                    this.ValidateProperty("DefaultInvoiceIntervalType", value);
                    this._defaultInvoiceIntervalType = value;
                    this.RaiseDataMemberChanged("DefaultInvoiceIntervalType");
                    this.OnDefaultInvoiceIntervalTypeChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'DefaultNoticePeriodDays' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> DefaultNoticePeriodDays {
            get {
                return this._defaultNoticePeriodDays;
            }
            set {
                Nullable<int> oldValue = this._defaultNoticePeriodDays;
                if ((oldValue != value)) {
                    this.OnDefaultNoticePeriodDaysChanging(value);
                    this.RaiseDataMemberChanging("DefaultNoticePeriodDays");
                    // ValidateProperty receives the value boxed as object, and a Nullable<int>
                    // without a value arrives as null.
                    this.ValidateProperty("DefaultNoticePeriodDays", value);
                    this._defaultNoticePeriodDays = value;
                    this.RaiseDataMemberChanged("DefaultNoticePeriodDays");
                    this.OnDefaultNoticePeriodDaysChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'DeliveryFrequence' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> DeliveryFrequence {
            get {
                return this._deliveryFrequence;
            }
            set {
                Nullable<int> oldValue = this._deliveryFrequence;
                // Lifted inequality is true when exactly one side is null, or when both have
                // values that differ.
                if ((oldValue != value)) {
                    this.OnDeliveryFrequenceChanging(value);
                    this.RaiseDataMemberChanging("DeliveryFrequence");
                    this.ValidateProperty("DeliveryFrequence", value);
                    this._deliveryFrequence = value;
                    this.RaiseDataMemberChanged("DeliveryFrequence");
                    this.OnDeliveryFrequenceChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'DeliveryFrequenceNum' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(50)]
        public string DeliveryFrequenceNum {
            get {
                return this._deliveryFrequenceNum;
            }
            set {
                // Strings compare by ordinal content, so "" over null counts as a change. Text
                // longer than 50 characters breaks the StringLength limit that ValidateProperty
                // checks.
                if ((this._deliveryFrequenceNum != value)) {
                    this.OnDeliveryFrequenceNumChanging(value);
                    this.RaiseDataMemberChanging("DeliveryFrequenceNum");
                    this.ValidateProperty("DeliveryFrequenceNum", value);
                    this._deliveryFrequenceNum = value;
                    this.RaiseDataMemberChanged("DeliveryFrequenceNum");
                    this.OnDeliveryFrequenceNumChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'DepartmentId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> DepartmentId {
            get {
                return this._departmentId;
            }
            set {
                Nullable<int> oldValue = this._departmentId;
                // Setting DepartmentId from 3 to null raises both data-member notifications, the
                // same as any other change to a nullable int here.
                if ((oldValue != value)) {
                    this.OnDepartmentIdChanging(value);
                    this.RaiseDataMemberChanging("DepartmentId");
                    this.ValidateProperty("DepartmentId", value);
                    this._departmentId = value;
                    this.RaiseDataMemberChanged("DepartmentId");
                    this.OnDepartmentIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IndexationLastUpdate' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<System.DateTime> IndexationLastUpdate {
            get {
                return this._indexationLastUpdate;
            }
            set {
                Nullable<System.DateTime> oldValue = this._indexationLastUpdate;
                // DateTime equality compares ticks and ignores Kind, so replacing a Local
                // timestamp with a Utc one of the same ticks counts as no change.
                if ((oldValue != value)) {
                    this.OnIndexationLastUpdateChanging(value);
                    this.RaiseDataMemberChanging("IndexationLastUpdate");
                    this.ValidateProperty("IndexationLastUpdate", value);
                    this._indexationLastUpdate = value;
                    this.RaiseDataMemberChanged("IndexationLastUpdate");
                    this.OnIndexationLastUpdateChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'InvFinalText1' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string InvFinalText1 {
            get {
                return this._invFinalText1;
            }
            set {
                // StringLength accepts null, so only non-null text over 255 characters breaks this
                // member's limit.
                if ((this._invFinalText1 != value)) {
                    this.OnInvFinalText1Changing(value);
                    this.RaiseDataMemberChanging("InvFinalText1");
                    this.ValidateProperty("InvFinalText1", value);
                    this._invFinalText1 = value;
                    this.RaiseDataMemberChanged("InvFinalText1");
                    this.OnInvFinalText1Changed();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'InvFinalText2' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string InvFinalText2 {
            get {
                return this._invFinalText2;
            }
            set {
                // The comparison is case-sensitive, so replacing "Abc" with "abc" is a change and
                // runs the whole sequence.
                if ((this._invFinalText2 != value)) {
                    this.OnInvFinalText2Changing(value);
                    this.RaiseDataMemberChanging("InvFinalText2");
                    this.ValidateProperty("InvFinalText2", value);
                    this._invFinalText2 = value;
                    this.RaiseDataMemberChanged("InvFinalText2");
                    this.OnInvFinalText2Changed();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'InvFinalText3' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string InvFinalText3 {
            get {
                return this._invFinalText3;
            }
            set {
                // Each of the three final-text members is checked only against its own
                // 255-character limit; nothing in this class ties them together.
                if ((this._invFinalText3 != value)) {
                    this.OnInvFinalText3Changing(value);
                    this.RaiseDataMemberChanging("InvFinalText3");
                    this.ValidateProperty("InvFinalText3", value);
                    this._invFinalText3 = value;
                    this.RaiseDataMemberChanged("InvFinalText3");
                    this.OnInvFinalText3Changed();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'InvIntroductoryText1' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string InvIntroductoryText1 {
            get {
                return this._invIntroductoryText1;
            }
            set {
                // OnInvIntroductoryText1Changing runs before every other step. An exception thrown
                // from it leaves the field unchanged and raises no notification.
                if ((this._invIntroductoryText1 != value)) {
                    this.OnInvIntroductoryText1Changing(value);
                    this.RaiseDataMemberChanging("InvIntroductoryText1");
                    this.ValidateProperty("InvIntroductoryText1", value);
                    this._invIntroductoryText1 = value;
                    this.RaiseDataMemberChanged("InvIntroductoryText1");
                    this.OnInvIntroductoryText1Changed();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'InvIntroductoryText2' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string InvIntroductoryText2 {
            get {
                return this._invIntroductoryText2;
            }
            set {
                // The 255-character limit counts the string's Length, which is its UTF-16 code
                // units, not its displayed characters.
                if ((this._invIntroductoryText2 != value)) {
                    this.OnInvIntroductoryText2Changing(value);
                    this.RaiseDataMemberChanging("InvIntroductoryText2");
                    this.ValidateProperty("InvIntroductoryText2", value);
                    this._invIntroductoryText2 = value;
                    this.RaiseDataMemberChanged("InvIntroductoryText2");
                    this.OnInvIntroductoryText2Changed();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'InvIntroductoryText3' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string InvIntroductoryText3 {
            get {
                return this._invIntroductoryText3;
            }
            set {
                // Assigning equal content skips the hooks; only differing text reaches
                // RaiseDataMemberChanging.
                if ((this._invIntroductoryText3 != value)) {
                    this.OnInvIntroductoryText3Changing(value);
                    this.RaiseDataMemberChanging("InvIntroductoryText3");
                    this.ValidateProperty("InvIntroductoryText3", value);
                    this._invIntroductoryText3 = value;
                    this.RaiseDataMemberChanged("InvIntroductoryText3");
                    this.OnInvIntroductoryText3Changed();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'InvoiceTitle' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(200)]
        public string InvoiceTitle {
            get {
                return this._invoiceTitle;
            }
            set {
                // InvoiceTitle is limited to 200 characters, unlike the 255 of the invoice text
                // members and the 128 of Title.
                if ((this._invoiceTitle != value)) {
                    this.OnInvoiceTitleChanging(value);
                    this.RaiseDataMemberChanging("InvoiceTitle");
                    this.ValidateProperty("InvoiceTitle", value);
                    this._invoiceTitle = value;
                    this.RaiseDataMemberChanged("InvoiceTitle");
                    this.OnInvoiceTitleChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'InvPhaseStart' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string InvPhaseStart {
            get {
                return this._invPhaseStart;
            }
            set {
                // StringLength sets only a maximum here, so an empty string passes the
                // 255-character limit.
                if ((this._invPhaseStart != value)) {
                    this.OnInvPhaseStartChanging(value);
                    this.RaiseDataMemberChanging("InvPhaseStart");
                    this.ValidateProperty("InvPhaseStart", value);
                    this._invPhaseStart = value;
                    this.RaiseDataMemberChanged("InvPhaseStart");
                    this.OnInvPhaseStartChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'InvPhaseSubs' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string InvPhaseSubs {
            get {
                return this._invPhaseSubs;
            }
            set {
                // InvPhaseSubs works like InvPhaseStart, but the two members have separate fields,
                // limits and hooks.
                if ((this._invPhaseSubs != value)) {
                    this.OnInvPhaseSubsChanging(value);
                    this.RaiseDataMemberChanging("InvPhaseSubs");
                    this.ValidateProperty("InvPhaseSubs", value);
                    this._invPhaseSubs = value;
                    this.RaiseDataMemberChanged("InvPhaseSubs");
                    this.OnInvPhaseSubsChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'JobNameText' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(128)]
        public string JobNameText {
            get {
                return this._jobNameText;
            }
            set {
                // Has the same 128-character limit as Title but no Required attribute, so null is
                // allowed here.
                if ((this._jobNameText != value)) {
                    this.OnJobNameTextChanging(value);
                    this.RaiseDataMemberChanging("JobNameText");
                    this.ValidateProperty("JobNameText", value);
                    this._jobNameText = value;
                    this.RaiseDataMemberChanged("JobNameText");
                    this.OnJobNameTextChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'JobTypeId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> JobTypeId {
            get {
                return this._jobTypeId;
            }
            set {
                Nullable<int> oldValue = this._jobTypeId;
                // Assigning an id over null, or null over an id, counts as a change.
                if ((oldValue != value)) {
                    this.OnJobTypeIdChanging(value);
                    this.RaiseDataMemberChanging("JobTypeId");
                    this.ValidateProperty("JobTypeId", value);
                    this._jobTypeId = value;
                    this.RaiseDataMemberChanged("JobTypeId");
                    this.OnJobTypeIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ProductId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> ProductId {
            get {
                return this._productId;
            }
            set {
                Nullable<int> oldValue = this._productId;
                // The assignment comes after ValidateProperty. An exception from validation leaves
                // the old ProductId stored, although RaiseDataMemberChanging has already run by
                // then.
                if ((oldValue != value)) {
                    this.OnProductIdChanging(value);
                    this.RaiseDataMemberChanging("ProductId");
                    this.ValidateProperty("ProductId", value);
                    this._productId = value;
                    this.RaiseDataMemberChanged("ProductId");
                    this.OnProductIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'SubscriptionSeq' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> SubscriptionSeq {
            get {
                return this._subscriptionSeq;
            }
            set {
                Nullable<int> oldValue = this._subscriptionSeq;
                // The setter's own code enforces no ordering or uniqueness; any int or null that
                // differs from the stored value goes through.
                if ((oldValue != value)) {
                    this.OnSubscriptionSeqChanging(value);
                    this.RaiseDataMemberChanging("SubscriptionSeq");
                    this.ValidateProperty("SubscriptionSeq", value);
                    this._subscriptionSeq = value;
                    this.RaiseDataMemberChanged("SubscriptionSeq");
                    this.OnSubscriptionSeqChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'SubsId' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int SubsId {
            get {
                return this._subsId;
            }
            set {
                // The key is declared Editable(false, AllowInitialValue=true) and
                // DatabaseGenerated Identity: it is settable only as an initial value, and the
                // number is generated by the database.
                if ((this._subsId != value)) {
                    this.OnSubsIdChanging(value);
                    // Unlike every other member, this setter skips RaiseDataMemberChanging and
                    // RaiseDataMemberChanged. It validates, stores and raises only a plain
                    // RaisePropertyChanged.
                    this.ValidateProperty("SubsId", value);
                    this._subsId = value;
                    this.RaisePropertyChanged("SubsId");
                    this.OnSubsIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'SubsPricePeriod' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> SubsPricePeriod {
            get {
                return this._subsPricePeriod;
            }
            set {
                Nullable<int> oldValue = this._subsPricePeriod;
                // Has no declared bound, so a change from 12 to 1 runs the full sequence like any
                // other differing int.
                if ((oldValue != value)) {
                    this.OnSubsPricePeriodChanging(value);
                    this.RaiseDataMemberChanging("SubsPricePeriod");
                    this.ValidateProperty("SubsPricePeriod", value);
                    this._subsPricePeriod = value;
                    this.RaiseDataMemberChanged("SubsPricePeriod");
                    this.OnSubsPricePeriodChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TemplateInvoiceId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> TemplateInvoiceId {
            get {
                return this._templateInvoiceId;
            }
            set {
                Nullable<int> oldValue = this._templateInvoiceId;
                // Only the id is stored; this class holds no reference to the entity it may point
                // to.
                if ((oldValue != value)) {
                    this.OnTemplateInvoiceIdChanging(value);
                    this.RaiseDataMemberChanging("TemplateInvoiceId");
                    this.ValidateProperty("TemplateInvoiceId", value);
                    this._templateInvoiceId = value;
                    this.RaiseDataMemberChanged("TemplateInvoiceId");
                    this.OnTemplateInvoiceIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Title' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(128)]
        [Required()]
        public string Title {
            get {
                return this._title;
            }
            set {
                // Title carries Required and StringLength(128). ValidateProperty reports null,
                // empty or whitespace-only text, and anything over 128 characters.
                if ((this._title != value)) {
                    this.OnTitleChanging(value);
                    this.RaiseDataMemberChanging("Title");
                    this.ValidateProperty("Title", value);
                    this._title = value;
                    this.RaiseDataMemberChanged("Title");
                    this.OnTitleChanged();
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity() {
            // Identity comes from the key field alone, boxed as an int. Two Sub instances with
            // SubsId 7 both yield 7, and a new instance yields 0 until a key is stored.
            return this._subsId;
        }
    }
}
