namespace WorkBook.Server.Services.Setup.PriceList {
    /// <summary>
    /// ActSidebar is a client-side RIA Services entity that holds one row of activity data, keyed
    /// by AID. The DataContract namespace must match the one the service serializes with, or the
    /// fields will not map on transfer. Every data member except AID has ConcurrencyCheck and
    /// RoundtripOriginal. On submit, the value first loaded is therefore sent back alongside the
    /// current one.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.PriceList")]
    public sealed class ActSidebar : global::System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Backing field for ActGrpCd. The property's StringLength(8) attribute makes a 9-character
        /// code fail when ValidateProperty checks it, while an 8-character code passes.
        /// </summary>
        private string _actGrpCd;
        
        private string _actTxt;
        
        /// <summary>
        /// Backing field for the key. GetIdentity returns it, so the client's entity tracking
        /// matches ActSidebar instances by this number.
        /// </summary>
        private int _aid;
        
        private bool _allowExpReg;
        
        private bool _allowMatReg;
        
        private bool _allowMileage;
        
        private bool _allowTimeReg;
        
        private string _aShortName;
        
        private bool _invoiceOnAccountEnabled;
        
        private bool _isActive;
        
        private bool _isTravelTime;
        
        /// <summary>
        /// Nullable decimal, so null and 0 are distinct values. Changing null to 0m passes the
        /// setter's inequality check and raises notifications, while null to null does not.
        /// </summary>
        private global::System.Nullable<decimal> _matSale;
        
        private global::System.Nullable<decimal> _matSaleIC;
        
        /// <summary>
        /// PID is a plain int, unlike PostId. An instance that was never assigned holds 0 here, not
        /// null.
        /// </summary>
        private int _pid;
        
        private global::System.Nullable<int> _postId;
        
        private bool _suppTxtRequested;
        
        private global::System.Nullable<int> _timeRegCostMethod;
        
        private global::System.Nullable<decimal> _tSaleIC;
        
        /// <summary>
        /// Nullable timestamp. The setter compares DateTime values by ticks only, so the Kind of
        /// the value takes no part in the inequality check.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _updateDate;
        
        private global::System.Nullable<int> _updateResId;
        
        private global::System.Nullable<int> _updateType;
        
        private bool _vAT;
        
        /// <summary>
        /// The constructor sets nothing, so a new instance starts with language defaults. Strings
        /// are null, flags false, AID and PID 0, and every nullable member null, until the
        /// properties are assigned or the entity is filled from a response.
        /// </summary>
        public ActSidebar() {
        }
        
