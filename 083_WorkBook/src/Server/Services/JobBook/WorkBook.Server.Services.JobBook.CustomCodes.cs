/*
 * Client-side RIA Services entities for a job book service: custom codes, their types and
 * references, customer contacts, products and per-customer settings. Each data property setter
 * returns early on an equal value; otherwise it raises a data-member changing notice, validates
 * the value against its attributes, stores it and raises a changed notice, in that order.
 * CustomCode and CustomCodeReference each hold a lazily built reference to a CustomCodeType, and
 * CustomCodeType holds the matching child collections. The reference setters and the collection
 * attach and detach callbacks keep the foreign key, the reference and the parent collection in
 * step. Each entity reports a single key field as its identity.
 */
namespace WorkBook.Server.Services.JobBook {
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// A custom code value typed by a CustomCodeType through CodeId; ReferenceId and ReferenceType
    /// are stored and sent as plain integers with no association in this class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook")]
    public sealed class CustomCode : Entity {
        
        private int _codeId;
        
        /// <summary>
        /// Created on first read of CustomCodeType, not in the constructor; the setter reads
        /// through the getter so this reference exists before its Entity is assigned.
        /// </summary>
        private EntityRef<CustomCodeType> _customCodeType;
        
        private int _id;
        
        private int _referenceId;
        
        private int _referenceType;
        
        private string _value;
        
        public CustomCode() {
        }
        
        /// <summary>
        /// Foreign key to CustomCodeType.Id; marked for concurrency checks and round-tripping, so
        /// its original value travels back with updates alongside the current one.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        [ConcurrencyCheck()]
        public int CodeId {
            get {
                return this._codeId;
            }
            set {
                // Equal values return early, so a no-op assignment raises neither the changing nor
                // the changed notice.
                if ((this._codeId != value)) {
                    // The changing notice comes before validation and the write, so the prior
                    // value is still in place when it is raised.
                    this.RaiseDataMemberChanging("CodeId");
                    this.ValidateProperty("CodeId", value);
                    this._codeId = value;
                    this.RaiseDataMemberChanged("CodeId");
                }
            }
        }
        
        /// <summary>
        /// Navigation to the owning type; the association pairs CodeId here with Id on
        /// CustomCodeType, and IsForeignKey marks this side as the one holding the key.
        /// </summary>
        [Association("CustomCodeType_CustomCode", "CodeId", "Id", IsForeignKey=true)]
        public CustomCodeType CustomCodeType {
            get {
                if ((this._customCodeType == null)) {
                    // FilterCustomCodeType tells the reference which loaded CustomCodeType matches
                    // the current CodeId.
                    this._customCodeType = new EntityRef<CustomCodeType>(this, "CustomCodeType", this.FilterCustomCodeType);
                }
                return this._customCodeType.Entity;
            }
            set {
                // Reading through the getter both fetches the current parent and guarantees
                // _customCodeType is built before its Entity is set below.
                CustomCodeType previous = this.CustomCodeType;
                if ((previous != value)) {
                    this.ValidateProperty("CustomCodeType", value);
                    if ((previous != null)) {
                        // Clearing the reference before Remove means that when the old parent's
                        // detach callback sets CustomCodeType to null, the re-entrant setter finds
                        // it already null and does nothing.
                        this._customCodeType.Entity = null;
                        previous.CustomCodes.Remove(this);
                    }
                    // Example: moving a code from a type with Id 3 to one with Id 5 changes CodeId
                    // from 3 to 5 here; assigning null instead sets CodeId to 0.
                    if ((value != null)) {
                        this.CodeId = value.Id;
                    }
                    else {
                        this.CodeId = default(int);
                    }
                    // The reference is set before the add below, so when the new parent's attach
                    // callback sets CustomCodeType back to that same type, previous equals value
                    // and the re-entrant setter stops.
                    this._customCodeType.Entity = value;
                    if ((value != null)) {
                        value.CustomCodes.Add(this);
                    }
                    // Only a plain property-changed notice here; the tracked data-member change
                    // happens through the CodeId assignment above.
                    this.RaisePropertyChanged("CustomCodeType");
                }
            }
        }
        
