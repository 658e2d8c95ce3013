/*
 * Defines client-side data types for disbursements in the RIA Services style: CountryCounty and
 * Currency are keyed entities, and CountryState is a keyless complex object. Every settable
 * property follows one order: return early if the value is unchanged, announce the coming change,
 * validate the new value against its attributes, store it, then announce the change. Properties
 * marked ConcurrencyCheck and RoundtripOriginal keep their original values so they can travel back
 * with an update for conflict checks. Currency exposes its DisbursementEntry rows through a lazily
 * built EntityCollection whose filter, attach and detach callbacks keep the CurrencyID association
 * consistent on both sides.
 */
namespace WorkBook.Server.Services.TimeAndExpense.Disbursement {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'CountryCounty' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TimeAndExpense.Disb" +
        "ursement")]
    public sealed class CountryCounty : Entity {
        
        /// <summary>
        /// Identity key generated by the store; a new instance holds the int default 0 until a
        /// value is assigned, for example after an insert.
        /// </summary>
        private int _countryCountyID;
        
        private int _countryId;
        
        /// <summary>
        /// Nullable because a county need not belong to a state.
        /// </summary>
        private System.Nullable<int> _countryStateId;
        
        /// <summary>
        /// Required and limited to 250 characters by the CountyName attributes; StateName below has
        /// the same limit but may be empty or null.
        /// </summary>
        private string _countyName;
        
        private string _stateName;
        
        /// <summary>
        /// Default constructor for the 'CountryCounty' entity type
        /// </summary>
        public CountryCounty() {
        }
        
        /// <summary>
        /// Gets or sets the 'CountryCountyID' value.
        /// </summary>
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int CountryCountyID {
            get {
                return this._countryCountyID;
            }
            set {
                // Only a real change goes on, so assigning the same key again raises no events and
                // runs no validation.
                if ((this._countryCountyID != value)) {
                    // Editable(false, AllowInitialValue=true) on this key allows an initial value
                    // only, and the validation here is checked against the incoming value before
                    // the field changes.
                    this.ValidateProperty("CountryCountyID", value);
                    this._countryCountyID = value;
                    // Unlike the other properties, the key setter skips the
                    // RaiseDataMemberChanging and RaiseDataMemberChanged pair and raises only
                    // PropertyChanged, so assigning a key is not recorded as a tracked member
                    // edit.
                    this.RaisePropertyChanged("CountryCountyID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CountryId' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int CountryId {
            get {
                return this._countryId;
            }
            set {
                if ((this._countryId != value)) {
                    // Changing is raised before validation and assignment so the framework can
                    // capture the original value first; raising it after the field is overwritten
                    // would lose that original for the round trip.
                    this.RaiseDataMemberChanging("CountryId");
                    this.ValidateProperty("CountryId", value);
                    this._countryId = value;
                    this.RaiseDataMemberChanged("CountryId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CountryStateId' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> CountryStateId {
            get {
                return this._countryStateId;
            }
            set {
                // The comparison is on nullable values: null against null is equal and skipped,
                // while null against 4 counts as a change and raises the events.
                if ((this._countryStateId != value)) {
                    this.RaiseDataMemberChanging("CountryStateId");
                    this.ValidateProperty("CountryStateId", value);
                    this._countryStateId = value;
                    this.RaiseDataMemberChanged("CountryStateId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CountyName' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(250)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string CountyName {
            get {
                return this._countyName;
            }
            set {
                // String inequality compares contents, so null and an empty string are different
                // values and switching between them runs the full change sequence.
                if ((this._countyName != value)) {
                    this.RaiseDataMemberChanging("CountyName");
                    this.ValidateProperty("CountyName", value);
                    this._countyName = value;
                    this.RaiseDataMemberChanged("CountyName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'StateName' value.
        /// </summary>
        [DataMember()]
        [StringLength(250)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string StateName {
            get {
                return this._stateName;
            }
            set {
                if ((this._stateName != value)) {
                    this.RaiseDataMemberChanging("StateName");
                    this.ValidateProperty("StateName", value);
                    this._stateName = value;
                    this.RaiseDataMemberChanged("StateName");
                }
            }
        }
        
        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        public override object GetIdentity() {
            // The boxed key is the entity's identity; two unsaved instances both return 0, so they
            // report the same identity until one gets a real key.
            return this._countryCountyID;
        }
    }
    
    /// <summary>
    /// The 'CountryState' complex type.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TimeAndExpense.Disb" +
        "ursement")]
    public sealed class CountryState : ComplexObject {
        
        /// <summary>
        /// This complex type has no key, no GetIdentity override and no concurrency attributes, so
        /// its values are tracked only as part of the object that holds them.
        /// </summary>
        private int _countryId;
        
        private int _countryStateId;
        
        private string _stateAbbreviation;
        
        private string _stateName;
        
        /// <summary>
        /// Default constructor for the 'CountryState' complex type
        /// </summary>
        public CountryState() {
        }
        
        /// <summary>
        /// Gets or sets the 'CountryId' value.
        /// </summary>
        [DataMember()]
        public int CountryId {
            get {
                return this._countryId;
            }
            set {
                // Same order as the entity setters: skip unchanged values, announce the change,
                // validate, store, announce again.
                if ((this._countryId != value)) {
                    this.RaiseDataMemberChanging("CountryId");
                    this.ValidateProperty("CountryId", value);
                    this._countryId = value;
                    this.RaiseDataMemberChanged("CountryId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CountryStateId' value.
        /// </summary>
        [DataMember()]
        public int CountryStateId {
            get {
                return this._countryStateId;
            }
            set {
                if ((this._countryStateId != value)) {
                    this.RaiseDataMemberChanging("CountryStateId");
                    this.ValidateProperty("CountryStateId", value);
                    this._countryStateId = value;
                    this.RaiseDataMemberChanged("CountryStateId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'StateAbbreviation' value.
        /// </summary>
        [DataMember()]
        public string StateAbbreviation {
            get {
                return this._stateAbbreviation;
            }
            set {
                // Compared by content, so null and an empty abbreviation count as different.
                if ((this._stateAbbreviation != value)) {
                    this.RaiseDataMemberChanging("StateAbbreviation");
                    this.ValidateProperty("StateAbbreviation", value);
                    this._stateAbbreviation = value;
                    this.RaiseDataMemberChanged("StateAbbreviation");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'StateName' value.
        /// </summary>
        [DataMember()]
        public string StateName {
            get {
                return this._stateName;
            }
            set {
                if ((this._stateName != value)) {
                    this.RaiseDataMemberChanging("StateName");
                    this.ValidateProperty("StateName", value);
                    this._stateName = value;
                    this.RaiseDataMemberChanged("StateName");
                }
            }
        }
    }
    
    /// <summary>
    /// The 'Currency' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TimeAndExpense.Disb" +
        "ursement")]
    public sealed class Currency : Entity {
        
        /// <summary>
        /// Store-generated identity key; it is also the value that FilterDisbursementEntries
        /// matches against each entry.
        /// </summary>
        private int _currencyID;
        
        private string _currencyName;
        
        /// <summary>
        /// Left null until DisbursementEntries is first read.
        /// </summary>
        private EntityCollection<DisbursementEntry> _disbursementEntries;
        
        private bool _isBlocked;
        
        private string _isoCode;
        
        /// <summary>
        /// Default constructor for the 'Currency' entity type
        /// </summary>
        public Currency() {
        }
        
        /// <summary>
        /// Gets or sets the 'CurrencyID' value.
        /// </summary>
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int CurrencyID {
            get {
                return this._currencyID;
            }
            set {
                // As with CountryCountyID, a key change skips the data-member change pair and
                // raises only PropertyChanged.
                if ((this._currencyID != value)) {
                    this.ValidateProperty("CurrencyID", value);
                    this._currencyID = value;
                    this.RaisePropertyChanged("CurrencyID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CurrencyName' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        /// Gets the collection of associated <see cref="DisbursementEntry"/> entities.
        /// </summary>
        [Association("Currency_DisbursementEntry", "CurrencyID", "CurrencyID")]
        public EntityCollection<DisbursementEntry> DisbursementEntries {
            get {
                // The first read builds the collection with this currency as its owner and the
                // three callbacks below; every later read returns that same instance.
                if ((this._disbursementEntries == null)) {
                    // The collection calls the filter to decide which loaded entries it shows, and
                    // calls attach or detach when an entry is added to or removed from it.
                    this._disbursementEntries = new EntityCollection<DisbursementEntry>(this, "DisbursementEntries", this.FilterDisbursementEntries, this.AttachDisbursementEntries, this.DetachDisbursementEntries);
                }
                return this._disbursementEntries;
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IsBlocked' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool IsBlocked {
            get {
                return this._isBlocked;
            }
            set {
                // Only a real switch between true and false raises the events.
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
        [DataMember()]
        [Required()]
        [StringLength(10)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string IsoCode {
            get {
                return this._isoCode;
            }
            set {
                if ((this._isoCode != value)) {
                    this.RaiseDataMemberChanging("IsoCode");
                    this.ValidateProperty("IsoCode", value);
                    this._isoCode = value;
                    this.RaiseDataMemberChanged("IsoCode");
                }
            }
        }
        
        /// <summary>
        /// Called during an add operation when attaching an existing <see cref="DisbursementEntry"/> entity.
        /// </summary>
        private void AttachDisbursementEntries(DisbursementEntry entity) {
            // Adding an entry through the collection sets the entry's Currency reference to this
            // currency, so the entry side of the association matches the collection side.
            entity.Currency = this;
        }
        
        /// <summary>
        /// Called during a remove operation when detaching an existing <see cref="DisbursementEntry"/> entity.
        /// </summary>
        private void DetachDisbursementEntries(DisbursementEntry entity) {
            // Removing an entry through the collection clears its Currency reference, so the
            // filter and the entry no longer disagree about ownership.
            entity.Currency = null;
        }
        
        /// <summary>
        /// Called to determine if the specified <see cref="DisbursementEntry"/> entity belongs to this collection.
        /// </summary>
        private bool FilterDisbursementEntries(DisbursementEntry entity) {
            // An entry belongs here when its CurrencyID equals this currency's CurrencyID: with
            // CurrencyID 3, an entry holding 3 matches and one holding 5 does not. A null
            // CurrencyID on the entry never equals an int, so such an entry matches no currency.
            return (System.Nullable.Equals(entity.CurrencyID, this.CurrencyID) == true);
        }
        
        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        public override object GetIdentity() {
            // The boxed CurrencyID is the identity; it is 0 on a new instance until a key is
            // assigned.
            return this._currencyID;
        }
        
        public override string ToString() {
            // The text form is the IsoCode alone, so it is null while IsoCode has not been set.
            return this.IsoCode;
        }
    }
}
