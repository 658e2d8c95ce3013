/*
 * Client-side entity types for the material settings area, built on the domain services client
 * Entity base so that their values travel as data contracts and their edits are tracked, validated
 * and reported to bindings. Most setters follow one path: compare with the stored value, announce
 * the coming change, validate, store, then announce the change. wbMat and wbMatGrp also hold a
 * lazily built EntityRef to a parent entity, found by matching a foreign-key value, and their
 * navigation setters keep that key and the parent's child collection in step. Each type returns
 * its key field from GetIdentity, which marks which instances count as the same entity.
 */
namespace WorkBook.Server.Services.Setup.MaterialSettings {
    /// <summary>
    /// Entity keyed by MatID whose AID holds a foreign key and drives the Act navigation property.
    /// The Act setter keeps AID, the Act reference and the parent's wbMats collection consistent.
    /// Writing AID directly changes only the stored key, because no code here touches the Act
    /// reference or wbMats from the AID setter.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.MaterialSettings")]
    public sealed class wbMat : global::System.ServiceModel.DomainServices.Client.Entity {
        private System.Nullable<int> _accId;

        /// <summary>
        /// Null until the Act getter first runs. The getter creates it bound to FilterAct, and the
        /// Act setter depends on that getter call having happened before it writes the reference.
        /// </summary>
        private System.ServiceModel.DomainServices.Client.EntityRef<WorkBook.Server.Services.Setup.MaterialSettings.Act> _act;

        private bool _active;

        /// <summary>
        /// Foreign key compared in FilterAct. A value of 0 also results from clearing Act, because
        /// the Act setter writes default(int) when given null.
        /// </summary>
        private int _aid;

        private System.Nullable<decimal> _cost;

        private System.Nullable<int> _currencyId;

        private System.Nullable<decimal> _hrsPerUnit;

        private System.Nullable<decimal> _hrsStartup;

        private System.Nullable<int> _indexNo;

        private string _matDescription;

        /// <summary>
        /// Key value returned by GetIdentity. It is 0 until a value is assigned.
        /// </summary>
        private int _matID;

        private short _matType;

        private System.Nullable<decimal> _minApprAmt;

        private System.Nullable<int> _quoteTransType;

        private System.Nullable<decimal> _sale;

        private System.Nullable<System.DateTime> _updateDate;

        private System.Nullable<int> _updateResId;

        private System.Nullable<int> _updateType;

        private string _vendorItemNumber;

        private System.Nullable<int> _vendorResourceId;

        /// <summary>
        /// All state starts at field defaults: MatID and AID are 0, Active is false, strings and
        /// nullable values are null, and no EntityRef exists yet.
        /// </summary>
        public wbMat() {
        }

        /// <summary>
        /// ConcurrencyCheck together with RoundtripOriginal marks AccId's original value to be sent
        /// back with updates, so the server side can compare it with what it holds. The same pair
        /// of attributes recurs on most data members below.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> AccId {
            get {
                return this._accId;
            }
            set {
                // An equal value returns early and raises no events. For nullable ints the lifted
                // != treats null and 0 as different, so a change from null to 0 raises both
                // events, while a change from null to null raises none.
                if ((this._accId != value)) {
                    // RaiseDataMemberChanging runs before validation and storage, and
                    // RaiseDataMemberChanged runs only after the field holds the new value. This
                    // order lets change tracking note the state before the edit, and listeners on
                    // the second event read the new AccId.
                    this.RaiseDataMemberChanging("AccId");
                    // Checks the incoming value against the property's validation attributes
                    // before the field is overwritten.
                    this.ValidateProperty("AccId", value);
                    this._accId = value;
                    this.RaiseDataMemberChanged("AccId");
                }
            }
        }
        
