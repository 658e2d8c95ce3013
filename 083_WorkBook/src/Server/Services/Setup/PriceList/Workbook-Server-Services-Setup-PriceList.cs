/*
 * Defines client-side entity types for a price list setup area, built on the WCF RIA Services
 * Entity base class. Each type holds its values in private fields behind properties that compare,
 * validate and then store a new value while raising change notifications, which the base class
 * uses to track edits. Properties marked [RoundtripOriginal] and [ConcurrencyCheck] also have
 * their original values sent back on submit for concurrency checks. Each type reports its key
 * through GetIdentity: a single key field, or for PriorityList a two-part key.
 * PricelistForCustomer is the only type linked to another entity, and it finds its currency
 * through a lazily built EntityRef filtered on CurrencyId.
 */
namespace WorkBook.Server.Services.Setup.PriceList {
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;

    /// <summary>
    /// The 'PricelistForCustomer' entity class.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.PriceList")]
    public sealed class PricelistForCustomer : Entity {

        /// <summary>
        /// Backing reference for the currency association; it stays null until the
        /// CurrencyForPriceList getter first builds it, and the setter reads through that getter so
        /// the reference always exists before it is used.
        /// </summary>
        private EntityRef<CurrencyForPriceList> _currencyForPriceList;
        private int? _currencyId;
        private bool _isBlocked;
        private int? _jobId;
        private string _priceListDescription;
        private int _priceListId;
        private string _priceListName;

        /// <summary>
        /// Initializes a new instance of the <see cref="PricelistForCustomer"/> class.
        /// </summary>
        public PricelistForCustomer() {
        }

