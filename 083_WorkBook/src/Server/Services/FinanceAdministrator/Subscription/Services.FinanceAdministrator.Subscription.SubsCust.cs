/*
 * Holds one subscription-customer record on the client as a RIA Services entity: scalar values sit
 * in private fields, and related records are reached through references that are created on first
 * use. Each scalar setter does nothing when the value is unchanged; otherwise it announces the
 * coming change, validates the value, stores it and announces the change. Association setters keep
 * both ends linked by clearing the old partner's SubsCust and pointing the new partner's SubsCust
 * at this object. Filter methods pick the related records whose key matches this entity's
 * foreign-key value. GetIdentity exposes SubsCustId as the identity.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Subscription {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// The 'SubsCust' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministr" +
        "ator.Subscription")]
    public sealed class SubsCust : Entity {

        /// <summary>
        /// Stays null until the CustPx getter first runs; from then on it holds the EntityRef that
        /// looks up the matching CustPx.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityRef<WorkBook.Server.Services.FinanceAdministrator.Subscription.CustPx> _custPx;

        /// <summary>
        /// Gets or sets the associated <see cref="CustPx"/> entity (the other side of 'SubsCust_CustPx').
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.Association("SubsCust_CustPx", "CustId", "CustId")]
        public WorkBook.Server.Services.FinanceAdministrator.Subscription.CustPx CustPx {
            // The reference is created on first read, so an entity that never touches CustPx never
            // builds a lookup for it.
            get {
                if ((this._custPx == null)) {
                    // The EntityRef is given this entity, the member name and FilterCustPx; that
                    // filter decides which loaded CustPx counts as the related one.
                    this._custPx = new global::System.ServiceModel.DomainServices.Client.EntityRef<WorkBook.Server.Services.FinanceAdministrator.Subscription.CustPx>(this, "CustPx", this.FilterCustPx);
                }
                return this._custPx.Entity;
            }
            set {
                // Reading through the property rather than the field also creates _custPx when it
                // is still null, so the later assignments to _custPx.Entity cannot hit a null
                // reference.
                WorkBook.Server.Services.FinanceAdministrator.Subscription.CustPx previous = this.CustPx;
                // Assigning the object that is already linked does nothing, so no validation runs
                // and no notification is raised; a repeat call from the other end of the link
                // stops here as well.
                if ((previous != value)) {
                    // Validation runs before any link is touched, so the old partner is not
                    // detached when the new value is checked.
                    this.ValidateProperty("CustPx", value);
                    // The old partner is cleared on both sides, so it no longer points back at
                    // this entity after the swap.
                    if ((previous != null)) {
                        this._custPx.Entity = null;
                        previous.SubsCust = null;
                    }
                    // This changes only the object reference; the CustId key value on this entity
                    // is not changed by this setter.
                    this._custPx.Entity = value;
                    if ((value != null)) {
                        // This points the new partner back at this entity, so navigating from
                        // either side reaches the same pair.
                        value.SubsCust = this;
                    }
                    // Only a property-changed notification is raised here; the data-member
                    // changing and changed pair that the scalar setters use is not used for this
                    // reference.
                    this.RaisePropertyChanged("CustPx");
                }
            }
        }

        /// <summary>
        /// Matches a CustPx whose CustId equals this entity's CustId. Both values are boxed and
        /// compared with object.Equals rather than with ==.
        /// </summary>
        private bool FilterCustPx(WorkBook.Server.Services.FinanceAdministrator.Subscription.CustPx entity) {
            return object.Equals(entity.CustId, this.CustId);
        }

        
        /// <summary>
        /// Each scalar property below keeps its value in one of these private fields; nothing else
        /// in this class writes them.
        /// </summary>
        private string _addressLine1;
        
        private string _addressLine2;
        
        /// <summary>
        /// Nullable, so the agreement period can be absent; null and 0 count as different values in
        /// the setter's comparison.
        /// </summary>
        private Nullable<int> _agreementPeriod;
        
        private string _city;
        
        private int _compId;
        
        /// <summary>
        /// Created lazily by the Comps getter and matched through FilterComps on CompId.
        /// </summary>
        private EntityRef<CompPx> _comps;
        
        private string _countryCd;
        
        /// <summary>
        /// Created lazily by the Currencies getter and matched through FilterCurrencies on the
        /// nullable CurrencyId.
        /// </summary>
        private EntityRef<Currency> _currencies;
        
        private Nullable<int> _currencyId;
        
        private int _custId;
        
        private string _custOrderNo;
        
        /// <summary>
        /// Created lazily by the Custs getter together with the attach, detach and filter
        /// callbacks.
        /// </summary>
        private EntityCollection<Cust> _custs;
        
        private Nullable<int> _debtorId;
        
        private string _deliveryComment;
        
        private Nullable<int> _deliveryMethod;
        
        private bool _enableInvoiceAccrual;
        
        private Nullable<System.DateTime> _indexationLastUpdate;
        
        private Nullable<decimal> _indexationYearlyPrc;
        
        private string _invFinalText1;
        
        private string _invFinalText2;
        
        private string _invFinalText3;
        
        private string _invIntroductoryText1;
        
        private string _invIntroductoryText2;
        
        private string _invIntroductoryText3;
        
        private string _invLineSuffix;
        
        private string _invoiceAttContact;
        
        private bool _invoiceForward;
        
        private Nullable<int> _invoiceIntervalNumber;
        
        private Nullable<int> _invoiceIntervalType;
        
        private string _invoiceTitle;
        
        private string _invPhaseStart;
        
        private string _invPhaseSubs;
        
        private bool _isExpired;
        
        private string _jobNameSuffixText;
        
        private Nullable<System.DateTime> _lastInvoiceDate;
        
        /// <summary>
        /// Created lazily by the NameList getter and matched on CustId, the same key that CustPx
        /// and Custs use.
        /// </summary>
        private EntityRef<NameList> _nameList;
        
        private Nullable<int> _noticePeriodDays;
        
        private string _postCd;
        
        private Nullable<int> _projectId;
        
        private Nullable<int> _recipientAddressSource;
        
        private string _recipientName;
        
        private Nullable<System.DateTime> _renewalDate;
        
        private Nullable<int> _resourceContactId;
        
        private Nullable<int> _responsibleEmployeeId;
        
        /// <summary>
        /// Created lazily by the Ress1 getter and matched on ResponsibleEmployeeId, not on a field
        /// named after Ress1.
        /// </summary>
        private EntityRef<Ress1> _ress1;
        
        /// <summary>
        /// Created lazily by the Subs getter and matched on SubsId.
        /// </summary>
        private EntityRef<SubPx> _subs;
        
        private string _subscriptionKey;
        
        private Nullable<System.DateTime> _subscriptionKeyDate;
        
        private string _subscriptionNumber;
        
        /// <summary>
        /// Backs the key property and is the value that GetIdentity returns.
        /// </summary>
        private int _subsCustId;
        
        private Nullable<System.DateTime> _subsCustItemInvoiceDate;
        
        private Nullable<System.DateTime> _subsExpireDate;
        
        private int _subsId;
        
        private Nullable<System.DateTime> _subsStartDate;
        
        private Nullable<int> _templateInvoiceId;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="SubsCust"/> class.
        /// </summary>
        public SubsCust() {
        }
        
        /// <summary>
        /// Every string property with StringLength follows this pattern; here, any value longer
        /// than 255 characters fails the validation step in the setter.
        /// </summary>
        [DataMemberAttribute()]
        [StringLength(255)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string AddressLine1 {
            get {
                return this._addressLine1;
            }
            set {
                // String != compares text, so assigning equal text is a no-op; null and an empty
                // string count as different and would trigger a change.
                if ((this._addressLine1 != value)) {
                    // Announcing the change before the field is written lets the entity keep its
                    // original values before the first edit; RoundtripOriginal then sends those
                    // originals back with an update.
                    this.RaiseDataMemberChanging("AddressLine1");
                    // Validation runs before the field is assigned, so the length rule is checked
                    // against the incoming value rather than the stored one.
                    this.ValidateProperty("AddressLine1", value);
                    this._addressLine1 = value;
                    // Raised only after the field holds the new value, so listeners that read
                    // AddressLine1 see the updated text.
                    this.RaiseDataMemberChanged("AddressLine1");
                }
            }
        }
        
        /// <summary>
        /// Same pattern and the same 255-character limit as AddressLine1.
        /// </summary>
        [DataMemberAttribute()]
        [StringLength(255)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string AddressLine2 {
            get {
                return this._addressLine2;
            }
            set {
                if ((this._addressLine2 != value)) {
                    this.RaiseDataMemberChanging("AddressLine2");
                    this.ValidateProperty("AddressLine2", value);
                    this._addressLine2 = value;
                    this.RaiseDataMemberChanged("AddressLine2");
                }
            }
        }
        
        /// <summary>
        /// Nullable properties use the same setter pattern; the comparison below uses the lifted !=
        /// operator for nullable values.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> AgreementPeriod {
            get {
                return this._agreementPeriod;
            }
            set {
                // The lifted comparison treats two nulls as equal and null against a value as
                // different: null to null is a no-op, while null to 12 raises both events.
                if ((this._agreementPeriod != value)) {
                    this.RaiseDataMemberChanging("AgreementPeriod");
                    this.ValidateProperty("AgreementPeriod", value);
                    this._agreementPeriod = value;
                    this.RaiseDataMemberChanged("AgreementPeriod");
                }
            }
        }
        
        /// <summary>
        /// Limited to 255 characters, like the other address lines.
        /// </summary>
        [DataMemberAttribute()]
        [StringLength(255)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string City {
            get {
                return this._city;
            }
            set {
                if ((this._city != value)) {
                    this.RaiseDataMemberChanging("City");
                    this.ValidateProperty("City", value);
                    this._city = value;
                    this.RaiseDataMemberChanged("City");
                }
            }
        }
        
        /// <summary>
        /// FilterComps compares this value with CompPx.CompID, so changing it affects which CompPx
        /// the Comps reference resolves to.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int CompId {
            get {
                return this._compId;
            }
            set {
                if ((this._compId != value)) {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Comps' association.
        /// </summary>
        [Association("SubsCust_CompPx", "CompId", "CompID")]
        public CompPx Comps {
            // Built on first read, like every other reference on this entity.
            get {
                if ((this._comps == null)) {
                    this._comps = new EntityRef<CompPx>(this, "Comps", this.FilterComps);
                }
                return this._comps.Entity;
            }
            // Same order as the CustPx setter: validate, detach the old CompPx, attach the new
            // one, then notify. CompId itself is not changed here.
            set {
                CompPx previous = this.Comps;
                if ((previous != value)) {
                    this.ValidateProperty("Comps", value);
                    if ((previous != null)) {
                        this._comps.Entity = null;
                        previous.SubsCust = null;
                    }
                    this._comps.Entity = value;
                    if ((value != null)) {
                        value.SubsCust = this;
                    }
                    this.RaisePropertyChanged("Comps");
                }
            }
        }
        
        /// <summary>
        /// The five-character limit is enforced by the validation step in the setter, so a
        /// six-character code fails validation.
        /// </summary>
        [DataMemberAttribute()]
        [StringLength(5)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string CountryCd {
            get {
                return this._countryCd;
            }
            set {
                if ((this._countryCd != value)) {
                    this.RaiseDataMemberChanging("CountryCd");
                    this.ValidateProperty("CountryCd", value);
                    this._countryCd = value;
                    this.RaiseDataMemberChanged("CountryCd");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Currencies' association.
        /// </summary>
        [Association("SubsCust_Currency", "CurrencyId", "CurrencyID")]
        public Currency Currencies {
            // Created on first read and resolved through FilterCurrencies, which has to handle a
            // missing CurrencyId.
            get {
                if ((this._currencies == null)) {
                    this._currencies = new EntityRef<Currency>(this, "Currencies", this.FilterCurrencies);
                }
                return this._currencies.Entity;
            }
            // Unlinks the old Currency and links the new one the same way the other reference
            // setters do; CurrencyId is not updated here.
            set {
                Currency previous = this.Currencies;
                if ((previous != value)) {
                    this.ValidateProperty("Currencies", value);
                    if ((previous != null)) {
                        this._currencies.Entity = null;
                        previous.SubsCust = null;
                    }
                    this._currencies.Entity = value;
                    if ((value != null)) {
                        value.SubsCust = this;
                    }
                    this.RaisePropertyChanged("Currencies");
                }
            }
        }
        
        /// <summary>
        /// FilterCurrencies compares this nullable value with Currency.CurrencyID, so null here
        /// matches only a Currency whose CurrencyID is also null.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> CurrencyId {
            get {
                return this._currencyId;
            }
            set {
                if ((this._currencyId != value)) {
                    this.RaiseDataMemberChanging("CurrencyId");
                    this.ValidateProperty("CurrencyId", value);
                    this._currencyId = value;
                    this.RaiseDataMemberChanged("CurrencyId");
                }
            }
        }
        
        /// <summary>
        /// Required on an int is met by every value, including 0, because an int can never be null.
        /// This key drives the CustPx, Custs and NameList matches.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [Required()]
        [ConcurrencyCheck()]
        public int CustId {
            get {
                return this._custId;
            }
            set {
                if ((this._custId != value)) {
                    this.RaiseDataMemberChanging("CustId");
                    this.ValidateProperty("CustId", value);
                    this._custId = value;
                    this.RaiseDataMemberChanged("CustId");
                }
            }
        }
        
        /// <summary>
        /// Allows up to 100 characters.
        /// </summary>
        [DataMemberAttribute()]
        [StringLength(100)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string CustOrderNo {
            get {
                return this._custOrderNo;
            }
            set {
                if ((this._custOrderNo != value)) {
                    this.RaiseDataMemberChanging("CustOrderNo");
                    this.ValidateProperty("CustOrderNo", value);
                    this._custOrderNo = value;
                    this.RaiseDataMemberChanged("CustOrderNo");
                }
            }
        }
        
        /// <summary>
        /// Gets the 'Custs' association.
        /// </summary>
        [Association("SubsCust_Cust", "CustId", "CustId")]
        public EntityCollection<Cust> Custs {
            // Has no setter; callers change the contents through the collection itself, which
            // calls AttachCusts or DetachCusts.
            get {
                if ((this._custs == null)) {
                    // The filter chooses which loaded Cust records belong to the collection, while
                    // the attach and detach callbacks keep each Cust's SubsCust pointer in step.
                    this._custs = new EntityCollection<Cust>(this, "Custs", this.FilterCusts, this.AttachCusts, this.DetachCusts);
                }
                return this._custs;
            }
        }
        
        /// <summary>
        /// Nullable integer that uses the same no-op-on-equal setter.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> DebtorId {
            get {
                return this._debtorId;
            }
            set {
                if ((this._debtorId != value)) {
                    this.RaiseDataMemberChanging("DebtorId");
                    this.ValidateProperty("DebtorId", value);
                    this._debtorId = value;
                    this.RaiseDataMemberChanged("DebtorId");
                }
            }
        }
        
        /// <summary>
        /// Limited to 255 characters.
        /// </summary>
        [DataMemberAttribute()]
        [StringLength(255)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string DeliveryComment {
            get {
                return this._deliveryComment;
            }
            set {
                if ((this._deliveryComment != value)) {
                    this.RaiseDataMemberChanging("DeliveryComment");
                    this.ValidateProperty("DeliveryComment", value);
                    this._deliveryComment = value;
                    this.RaiseDataMemberChanged("DeliveryComment");
                }
            }
        }
        
        /// <summary>
        /// Stored as a nullable integer; this class gives no meaning to its values.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> DeliveryMethod {
            get {
                return this._deliveryMethod;
            }
            set {
                if ((this._deliveryMethod != value)) {
                    this.RaiseDataMemberChanging("DeliveryMethod");
                    this.ValidateProperty("DeliveryMethod", value);
                    this._deliveryMethod = value;
                    this.RaiseDataMemberChanged("DeliveryMethod");
                }
            }
        }
        
        /// <summary>
        /// For bool properties, assigning the current value raises nothing; only a real flip goes
        /// through the changing, validate and changed steps.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool EnableInvoiceAccrual {
            get {
                return this._enableInvoiceAccrual;
            }
            set {
                if ((this._enableInvoiceAccrual != value)) {
                    this.RaiseDataMemberChanging("EnableInvoiceAccrual");
                    this.ValidateProperty("EnableInvoiceAccrual", value);
                    this._enableInvoiceAccrual = value;
                    this.RaiseDataMemberChanged("EnableInvoiceAccrual");
                }
            }
        }
        
        /// <summary>
        /// Nullable DateTime; the lifted comparison treats two equal dates as no change and null
        /// against a date as a change.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<System.DateTime> IndexationLastUpdate {
            get {
                return this._indexationLastUpdate;
            }
            set {
                if ((this._indexationLastUpdate != value)) {
                    this.RaiseDataMemberChanging("IndexationLastUpdate");
                    this.ValidateProperty("IndexationLastUpdate", value);
                    this._indexationLastUpdate = value;
                    this.RaiseDataMemberChanged("IndexationLastUpdate");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal; decimal comparison ignores trailing zeros, so changing 2.50 to 2.5 is
        /// a no-op.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> IndexationYearlyPrc {
            get {
                return this._indexationYearlyPrc;
            }
            set {
                if ((this._indexationYearlyPrc != value)) {
                    this.RaiseDataMemberChanging("IndexationYearlyPrc");
                    this.ValidateProperty("IndexationYearlyPrc", value);
                    this._indexationYearlyPrc = value;
                    this.RaiseDataMemberChanged("IndexationYearlyPrc");
                }
            }
        }
        
        /// <summary>
        /// The three final-text fields each allow up to 255 characters and are validated on their
        /// own.
        /// </summary>
        [DataMemberAttribute()]
        [StringLength(255)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string InvFinalText1 {
            get {
                return this._invFinalText1;
            }
            set {
                if ((this._invFinalText1 != value)) {
                    this.RaiseDataMemberChanging("InvFinalText1");
                    this.ValidateProperty("InvFinalText1", value);
                    this._invFinalText1 = value;
                    this.RaiseDataMemberChanged("InvFinalText1");
                }
            }
        }
        
        [DataMemberAttribute()]
        [StringLength(255)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string InvFinalText2 {
            get {
                return this._invFinalText2;
            }
            set {
                if ((this._invFinalText2 != value)) {
                    this.RaiseDataMemberChanging("InvFinalText2");
                    this.ValidateProperty("InvFinalText2", value);
                    this._invFinalText2 = value;
                    this.RaiseDataMemberChanged("InvFinalText2");
                }
            }
        }
        
        [DataMemberAttribute()]
        [StringLength(255)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string InvFinalText3 {
            get {
                return this._invFinalText3;
            }
            set {
                if ((this._invFinalText3 != value)) {
                    this.RaiseDataMemberChanging("InvFinalText3");
                    this.ValidateProperty("InvFinalText3", value);
                    this._invFinalText3 = value;
                    this.RaiseDataMemberChanged("InvFinalText3");
                }
            }
        }
        
        /// <summary>
        /// The three introductory-text fields share the same 255-character limit.
        /// </summary>
        [DataMemberAttribute()]
        [StringLength(255)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string InvIntroductoryText1 {
            get {
                return this._invIntroductoryText1;
            }
            set {
                if ((this._invIntroductoryText1 != value)) {
                    this.RaiseDataMemberChanging("InvIntroductoryText1");
                    this.ValidateProperty("InvIntroductoryText1", value);
                    this._invIntroductoryText1 = value;
                    this.RaiseDataMemberChanged("InvIntroductoryText1");
                }
            }
        }
        
        [DataMemberAttribute()]
        [StringLength(255)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string InvIntroductoryText2 {
            get {
                return this._invIntroductoryText2;
            }
            set {
                if ((this._invIntroductoryText2 != value)) {
                    this.RaiseDataMemberChanging("InvIntroductoryText2");
                    this.ValidateProperty("InvIntroductoryText2", value);
                    this._invIntroductoryText2 = value;
                    this.RaiseDataMemberChanged("InvIntroductoryText2");
                }
            }
        }
        
        [DataMemberAttribute()]
        [StringLength(255)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string InvIntroductoryText3 {
            get {
                return this._invIntroductoryText3;
            }
            set {
                if ((this._invIntroductoryText3 != value)) {
                    this.RaiseDataMemberChanging("InvIntroductoryText3");
                    this.ValidateProperty("InvIntroductoryText3", value);
                    this._invIntroductoryText3 = value;
                    this.RaiseDataMemberChanged("InvIntroductoryText3");
                }
            }
        }
        
        /// <summary>
        /// Limited to 255 characters.
        /// </summary>
        [DataMemberAttribute()]
        [StringLength(255)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string InvLineSuffix {
            get {
                return this._invLineSuffix;
            }
            set {
                if ((this._invLineSuffix != value)) {
                    this.RaiseDataMemberChanging("InvLineSuffix");
                    this.ValidateProperty("InvLineSuffix", value);
                    this._invLineSuffix = value;
                    this.RaiseDataMemberChanged("InvLineSuffix");
                }
            }
        }
        
        /// <summary>
        /// Limited to 128 characters, shorter than the address and text fields.
        /// </summary>
        [DataMemberAttribute()]
        [StringLength(128)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string InvoiceAttContact {
            get {
                return this._invoiceAttContact;
            }
            set {
                if ((this._invoiceAttContact != value)) {
                    this.RaiseDataMemberChanging("InvoiceAttContact");
                    this.ValidateProperty("InvoiceAttContact", value);
                    this._invoiceAttContact = value;
                    this.RaiseDataMemberChanged("InvoiceAttContact");
                }
            }
        }
        
        /// <summary>
        /// Same bool pattern as EnableInvoiceAccrual.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool InvoiceForward {
            get {
                return this._invoiceForward;
            }
            set {
                if ((this._invoiceForward != value)) {
                    this.RaiseDataMemberChanging("InvoiceForward");
                    this.ValidateProperty("InvoiceForward", value);
                    this._invoiceForward = value;
                    this.RaiseDataMemberChanged("InvoiceForward");
                }
            }
        }
        
        /// <summary>
        /// Nullable count stored as given; the setter applies no range check beyond whatever
        /// validation attributes exist, and none are declared here.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> InvoiceIntervalNumber {
            get {
                return this._invoiceIntervalNumber;
            }
            set {
                if ((this._invoiceIntervalNumber != value)) {
                    this.RaiseDataMemberChanging("InvoiceIntervalNumber");
                    this.ValidateProperty("InvoiceIntervalNumber", value);
                    this._invoiceIntervalNumber = value;
                    this.RaiseDataMemberChanged("InvoiceIntervalNumber");
                }
            }
        }
        
        /// <summary>
        /// Nullable integer stored as given.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> InvoiceIntervalType {
            get {
                return this._invoiceIntervalType;
            }
            set {
                if ((this._invoiceIntervalType != value)) {
                    this.RaiseDataMemberChanging("InvoiceIntervalType");
                    this.ValidateProperty("InvoiceIntervalType", value);
                    this._invoiceIntervalType = value;
                    this.RaiseDataMemberChanged("InvoiceIntervalType");
                }
            }
        }
        
        /// <summary>
        /// Limited to 200 characters.
        /// </summary>
        [DataMemberAttribute()]
        [StringLength(200)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string InvoiceTitle {
            get {
                return this._invoiceTitle;
            }
            set {
                if ((this._invoiceTitle != value)) {
                    this.RaiseDataMemberChanging("InvoiceTitle");
                    this.ValidateProperty("InvoiceTitle", value);
                    this._invoiceTitle = value;
                    this.RaiseDataMemberChanged("InvoiceTitle");
                }
            }
        }
        
        /// <summary>
        /// Limited to 255 characters, like InvPhaseSubs.
        /// </summary>
        [DataMemberAttribute()]
        [StringLength(255)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string InvPhaseStart {
            get {
                return this._invPhaseStart;
            }
            set {
                if ((this._invPhaseStart != value)) {
                    this.RaiseDataMemberChanging("InvPhaseStart");
                    this.ValidateProperty("InvPhaseStart", value);
                    this._invPhaseStart = value;
                    this.RaiseDataMemberChanged("InvPhaseStart");
                }
            }
        }
        
        [DataMemberAttribute()]
        [StringLength(255)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string InvPhaseSubs {
            get {
                return this._invPhaseSubs;
            }
            set {
                if ((this._invPhaseSubs != value)) {
                    this.RaiseDataMemberChanging("InvPhaseSubs");
                    this.ValidateProperty("InvPhaseSubs", value);
                    this._invPhaseSubs = value;
                    this.RaiseDataMemberChanged("InvPhaseSubs");
                }
            }
        }
        
        /// <summary>
        /// A stored flag: nothing in this class sets it from SubsExpireDate or any other date.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool IsExpired {
            get {
                return this._isExpired;
            }
            set {
                if ((this._isExpired != value)) {
                    this.RaiseDataMemberChanging("IsExpired");
                    this.ValidateProperty("IsExpired", value);
                    this._isExpired = value;
                    this.RaiseDataMemberChanged("IsExpired");
                }
            }
        }
        
        /// <summary>
        /// Limited to 128 characters.
        /// </summary>
        [DataMemberAttribute()]
        [StringLength(128)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string JobNameSuffixText {
            get {
                return this._jobNameSuffixText;
            }
            set {
                if ((this._jobNameSuffixText != value)) {
                    this.RaiseDataMemberChanging("JobNameSuffixText");
                    this.ValidateProperty("JobNameSuffixText", value);
                    this._jobNameSuffixText = value;
                    this.RaiseDataMemberChanged("JobNameSuffixText");
                }
            }
        }
        
        /// <summary>
        /// Nullable date stored as given.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<System.DateTime> LastInvoiceDate {
            get {
                return this._lastInvoiceDate;
            }
            set {
                if ((this._lastInvoiceDate != value)) {
                    this.RaiseDataMemberChanging("LastInvoiceDate");
                    this.ValidateProperty("LastInvoiceDate", value);
                    this._lastInvoiceDate = value;
                    this.RaiseDataMemberChanged("LastInvoiceDate");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'NameList' association.
        /// </summary>
        [Association("SubsCust_NameList", "CustId", "CustId")]
        public NameList NameList {
            // Uses CustId as its key, the same key as CustPx and Custs, so a change to CustId
            // affects all three lookups.
            get {
                if ((this._nameList == null)) {
                    this._nameList = new EntityRef<NameList>(this, "NameList", this.FilterNameList);
                }
                return this._nameList.Entity;
            }
            // Clears the old NameList's SubsCust before linking the new one, the same way the
            // other reference setters do.
            set {
                NameList previous = this.NameList;
                if ((previous != value)) {
                    this.ValidateProperty("NameList", value);
                    if ((previous != null)) {
                        this._nameList.Entity = null;
                        previous.SubsCust = null;
                    }
                    this._nameList.Entity = value;
                    if ((value != null)) {
                        value.SubsCust = this;
                    }
                    this.RaisePropertyChanged("NameList");
                }
            }
        }
        
        /// <summary>
        /// Nullable day count; no range attribute is declared, so negative values pass validation.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> NoticePeriodDays {
            get {
                return this._noticePeriodDays;
            }
            set {
                if ((this._noticePeriodDays != value)) {
                    this.RaiseDataMemberChanging("NoticePeriodDays");
                    this.ValidateProperty("NoticePeriodDays", value);
                    this._noticePeriodDays = value;
                    this.RaiseDataMemberChanged("NoticePeriodDays");
                }
            }
        }
        
        /// <summary>
        /// Limited to 50 characters.
        /// </summary>
        [DataMemberAttribute()]
        [StringLength(50)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string PostCd {
            get {
                return this._postCd;
            }
            set {
                if ((this._postCd != value)) {
                    this.RaiseDataMemberChanging("PostCd");
                    this.ValidateProperty("PostCd", value);
                    this._postCd = value;
                    this.RaiseDataMemberChanged("PostCd");
                }
            }
        }
        
        /// <summary>
        /// Nullable integer with no association declared on this class.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> ProjectId {
            get {
                return this._projectId;
            }
            set {
                if ((this._projectId != value)) {
                    this.RaiseDataMemberChanging("ProjectId");
                    this.ValidateProperty("ProjectId", value);
                    this._projectId = value;
                    this.RaiseDataMemberChanged("ProjectId");
                }
            }
        }
        
        /// <summary>
        /// Stored as a nullable integer; this class gives no meaning to its values.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> RecipientAddressSource {
            get {
                return this._recipientAddressSource;
            }
            set {
                if ((this._recipientAddressSource != value)) {
                    this.RaiseDataMemberChanging("RecipientAddressSource");
                    this.ValidateProperty("RecipientAddressSource", value);
                    this._recipientAddressSource = value;
                    this.RaiseDataMemberChanged("RecipientAddressSource");
                }
            }
        }
        
        /// <summary>
        /// Limited to 250 characters.
        /// </summary>
        [DataMemberAttribute()]
        [StringLength(250)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string RecipientName {
            get {
                return this._recipientName;
            }
            set {
                if ((this._recipientName != value)) {
                    this.RaiseDataMemberChanging("RecipientName");
                    this.ValidateProperty("RecipientName", value);
                    this._recipientName = value;
                    this.RaiseDataMemberChanged("RecipientName");
                }
            }
        }
        
        /// <summary>
        /// Nullable date stored as given.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<System.DateTime> RenewalDate {
            get {
                return this._renewalDate;
            }
            set {
                if ((this._renewalDate != value)) {
                    this.RaiseDataMemberChanging("RenewalDate");
                    this.ValidateProperty("RenewalDate", value);
                    this._renewalDate = value;
                    this.RaiseDataMemberChanged("RenewalDate");
                }
            }
        }
        
        /// <summary>
        /// Nullable integer with no association declared on this class.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> ResourceContactId {
            get {
                return this._resourceContactId;
            }
            set {
                if ((this._resourceContactId != value)) {
                    this.RaiseDataMemberChanging("ResourceContactId");
                    this.ValidateProperty("ResourceContactId", value);
                    this._resourceContactId = value;
                    this.RaiseDataMemberChanged("ResourceContactId");
                }
            }
        }
        
        /// <summary>
        /// Also serves as the foreign key that FilterRess1 compares with Ress1.RessID.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> ResponsibleEmployeeId {
            get {
                return this._responsibleEmployeeId;
            }
            set {
                if ((this._responsibleEmployeeId != value)) {
                    this.RaiseDataMemberChanging("ResponsibleEmployeeId");
                    this.ValidateProperty("ResponsibleEmployeeId", value);
                    this._responsibleEmployeeId = value;
                    this.RaiseDataMemberChanged("ResponsibleEmployeeId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Ress1' association.
        /// </summary>
        [Association("SubsCust_Ress1", "ResponsibleEmployeeId", "RessID")]
        public Ress1 Ress1 {
            // Resolved through FilterRess1, which treats a null ResponsibleEmployeeId specially.
            get {
                if ((this._ress1 == null)) {
                    this._ress1 = new EntityRef<Ress1>(this, "Ress1", this.FilterRess1);
                }
                return this._ress1.Entity;
            }
            // Swaps the Ress1 link on both sides; ResponsibleEmployeeId is not updated here.
            set {
                Ress1 previous = this.Ress1;
                if ((previous != value)) {
                    this.ValidateProperty("Ress1", value);
                    if ((previous != null)) {
                        this._ress1.Entity = null;
                        previous.SubsCust = null;
                    }
                    this._ress1.Entity = value;
                    if ((value != null)) {
                        value.SubsCust = this;
                    }
                    this.RaisePropertyChanged("Ress1");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Subs' association.
        /// </summary>
        [Association("SubsCust_SubPx", "SubsId", "SubsId")]
        public SubPx Subs {
            // Resolved through FilterSubs on SubsId.
            get {
                if ((this._subs == null)) {
                    this._subs = new EntityRef<SubPx>(this, "Subs", this.FilterSubs);
                }
                return this._subs.Entity;
            }
            // Same unlink-then-link order as the other reference setters; SubsId is not updated
            // here.
            set {
                SubPx previous = this.Subs;
                if ((previous != value)) {
                    this.ValidateProperty("Subs", value);
                    if ((previous != null)) {
                        this._subs.Entity = null;
                        previous.SubsCust = null;
                    }
                    this._subs.Entity = value;
                    if ((value != null)) {
                        value.SubsCust = this;
                    }
                    this.RaisePropertyChanged("Subs");
                }
            }
        }
        
        /// <summary>
        /// Limited to 128 characters.
        /// </summary>
        [DataMemberAttribute()]
        [StringLength(128)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string SubscriptionKey {
            get {
                return this._subscriptionKey;
            }
            set {
                if ((this._subscriptionKey != value)) {
                    this.RaiseDataMemberChanging("SubscriptionKey");
                    this.ValidateProperty("SubscriptionKey", value);
                    this._subscriptionKey = value;
                    this.RaiseDataMemberChanged("SubscriptionKey");
                }
            }
        }
        
        /// <summary>
        /// Nullable date stored as given.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<System.DateTime> SubscriptionKeyDate {
            get {
                return this._subscriptionKeyDate;
            }
            set {
                if ((this._subscriptionKeyDate != value)) {
                    this.RaiseDataMemberChanging("SubscriptionKeyDate");
                    this.ValidateProperty("SubscriptionKeyDate", value);
                    this._subscriptionKeyDate = value;
                    this.RaiseDataMemberChanged("SubscriptionKeyDate");
                }
            }
        }
        
        /// <summary>
        /// Limited to 128 characters.
        /// </summary>
        [DataMemberAttribute()]
        [StringLength(128)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string SubscriptionNumber {
            get {
                return this._subscriptionNumber;
            }
            set {
                if ((this._subscriptionNumber != value)) {
                    this.RaiseDataMemberChanging("SubscriptionNumber");
                    this.ValidateProperty("SubscriptionNumber", value);
                    this._subscriptionNumber = value;
                    this.RaiseDataMemberChanged("SubscriptionNumber");
                }
            }
        }
        
        /// <summary>
        /// The entity key, marked as a database identity and not editable except for its initial
        /// value. A new entity holds 0 here until a value is assigned.
        /// </summary>
        [Key()]
        [DataMemberAttribute()]
        [Editable(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int SubsCustId {
            get {
                return this._subsCustId;
            }
            set {
                if ((this._subsCustId != value)) {
                    // Unlike the other scalar setters, this one skips the data-member changing and
                    // changed pair and raises only a plain property-changed notification.
                    this.ValidateProperty("SubsCustId", value);
                    this._subsCustId = value;
                    this.RaisePropertyChanged("SubsCustId");
                }
            }
        }
        
        /// <summary>
        /// The only scalar property here without ConcurrencyCheck, so it is not part of the
        /// concurrency comparison, although RoundtripOriginal still sends its original value back.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        public Nullable<System.DateTime> SubsCustItemInvoiceDate {
            get {
                return this._subsCustItemInvoiceDate;
            }
            set {
                if ((this._subsCustItemInvoiceDate != value)) {
                    this.RaiseDataMemberChanging("SubsCustItemInvoiceDate");
                    this.ValidateProperty("SubsCustItemInvoiceDate", value);
                    this._subsCustItemInvoiceDate = value;
                    this.RaiseDataMemberChanged("SubsCustItemInvoiceDate");
                }
            }
        }
        
        /// <summary>
        /// Nullable date stored as given; IsExpired is not derived from it.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<System.DateTime> SubsExpireDate {
            get {
                return this._subsExpireDate;
            }
            set {
                if ((this._subsExpireDate != value)) {
                    this.RaiseDataMemberChanging("SubsExpireDate");
                    this.ValidateProperty("SubsExpireDate", value);
                    this._subsExpireDate = value;
                    this.RaiseDataMemberChanged("SubsExpireDate");
                }
            }
        }
        
        /// <summary>
        /// FilterSubs compares this value with SubPx.SubsId, so changing it changes which SubPx the
        /// Subs reference finds.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int SubsId {
            get {
                return this._subsId;
            }
            set {
                if ((this._subsId != value)) {
                    this.RaiseDataMemberChanging("SubsId");
                    this.ValidateProperty("SubsId", value);
                    this._subsId = value;
                    this.RaiseDataMemberChanged("SubsId");
                }
            }
        }
        
        /// <summary>
        /// Nullable date stored as given; nothing here orders it against SubsExpireDate.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<System.DateTime> SubsStartDate {
            get {
                return this._subsStartDate;
            }
            set {
                if ((this._subsStartDate != value)) {
                    this.RaiseDataMemberChanging("SubsStartDate");
                    this.ValidateProperty("SubsStartDate", value);
                    this._subsStartDate = value;
                    this.RaiseDataMemberChanged("SubsStartDate");
                }
            }
        }
        
        /// <summary>
        /// Nullable integer stored as given.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> TemplateInvoiceId {
            get {
                return this._templateInvoiceId;
            }
            set {
                if ((this._templateInvoiceId != value)) {
                    this.RaiseDataMemberChanging("TemplateInvoiceId");
                    this.ValidateProperty("TemplateInvoiceId", value);
                    this._templateInvoiceId = value;
                    this.RaiseDataMemberChanged("TemplateInvoiceId");
                }
            }
        }
        
        /// <summary>
        /// Compares the non-nullable CompId with CompPx.CompID using ==.
        /// </summary>
        private bool FilterComps(CompPx entity) {
            return (entity.CompID == this.CompId);
        }
        
        /// <summary>
        /// Copies both nullable keys into locals so each one is read only once.
        /// </summary>
        private bool FilterCurrencies(Currency entity) {
            Nullable<int> a = entity.CurrencyID;
            Nullable<int> b = this.CurrencyId;
            // Two nulls match, because both defaults are 0 and both HasValue are false. 5 against
            // null fails on the values. 0 against null has equal defaults but different HasValue,
            // so it fails too.
            return ((a.GetValueOrDefault() == b.GetValueOrDefault()) 
                        && (a.HasValue == b.HasValue));
        }
        
        /// <summary>
        /// Runs when a Cust joins the Custs collection and points that Cust back at this entity.
        /// </summary>
        private void AttachCusts(Cust entity) {
            entity.SubsCust = this;
        }
        
        /// <summary>
        /// Runs when a Cust leaves the collection and clears its SubsCust so it no longer points
        /// here.
        /// </summary>
        private void DetachCusts(Cust entity) {
            entity.SubsCust = null;
        }
        
        /// <summary>
        /// Includes every loaded Cust whose CustId equals this entity's CustId, so more than one
        /// Cust can match.
        /// </summary>
        private bool FilterCusts(Cust entity) {
            return (entity.CustId == this.CustId);
        }
        
        /// <summary>
        /// Matches on CustId with ==, the same key as FilterCustPx.
        /// </summary>
        private bool FilterNameList(NameList entity) {
            return (entity.CustId == this.CustId);
        }
        
        /// <summary>
        /// Uses the same two-part nullable test as FilterCurrencies, comparing RessID with
        /// ResponsibleEmployeeId.
        /// </summary>
        private bool FilterRess1(Ress1 entity) {
            Nullable<int> a = entity.RessID;
            Nullable<int> b = this.ResponsibleEmployeeId;
            // Example: a RessID of 7 with a ResponsibleEmployeeId of 7 matches, while a RessID of
            // 0 with a null ResponsibleEmployeeId does not, because HasValue differs.
            return ((a.GetValueOrDefault() == b.GetValueOrDefault()) 
                        && (a.HasValue == b.HasValue));
        }
        
        /// <summary>
        /// Compares the non-nullable SubsId values with ==.
        /// </summary>
        private bool FilterSubs(SubPx entity) {
            return (entity.SubsId == this.SubsId);
        }
        
        /// <summary>
        /// Returns the key field directly, so two entities with the same SubsCustId share an
        /// identity; new entities still at 0 share the value 0.
        /// </summary>
        public override object GetIdentity() {
            return this._subsCustId;
        }
    }
}