        /// <summary>
        /// Navigation to the parent Act through the Act_wbMat association, matched on AID on both
        /// sides. It carries no DataMember attribute, so only AID travels in the data contract.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("Act_wbMat", "AID", "AID", IsForeignKey=true)]
        public WorkBook.Server.Services.Setup.MaterialSettings.Act Act {
            get {
                // The EntityRef is built on first access, with FilterAct as the predicate that
                // picks the matching Act.
                if ((this._act == null)) {
                    this._act = new System.ServiceModel.DomainServices.Client.EntityRef<WorkBook.Server.Services.Setup.MaterialSettings.Act>(this, "Act", this.FilterAct);
                }
                // Returns the Act that the EntityRef resolves, or null when no Act matches the
                // current AID.
                return this._act.Entity;
            }
            set {
                // Reading through the getter also guarantees that _act exists before the setter
                // writes _act.Entity further down.
                WorkBook.Server.Services.Setup.MaterialSettings.Act previous = this.Act;
                // Assigning the same Act again, or null over null, does nothing: there is no
                // validation, no key change and no event.
                if ((previous != value)) {
                    this.ValidateProperty("Act", value);
                    // The old link is undone on both sides before the new one is made. The
                    // reference is cleared first, and then this wbMat leaves the previous Act's
                    // wbMats collection.
                    if ((previous != null)) {
                        this._act.Entity = null;
                        previous.wbMats.Remove(this);
                    }
                    // The foreign key follows the new parent. For example, assigning an Act whose
                    // AID is 12 sets AID to 12 through the AID setter, which raises that
                    // property's own change events. Clearing the parent sets AID to 0 instead.
                    if ((value != null)) {
                        this.AID = value.AID;
                    }
                    else {
                        this.AID = default(int);
                    }
                    // The reference is set only after AID has been updated, so the stored key and
                    // FilterAct agree on the parent. This wbMat then joins the new Act's wbMats
                    // collection.
                    this._act.Entity = value;
                    if ((value != null)) {
                        value.wbMats.Add(this);
                    }
                    // Only PropertyChanged is raised for Act. The tracked data-member change is
                    // the one recorded through the AID setter above.
                    this.RaisePropertyChanged("Act");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable bool, so it starts false and has only two states. An unchanged value raises
        /// nothing.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool Active {
            get {
                return this._active;
            }
            set {
                if ((this._active != value)) {
                    this.RaiseDataMemberChanging("Active");
                    this.ValidateProperty("Active", value);
                    this._active = value;
                    this.RaiseDataMemberChanged("Active");
                }
            }
        }
        
        /// <summary>
        /// Written both by callers and by the Act setter. A direct write does not move this wbMat
        /// between Act.wbMats collections.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int AID {
            get {
                return this._aid;
            }
            set {
                if ((this._aid != value)) {
                    this.RaiseDataMemberChanging("AID");
                    this.ValidateProperty("AID", value);
                    this._aid = value;
                    this.RaiseDataMemberChanged("AID");
                }
            }
        }
        
        /// <summary>
        /// Decimal equality ignores scale, so setting 5.00 over 5.0 raises no events. Null and 0
        /// still differ under lifted !=.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<decimal> Cost {
            get {
                return this._cost;
            }
            set {
                if ((this._cost != value)) {
                    this.RaiseDataMemberChanging("Cost");
                    this.ValidateProperty("Cost", value);
                    this._cost = value;
                    this.RaiseDataMemberChanged("Cost");
                }
            }
        }
        
