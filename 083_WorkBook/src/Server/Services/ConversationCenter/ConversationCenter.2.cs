/*
 * Client-side data types for a conversation-center domain service. There is one complex object
 * that carries a string sequence, and four entities. The first is an invoice-readiness row keyed
 * by its subscription number. Tag and TagRef link one-to-one through TagId, and TagRef also links
 * to a Conversation through RefId. Task links to two expiry records through its own TaskId. Every
 * data setter runs the same guarded sequence of hook, notice, validation, store, notice and hook.
 * Association properties create their EntityRef lazily with a key filter and keep both ends
 * pointing at each other by ordering their assignments so callbacks stop after one step.
 */
namespace WorkBook.Server.Services.ConversationCenter {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;


    /// <summary>
    /// StringObject corresponds to a server-side domain object to which
    /// primitive, complex type and entity query/operation results can be mapped
    /// returned by DomainService operations.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.ConversationCenter")]
    public sealed partial class StringObject : global::System.ServiceModel.DomainServices.Client.ComplexObject {

        /// <summary>
        /// Backing store for StringValue; nothing else initializes it, so it reads null until a
        /// value is assigned.
        /// </summary>
        private IEnumerable<String> _stringValue;

        /// <summary>
        /// The only serialized member of this complex object; unlike the entity properties below it
        /// carries no ConcurrencyCheck or RoundtripOriginal, so there is no original value to keep.
        /// </summary>
        [DataMember()]
        public IEnumerable<String> StringValue {
            get {
                return this._stringValue;
            }
            set {
                // IEnumerable<String> has no == overload, so this is a reference comparison:
                // assigning a new list holding the same strings still runs the whole change
                // sequence, while adding items to the list already stored raises nothing.
                if ((this._stringValue != value)) {
                    // Order kept by every data setter in these types: partial Changing hook,
                    // change-tracking notice, validation of the incoming value, store, changed
                    // notice, partial Changed hook. Validation therefore sees the new value while
                    // the field still holds the old one.
                    this.OnStringValueChanging(value);
                    this.RaiseDataMemberChanging("StringValue");
                    this.ValidateProperty("StringValue", value);
                    this._stringValue = value;
                    this.RaiseDataMemberChanged("StringValue");
                    this.OnStringValueChanged();
                }
            }
        }

        /// <summary>
        /// Under C# partial-method rules a hook with no implementing declaration is dropped
        /// together with every call to it, so these do nothing unless another part of this partial
        /// class gives them a body.
        /// </summary>
        partial void OnStringValueChanging(IEnumerable<String> value);
        partial void OnStringValueChanged();
    }

    /// <summary>
    /// SubsscriptionReadyForInvoice corresponds to a server-side entity type
    /// called SubsscriptionReadyForInvoice.
    /// 
    /// The property setters in this class automatically participate
    /// in root entity change-tracking.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.ConversationCenter")]
    public sealed partial class SubsscriptionReadyForInvoice : global::System.ServiceModel.DomainServices.Client.Entity {

        /// <summary>
        /// Backing fields for the invoice-readiness row; the int fields start at 0 and the Nullable
        /// ones at null until assigned, so 0 and "not set" cannot be told apart for compid,
        /// SubsCustId, SubsId and ResponsibleFinancialEmployeeID.
        /// </summary>
        private Nullable<decimal> _amount;
        private int _compid;
        private string _compInitial;
        private string _currency;
        private string _custname;
        private Nullable<int> _daysLeftBeforeNewPeriod;
        private Nullable<System.DateTime> _invoicedate;
        private string _invoiceDeliveryMethod;
        private Nullable<System.DateTime> _periodEnd;
        private Nullable<System.DateTime> _periodStart;
        private Nullable<int> _responsibleEmployeeID;
        private string _responsibleEmployeeName;
        private int _responsibleFinancialEmployeeID;
        private string _subscriptionNumber;
        private int _subsCustId;

        private int _subsId;

        /// <summary>
        /// Every data property of this entity carries ConcurrencyCheck and RoundtripOriginal, so
        /// RIA Services keeps each original value and sends it back with an update for the server's
        /// concurrency comparison.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<decimal> Amount {
            get {
                return this._amount;
            }
            set {
                // Lifted != on Nullable<decimal>: null against null counts as equal and skips the
                // setter, while null against 0 counts as a change and runs the full sequence.
                if ((this._amount != value)) {
                    this.OnAmountChanging(value);
                    this.RaiseDataMemberChanging("Amount");
                    this.ValidateProperty("Amount", value);
                    this._amount = value;
                    this.RaiseDataMemberChanged("Amount");
                    this.OnAmountChanged();
                }
            }
        }