        /// <summary>
        /// Key and identity of the code; database-generated and not editable beyond its initial
        /// value, so it is set when the entity is created or loaded.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [DataMember()]
        [Key()]
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ID {
            get {
                return this._id;
            }
            // Key setters validate and raise only a property-changed notice, without the
            // data-member changing and changed pair the other members use.
            set {
                if ((this._id != value)) {
                    this.ValidateProperty("ID", value);
                    this._id = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        /// <summary>
        /// Stored and round-tripped as a plain integer; nothing in this class resolves it to
        /// another entity.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        [ConcurrencyCheck()]
        public int ReferenceId {
            get {
                return this._referenceId;
            }
            set {
                if ((this._referenceId != value)) {
                    this.RaiseDataMemberChanging("ReferenceId");
                    this.ValidateProperty("ReferenceId", value);
                    this._referenceId = value;
                    this.RaiseDataMemberChanged("ReferenceId");
                }
            }
        }
        
        [RoundtripOriginal()]
        [DataMember()]
        [ConcurrencyCheck()]
        public int ReferenceType {
            get {
                return this._referenceType;
            }
            set {
                if ((this._referenceType != value)) {
                    this.RaiseDataMemberChanging("ReferenceType");
                    this.ValidateProperty("ReferenceType", value);
                    this._referenceType = value;
                    this.RaiseDataMemberChanged("ReferenceType");
                }
            }
        }
        
        [RoundtripOriginal()]
        [DataMember()]
        [ConcurrencyCheck()]
        public string Value {
            get {
                return this._value;
            }
            set {
                if ((this._value != value)) {
                    this.RaiseDataMemberChanging("Value");
                    this.ValidateProperty("Value", value);
                    this._value = value;
                    this.RaiseDataMemberChanged("Value");
                }
            }
        }
        
        /// <summary>
        /// Matches a candidate type by comparing its Id with the current CodeId, so after CodeId
        /// changes the reference resolves to the type with the new key.
        /// </summary>
        private bool FilterCustomCodeType(CustomCodeType entity) {
            return (entity.Id == this.CodeId);
        }
        
        /// <summary>
        /// Identity is the ID key field alone.
        /// </summary>
        public override object GetIdentity() {
            return _id;
        }
    }

    /// <summary>
    /// Links a CustomCodeType to a ReferenceType value through CustomCodeTypeId; the parent-link
    /// logic mirrors CustomCode but maintains CustomCodeReferences on the type.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook")]
    public sealed class CustomCodeReference : Entity {
        
        private EntityRef<CustomCodeType> _customCodeType;
        
        private int _customCodeTypeId;
        
        private int _id;
        
        private int _referenceType;
        
        public CustomCodeReference() {
        }
        
        [Association("CustomCodeType_CustomCodeReference", "CustomCodeTypeId", "Id", IsForeignKey=true)]
        public CustomCodeType CustomCodeType {
            get {
                if ((this._customCodeType == null)) {
                    this._customCodeType = new EntityRef<CustomCodeType>(this, "CustomCodeType", this.FilterCustomCodeType);
                }
                return this._customCodeType.Entity;
            }
            set {
                // Same order as in CustomCode: detach from the old type, set CustomCodeTypeId (0
                // for null), set the reference, then add to the new type's CustomCodeReferences so
                // the re-entrant attach callback finds no change.
                CustomCodeType previous = this.CustomCodeType;
                if ((previous != value)) {
                    this.ValidateProperty("CustomCodeType", value);
                    if ((previous != null)) {
                        this._customCodeType.Entity = null;
                        previous.CustomCodeReferences.Remove(this);
                    }
                    if ((value != null)) {
                        this.CustomCodeTypeId = value.Id;
                    }
                    else {
                        this.CustomCodeTypeId = default(int);
                    }
                    this._customCodeType.Entity = value;
                    if ((value != null)) {
                        value.CustomCodeReferences.Add(this);
                    }
                    this.RaisePropertyChanged("CustomCodeType");
                }
            }
        }
        
        [RoundtripOriginal()]
        [DataMember()]
        [ConcurrencyCheck()]
        public int CustomCodeTypeId {
            get {
                return this._customCodeTypeId;
            }
            set {
                if ((this._customCodeTypeId != value)) {
                    this.RaiseDataMemberChanging("CustomCodeTypeId");
                    this.ValidateProperty("CustomCodeTypeId", value);
                    this._customCodeTypeId = value;
                    this.RaiseDataMemberChanged("CustomCodeTypeId");
                }
            }
        }
        
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [DataMember()]
        [Key()]
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Id {
            get {
                return this._id;
            }
            set {
                // As with the other keys, only a property-changed notice is raised, not the
                // data-member pair.
                if ((this._id != value)) {
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        [RoundtripOriginal()]
        [DataMember()]
        [ConcurrencyCheck()]
        public int ReferenceType {
            get {
                return this._referenceType;
            }
            set {
                if ((this._referenceType != value)) {
                    this.RaiseDataMemberChanging("ReferenceType");
                    this.ValidateProperty("ReferenceType", value);
                    this._referenceType = value;
                    this.RaiseDataMemberChanged("ReferenceType");
                }
            }
        }
        
        /// <summary>
        /// Resolves the reference by comparing each candidate's Id with CustomCodeTypeId.
        /// </summary>
        private bool FilterCustomCodeType(CustomCodeType entity) {
            return (entity.Id == this.CustomCodeTypeId);
        }
        
        /// <summary>
        /// Identity is the Id key field alone.
        /// </summary>
        public override object GetIdentity() {
            return _id;
        }
    }
    
    /// <summary>
    /// One kind of custom code, owning two child collections: the CustomCode values and the
    /// CustomCodeReference rows whose foreign keys equal its Id.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook")]
    public sealed class CustomCodeType : Entity {
        
        private string _codeName;
        
        private EntityCollection<CustomCodeReference> _customCodeReferences;
        
        private EntityCollection<CustomCode> _customCodes;
        
        private string _defaultValue;
        
        private int _id;
        
        private int _referenceType;
        
        private Nullable<int> _valueType;
        
        public CustomCodeType() {
        }
        
        /// <summary>
        /// Limited to 200 characters, checked by ValidateProperty before the new name is stored;
        /// also what ToString returns.
        /// </summary>
        [StringLength(200)]
        [RoundtripOriginal()]
        [DataMember()]
        [ConcurrencyCheck()]
        public string CodeName {
            get {
                return this._codeName;
            }
            set {
                if ((this._codeName != value)) {
                    this.RaiseDataMemberChanging("CodeName");
                    this.ValidateProperty("CodeName", value);
                    this._codeName = value;
                    this.RaiseDataMemberChanged("CodeName");
                }
            }
        }
        
        /// <summary>
        /// One-to-many side of the reference association: Id here pairs with CustomCodeTypeId on
        /// each child, and the collection is built on first read with a filter plus attach and
        /// detach callbacks.
        /// </summary>
        [Association("CustomCodeType_CustomCodeReference", "Id", "CustomCodeTypeId")]
        public EntityCollection<CustomCodeReference> CustomCodeReferences {
            get {
                if ((this._customCodeReferences == null)) {
                    this._customCodeReferences = new EntityCollection<CustomCodeReference>(this, "CustomCodeReferences", this.FilterCustomCodeReferences, this.AttachCustomCodeReferences, this.DetachCustomCodeReferences);
                }
                return this._customCodeReferences;
            }
        }
        
        /// <summary>
        /// One-to-many side of the code association, pairing Id here with CodeId on each
        /// CustomCode; built lazily like CustomCodeReferences.
        /// </summary>
        [Association("CustomCodeType_CustomCode", "Id", "CodeId")]
        public EntityCollection<CustomCode> CustomCodes {
            get {
                if ((this._customCodes == null)) {
                    this._customCodes = new EntityCollection<CustomCode>(this, "CustomCodes", this.FilterCustomCodes, this.AttachCustomCodes, this.DetachCustomCodes);
                }
                return this._customCodes;
            }
        }
        
        [RoundtripOriginal()]
        [DataMember()]
        [ConcurrencyCheck()]
        public string DefaultValue {
            get {
                return this._defaultValue;
            }
            set {
                if ((this._defaultValue != value)) {
                    this.RaiseDataMemberChanging("DefaultValue");
                    this.ValidateProperty("DefaultValue", value);
                    this._defaultValue = value;
                    this.RaiseDataMemberChanged("DefaultValue");
                }
            }
        }
        
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [DataMember()]
        [Key()]
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Id {
            get {
                return this._id;
            }
            set {
                if ((this._id != value)) {
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        /// <summary>
        /// Unlike the other data members of this type it carries no ConcurrencyCheck attribute,
        /// though its original value is still round-tripped.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        public int ReferenceType {
            get {
                return this._referenceType;
            }
            set {
                if ((this._referenceType != value)) {
                    this.RaiseDataMemberChanging("ReferenceType");
                    this.ValidateProperty("ReferenceType", value);
                    this._referenceType = value;
                    this.RaiseDataMemberChanged("ReferenceType");
                }
            }
        }
        
        /// <summary>
        /// Nullable, so a type may have no value type; the lifted != treats null and a number as
        /// different and two nulls as equal, so assigning null twice raises notices only once.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        [ConcurrencyCheck()]
        public Nullable<int> ValueType {
            get {
                return this._valueType;
            }
            set {
                if ((this._valueType != value)) {
                    this.RaiseDataMemberChanging("ValueType");
                    this.ValidateProperty("ValueType", value);
                    this._valueType = value;
                    this.RaiseDataMemberChanged("ValueType");
                }
            }
        }
        
        /// <summary>
        /// Attach callback for CustomCodeReferences; pointing the child's CustomCodeType at this
        /// type sets its CustomCodeTypeId to this Id through that setter.
        /// </summary>
        private void AttachCustomCodeReferences(CustomCodeReference entity) {
            entity.CustomCodeType = this;
        }
        
        /// <summary>
        /// Detach callback; setting the child's reference to null resets its CustomCodeTypeId to 0.
        /// </summary>
        private void DetachCustomCodeReferences(CustomCodeReference entity) {
            entity.CustomCodeType = null;
        }
        
        /// <summary>
        /// Selects children by foreign key, e.g. a reference with CustomCodeTypeId 7 belongs to the
        /// type with Id 7.
        /// </summary>
        private bool FilterCustomCodeReferences(CustomCodeReference entity) {
            return (entity.CustomCodeTypeId == this.Id);
        }
        
        /// <summary>
        /// Attach callback for CustomCodes; the child's setter copies this Id into its CodeId and
        /// links it here.
        /// </summary>
        private void AttachCustomCodes(CustomCode entity) {
            entity.CustomCodeType = this;
        }
        
        /// <summary>
        /// Detach callback; the child's setter resets its CodeId to 0.
        /// </summary>
        private void DetachCustomCodes(CustomCode entity) {
            entity.CustomCodeType = null;
        }
        
        /// <summary>
        /// Selects codes whose CodeId equals this Id.
        /// </summary>
        private bool FilterCustomCodes(CustomCode entity) {
            return (entity.CodeId == this.Id);
        }
        
        public override object GetIdentity() {
            return _id;
        }
        
        /// <summary>
        /// Returns CodeName as is, which is null until a name is set or loaded.
        /// </summary>
        public override string ToString() {
            return this.CodeName;
        }
    }

    /// <summary>
    /// A contact keyed by RessId with three required string fields and no associations.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook")]
    public sealed class CustomerContact : Entity {
        
        private int _ressId;
        
        private string _ressNavn;
        
        private string _tel1;
        
        private string _telMobil;
        
        public CustomerContact() {
        }
        
        /// <summary>
        /// Key and identity of the contact; not editable beyond its initial value, and its setter
        /// raises only a property-changed notice.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [DataMember()]
        [ConcurrencyCheck()]
        public int RessId {
            get {
                return this._ressId;
            }
            set {
                if ((this._ressId != value)) {
                    this.ValidateProperty("RessId", value);
                    this._ressId = value;
                    this.RaisePropertyChanged("RessId");
                }
            }
        }
        
        /// <summary>
        /// Required, so ValidateProperty rejects a null or empty value before it is stored;
        /// ToString returns this field.
        /// </summary>
        [Required()]
        [RoundtripOriginal()]
        [DataMember()]
        [ConcurrencyCheck()]
        public string RessNavn {
            get {
                return this._ressNavn;
            }
            set {
                if ((this._ressNavn != value)) {
                    this.RaiseDataMemberChanging("RessNavn");
                    this.ValidateProperty("RessNavn", value);
                    this._ressNavn = value;
                    this.RaiseDataMemberChanged("RessNavn");
                }
            }
        }
        
        /// <summary>
        /// Required like RessNavn; the validation runs before the field is written.
        /// </summary>
        [Required()]
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string Tel1 {
            get {
                return this._tel1;
            }
            set {
                if ((this._tel1 != value)) {
                    this.RaiseDataMemberChanging("Tel1");
                    this.ValidateProperty("Tel1", value);
                    this._tel1 = value;
                    this.RaiseDataMemberChanged("Tel1");
                }
            }
        }
        
        [Required()]
        [RoundtripOriginal()]
        [DataMember()]
        [ConcurrencyCheck()]
        public string TelMobil {
            get {
                return this._telMobil;
            }
            set {
                if ((this._telMobil != value)) {
                    this.RaiseDataMemberChanging("TelMobil");
                    this.ValidateProperty("TelMobil", value);
                    this._telMobil = value;
                    this.RaiseDataMemberChanged("TelMobil");
                }
            }
        }
        
        /// <summary>
        /// Identity is RessId alone.
        /// </summary>
        public override object GetIdentity() {
            return _ressId;
        }
        
        public override string ToString() {
            return RessNavn;
        }
    }
    
    /// <summary>
    /// A product keyed by ProductId with a required name.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook")]
    public sealed class CustomerProduct : Entity {
        
        private int _productId;
        
        private string _productName;
        
        public CustomerProduct() {
        }
        
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [DataMember()]
        [Key()]
        [ConcurrencyCheck()]
        public int ProductId {
            get {
                return this._productId;
            }
            set {
                if ((this._productId != value)) {
                    this.ValidateProperty("ProductId", value);
                    this._productId = value;
                    this.RaisePropertyChanged("ProductId");
                }
            }
        }
        
        /// <summary>
        /// Required, so a null or empty name fails validation before being stored.
        /// </summary>
        [Required()]
        [RoundtripOriginal()]
        [DataMember()]
        [ConcurrencyCheck()]
        public string ProductName {
            get {
                return this._productName;
            }
            set {
                if ((this._productName != value)) {
                    this.RaiseDataMemberChanging("ProductName");
                    this.ValidateProperty("ProductName", value);
                    this._productName = value;
                    this.RaiseDataMemberChanged("ProductName");
                }
            }
        }
        
        public override object GetIdentity() {
            return _productId;
        }
        
        /// <summary>
        /// Returns an empty string instead of null when ProductName is null or empty, so callers
        /// always get a non-null string.
        /// </summary>
        public override string ToString() {
            if (!string.IsNullOrEmpty(this.ProductName)) {
                return this.ProductName;
            }
            return string.Empty;
        }
    }
    
    /// <summary>
    /// Per-customer settings keyed by CustId, holding two invoice flags.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook")]
    public sealed class CustSetting : Entity {
        
        private int _custId;
        
        private bool _invoiceAllowEditExtExpFactor;
        
        private bool _invoiceAllowEditTimeSale;
        
        public CustSetting() {
        }
        
        /// <summary>
        /// Key and identity of the settings; editable only as an initial value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int CustId {
            get {
                return this._custId;
            }
            set {
                if ((this._custId != value)) {
                    this.ValidateProperty("CustId", value);
                    this._custId = value;
                    this.RaisePropertyChanged("CustId");
                }
            }
        }
        
        /// <summary>
        /// Booleans start as false until set or loaded; assigning the current value raises no
        /// notices.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public bool InvoiceAllowEditExtExpFactor {
            get {
                return this._invoiceAllowEditExtExpFactor;
            }
            set {
                if ((this._invoiceAllowEditExtExpFactor != value)) {
                    this.RaiseDataMemberChanging("InvoiceAllowEditExtExpFactor");
                    this.ValidateProperty("InvoiceAllowEditExtExpFactor", value);
                    this._invoiceAllowEditExtExpFactor = value;
                    this.RaiseDataMemberChanged("InvoiceAllowEditExtExpFactor");
                }
            }
        }
        
        [RoundtripOriginal()]
        [DataMember()]
        [ConcurrencyCheck()]
        public bool InvoiceAllowEditTimeSale {
            get {
                return this._invoiceAllowEditTimeSale;
            }
            set {
                if ((this._invoiceAllowEditTimeSale != value)) {
                    this.RaiseDataMemberChanging("InvoiceAllowEditTimeSale");
                    this.ValidateProperty("InvoiceAllowEditTimeSale", value);
                    this._invoiceAllowEditTimeSale = value;
                    this.RaiseDataMemberChanged("InvoiceAllowEditTimeSale");
                }
            }
        }
        
        /// <summary>
        /// Identity is CustId alone.
        /// </summary>
        public override object GetIdentity() {
            return _custId;
        }
    }
}