        /// <summary>
        /// Gets or sets the 'CurrencyForPriceList' value.
        /// </summary>
        [Association("PricelistForCustomer_CurrencyForPriceList", "CurrencyId", "CurrencyID")]
        public CurrencyForPriceList CurrencyForPriceList {
            // On first access the getter builds the EntityRef and passes it
            // FilterCurrencyForPriceList, so the reference picks the loaded currency whose
            // CurrencyID matches this entity's CurrencyId. Later reads reuse the same EntityRef
            // and return whatever it currently resolves to.
            get {
                if ((_currencyForPriceList == null)) {
                    _currencyForPriceList = new EntityRef<CurrencyForPriceList>(this, "CurrencyForPriceList", this.FilterCurrencyForPriceList);
                }
                return _currencyForPriceList.Entity;
            }
            set {
                // Reading the old value through the getter also guarantees that
                // _currencyForPriceList exists before the assignments below dereference it.
                CurrencyForPriceList previous = this.CurrencyForPriceList;
                // Assigning the currency already held does nothing: no validation runs and no
                // change notification is raised.
                if ((Equals(previous, value) != true)) {
                    this.ValidateProperty("CurrencyForPriceList", value);
                    // The old currency is unhooked on both sides first and its back reference to
                    // this price list is cleared, so it does not keep pointing here once the new
                    // one is attached.
                    if ((previous != null)) {
                        this._currencyForPriceList.Entity = null;
                        previous.PricelistForCustomer = null;
                    }
                    // The new currency gets this price list as its back reference, which keeps
                    // both ends of the association in step; this setter assigns only the
                    // references and leaves CurrencyId as it is.
                    this._currencyForPriceList.Entity = value;
                    if ((value != null)) {
                        value.PricelistForCustomer = this;
                    }
                    // Only a property-changed notice is raised here, not the changing/changed pair
                    // the scalar setters use, because the association is not one of the entity's
                    // [DataMember] values.
                    this.RaisePropertyChanged("CurrencyForPriceList");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'CurrencyId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? CurrencyId {
            get {
                return this._currencyId;
            }
            // The comparison uses lifted nullable equality, so setting null over null is no change
            // and setting 5 over null is a change. The changing notice goes out before the field
            // is written so the base entity can record its state before the edit, and that
            // original is what [RoundtripOriginal] and [ConcurrencyCheck] rely on. Validation
            // against this property's attributes then runs before the new value is stored.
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
        /// Gets or sets the 'IsBlocked' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool IsBlocked {
            get {
                return this._isBlocked;
            }
            // Follows the same order as CurrencyId: changing notice, validation, store, changed
            // notice. Setting the value already held leaves the entity unmodified.
            set {
                if ((this._isBlocked != value)) {
                    this.RaiseDataMemberChanging("IsBlocked");
                    this.ValidateProperty("IsBlocked", value);
                    this._isBlocked = value;
                    this.RaiseDataMemberChanged("IsBlocked");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'JobId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? JobId {
            get {
                return this._jobId;
            }
            // Nullable like CurrencyId, so clearing a set JobId back to null counts as a change
            // and is tracked.
            set {
                if ((this._jobId != value)) {
                    this.RaiseDataMemberChanging("JobId");
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaiseDataMemberChanged("JobId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'PriceListDescription' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string PriceListDescription {
            get {
                return this._priceListDescription;
            }
            // Strings are compared by value, so assigning an equal string from another source
            // raises nothing. Null and empty text are different values, so switching between them
            // is tracked as an edit.
            set {
                if ((this._priceListDescription != value)) {
                    this.RaiseDataMemberChanging("PriceListDescription");
                    this.ValidateProperty("PriceListDescription", value);
                    this._priceListDescription = value;
                    this.RaiseDataMemberChanged("PriceListDescription");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'PriceListId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue = true)]
        [Key()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [ConcurrencyCheck()]
        public int PriceListId {
            get {
                return this._priceListId;
            }
            // As the key, this value is stored without the data-member changing/changed pair and
            // announced only with a property-changed notice. [Editable(false, AllowInitialValue =
            // true)] marks it as settable at first but not editable afterwards, and
            // [DatabaseGenerated(Identity)] marks it as assigned by the database.
            set {
                if ((this._priceListId != value)) {
                    this.ValidateProperty("PriceListId", value);
                    this._priceListId = value;
                    this.RaisePropertyChanged("PriceListId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'PriceListName' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        public string PriceListName {
            get {
                return this._priceListName;
            }
            // ValidateProperty checks [StringLength(255)] before the field is written, so a
            // 256-character name fails validation here. Null passes the length check because the
            // property carries no [Required].
            set {
                if ((this._priceListName != value)) {
                    this.RaiseDataMemberChanging("PriceListName");
                    this.ValidateProperty("PriceListName", value);
                    this._priceListName = value;
                    this.RaiseDataMemberChanged("PriceListName");
                }
            }
        }
        /// <summary>
        /// Decides which loaded currency the EntityRef resolves to: a currency matches when the ids
        /// are equal, or when both are null. With CurrencyId 3, only a currency whose CurrencyID is
        /// 3 qualifies; with CurrencyId null, only a currency with a null CurrencyID would.
        /// </summary>
        private bool FilterCurrencyForPriceList(CurrencyForPriceList entity) {
            return (((this.CurrencyId == entity.CurrencyID)
                        || ((this.CurrencyId == null)
                        && (entity.CurrencyID == null))) 
                        && true);
        }
        /// <summary>
        /// The identity is PriceListId alone, boxed; a new instance reports 0 here until a value is
        /// assigned.
        /// </summary>
        public override object GetIdentity() {
            return this._priceListId;
        }
        public override string ToString() {
            // Reading CurrencyForPriceList may build the EntityRef as a side effect; when no
            // currency resolves, a question mark is shown in its place.
            string isoCode = (this.CurrencyForPriceList != null) ? this.CurrencyForPriceList.IsoCode : "?";
            // string.Concat turns a null name into empty text. PriceListId 12, name Retail and
            // currency EUR give "12 - Retail, EUR", while no currency and a null name give "12 - ,
            // ?".
            return string.Concat(new object[] { this.PriceListId, " - ", this.PriceListName, ", ", isoCode });
        }
    }
}
namespace WorkBook.Server.Services.Setup.PriceList {
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;

    /// <summary>
    /// The 'PriceListGridSource' entity class.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.PriceList")]
    public sealed class PriceListGridSource : Entity {

        private string _actTxt;
        private int _aid;
        private bool _selected;

        /// <summary>
        /// Initializes a new instance of the <see cref="PriceListGridSource"/> class.
        /// </summary>
        public PriceListGridSource() {
        }

        /// <summary>
        /// Gets or sets the 'ActTxt' value.
        /// </summary>
        [DataMember()]
        public string ActTxt {
            get {
                return this._actTxt;
            }
            // ActTxt and Selected carry no [RoundtripOriginal] or [ConcurrencyCheck], so their
            // originals are not sent back for conflict checks. Their edits still go through the
            // changing/changed pair and are tracked.
            set {
                if ((this._actTxt != value)) {
                    this.RaiseDataMemberChanging("ActTxt");
                    this.ValidateProperty("ActTxt", value);
                    this._actTxt = value;
                    this.RaiseDataMemberChanged("ActTxt");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'AID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue = true)]
        [Key()]
        public int AID {
            get {
                return this._aid;
            }
            // AID is this type's only key and is written with just a property-changed notice.
            // Unlike PriceListId, it has no [DatabaseGenerated] mark.
            set {
                if ((this._aid != value)) {
                    this.ValidateProperty("AID", value);
                    this._aid = value;
                    this.RaisePropertyChanged("AID");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Selected' value.
        /// </summary>
        [DataMember()]
        public bool Selected {
            get {
                return this._selected;
            }
            // Setting the value already held raises nothing, so only a real flip of the flag marks
            // the entity as modified.
            set {
                if ((this._selected != value)) {
                    this.RaiseDataMemberChanging("Selected");
                    this.ValidateProperty("Selected", value);
                    this._selected = value;
                    this.RaiseDataMemberChanged("Selected");
                }
            }
        }

        /// <summary>
        /// The identity is AID alone, so two instances with equal AID share one identity whatever
        /// their text or selection.
        /// </summary>
        public override object GetIdentity() {
            return this._aid;
        }
        public override string ToString() {
            // Null text is shown as an empty string, so callers of ToString never receive null.
            return this.ActTxt ?? string.Empty;
        }
    }
}
namespace WorkBook.Server.Services.Setup.PriceList {
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;

    /// <summary>
    /// The 'PriorityList' entity class.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.PriceList")]
    public sealed class PriorityList : Entity {

        private int _priority;
        private int _sourceType;

        /// <summary>
        /// Initializes a new instance of the <see cref="PriorityList"/> class.
        /// </summary>
        public PriorityList() {
        }

        /// <summary>
        /// Gets or sets the 'Priority' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue = true)]
        [Key()]
        public int Priority {
            get {
                return this._priority;
            }
            // Priority and SourceType are both [Key] members, so each is part of the identity.
            // Each is written with only a property-changed notice rather than tracked as an
            // ordinary edit.
            set {
                if ((this._priority != value)) {
                    this.ValidateProperty("Priority", value);
                    this._priority = value;
                    this.RaisePropertyChanged("Priority");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'SourceType' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue = true)]
        [Key()]
        public int SourceType {
            get {
                return this._sourceType;
            }
            // Like Priority, this value can be set at first but is marked not editable afterwards
            // by [Editable(false, AllowInitialValue = true)].
            set {
                if ((this._sourceType != value)) {
                    this.ValidateProperty("SourceType", value);
                    this._sourceType = value;
                    this.RaisePropertyChanged("SourceType");
                }
            }
        }

        /// <summary>
        /// Both key values are combined into one EntityKey, so Priority 1 with SourceType 2 and
        /// Priority 1 with SourceType 3 are distinct entities; using either field alone would merge
        /// them.
        /// </summary>
        public override object GetIdentity() {
            return EntityKey.Create(_priority, _sourceType);
        }
        public override string ToString() {
            // Only Priority is shown, so the two instances from the GetIdentity example both
            // display as "1".
            return this.Priority.ToString();
        }
    }
}
namespace WorkBook.Server.Services.Setup.PriceList {
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;

    /// <summary>
    /// The 'RessSelAfd' entity class.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.PriceList")]
    public sealed class RessSelAfd : Entity {

        private int _afdID;
        private string _afdNavn;
        private int? _externalNum;
        private int _selID;

        /// <summary>
        /// Initializes a new instance of the <see cref="RessSelAfd"/> class.
        /// </summary>
        public RessSelAfd() {
        }

        /// <summary>
        /// Gets or sets the 'AfdID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue = true)]
        [Key()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [ConcurrencyCheck()]
        public int AfdID {
            get {
                return this._afdID;
            }
            // This is the identity key, marked as assigned by the database, and it is announced
            // only with a property-changed notice.
            set {
                if ((this._afdID != value)) {
                    this.ValidateProperty("AfdID", value);
                    this._afdID = value;
                    this.RaisePropertyChanged("AfdID");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'AfdNavn' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [Required()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        public string AfdNavn {
            get {
                return this._afdNavn;
            }
            // [Required] rejects null and, under the attribute's default, empty or whitespace-only
            // text, and [StringLength(255)] caps the length. ValidateProperty checks both before
            // the field changes.
            set {
                if ((this._afdNavn != value)) {
                    this.RaiseDataMemberChanging("AfdNavn");
                    this.ValidateProperty("AfdNavn", value);
                    this._afdNavn = value;
                    this.RaiseDataMemberChanged("AfdNavn");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ExternalNum' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? ExternalNum {
            get {
                return this._externalNum;
            }
            // Nullable, so going from a number to null, or back, is tracked as an edit and its
            // original is kept for the concurrency check.
            set {
                if ((this._externalNum != value)) {
                    this.RaiseDataMemberChanging("ExternalNum");
                    this.ValidateProperty("ExternalNum", value);
                    this._externalNum = value;
                    this.RaiseDataMemberChanged("ExternalNum");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'SelID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int SelID {
            get {
                return this._selID;
            }
            // SelID is an ordinary tracked value and not part of the key, so changing it marks the
            // entity as modified without changing its identity.
            set {
                if ((this._selID != value)) {
                    this.RaiseDataMemberChanging("SelID");
                    this.ValidateProperty("SelID", value);
                    this._selID = value;
                    this.RaiseDataMemberChanged("SelID");
                }
            }
        }
        /// <summary>
        /// The identity rests on AfdID alone; a new instance reports 0 until a value is assigned.
        /// </summary>
        public override object GetIdentity() {
            return this._afdID;
        }
    }
}
namespace WorkBook.Server.Services.Setup.PriceList {
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;

    /// <summary>
    /// The 'SetupInvoiceTitle' entity class.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.PriceList")]
    public sealed class SetupInvoiceTitle : Entity {

        private int _invoiceTypeId;
        private bool _isDefault;
        private int _lcid;
        private int _setupInvoiceTitleId;
        private string _typeTitle;

        /// <summary>
        /// Initializes a new instance of the <see cref="SetupInvoiceTitle"/> class.
        /// </summary>
        public SetupInvoiceTitle() {
        }

        /// <summary>
        /// Gets or sets the 'InvoiceTypeId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int InvoiceTypeId {
            get {
                return this._invoiceTypeId;
            }
            // Follows the usual tracked order: changing notice, validation, store, changed notice.
            // An equal value raises nothing.
            set {
                if ((this._invoiceTypeId != value)) {
                    this.RaiseDataMemberChanging("InvoiceTypeId");
                    this.ValidateProperty("InvoiceTypeId", value);
                    this._invoiceTypeId = value;
                    this.RaiseDataMemberChanged("InvoiceTypeId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'IsDefault' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool IsDefault {
            get {
                return this._isDefault;
            }
            set {
                if ((this._isDefault != value)) {
                    this.RaiseDataMemberChanging("IsDefault");
                    this.ValidateProperty("IsDefault", value);
                    this._isDefault = value;
                    this.RaiseDataMemberChanged("IsDefault");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'LCID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int LCID {
            get {
                return this._lcid;
            }
            set {
                if ((this._lcid != value)) {
                    this.RaiseDataMemberChanging("LCID");
                    this.ValidateProperty("LCID", value);
                    this._lcid = value;
                    this.RaiseDataMemberChanged("LCID");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'SetupInvoiceTitleId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue = true)]
        [Key()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [ConcurrencyCheck()]
        public int SetupInvoiceTitleId {
            get {
                return this._setupInvoiceTitleId;
            }
            // The database-generated key is stored with only a property-changed notice and is
            // marked as settable at first but not editable afterwards.
            set {
                if ((this._setupInvoiceTitleId != value)) {
                    this.ValidateProperty("SetupInvoiceTitleId", value);
                    this._setupInvoiceTitleId = value;
                    this.RaisePropertyChanged("SetupInvoiceTitleId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'TypeTitle' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [Required()]
        [StringLength(250)]
        [ConcurrencyCheck()]
        public string TypeTitle {
            get {
                return this._typeTitle;
            }
            // [StringLength(250)] sets a tighter limit than the 255 used elsewhere in this
            // namespace, so a 251-character title fails validation; [Required] also rejects null
            // and empty text.
            set {
                if ((this._typeTitle != value)) {
                    this.RaiseDataMemberChanging("TypeTitle");
                    this.ValidateProperty("TypeTitle", value);
                    this._typeTitle = value;
                    this.RaiseDataMemberChanged("TypeTitle");
                }
            }
        }

        /// <summary>
        /// The identity is SetupInvoiceTitleId alone, the same value the key property exposes.
        /// </summary>
        public override object GetIdentity() {
            return this._setupInvoiceTitleId;
        }
    }
}
namespace WorkBook.Server.Services.Setup.PriceList {
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;

    /// <summary>
    /// The 'SetupInvoiceTitleView' entity class.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.PriceList")]
    public sealed class SetupInvoiceTitleView : Entity {

        private int _enumVal;
        private bool _isDefault;
        private string _label;
        private string _langName;
        private int _lcid;
        private int _setupInvoiceTitleId;
        private string _standardTitle;
        private string _typeTitle;

        /// <summary>
        /// Initializes a new instance of the <see cref="SetupInvoiceTitleView"/> class.
        /// </summary>
        public SetupInvoiceTitleView() {
        }

        /// <summary>
        /// Gets or sets the 'EnumVal' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int EnumVal {
            get {
                return this._enumVal;
            }
            set {
                if ((this._enumVal != value)) {
                    this.RaiseDataMemberChanging("EnumVal");
                    this.ValidateProperty("EnumVal", value);
                    this._enumVal = value;
                    this.RaiseDataMemberChanged("EnumVal");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'IsDefault' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool IsDefault {
            get {
                return this._isDefault;
            }
            set {
                if ((this._isDefault != value)) {
                    this.RaiseDataMemberChanging("IsDefault");
                    this.ValidateProperty("IsDefault", value);
                    this._isDefault = value;
                    this.RaiseDataMemberChanged("IsDefault");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Label' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [Required()]
        [ConcurrencyCheck()]
        public string Label {
            get {
                return this._label;
            }
            // Label is [Required] with no length limit, unlike LangName and TypeTitle, so only
            // null, empty or whitespace-only text fails its validation.
            set {
                if ((this._label != value)) {
                    this.RaiseDataMemberChanging("Label");
                    this.ValidateProperty("Label", value);
                    this._label = value;
                    this.RaiseDataMemberChanged("Label");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'LangName' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [Required()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        public string LangName {
            get {
                return this._langName;
            }
            set {
                if ((this._langName != value)) {
                    this.RaiseDataMemberChanging("LangName");
                    // LangName carries both [Required] and [StringLength(255)], and both are
                    // checked here before the field is replaced.
                    this.ValidateProperty("LangName", value);
                    this._langName = value;
                    this.RaiseDataMemberChanged("LangName");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'LCID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int LCID {
            get {
                return this._lcid;
            }
            set {
                if ((this._lcid != value)) {
                    this.RaiseDataMemberChanging("LCID");
                    this.ValidateProperty("LCID", value);
                    this._lcid = value;
                    this.RaiseDataMemberChanged("LCID");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'SetupInvoiceTitleId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue = true)]
        [Key()]
        [ConcurrencyCheck()]
        public int SetupInvoiceTitleId {
            get {
                return this._setupInvoiceTitleId;
            }
            // This key is taken as given: unlike the same-named key on SetupInvoiceTitle, it has
            // no [DatabaseGenerated] mark.
            set {
                if ((this._setupInvoiceTitleId != value)) {
                    this.ValidateProperty("SetupInvoiceTitleId", value);
                    this._setupInvoiceTitleId = value;
                    this.RaisePropertyChanged("SetupInvoiceTitleId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'StandardTitle' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [Required()]
        [ConcurrencyCheck()]
        public string StandardTitle {
            get {
                return this._standardTitle;
            }
            set {
                if ((this._standardTitle != value)) {
                    this.RaiseDataMemberChanging("StandardTitle");
                    // Like Label, StandardTitle is required but has no length cap, so validation
                    // here only rejects missing text.
                    this.ValidateProperty("StandardTitle", value);
                    this._standardTitle = value;
                    this.RaiseDataMemberChanged("StandardTitle");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'TypeTitle' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [Required()]
        [StringLength(250)]
        [ConcurrencyCheck()]
        public string TypeTitle {
            get {
                return this._typeTitle;
            }
            set {
                if ((this._typeTitle != value)) {
                    this.RaiseDataMemberChanging("TypeTitle");
                    this.ValidateProperty("TypeTitle", value);
                    this._typeTitle = value;
                    this.RaiseDataMemberChanged("TypeTitle");
                }
            }
        }

        /// <summary>
        /// The identity is SetupInvoiceTitleId alone, so two instances with the same id share one
        /// identity whatever their labels or language.
        /// </summary>
        public override object GetIdentity() {
            return this._setupInvoiceTitleId;
        }
    }
}