        /// <summary>
        /// Gets or sets the 'ActGrpCd' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(8)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string ActGrpCd {
            get {
                return this._actGrpCd;
            }
            set {
                // The inequality guard makes a write of the current value a no-op. For example,
                // assigning "AB" when the field already holds "AB" raises no events, runs no
                // validation and records no change.
                if ((this._actGrpCd != value)) {
                    // Changing is raised before anything is stored, so the entity's change
                    // tracking can still see the value about to be replaced. Changed is raised
                    // only after the field holds the new value.
                    this.RaiseDataMemberChanging("ActGrpCd");
                    // Validation runs on the incoming value before assignment. The StringLength(8)
                    // limit is therefore checked against what the caller passed, not against the
                    // old field contents.
                    this.ValidateProperty("ActGrpCd", value);
                    this._actGrpCd = value;
                    this.RaiseDataMemberChanged("ActGrpCd");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ActTxt' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string ActTxt {
            get {
                return this._actTxt;
            }
            set {
                // ActTxt has no StringLength attribute, so ValidateProperty has no length limit to
                // apply here. ToString also reads this value.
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
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int AID {
            // Plain read of the key field. Unlike the other members, it is never computed.
            get {
                return this._aid;
            }
            // This key setter differs from every other setter in ActSidebar. It skips
            // RaiseDataMemberChanging and RaiseDataMemberChanged and raises only
            // RaisePropertyChanged after storing. Editable(false, AllowInitialValue=true) marks
            // AID as settable only as an initial value.
            set {
                // The same guard as the other setters applies: assigning the current AID, such as
                // 0 on a new instance, does nothing.
                if ((this._aid != value)) {
                    this.ValidateProperty("AID", value);
                    this._aid = value;
                    this.RaisePropertyChanged("AID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AllowExpReg' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool AllowExpReg {
            get {
                return this._allowExpReg;
            }
            set {
                // A bool comparison: assigning true when the flag is already true returns without
                // validation or notifications. Only a real flip from false to true, or back,
                // proceeds.
                if ((this._allowExpReg != value)) {
                    this.RaiseDataMemberChanging("AllowExpReg");
                    this.ValidateProperty("AllowExpReg", value);
                    this._allowExpReg = value;
                    this.RaiseDataMemberChanged("AllowExpReg");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AllowMatReg' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool AllowMatReg {
            get {
                return this._allowMatReg;
            }
            set {
                // The same change-guard pattern applies to AllowMatReg. A repeated assignment of
                // the same flag leaves change tracking untouched.
                if ((this._allowMatReg != value)) {
                    this.RaiseDataMemberChanging("AllowMatReg");
                    this.ValidateProperty("AllowMatReg", value);
                    this._allowMatReg = value;
                    this.RaiseDataMemberChanged("AllowMatReg");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AllowMileage' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool AllowMileage {
            get {
                return this._allowMileage;
            }
            set {
                // The guard for AllowMileage. Because the field defaults to false, setting false
                // on a fresh instance is a no-op.
                if ((this._allowMileage != value)) {
                    this.RaiseDataMemberChanging("AllowMileage");
                    this.ValidateProperty("AllowMileage", value);
                    this._allowMileage = value;
                    this.RaiseDataMemberChanged("AllowMileage");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AllowTimeReg' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool AllowTimeReg {
            get {
                return this._allowTimeReg;
            }
            set {
                // The guard for AllowTimeReg. Only an actual transition raises the Changing and
                // Changed pair around the store.
                if ((this._allowTimeReg != value)) {
                    this.RaiseDataMemberChanging("AllowTimeReg");
                    this.ValidateProperty("AllowTimeReg", value);
                    this._allowTimeReg = value;
                    this.RaiseDataMemberChanged("AllowTimeReg");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AShortName' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string AShortName {
            get {
                return this._aShortName;
            }
            set {
                // AShortName is limited by StringLength(50). A 51-character name fails in
                // ValidateProperty, and a 50-character one passes.
                if ((this._aShortName != value)) {
                    this.RaiseDataMemberChanging("AShortName");
                    this.ValidateProperty("AShortName", value);
                    this._aShortName = value;
                    this.RaiseDataMemberChanged("AShortName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'InvoiceOnAccountEnabled' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool InvoiceOnAccountEnabled {
            get {
                return this._invoiceOnAccountEnabled;
            }
            set {
                // The guard for InvoiceOnAccountEnabled. As with the other flags, only a real
                // change reaches validation and tracking.
                if ((this._invoiceOnAccountEnabled != value)) {
                    this.RaiseDataMemberChanging("InvoiceOnAccountEnabled");
                    this.ValidateProperty("InvoiceOnAccountEnabled", value);
                    this._invoiceOnAccountEnabled = value;
                    this.RaiseDataMemberChanged("InvoiceOnAccountEnabled");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IsActive' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool IsActive {
            get {
                return this._isActive;
            }
            set {
                // The guard for IsActive. Repeated writes of the same state do not mark the entity
                // as changed.
                if ((this._isActive != value)) {
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IsTravelTime' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool IsTravelTime {
            get {
                return this._isTravelTime;
            }
            set {
                // The guard for IsTravelTime. The order of Changing, validate, store and Changed
                // is the same as in the other data members.
                if ((this._isTravelTime != value)) {
                    this.RaiseDataMemberChanging("IsTravelTime");
                    this.ValidateProperty("IsTravelTime", value);
                    this._isTravelTime = value;
                    this.RaiseDataMemberChanged("IsTravelTime");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'MatSale' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<decimal> MatSale {
            get {
                return this._matSale;
            }
            set {
                // Decimal inequality compares numeric value, not scale. Replacing 10.0m with
                // 10.00m is therefore treated as no change: no events are raised, and the field
                // keeps 10.0m.
                if ((this._matSale != value)) {
                    this.RaiseDataMemberChanging("MatSale");
                    this.ValidateProperty("MatSale", value);
                    this._matSale = value;
                    this.RaiseDataMemberChanged("MatSale");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'MatSaleIC' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<decimal> MatSaleIC {
            get {
                return this._matSaleIC;
            }
            set {
                // The same lifted comparison applies to MatSaleIC. A change from 5m to null counts
                // as a change, while null to null does not.
                if ((this._matSaleIC != value)) {
                    this.RaiseDataMemberChanging("MatSaleIC");
                    this.ValidateProperty("MatSaleIC", value);
                    this._matSaleIC = value;
                    this.RaiseDataMemberChanged("MatSaleIC");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PID' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int PID {
            get {
                return this._pid;
            }
            set {
                // A non-nullable int guard. Assigning 0 on a new instance is a no-op, because 0 is
                // already stored.
                if ((this._pid != value)) {
                    this.RaiseDataMemberChanging("PID");
                    this.ValidateProperty("PID", value);
                    this._pid = value;
                    this.RaiseDataMemberChanged("PID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PostId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<int> PostId {
            get {
                return this._postId;
            }
            set {
                // Lifted int? inequality. A change from null to 0, or from 0 to null, is a change
                // and raises notifications, while 7 to 7 is not.
                if ((this._postId != value)) {
                    this.RaiseDataMemberChanging("PostId");
                    this.ValidateProperty("PostId", value);
                    this._postId = value;
                    this.RaiseDataMemberChanged("PostId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'SuppTxtRequested' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool SuppTxtRequested {
            get {
                return this._suppTxtRequested;
            }
            set {
                // The guard for SuppTxtRequested. Only a real flip of the flag is validated,
                // stored and announced.
                if ((this._suppTxtRequested != value)) {
                    this.RaiseDataMemberChanging("SuppTxtRequested");
                    this.ValidateProperty("SuppTxtRequested", value);
                    this._suppTxtRequested = value;
                    this.RaiseDataMemberChanged("SuppTxtRequested");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TimeRegCostMethod' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<int> TimeRegCostMethod {
            get {
                return this._timeRegCostMethod;
            }
            set {
                // Nullable int, so a null method and 0 are distinct. Switching between them goes
                // through the full notification sequence.
                if ((this._timeRegCostMethod != value)) {
                    this.RaiseDataMemberChanging("TimeRegCostMethod");
                    this.ValidateProperty("TimeRegCostMethod", value);
                    this._timeRegCostMethod = value;
                    this.RaiseDataMemberChanged("TimeRegCostMethod");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TSaleIC' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<decimal> TSaleIC {
            get {
                return this._tSaleIC;
            }
            set {
                // The same decimal scale rule as MatSale applies to TSaleIC. For example, 2.5m and
                // 2.50m compare equal, so the second assignment is ignored.
                if ((this._tSaleIC != value)) {
                    this.RaiseDataMemberChanging("TSaleIC");
                    this.ValidateProperty("TSaleIC", value);
                    this._tSaleIC = value;
                    this.RaiseDataMemberChanged("TSaleIC");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'UpdateDate' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<global::System.DateTime> UpdateDate {
            get {
                return this._updateDate;
            }
            set {
                // DateTime? comparison ignores Kind. A Local and a Utc value with equal ticks
                // compare equal, so the second write is skipped and the first Kind stays.
                if ((this._updateDate != value)) {
                    this.RaiseDataMemberChanging("UpdateDate");
                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'UpdateResId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<int> UpdateResId {
            get {
                return this._updateResId;
            }
            set {
                // Nullable int guard for UpdateResId. Clearing it to null from a value counts as a
                // change.
                if ((this._updateResId != value)) {
                    this.RaiseDataMemberChanging("UpdateResId");
                    this.ValidateProperty("UpdateResId", value);
                    this._updateResId = value;
                    this.RaiseDataMemberChanged("UpdateResId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'UpdateType' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<int> UpdateType {
            get {
                return this._updateType;
            }
            set {
                // Nullable int guard for UpdateType. The same sequence of Changing, validate,
                // store and Changed applies.
                if ((this._updateType != value)) {
                    this.RaiseDataMemberChanging("UpdateType");
                    this.ValidateProperty("UpdateType", value);
                    this._updateType = value;
                    this.RaiseDataMemberChanged("UpdateType");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'VAT' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool VAT {
            get {
                return this._vAT;
            }
            set {
                // The guard for VAT. Writing the current flag again does not mark the entity as
                // modified.
                if ((this._vAT != value)) {
                    this.RaiseDataMemberChanging("VAT");
                    this.ValidateProperty("VAT", value);
                    this._vAT = value;
                    this.RaiseDataMemberChanged("VAT");
                }
            }
        }
        
        /// <summary>
        /// Returns the key boxed as an object, which the client framework uses as this entity's
        /// identity. Two instances with AID 12 share one identity.
        /// </summary>
        public override object GetIdentity() {
            return this._aid;
        }
        
        public override string ToString() {
            // The AID is followed by " - " and the text. For example, AID 12 with ActTxt "Design"
            // gives "12 - Design". A null ActTxt concatenates as empty, giving "12 - ".
            return this.AID.ToString() + " - " + this.ActTxt;
        }
    }

    /// <summary>
    /// Currency is a client entity keyed by a nullable, database-generated CurrencyID. It holds a
    /// foreign-key association to a single Pricelist, matched by Pricelist.CurrencyId equal to this
    /// CurrencyID. Its Pricelist setter keeps the key and both sides of that link in step.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.PriceList")]
    public sealed class Currency : global::System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Nullable key. As a DatabaseGenerated Identity column, its value comes from the database
        /// rather than being chosen on the client.
        /// </summary>
        private global::System.Nullable<int> _currencyID;
        
        private string _currencyName;
        
        private bool _isBlocked;
        
        /// <summary>
        /// IsoCode is limited to 10 characters by the property's StringLength attribute.
        /// </summary>
        private string _isoCode;
        
        /// <summary>
        /// The reference to the related Pricelist. It stays null until the Pricelist getter first
        /// creates it with FilterPricelist as its match rule.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityRef<Pricelist> _pricelist;
        
        public Currency() {
        }

        /// <summary>
        /// Matches a Pricelist to this Currency when both nullable ids are equal. Both null counts
        /// as a match: 0 == 0 and both HasValue are false. Null against 0 does not match, because
        /// the values agree but HasValue differs.
        /// </summary>
        private bool FilterPricelist(Pricelist entity) {
            global::System.Nullable<int> value0 = entity.CurrencyId;
            global::System.Nullable<int> value1 = this.CurrencyID;
            // Checking HasValue as well as GetValueOrDefault is what keeps null and 0 apart. With
            // the value check alone, a null CurrencyId would match CurrencyID 0.
            return ((value0.GetValueOrDefault() == value1.GetValueOrDefault()) 
                        && (value0.HasValue == value1.HasValue));
        }
        
        /// <summary>
        /// Gets or sets the 'CurrencyID' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<int> CurrencyID {
            get {
                return this._currencyID;
            }
            set {
                // The key setter here also goes through RaiseDataMemberChanging and
                // RaiseDataMemberChanged, unlike AID in ActSidebar. The Pricelist setter writes
                // this property, so a link change also changes this key.
                if ((this._currencyID != value)) {
                    this.RaiseDataMemberChanging("CurrencyID");
                    this.ValidateProperty("CurrencyID", value);
                    this._currencyID = value;
                    this.RaiseDataMemberChanged("CurrencyID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CurrencyName' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string CurrencyName {
            get {
                return this._currencyName;
            }
            set {
                // Standard guarded setter. Assigning the same name is a no-op, and a changed name
                // is validated and then tracked.
                if ((this._currencyName != value)) {
                    this.RaiseDataMemberChanging("CurrencyName");
                    this.ValidateProperty("CurrencyName", value);
                    this._currencyName = value;
                    this.RaiseDataMemberChanged("CurrencyName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IsBlocked' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool IsBlocked {
            get {
                return this._isBlocked;
            }
            set {
                // The guard for IsBlocked. Only a real flip proceeds to validation and
                // notifications.
                if ((this._isBlocked != value)) {
                    this.RaiseDataMemberChanging("IsBlocked");
                    this.ValidateProperty("IsBlocked", value);
                    this._isBlocked = value;
                    this.RaiseDataMemberChanged("IsBlocked");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IsoCode' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(10)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string IsoCode {
            get {
                return this._isoCode;
            }
            set {
                // IsoCode is validated against StringLength(10). An 11-character code fails in
                // ValidateProperty.
                if ((this._isoCode != value)) {
                    this.RaiseDataMemberChanging("IsoCode");
                    this.ValidateProperty("IsoCode", value);
                    this._isoCode = value;
                    this.RaiseDataMemberChanged("IsoCode");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Pricelist' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("Pricelist_Currency", "CurrencyID", "CurrencyId", IsForeignKey=true)]
        public Pricelist Pricelist {
            get {
                // Lazy creation binds the reference to this entity, the "Pricelist" member name
                // and FilterPricelist. A later read reuses the same reference object.
                if ((this._pricelist == null)) {
                    this._pricelist = new global::System.ServiceModel.DomainServices.Client.EntityRef<Pricelist>(this, "Pricelist", this.FilterPricelist);
                }
                // Returns whatever Pricelist the reference currently resolves to, which may be
                // null when nothing matches.
                return this._pricelist.Entity;
            }
            set {
                // Reading through the getter captures the old Pricelist. It also ensures
                // _pricelist exists before the setter writes _pricelist.Entity further down.
                Pricelist previous = this.Pricelist;
                // Reference inequality means assigning the same Pricelist instance again does
                // nothing.
                if ((previous != value)) {
                    this.ValidateProperty("Pricelist", value);
                    // Detach the old partner first. This side's reference is cleared before
                    // previous.Currency is set to null, so this side already reports no Pricelist
                    // while the other side is updated.
                    if ((previous != null)) {
                        this._pricelist.Entity = null;
                        previous.Currency = null;
                    }
                    if ((value != null)) {
                        // The foreign key is copied from the new Pricelist. For example, a
                        // Pricelist with CurrencyId 3 sets CurrencyID to 3 through the tracked key
                        // setter, and a null CurrencyId sets it to null.
                        this.CurrencyID = value.CurrencyId;
                    }
                    else {
                        // Clearing the link also clears the key to null, which is the value
                        // default(int?) gives.
                        this.CurrencyID = default(global::System.Nullable<int>);
                    }
                    // The reference is stored only after the key is updated, so FilterPricelist
                    // and CurrencyID agree on the new partner.
                    this._pricelist.Entity = value;
                    if ((value != null)) {
                        // Sets the back-reference so the new Pricelist also points at this
                        // Currency. It comes last, once this side is fully assigned.
                        value.Currency = this;
                    }
                    // Only PropertyChanged is raised for the navigation property itself. Key
                    // changes were already tracked by the CurrencyID setter.
                    this.RaisePropertyChanged("Pricelist");
                }
            }
        }
        
        /// <summary>
        /// The nullable key is boxed as the identity. A null CurrencyID boxes to a null reference
        /// rather than to a boxed 0.
        /// </summary>
        public override object GetIdentity() {
            return this._currencyID;
        }
        
        public override string ToString() {
            // The name is used as the display text, with null mapped to an empty string. For
            // example, "Euro" returns "Euro", and a missing name returns "".
            return this.CurrencyName ?? string.Empty;
        }
    }

    /// <summary>
    /// CurrencyForPriceList mirrors Currency, with the same nullable database-generated key and
    /// fields. It is linked to a PricelistForCustomer through the association
    /// "PricelistForCustomer_CurrencyForPriceList", whose setter keeps key and back-reference in
    /// step. It has no ToString override.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.PriceList")]
    public sealed class CurrencyForPriceList : global::System.ServiceModel.DomainServices.Client.Entity {
        
        private global::System.Nullable<int> _currencyID;
        
        private string _currencyName;
        
        private bool _isBlocked;
        
        private string _isoCode;
        
        /// <summary>
        /// The reference to the related PricelistForCustomer. It is created lazily by the
        /// PricelistForCustomer getter with FilterPricelistForCustomer as its match rule.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityRef<PricelistForCustomer> _pricelistForCustomer;
        
        public CurrencyForPriceList() {
        }

        /// <summary>
        /// A match requires equal CurrencyId and CurrencyID with the same HasValue. Both null
        /// match, and null against 0 does not, as in FilterPricelist.
        /// </summary>
        private bool FilterPricelistForCustomer(PricelistForCustomer entity) {
            global::System.Nullable<int> value0 = entity.CurrencyId;
            global::System.Nullable<int> value1 = this.CurrencyID;
            return ((value0.GetValueOrDefault() == value1.GetValueOrDefault()) 
                        && (value0.HasValue == value1.HasValue));
        }
        
        /// <summary>
        /// Gets or sets the 'CurrencyID' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<int> CurrencyID {
            get {
                return this._currencyID;
            }
            set {
                // Key setter with full data-member change tracking. PricelistForCustomer
                // assignments drive it.
                if ((this._currencyID != value)) {
                    this.RaiseDataMemberChanging("CurrencyID");
                    this.ValidateProperty("CurrencyID", value);
                    this._currencyID = value;
                    this.RaiseDataMemberChanged("CurrencyID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CurrencyName' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string CurrencyName {
            get {
                return this._currencyName;
            }
            set {
                if ((this._currencyName != value)) {
                    this.RaiseDataMemberChanging("CurrencyName");
                    this.ValidateProperty("CurrencyName", value);
                    this._currencyName = value;
                    this.RaiseDataMemberChanged("CurrencyName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IsBlocked' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool IsBlocked {
            get {
                return this._isBlocked;
            }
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
        /// Gets or sets the 'IsoCode' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(10)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string IsoCode {
            get {
                return this._isoCode;
            }
            set {
                // IsoCode is limited to 10 characters here as well, checked before the value is
                // stored.
                if ((this._isoCode != value)) {
                    this.RaiseDataMemberChanging("IsoCode");
                    this.ValidateProperty("IsoCode", value);
                    this._isoCode = value;
                    this.RaiseDataMemberChanged("IsoCode");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PricelistForCustomer' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("PricelistForCustomer_CurrencyForPriceList", "CurrencyID", "CurrencyId", IsForeignKey=true)]
        public PricelistForCustomer PricelistForCustomer {
            get {
                // Builds the reference on first read, bound to this entity, the member name and
                // the filter.
                if ((this._pricelistForCustomer == null)) {
                    this._pricelistForCustomer = new global::System.ServiceModel.DomainServices.Client.EntityRef<PricelistForCustomer>(this, "PricelistForCustomer", this.FilterPricelistForCustomer);
                }
                return this._pricelistForCustomer.Entity;
            }
            set {
                // Reading the old value through the getter also guarantees that
                // _pricelistForCustomer is initialized before it is written below.
                PricelistForCustomer previous = this.PricelistForCustomer;
                if ((previous != value)) {
                    this.ValidateProperty("PricelistForCustomer", value);
                    // The old partner is detached on this side first, then its
                    // CurrencyForPriceList back-reference is cleared.
                    if ((previous != null)) {
                        this._pricelistForCustomer.Entity = null;
                        previous.CurrencyForPriceList = null;
                    }
                    if ((value != null)) {
                        // Copies the partner's CurrencyId into this key. For example, CurrencyId 5
                        // sets CurrencyID to 5, and clearing the link sets it to null.
                        this.CurrencyID = value.CurrencyId;
                    }
                    else {
                        this.CurrencyID = default(global::System.Nullable<int>);
                    }
                    // The reference is stored after the key, then the new partner's back-reference
                    // is pointed at this instance.
                    this._pricelistForCustomer.Entity = value;
                    if ((value != null)) {
                        value.CurrencyForPriceList = this;
                    }
                    // PropertyChanged is raised only for the navigation property, after both sides
                    // are linked.
                    this.RaisePropertyChanged("PricelistForCustomer");
                }
            }
        }
        
        /// <summary>
        /// Returns the boxed nullable key as the identity. It is null until a CurrencyID is
        /// assigned.
        /// </summary>
        public override object GetIdentity() {
            return this._currencyID;
        }
    }
}