        partial void OnAmountChanging(Nullable<decimal> value);
        partial void OnAmountChanged();
        
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int compid {
            get {
                return this._compid;
            }
            set {
                // Plain int comparison; assigning the value already held raises no notices and
                // does not reach validation.
                if ((this._compid != value)) {
                    this.OncompidChanging(value);
                    this.RaiseDataMemberChanging("compid");
                    this.ValidateProperty("compid", value);
                    this._compid = value;
                    this.RaiseDataMemberChanged("compid");
                    this.OncompidChanged();
                }
            }
        }

        partial void OncompidChanging(int value);
        partial void OncompidChanged();
        
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(50)]
        public string CompInitial {
            get {
                return this._compInitial;
            }
            set {
                // String != compares contents, so assigning an equal string held in another
                // instance changes nothing and raises no events.
                if ((this._compInitial != value)) {
                    this.OnCompInitialChanging(value);
                    this.RaiseDataMemberChanging("CompInitial");
                    // The StringLength(50) attribute is checked here against the incoming value,
                    // for example a 51-character initial, before the field is overwritten.
                    this.ValidateProperty("CompInitial", value);
                    this._compInitial = value;
                    this.RaiseDataMemberChanged("CompInitial");
                    this.OnCompInitialChanged();
                }
            }
        }

        partial void OnCompInitialChanging(string value);
        partial void OnCompInitialChanged();
        
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(10)]
        public string Currency {
            get {
                return this._currency;
            }
            set {
                if ((this._currency != value)) {
                    this.OnCurrencyChanging(value);
                    this.RaiseDataMemberChanging("Currency");
                    // StringLength(10) bounds the currency text; the check uses the value about to
                    // be stored.
                    this.ValidateProperty("Currency", value);
                    this._currency = value;
                    this.RaiseDataMemberChanged("Currency");
                    this.OnCurrencyChanged();
                }
            }
        }

        partial void OnCurrencyChanging(string value);
        partial void OnCurrencyChanged();
        
        [ConcurrencyCheck()]
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(250)]
        public string custname {
            get {
                return this._custname;
            }
            set {
                if ((this._custname != value)) {
                    this.OncustnameChanging(value);
                    this.RaiseDataMemberChanging("custname");
                    // Required plus StringLength(250): null, an empty string (RequiredAttribute
                    // rejects empty strings by default) or a name over 250 characters fails these
                    // attributes, checked before the store.
                    this.ValidateProperty("custname", value);
                    this._custname = value;
                    this.RaiseDataMemberChanged("custname");
                    this.OncustnameChanged();
                }
            }
        }

        partial void OncustnameChanging(string value);
        partial void OncustnameChanged();
        
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> DaysLeftBeforeNewPeriod {
            get {
                return this._daysLeftBeforeNewPeriod;
            }
            set {
                // Nullable<int> comparison: an unset value (null) differs from 0, so moving from
                // null to 0 days counts as a change.
                if ((this._daysLeftBeforeNewPeriod != value)) {
                    this.OnDaysLeftBeforeNewPeriodChanging(value);
                    this.RaiseDataMemberChanging("DaysLeftBeforeNewPeriod");
                    this.ValidateProperty("DaysLeftBeforeNewPeriod", value);
                    this._daysLeftBeforeNewPeriod = value;
                    this.RaiseDataMemberChanged("DaysLeftBeforeNewPeriod");
                    this.OnDaysLeftBeforeNewPeriodChanged();
                }
            }
        }

        partial void OnDaysLeftBeforeNewPeriodChanging(Nullable<int> value);
        partial void OnDaysLeftBeforeNewPeriodChanged();
        
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<System.DateTime> Invoicedate {
            get {
                return this._invoicedate;
            }
            set {
                // DateTime equality compares ticks only, so a new value with the same ticks but a
                // different DateTimeKind is treated as unchanged and never stored.
                if ((this._invoicedate != value)) {
                    this.OnInvoicedateChanging(value);
                    this.RaiseDataMemberChanging("Invoicedate");
                    this.ValidateProperty("Invoicedate", value);
                    this._invoicedate = value;
                    this.RaiseDataMemberChanged("Invoicedate");
                    this.OnInvoicedateChanged();
                }
            }
        }

        partial void OnInvoicedateChanging(Nullable<System.DateTime> value);
        partial void OnInvoicedateChanged();
        
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public string InvoiceDeliveryMethod {
            get {
                return this._invoiceDeliveryMethod;
            }
            set {
                if ((this._invoiceDeliveryMethod != value)) {
                    this.OnInvoiceDeliveryMethodChanging(value);
                    this.RaiseDataMemberChanging("InvoiceDeliveryMethod");
                    // This string has no StringLength or Required attribute, so validation applies
                    // no length limit to it.
                    this.ValidateProperty("InvoiceDeliveryMethod", value);
                    this._invoiceDeliveryMethod = value;
                    this.RaiseDataMemberChanged("InvoiceDeliveryMethod");
                    this.OnInvoiceDeliveryMethodChanged();
                }
            }
        }

        partial void OnInvoiceDeliveryMethodChanging(string value);
        partial void OnInvoiceDeliveryMethodChanged();
        
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<System.DateTime> PeriodEnd {
            get {
                return this._periodEnd;
            }
            set {
                // Each period bound is set and validated on its own; nothing in these setters
                // compares PeriodEnd with PeriodStart.
                if ((this._periodEnd != value)) {
                    this.OnPeriodEndChanging(value);
                    this.RaiseDataMemberChanging("PeriodEnd");
                    this.ValidateProperty("PeriodEnd", value);
                    this._periodEnd = value;
                    this.RaiseDataMemberChanged("PeriodEnd");
                    this.OnPeriodEndChanged();
                }
            }
        }

        partial void OnPeriodEndChanging(Nullable<System.DateTime> value);
        partial void OnPeriodEndChanged();
        
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<System.DateTime> PeriodStart {
            get {
                return this._periodStart;
            }
            set {
                if ((this._periodStart != value)) {
                    this.OnPeriodStartChanging(value);
                    this.RaiseDataMemberChanging("PeriodStart");
                    this.ValidateProperty("PeriodStart", value);
                    this._periodStart = value;
                    this.RaiseDataMemberChanged("PeriodStart");
                    this.OnPeriodStartChanged();
                }
            }
        }

        partial void OnPeriodStartChanging(Nullable<System.DateTime> value);
        partial void OnPeriodStartChanged();
        
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> ResponsibleEmployeeID {
            get {
                return this._responsibleEmployeeID;
            }
            set {
                // Nullable id: null stands for no responsible employee, distinct from an id of 0.
                if ((this._responsibleEmployeeID != value)) {
                    this.OnResponsibleEmployeeIDChanging(value);
                    this.RaiseDataMemberChanging("ResponsibleEmployeeID");
                    this.ValidateProperty("ResponsibleEmployeeID", value);
                    this._responsibleEmployeeID = value;
                    this.RaiseDataMemberChanged("ResponsibleEmployeeID");
                    this.OnResponsibleEmployeeIDChanged();
                }
            }
        }

        partial void OnResponsibleEmployeeIDChanging(Nullable<int> value);
        partial void OnResponsibleEmployeeIDChanged();
        
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(255)]
        public string ResponsibleEmployeeName {
            get {
                return this._responsibleEmployeeName;
            }
            set {
                if ((this._responsibleEmployeeName != value)) {
                    this.OnResponsibleEmployeeNameChanging(value);
                    this.RaiseDataMemberChanging("ResponsibleEmployeeName");
                    this.ValidateProperty("ResponsibleEmployeeName", value);
                    this._responsibleEmployeeName = value;
                    this.RaiseDataMemberChanged("ResponsibleEmployeeName");
                    this.OnResponsibleEmployeeNameChanged();
                }
            }
        }

        partial void OnResponsibleEmployeeNameChanging(string value);
        partial void OnResponsibleEmployeeNameChanged();
        
        /// <summary>
        /// Unlike ResponsibleEmployeeID this id is a plain int, so an unassigned value reads as 0
        /// rather than null.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int ResponsibleFinancialEmployeeID {
            get {
                return this._responsibleFinancialEmployeeID;
            }
            set {
                if ((this._responsibleFinancialEmployeeID != value)) {
                    this.OnResponsibleFinancialEmployeeIDChanging(value);
                    this.RaiseDataMemberChanging("ResponsibleFinancialEmployeeID");
                    this.ValidateProperty("ResponsibleFinancialEmployeeID", value);
                    this._responsibleFinancialEmployeeID = value;
                    this.RaiseDataMemberChanged("ResponsibleFinancialEmployeeID");
                    this.OnResponsibleFinancialEmployeeIDChanged();
                }
            }
        }

        partial void OnResponsibleFinancialEmployeeIDChanging(int value);
        partial void OnResponsibleFinancialEmployeeIDChanged();
        
        /// <summary>
        /// Entity key, returned by GetIdentity; Editable(false, AllowInitialValue=true) allows a
        /// first value but marks the member read-only after that, and Required plus
        /// StringLength(128) bound its text.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(128)]
        public string SubscriptionNumber {
            get {
                return this._subscriptionNumber;
            }
            set {
                if ((this._subscriptionNumber != value)) {
                    // This setter alone in the class skips RaiseDataMemberChanging and
                    // RaiseDataMemberChanged and raises only PropertyChanged after the store, so
                    // bindings are notified without the data-member change notices the other
                    // setters send.
                    this.OnSubscriptionNumberChanging(value);
                    this.ValidateProperty("SubscriptionNumber", value);
                    this._subscriptionNumber = value;
                    this.RaisePropertyChanged("SubscriptionNumber");
                    this.OnSubscriptionNumberChanged();
                }
            }
        }

        partial void OnSubscriptionNumberChanging(string value);
        partial void OnSubscriptionNumberChanged();
        
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int SubsCustId {
            get {
                return this._subsCustId;
            }
            set {
                if ((this._subsCustId != value)) {
                    this.OnSubsCustIdChanging(value);
                    this.RaiseDataMemberChanging("SubsCustId");
                    this.ValidateProperty("SubsCustId", value);
                    this._subsCustId = value;
                    this.RaiseDataMemberChanged("SubsCustId");
                    this.OnSubsCustIdChanged();
                }
            }
        }

        partial void OnSubsCustIdChanging(int value);
        partial void OnSubsCustIdChanged();

        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int SubsId {
            get {
                return this._subsId;
            }
            set {
                if ((this._subsId != value)) {
                    this.OnSubsIdChanging(value);
                    this.RaiseDataMemberChanging("SubsId");
                    this.ValidateProperty("SubsId", value);
                    this._subsId = value;
                    this.RaiseDataMemberChanged("SubsId");
                    this.OnSubsIdChanged();
                }
            }
        }

        partial void OnSubsIdChanging(int value);
        partial void OnSubsIdChanged();

        /// <summary>
        /// The key string serves as the cache identity; it is null until SubscriptionNumber is
        /// assigned.
        /// </summary>
        public override object GetIdentity() {
            return this._subscriptionNumber;
        }
    }

    /// <summary>
    /// Tag representa la etiqueta o item de la lista de etiquetas disponibles
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.ConversationCenter")]
    public sealed partial class Tag : global::System.ServiceModel.DomainServices.Client.Entity {

        private bool _isActive;
        private string _tagDescription;
        private Nullable<int> _tagId;
        private string _tagName;
        /// <summary>
        /// Created by the TagRef getter on first read; the setter reads the getter first so this
        /// field exists before any Entity assignment.
        /// </summary>
        private EntityRef<TagRef> _tagRef;

        /// <summary>
        /// Si esta activo o no
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public bool IsActive {
            get {
                return this._isActive;
            }
            set {
                if ((this._isActive != value)) {
                    this.OnIsActiveChanging(value);
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                    this.OnIsActiveChanged();
                }
            }
        }

        partial void OnIsActiveChanging(bool value);
        partial void OnIsActiveChanged();
        
        /// <summary>
        /// descripción de la etiqueta
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public string TagDescription {
            get {
                return this._tagDescription;
            }
            set {
                if ((this._tagDescription != value)) {
                    this.OnTagDescriptionChanging(value);
                    this.RaiseDataMemberChanging("TagDescription");
                    this.ValidateProperty("TagDescription", value);
                    this._tagDescription = value;
                    this.RaiseDataMemberChanged("TagDescription");
                    this.OnTagDescriptionChanged();
                }
            }
        }

        partial void OnTagDescriptionChanging(string value);
        partial void OnTagDescriptionChanged();
        
        /// <summary>
        /// Identificador de la etiqueta.
        /// </summary>
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        public Nullable<int> TagId {
            get {
                return this._tagId;
            }
            set {
                // Lifted comparison, so null to null is no change. TagId is also written by the
                // TagRef setter, so linking a TagRef copies that TagRef's TagId into this key.
                if ((this._tagId != value)) {
                    this.OnTagIdChanging(value);
                    this.RaiseDataMemberChanging("TagId");
                    this.ValidateProperty("TagId", value);
                    this._tagId = value;
                    this.RaiseDataMemberChanged("TagId");
                    this.OnTagIdChanged();
                }
            }
        }

        partial void OnTagIdChanging(Nullable<int> value);
        partial void OnTagIdChanged();
        
        /// <summary>
        /// Nombre de la etiqueta
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(50)]
        public string TagName {
            get {
                return this._tagName;
            }
            set {
                if ((this._tagName != value)) {
                    this.OnTagNameChanging(value);
                    this.RaiseDataMemberChanging("TagName");
                    // Required and StringLength(50) are checked on the incoming name, so null,
                    // empty or over-long names are validated before the store.
                    this.ValidateProperty("TagName", value);
                    this._tagName = value;
                    this.RaiseDataMemberChanged("TagName");
                    this.OnTagNameChanged();
                }
            }
        }

        partial void OnTagNameChanging(string value);
        partial void OnTagNameChanged();
        
        /// <summary>
        /// Relación que indica la conexión de unión entre esta tabla y la de etiquetas por conversaciones
        /// </summary>
        [Association("TagRef_Tag", "TagId", "TagId", IsForeignKey=true)]
        public TagRef TagRef {
            get {
                // Builds the EntityRef lazily, passing FilterTagRef so the reference resolves to
                // the TagRef whose TagId equals this Tag's TagId.
                if ((this._tagRef == null)) {
                    this._tagRef = new EntityRef<TagRef>(this, "TagRef", this.FilterTagRef);
                }
                return this._tagRef.Entity;
            }
            set {
                // Reading through the getter both gives the current partner and guarantees _tagRef
                // exists before the Entity assignments below.
                TagRef previous = this.TagRef;
                if ((previous != value)) {
                    this.ValidateProperty("TagRef", value);
                    // Our own side is cleared before telling the old TagRef: its Tag setter calls
                    // back here with null, and because this.TagRef now reads null the callback
                    // sees no change and stops.
                    if ((previous != null)) {
                        this._tagRef.Entity = null;
                        previous.Tag = null;
                    }
                    // Tag holds the foreign key in this association, so TagId follows the linked
                    // TagRef; for example, linking a TagRef whose TagId is 7 makes this TagId 7,
                    // and unlinking resets it to null.
                    if ((value != null)) {
                        this.TagId = value.TagId;
                    }
                    else {
                        this.TagId = default(Nullable<int>);
                    }
                    // The new reference is stored before value.Tag = this runs; that TagRef setter
                    // calls back here with this same value, finds previous already equal to it,
                    // and ends without recursion.
                    this._tagRef.Entity = value;
                    if ((value != null)) {
                        value.Tag = this;
                    }
                    // Only PropertyChanged is raised for the navigation property itself; the data
                    // change travels through the TagId setter called above.
                    this.RaisePropertyChanged("TagRef");
                }
            }
        }

        /// <summary>
        /// Lifted == on two Nullable&lt;int&gt;: equal numbers match, and a Tag with a null TagId
        /// also matches any TagRef whose TagId is null.
        /// </summary>
        private bool FilterTagRef(TagRef entity) {
            return entity.TagId == this.TagId;
        }

        /// <summary>
        /// Boxing a Nullable&lt;int&gt; with no value yields null, so a Tag whose TagId is unset
        /// has a null identity.
        /// </summary>
        public override object GetIdentity() {
            return this._tagId;
        }
    }

    /// <summary>
    /// TagRef es la tabla utilizada para relacionar por cada conversacion los items de la lista de etiquetas disponibles.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.ConversationCenter")]
    public sealed partial class TagRef : global::System.ServiceModel.DomainServices.Client.Entity {

        /// <summary>
        /// _conversation and _tag are created lazily by their getters, the same way Tag builds
        /// _tagRef.
        /// </summary>
        private EntityRef<Conversation> _conversation;
        private Nullable<int> _refId;
        private int _refType;
        private EntityRef<Tag> _tag;
        private Nullable<int> _tagId;
        private int _tagRefId;
        private Nullable<System.DateTime> _updateDate;

        private Nullable<int> _updateResourceId;

        /// <summary>
        /// RefId on this TagRef is the foreign key pointing at Conversation.ConversationId.
        /// </summary>
        [Association("Conversation_TagRef", "RefId", "ConversationId", IsForeignKey=true)]
        public Conversation Conversation {
            get {
                // Lazily built with FilterConversation, so the reference resolves to the
                // Conversation whose ConversationId equals RefId.
                if ((this._conversation == null)) {
                    this._conversation = new EntityRef<Conversation>(this, "Conversation", this.FilterConversation);
                }
                return this._conversation.Entity;
            }
            set {
                Conversation previous = this.Conversation;
                if ((previous != value)) {
                    this.ValidateProperty("Conversation", value);
                    // Detaches from the old Conversation's TagRefs collection so it stops listing
                    // this TagRef; our own reference is cleared first so any call back with null
                    // finds nothing to change.
                    if ((previous != null)) {
                        this._conversation.Entity = null;
                        previous.TagRefs.Remove(this);
                    }
                    if ((value != null)) {
                        // ConversationId is wrapped into Nullable<int>: linking conversation 12
                        // gives RefId 12, and clearing the Conversation sets RefId to null.
                        this.RefId = new Nullable<int>(value.ConversationId);
                    }
                    else {
                        this.RefId = default(Nullable<int>);
                    }
                    // The reference is stored before adding to the new collection, so if that Add
                    // calls back into this setter with the same conversation, previous equals
                    // value and the call does nothing.
                    this._conversation.Entity = value;
                    if ((value != null)) {
                        value.TagRefs.Add(this);
                    }
                    this.RaisePropertyChanged("Conversation");
                }
            }
        }
        
        /// <summary>
        /// Every data property of TagRef carries ConcurrencyCheck and RoundtripOriginal, so
        /// original values travel back with updates.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> RefId {
            get {
                return this._refId;
            }
            set {
                if ((this._refId != value)) {
                    this.OnRefIdChanging(value);
                    this.RaiseDataMemberChanging("RefId");
                    this.ValidateProperty("RefId", value);
                    this._refId = value;
                    this.RaiseDataMemberChanged("RefId");
                    this.OnRefIdChanged();
                }
            }
        }

        partial void OnRefIdChanging(Nullable<int> value);
        partial void OnRefIdChanged();

        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int RefType {
            get {
                return this._refType;
            }
            set {
                if ((this._refType != value)) {
                    this.OnRefTypeChanging(value);
                    this.RaiseDataMemberChanging("RefType");
                    this.ValidateProperty("RefType", value);
                    this._refType = value;
                    this.RaiseDataMemberChanged("RefType");
                    this.OnRefTypeChanged();
                }
            }
        }

        partial void OnRefTypeChanging(int value);
        partial void OnRefTypeChanged();

        /// <summary>
        /// Not marked IsForeignKey: Tag is the foreign-key side, so this setter never writes
        /// TagRef.TagId and the key flows from here into Tag.
        /// </summary>
        [Association("TagRef_Tag", "TagId", "TagId")]
        public Tag Tag {
            get {
                if ((this._tag == null)) {
                    this._tag = new EntityRef<Tag>(this, "Tag", this.FilterTag);
                }
                return this._tag.Entity;
            }
            set {
                Tag previous = this.Tag;
                if ((previous != value)) {
                    this.ValidateProperty("Tag", value);
                    // Clearing our own reference first makes the callback safe: previous.TagRef =
                    // null runs Tag's setter, which calls this.Tag = null, finds Tag already null
                    // and stops; that old Tag's TagId is reset to null on the way.
                    if ((previous != null)) {
                        this._tag.Entity = null;
                        previous.TagRef = null;
                    }
                    // Stored before value.TagRef = this, whose setter copies this TagId into the
                    // Tag (TagId 7 here gives the Tag TagId 7) and then calls back here, where
                    // previous already equals value.
                    this._tag.Entity = value;
                    if ((value != null)) {
                        value.TagRef = this;
                    }
                    this.RaisePropertyChanged("Tag");
                }
            }
        }

        [ConcurrencyCheck()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        public Nullable<int> TagId {
            get {
                return this._tagId;
            }
            set {
                // No partial hooks and no data-member change notices, only PropertyChanged;
                // FilterTag and the Tag-side foreign key both read this value.
                if ((this._tagId != value)) {
                    this.ValidateProperty("TagId", value);
                    this._tagId = value;
                    this.RaisePropertyChanged("TagId");
                }
            }
        }

        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        public int TagRefId {
            get {
                return this._tagRefId;
            }
            set {
                if ((this._tagRefId != value)) {
                    this.OnTagRefIdChanging(value);
                    this.RaiseDataMemberChanging("TagRefId");
                    this.ValidateProperty("TagRefId", value);
                    this._tagRefId = value;
                    this.RaiseDataMemberChanged("TagRefId");
                    this.OnTagRefIdChanged();
                }
            }
        }

        partial void OnTagRefIdChanging(int value);
        partial void OnTagRefIdChanged();
        
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<System.DateTime> UpdateDate {
            get {
                return this._updateDate;
            }
            set {
                if ((this._updateDate != value)) {
                    this.OnUpdateDateChanging(value);
                    this.RaiseDataMemberChanging("UpdateDate");
                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                    this.OnUpdateDateChanged();
                }
            }
        }

        partial void OnUpdateDateChanging(Nullable<System.DateTime> value);
        partial void OnUpdateDateChanged();
        
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> UpdateResourceId {
            get {
                return this._updateResourceId;
            }
            set {
                if ((this._updateResourceId != value)) {
                    this.OnUpdateResourceIdChanging(value);
                    this.RaiseDataMemberChanging("UpdateResourceId");
                    this.ValidateProperty("UpdateResourceId", value);
                    this._updateResourceId = value;
                    this.RaiseDataMemberChanged("UpdateResourceId");
                    this.OnUpdateResourceIdChanged();
                }
            }
        }

        partial void OnUpdateResourceIdChanging(Nullable<int> value);
        partial void OnUpdateResourceIdChanged();
        
        private bool FilterConversation(Conversation entity) {
            // A plain int compared with Nullable<int>: a null RefId makes the result false, so
            // such a TagRef resolves to no Conversation.
            return entity.ConversationId == this.RefId;
        }
        
        private bool FilterTag(Tag entity) {
            // Lifted == on two Nullable<int>, so a null TagId here matches a Tag whose TagId is
            // also null.
            return entity.TagId == this.TagId;
        }

        public override object GetIdentity() {
            // Identity is TagRefId, so TagRefs sharing a TagId stay apart in the client cache.
            return this._tagRefId;
        }
    }
    
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.ConversationCenter")]
    public sealed partial class Task : global::System.ServiceModel.DomainServices.Client.Entity {

        /// <summary>
        /// Non-nullable, so an unassigned end date reads as DateTime.MinValue rather than null.
        /// </summary>
        private System.DateTime _endDate;
        private int _taskId;
        private EntityRef<TaskWithExpiredEndDate> _taskWithExpiredEndDate;
        private EntityRef<TicketsWithExpiredEndDate> _ticketsWithExpiredEndDate;

        /// <summary>
        /// Status code as a short; its meaning is not defined in this type.
        /// </summary>
        private short _tStatus;

        /// <summary>
        /// Every data property of Task carries ConcurrencyCheck and RoundtripOriginal, so original
        /// values go back with updates.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public System.DateTime EndDate {
            get {
                return this._endDate;
            }
            set {
                if ((this._endDate != value)) {
                    this.OnEndDateChanging(value);
                    this.RaiseDataMemberChanging("EndDate");
                    this.ValidateProperty("EndDate", value);
                    this._endDate = value;
                    this.RaiseDataMemberChanged("EndDate");
                    this.OnEndDateChanged();
                }
            }
        }

        partial void OnEndDateChanging(System.DateTime value);
        partial void OnEndDateChanged();
        
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        public int TaskId {
            get {
                return this._taskId;
            }
            set {
                if ((this._taskId != value)) {
                    this.OnTaskIdChanging(value);
                    this.RaiseDataMemberChanging("TaskId");
                    this.ValidateProperty("TaskId", value);
                    this._taskId = value;
                    this.RaiseDataMemberChanged("TaskId");
                    this.OnTaskIdChanged();
                }
            }
        }

        partial void OnTaskIdChanging(int value);
        partial void OnTaskIdChanged();
        
        /// <summary>
        /// Task holds the foreign key here, and it is the same TaskId that serves as this entity's
        /// key.
        /// </summary>
        [Association("TaskWithExpiredEndDate_Task", "TaskId", "TaskId", IsForeignKey=true)]
        public TaskWithExpiredEndDate TaskWithExpiredEndDate {
            get {
                // Lazily built with FilterTaskWithExpiredEndDate, resolving to the record whose
                // TaskId equals this Task's TaskId.
                if ((this._taskWithExpiredEndDate == null)) {
                    this._taskWithExpiredEndDate = new EntityRef<TaskWithExpiredEndDate>(this, "TaskWithExpiredEndDate", this.FilterTaskWithExpiredEndDate);
                }
                return this._taskWithExpiredEndDate.Entity;
            }
            set {
                TaskWithExpiredEndDate previous = this.TaskWithExpiredEndDate;
                if ((previous != value)) {
                    this.ValidateProperty("TaskWithExpiredEndDate", value);
                    // Own reference cleared before previous.Task = null; if that setter calls back
                    // here with null, this.TaskWithExpiredEndDate already reads null and the call
                    // ends.
                    if ((previous != null)) {
                        this._taskWithExpiredEndDate.Entity = null;
                        previous.Task = null;
                    }
                    // Linking copies the other record's TaskId into this key, and clearing resets
                    // it to 0; for example, linking a record with TaskId 5 makes TaskId and
                    // GetIdentity both 5.
                    if ((value != null)) {
                        this.TaskId = value.TaskId;
                    }
                    else {
                        this.TaskId = default(int);
                    }
                    // Stored before value.Task = this, so a call back into this setter with the
                    // same record finds previous equal to value and does nothing.
                    this._taskWithExpiredEndDate.Entity = value;
                    if ((value != null)) {
                        value.Task = this;
                    }
                    this.RaisePropertyChanged("TaskWithExpiredEndDate");
                }
            }
        }

        /// <summary>
        /// Both association setters write the same TaskId, so linking one of them changes the key
        /// that the other's filter compares against.
        /// </summary>
        [Association("TicketsWithExpiredEndDate_Task", "TaskId", "TaskId", IsForeignKey=true)]
        public TicketsWithExpiredEndDate TicketsWithExpiredEndDate {
            get {
                if ((this._ticketsWithExpiredEndDate == null)) {
                    this._ticketsWithExpiredEndDate = new EntityRef<TicketsWithExpiredEndDate>(this, "TicketsWithExpiredEndDate", this.FilterTicketsWithExpiredEndDate);
                }
                return this._ticketsWithExpiredEndDate.Entity;
            }
            set {
                TicketsWithExpiredEndDate previous = this.TicketsWithExpiredEndDate;
                if ((previous != value)) {
                    this.ValidateProperty("TicketsWithExpiredEndDate", value);
                    if ((previous != null)) {
                        this._ticketsWithExpiredEndDate.Entity = null;
                        previous.Task = null;
                    }
                    // Same key copy as the other association: the linked record's TaskId becomes
                    // this Task's TaskId, and clearing it sets 0.
                    if ((value != null)) {
                        this.TaskId = value.TaskId;
                    }
                    else {
                        this.TaskId = default(int);
                    }
                    // Reference stored before the back-link so any callback sees no change and
                    // stops.
                    this._ticketsWithExpiredEndDate.Entity = value;
                    if ((value != null)) {
                        value.Task = this;
                    }
                    this.RaisePropertyChanged("TicketsWithExpiredEndDate");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public short TStatus {
            get {
                return this._tStatus;
            }
            set {
                if ((this._tStatus != value)) {
                    this.OnTStatusChanging(value);
                    this.RaiseDataMemberChanging("TStatus");
                    this.ValidateProperty("TStatus", value);
                    this._tStatus = value;
                    this.RaiseDataMemberChanged("TStatus");
                    this.OnTStatusChanged();
                }
            }
        }

        partial void OnTStatusChanging(short value);
        partial void OnTStatusChanged();
        
        private bool FilterTaskWithExpiredEndDate(TaskWithExpiredEndDate entity) {
            // Both sides are int here, so the match is exact and a Task with TaskId 0 matches only
            // a record with TaskId 0.
            return entity.TaskId == this.TaskId;
        }
        
        private bool FilterTicketsWithExpiredEndDate(TicketsWithExpiredEndDate entity) {
            return entity.TaskId == this.TaskId;
        }

        /// <summary>
        /// Identity is TaskId, which each association setter may overwrite, so linking or clearing
        /// an association changes this value, and clearing makes it 0.
        /// </summary>
        public override object GetIdentity() {
            return this._taskId;
        }
    }
 }