        /// <summary>
        /// Nullable int with no navigation property in this type. Unlike wbMatGrp.CurrencyID,
        /// nothing here ties it to a Currency entity.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> CurrencyId {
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
        /// Same nullable decimal handling as Cost: null stands for no value, and a change of scale
        /// alone is not treated as a change.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<decimal> HrsPerUnit {
            get {
                return this._hrsPerUnit;
            }
            set {
                if ((this._hrsPerUnit != value)) {
                    this.RaiseDataMemberChanging("HrsPerUnit");
                    this.ValidateProperty("HrsPerUnit", value);
                    this._hrsPerUnit = value;
                    this.RaiseDataMemberChanged("HrsPerUnit");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<decimal> HrsStartup {
            get {
                return this._hrsStartup;
            }
            set {
                if ((this._hrsStartup != value)) {
                    this.RaiseDataMemberChanging("HrsStartup");
                    this.ValidateProperty("HrsStartup", value);
                    this._hrsStartup = value;
                    this.RaiseDataMemberChanged("HrsStartup");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> IndexNo {
            get {
                return this._indexNo;
            }
            set {
                if ((this._indexNo != value)) {
                    this.RaiseDataMemberChanging("IndexNo");
                    this.ValidateProperty("IndexNo", value);
                    this._indexNo = value;
                    this.RaiseDataMemberChanged("IndexNo");
                }
            }
        }
        
        /// <summary>
        /// StringLength(200) caps MatDescription when ValidateProperty runs. A null value passes,
        /// because StringLength accepts null and this property has no Required attribute.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string MatDescription {
            get {
                return this._matDescription;
            }
            set {
                // String != compares contents, so assigning an equal string from another instance
                // raises nothing.
                if ((this._matDescription != value)) {
                    this.RaiseDataMemberChanging("MatDescription");
                    this.ValidateProperty("MatDescription", value);
                    this._matDescription = value;
                    this.RaiseDataMemberChanged("MatDescription");
                }
            }
        }
        
        /// <summary>
        /// Entity key and the value that GetIdentity returns. Editable(false,
        /// AllowInitialValue=true) permits only an initial value to be supplied for it.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int MatID {
            get {
                return this._matID;
            }
            set {
                // Unlike the other data members, the key setter skips RaiseDataMemberChanging and
                // RaiseDataMemberChanged. It only validates, stores the value and then raises
                // PropertyChanged.
                if ((this._matID != value)) {
                    this.ValidateProperty("MatID", value);
                    this._matID = value;
                    this.RaisePropertyChanged("MatID");
                }
            }
        }
        
        /// <summary>
        /// Stored as short, so a caller holding an int must cast it explicitly, and values outside
        /// -32768 to 32767 cannot be held.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public short MatType {
            get {
                return this._matType;
            }
            set {
                if ((this._matType != value)) {
                    this.RaiseDataMemberChanging("MatType");
                    this.ValidateProperty("MatType", value);
                    this._matType = value;
                    this.RaiseDataMemberChanged("MatType");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<decimal> MinApprAmt {
            get {
                return this._minApprAmt;
            }
            set {
                if ((this._minApprAmt != value)) {
                    this.RaiseDataMemberChanging("MinApprAmt");
                    this.ValidateProperty("MinApprAmt", value);
                    this._minApprAmt = value;
                    this.RaiseDataMemberChanged("MinApprAmt");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> QuoteTransType {
            get {
                return this._quoteTransType;
            }
            set {
                if ((this._quoteTransType != value)) {
                    this.RaiseDataMemberChanging("QuoteTransType");
                    this.ValidateProperty("QuoteTransType", value);
                    this._quoteTransType = value;
                    this.RaiseDataMemberChanged("QuoteTransType");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<decimal> Sale {
            get {
                return this._sale;
            }
            set {
                if ((this._sale != value)) {
                    this.RaiseDataMemberChanging("Sale");
                    this.ValidateProperty("Sale", value);
                    this._sale = value;
                    this.RaiseDataMemberChanged("Sale");
                }
            }
        }
        
        /// <summary>
        /// DateTime equality compares ticks and ignores Kind. Two values that differ only in Kind
        /// therefore count as equal and raise no events.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<System.DateTime> UpdateDate {
            get {
                return this._updateDate;
            }
            set {
                if ((this._updateDate != value)) {
                    this.RaiseDataMemberChanging("UpdateDate");
                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> UpdateResId {
            get {
                return this._updateResId;
            }
            set {
                if ((this._updateResId != value)) {
                    this.RaiseDataMemberChanging("UpdateResId");
                    this.ValidateProperty("UpdateResId", value);
                    this._updateResId = value;
                    this.RaiseDataMemberChanged("UpdateResId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> UpdateType {
            get {
                return this._updateType;
            }
            set {
                if ((this._updateType != value)) {
                    this.RaiseDataMemberChanging("UpdateType");
                    this.ValidateProperty("UpdateType", value);
                    this._updateType = value;
                    this.RaiseDataMemberChanged("UpdateType");
                }
            }
        }
        
        /// <summary>
        /// Capped at 128 characters by its StringLength attribute, a shorter limit than
        /// MatDescription's 200. Null passes validation.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(128)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string VendorItemNumber {
            get {
                return this._vendorItemNumber;
            }
            set {
                if ((this._vendorItemNumber != value)) {
                    this.RaiseDataMemberChanging("VendorItemNumber");
                    this.ValidateProperty("VendorItemNumber", value);
                    this._vendorItemNumber = value;
                    this.RaiseDataMemberChanged("VendorItemNumber");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> VendorResourceId {
            get {
                return this._vendorResourceId;
            }
            set {
                if ((this._vendorResourceId != value)) {
                    this.RaiseDataMemberChanging("VendorResourceId");
                    this.ValidateProperty("VendorResourceId", value);
                    this._vendorResourceId = value;
                    this.RaiseDataMemberChanged("VendorResourceId");
                }
            }
        }
        
        /// <summary>
        /// Predicate the Act EntityRef uses to choose the parent: an Act matches when its AID
        /// equals this wbMat's current AID. For example, after Act is cleared AID is 0, so only an
        /// Act whose AID is 0 would match.
        /// </summary>
        private bool FilterAct(WorkBook.Server.Services.Setup.MaterialSettings.Act entity) {
            return (entity.AID == this.AID);
        }
        
        /// <summary>
        /// Returns MatID boxed as an int, so two wbMat instances with the same MatID share an
        /// identity. A new instance reports 0 until MatID is set.
        /// </summary>
        public override object GetIdentity() {
            return this._matID;
        }
    }
    
    /// <summary>
    /// Entity keyed by MatGrpID with an optional Currency parent. Unlike wbMat, its foreign key
    /// CurrencyID is nullable, so clearing the parent leaves CurrencyID null rather than 0.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.MaterialSettings")]
    public sealed class wbMatGrp : global::System.ServiceModel.DomainServices.Client.Entity {
        /// <summary>
        /// Created on the first read of Currency and bound to FilterCurrency. It stays null until
        /// then.
        /// </summary>
        private System.ServiceModel.DomainServices.Client.EntityRef<WorkBook.Server.Services.Setup.MaterialSettings.Currency> _currency;

        private System.Nullable<int> _currencyID;

        private int _matGrpID;

        private string _matGrpName;

        public wbMatGrp() {
        }

        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("Currency_wbMatGrp", "CurrencyID", "CurrencyID", IsForeignKey=true)]
        public WorkBook.Server.Services.Setup.MaterialSettings.Currency Currency {
            get {
                if ((this._currency == null)) {
                    this._currency = new System.ServiceModel.DomainServices.Client.EntityRef<WorkBook.Server.Services.Setup.MaterialSettings.Currency>(this, "Currency", this.FilterCurrency);
                }
                return this._currency.Entity;
            }
            set {
                // As in wbMat.Act, reading through the getter creates _currency before the setter
                // writes to it below.
                WorkBook.Server.Services.Setup.MaterialSettings.Currency previous = this.Currency;
                if ((previous != value)) {
                    this.ValidateProperty("Currency", value);
                    // Unlinks this group from the previous Currency's wbMatGrps collection before
                    // linking it to the new Currency.
                    if ((previous != null)) {
                        this._currency.Entity = null;
                        previous.wbMatGrps.Remove(this);
                    }
                    // Assigning a Currency copies its CurrencyID through the CurrencyID setter,
                    // which raises that property's own events. Clearing writes default(int?),
                    // which is null.
                    if ((value != null)) {
                        this.CurrencyID = value.CurrencyID;
                    }
                    else {
                        this.CurrencyID = default(System.Nullable<int>);
                    }
                    // The reference is set only after the key has been updated, and then the group
                    // is added to the new Currency's wbMatGrps collection.
                    this._currency.Entity = value;
                    if ((value != null)) {
                        value.wbMatGrps.Add(this);
                    }
                    this.RaisePropertyChanged("Currency");
                }
            }
        }
        
        /// <summary>
        /// Writing CurrencyID directly changes only the key. The Currency reference and the
        /// wbMatGrps collections change only through the Currency setter.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> CurrencyID {
            get {
                return this._currencyID;
            }
            set {
                if ((this._currencyID != value)) {
                    this.RaiseDataMemberChanging("CurrencyID");
                    this.ValidateProperty("CurrencyID", value);
                    this._currencyID = value;
                    this.RaiseDataMemberChanged("CurrencyID");
                }
            }
        }
        
        /// <summary>
        /// Entity key returned by GetIdentity, editable only as an initial value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int MatGrpID {
            get {
                return this._matGrpID;
            }
            set {
                // Like the other key setters, this one raises only PropertyChanged and skips the
                // data-member change events.
                if ((this._matGrpID != value)) {
                    this.ValidateProperty("MatGrpID", value);
                    this._matGrpID = value;
                    this.RaisePropertyChanged("MatGrpID");
                }
            }
        }
        
        /// <summary>
        /// Required with a custom message, plus StringLength(200). Validation reports a null, empty
        /// or whitespace-only name with that message, and a name longer than 200 characters under
        /// the length rule.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute(ErrorMessage="The MatGrp name field is required")]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string MatGrpName {
            get {
                return this._matGrpName;
            }
            set {
                if ((this._matGrpName != value)) {
                    this.RaiseDataMemberChanging("MatGrpName");
                    this.ValidateProperty("MatGrpName", value);
                    this._matGrpName = value;
                    this.RaiseDataMemberChanged("MatGrpName");
                }
            }
        }
        
        /// <summary>
        /// A Currency matches when its CurrencyID equals this group's current CurrencyID, which the
        /// Currency setter keeps in step with the reference.
        /// </summary>
        private bool FilterCurrency(WorkBook.Server.Services.Setup.MaterialSettings.Currency entity) {
            return (entity.CurrencyID == this.CurrencyID);
        }
        
        /// <summary>
        /// Returns the key boxed as an int. A new group reports 0 until MatGrpID is set.
        /// </summary>
        public override object GetIdentity() {
            return this._matGrpID;
        }
    }
    
    /// <summary>
    /// Entity with a nullable key and two data members. None of its members carry ConcurrencyCheck,
    /// RoundtripOriginal or length limits, so no original values are marked to go back with
    /// updates, and MatDescription is unbounded here, unlike in wbMat.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.MaterialSettings")]
    public sealed class wbMatGrpAvailableMaterialResult : global::System.ServiceModel.DomainServices.Client.Entity {
        private System.Nullable<int> _indexNo;

        private string _matDescription;

        private System.Nullable<int> _matId;

        public wbMatGrpAvailableMaterialResult() {
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IndexNo {
            get {
                return this._indexNo;
            }
            set {
                // Same early return on equal values as the other setters: null to null raises
                // nothing, while null to 0 raises both events.
                if ((this._indexNo != value)) {
                    this.RaiseDataMemberChanging("IndexNo");
                    this.ValidateProperty("IndexNo", value);
                    this._indexNo = value;
                    this.RaiseDataMemberChanged("IndexNo");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MatDescription {
            get {
                return this._matDescription;
            }
            set {
                if ((this._matDescription != value)) {
                    this.RaiseDataMemberChanging("MatDescription");
                    this.ValidateProperty("MatDescription", value);
                    this._matDescription = value;
                    this.RaiseDataMemberChanged("MatDescription");
                }
            }
        }
        
        /// <summary>
        /// Nullable key with no ConcurrencyCheck attribute. It can be supplied only as an initial
        /// value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> MatId {
            get {
                return this._matId;
            }
            set {
                // Raises only PropertyChanged, as the other key setters do.
                if ((this._matId != value)) {
                    this.ValidateProperty("MatId", value);
                    this._matId = value;
                    this.RaisePropertyChanged("MatId");
                }
            }
        }
        
        /// <summary>
        /// Boxing a null int? gives a null reference, so an instance whose MatId is unset reports a
        /// null identity. Otherwise the result is the boxed int.
        /// </summary>
        public override object GetIdentity() {
            return this._matId;
        }
    }
}
namespace WorkBook.Server.Services.Setup.MaterialSettings {
    /// <summary>
    /// Entity keyed by ResourceId that holds a name, type, sort position and flags. ToString gives
    /// ResourceName, so any display that falls back on ToString shows the name.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.MaterialSettings")]
    public sealed class ResourceListSimple : global::System.ServiceModel.DomainServices.Client.Entity {
        private bool _isActive;

        private int _resourceId;

        private string _resourceName;

        private short _resourceType;

        private int _sortIndex;

        private int _useAsVendor;

        public ResourceListSimple() {
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool IsActive {
            get {
                return this._isActive;
            }
            set {
                // Non-nullable bool starting false. An unchanged value raises no events.
                if ((this._isActive != value)) {
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }
        
        /// <summary>
        /// DatabaseGenerated(Identity) marks ResourceId as assigned by the database on insert.
        /// Together with Editable(false, AllowInitialValue=true), the client supplies at most an
        /// initial value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int ResourceId {
            get {
                return this._resourceId;
            }
            set {
                // Validates and stores the key, then raises only PropertyChanged, without the
                // data-member change events.
                if ((this._resourceId != value)) {
                    this.ValidateProperty("ResourceId", value);
                    this._resourceId = value;
                    this.RaisePropertyChanged("ResourceId");
                }
            }
        }
        
        /// <summary>
        /// Required and StringLength(257): validation rejects a null, empty or whitespace-only
        /// name, and any name longer than 257 characters.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(257)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string ResourceName {
            get {
                return this._resourceName;
            }
            set {
                if ((this._resourceName != value)) {
                    this.RaiseDataMemberChanging("ResourceName");
                    this.ValidateProperty("ResourceName", value);
                    this._resourceName = value;
                    this.RaiseDataMemberChanged("ResourceName");
                }
            }
        }
        
        /// <summary>
        /// Stored as short, so int values need an explicit cast by the caller.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public short ResourceType {
            get {
                return this._resourceType;
            }
            set {
                if ((this._resourceType != value)) {
                    this.RaiseDataMemberChanging("ResourceType");
                    this.ValidateProperty("ResourceType", value);
                    this._resourceType = value;
                    this.RaiseDataMemberChanged("ResourceType");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable int that starts at 0 for a new instance.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int SortIndex {
            get {
                return this._sortIndex;
            }
            set {
                if ((this._sortIndex != value)) {
                    this.RaiseDataMemberChanging("SortIndex");
                    this.ValidateProperty("SortIndex", value);
                    this._sortIndex = value;
                    this.RaiseDataMemberChanged("SortIndex");
                }
            }
        }
        
        /// <summary>
        /// Held as int, so any integer value is accepted. No attribute here limits it to particular
        /// values.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int UseAsVendor {
            get {
                return this._useAsVendor;
            }
            set {
                if ((this._useAsVendor != value)) {
                    this.RaiseDataMemberChanging("UseAsVendor");
                    this.ValidateProperty("UseAsVendor", value);
                    this._useAsVendor = value;
                    this.RaiseDataMemberChanged("UseAsVendor");
                }
            }
        }
        
        /// <summary>
        /// Returns ResourceId boxed as an int, so instances with the same ResourceId share an
        /// identity.
        /// </summary>
        public override object GetIdentity() {
            return this._resourceId;
        }
        
        /// <summary>
        /// Returns ResourceName as stored.
        /// </summary>
        public override string ToString() {
            return this.ResourceName;
        }
    }
}
