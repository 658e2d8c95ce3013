#pragma warning disable 1591

namespace WorkBook.Server.Services {
    using System;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'ContactRessourceCountryCounty' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services")]
    public sealed partial class ContactRessourceCountryCounty : Entity {
        
        /// <summary>
        /// Created on first read of ContactRessource, not in the constructor, so it stays null
        /// until that getter runs.
        /// </summary>
        private EntityRef<ContactRessource> _contactRessource;
        
        /// <summary>
        /// Nullable because the key is database-generated (Identity), so a new entity has no value
        /// until the server assigns one. It is both this entity's identity and the foreign key of
        /// the ContactRessource association.
        /// </summary>
        private global::System.Nullable<int> _countryCountyId;
        
        private int _countryId;
        
        private global::System.Nullable<int> _countryStateId;
        
        /// <summary>
        /// Required and limited to 250 characters by the attributes on CountyName, which
        /// ValidateProperty enforces when the setter runs.
        /// </summary>
        private string _countyName;
        
        private string _stateName;
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        
        /// <summary>
        /// These partial hooks are filled in by another part of the class if needed. Where no body
        /// is supplied, calling them does nothing. The Changing hooks receive the new value before
        /// the field is written.
        /// </summary>
        partial void OnContactRessourceChanged();
        partial void OnCountryCountyIdChanged();
        partial void OnCountryCountyIdChanging(System.Nullable<int> value);
        partial void OnCountryIdChanged();
        partial void OnCountryIdChanging(int value);
        partial void OnCountryStateIdChanged();
        partial void OnCountryStateIdChanging(System.Nullable<int> value);
        partial void OnCountyNameChanged();
        partial void OnCountyNameChanging(string value);
        partial void OnStateNameChanged();
        partial void OnStateNameChanging(string value);
        #endregion
        
        /// <summary>
        /// OnCreated runs after field defaults are in place, so a hook body sees every key as null
        /// or zero and every string as null.
        /// </summary>
        public ContactRessourceCountryCounty() {
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'ContactRessource' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("ContactRessource_ContactRessourceCountryCounty", "CountryCountyId", "CountryCountyId", IsForeignKey=true)]
        public ContactRessource ContactRessource {
            // The EntityRef is built here on demand with FilterContactRessource. Later lookups
            // therefore pick the ContactRessource whose CountryCountyId equals this entity's
            // current key.
            get {
                if ((this._contactRessource == null)) {
                    this._contactRessource = new EntityRef<ContactRessource>(this, "ContactRessource", this.FilterContactRessource);
                }
                return this._contactRessource.Entity;
            }
            set {
                // Reading through the property, rather than the field, makes sure
                // _contactRessource exists before the later lines assign to its Entity.
                ContactRessource old = this.ContactRessource;
                // Assigning the same instance again does nothing. This also stops the
                // back-reference assignments below from looping when the partner's setter calls
                // back into this one.
                if ((old != value)) {
                    this.ValidateProperty("ContactRessource", value);
                    // The old partner is detached first, on both sides, so it no longer points at
                    // this entity once the new link is made.
                    if ((old != null)) {
                        this._contactRessource.Entity = null;
                        old.CountryCounty = null;
                    }
                    // The partner's key is copied into this entity's key. For example, linking a
                    // ContactRessource whose CountryCountyId is 7 sets this CountryCountyId to 7,
                    // which is exactly what FilterContactRessource later compares.
                    if ((value != null)) {
                        this.CountryCountyId = value.CountryCountyId;
                    }
                    else {
                        // Clearing the link also clears this entity's own key, because the
                        // association's foreign key is the Key property itself.
                        this.CountryCountyId = default(global::System.Nullable<int>);
                    }
                    // The reference is stored only after the key is set, so the stored entity and
                    // the key agree by the time the notifications below fire.
                    this._contactRessource.Entity = value;
                    if ((value != null)) {
                        value.CountryCounty = this;
                    }
                    // RaisePropertyChanged is used here, not RaiseDataMemberChanging/Changed,
                    // because the association itself is not a serialized data member. Only the key
                    // change above is tracked as a data member change.
                    this.RaisePropertyChanged("ContactRessource");
                    this.OnContactRessourceChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CountryCountyId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public global::System.Nullable<int> CountryCountyId {
            get {
                return this._countryCountyId;
            }
            set {
                // Nullable comparison treats two nulls as equal, so setting null over null is
                // skipped, while null to 5 or 5 to null runs the full sequence.
                if ((this._countryCountyId != value)) {
                    this.OnCountryCountyIdChanging(value);
                    // Raising Changing before the write lets the entity record the old value,
                    // which matters because RoundtripOriginal and ConcurrencyCheck send originals
                    // back with updates.
                    this.RaiseDataMemberChanging("CountryCountyId");
                    // Validation runs before the write, so a value rejected by the data
                    // annotations never reaches the field and the Changed notifications are not
                    // raised for it.
                    this.ValidateProperty("CountryCountyId", value);
                    this._countryCountyId = value;
                    this.RaiseDataMemberChanged("CountryCountyId");
                    this.OnCountryCountyIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CountryId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int CountryId {
            get {
                return this._countryId;
            }
            set {
                // CountryId is a plain int, so its default and unset value is 0 rather than null.
                if ((this._countryId != value)) {
                    this.OnCountryIdChanging(value);
                    this.RaiseDataMemberChanging("CountryId");
                    this.ValidateProperty("CountryId", value);
                    this._countryId = value;
                    this.RaiseDataMemberChanged("CountryId");
                    this.OnCountryIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CountryStateId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CountryStateId {
            get {
                return this._countryStateId;
            }
            set {
                // This entity carries CountryStateId only as an ordinary concurrency-checked
                // field. It is not the key here and has no association of its own in this class.
                if ((this._countryStateId != value)) {
                    this.OnCountryStateIdChanging(value);
                    this.RaiseDataMemberChanging("CountryStateId");
                    this.ValidateProperty("CountryStateId", value);
                    this._countryStateId = value;
                    this.RaiseDataMemberChanged("CountryStateId");
                    this.OnCountryStateIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CountyName' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CountyName {
            get {
                return this._countyName;
            }
            set {
                // Because CountyName is Required, setting it to null fails validation at
                // ValidateProperty and the old name stays in place.
                if ((this._countyName != value)) {
                    this.OnCountyNameChanging(value);
                    this.RaiseDataMemberChanging("CountyName");
                    this.ValidateProperty("CountyName", value);
                    this._countyName = value;
                    this.RaiseDataMemberChanged("CountyName");
                    this.OnCountyNameChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'StateName' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string StateName {
            get {
                return this._stateName;
            }
            set {
                // StateName is optional here (no Required attribute), unlike in
                // ContactRessourceCountryState. Null passes validation, and only the 250-character
                // limit applies.
                if ((this._stateName != value)) {
                    this.OnStateNameChanging(value);
                    this.RaiseDataMemberChanging("StateName");
                    this.ValidateProperty("StateName", value);
                    this._stateName = value;
                    this.RaiseDataMemberChanged("StateName");
                    this.OnStateNameChanged();
                }
            }
        }
        
        /// <summary>
        /// This is the predicate the EntityRef uses to find the partner. It compares Nullable
        /// values, so a ContactRessource with a null CountryCountyId matches while this key is
        /// still null.
        /// </summary>
        private bool FilterContactRessource(ContactRessource entity) {
            if ((entity.CountryCountyId == this.CountryCountyId)) {
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// Returns the raw key field, so every new entity reports a null identity until the
        /// server-generated value arrives.
        /// </summary>
        public override object GetIdentity() {
            return this._countryCountyId;
        }
        
        /// <summary>
        /// A null CountyName shows as an empty string instead of throwing, which keeps display
        /// bindings working for unfinished records.
        /// </summary>
        public override string ToString() {
            return (this.CountyName ?? string.Empty);
        }
    }
    
    /// <summary>
    /// The 'ContactRessourceCountryState' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services")]
    public sealed partial class ContactRessourceCountryState : Entity {
        
        /// <summary>
        /// Works the same way as in the county class, but pairs with the ContactRessource through
        /// CountryStateId and ContactRessource.CountryState.
        /// </summary>
        private EntityRef<ContactRessource> _contactRessource;
        
        private int _countryId;
        
        /// <summary>
        /// Nullable and database-generated, this key doubles as the foreign key of the
        /// ContactRessource_ContactRessourceCountryState association.
        /// </summary>
        private global::System.Nullable<int> _countryStateId;
        
        /// <summary>
        /// Optional and limited to 50 characters by StringLength on StateAbbreviation. ToString
        /// concatenates it even when it is null.
        /// </summary>
        private string _stateAbbreviation;
        
        private string _stateName;
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// These are the same hook pattern as the county class, covering this entity's four scalar
        /// properties and its association.
        /// </summary>
        partial void OnContactRessourceChanged();
        partial void OnCountryIdChanged();
        partial void OnCountryIdChanging(int value);
        partial void OnCountryStateIdChanged();
        partial void OnCountryStateIdChanging(System.Nullable<int> value);
        partial void OnStateAbbreviationChanged();
        partial void OnStateAbbreviationChanging(string value);
        partial void OnStateNameChanged();
        partial void OnStateNameChanging(string value);
        #endregion
        
        /// <summary>
        /// OnCreated runs at the end of construction. The EntityRef is not created here but on
        /// first access to ContactRessource.
        /// </summary>
        public ContactRessourceCountryState() {
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'ContactRessource' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("ContactRessource_ContactRessourceCountryState", "CountryStateId", "CountryStateId", IsForeignKey=true)]
        public ContactRessource ContactRessource {
            // The filter passed here compares CountryStateId, so the partner is found by the
            // shared key alone.
            get {
                if ((this._contactRessource == null)) {
                    this._contactRessource = new EntityRef<ContactRessource>(this, "ContactRessource", this.FilterContactRessource);
                }
                return this._contactRessource.Entity;
            }
            set {
                // Going through the getter ensures the EntityRef exists before its Entity is
                // cleared or assigned below.
                ContactRessource old = this.ContactRessource;
                if ((old != value)) {
                    this.ValidateProperty("ContactRessource", value);
                    // The old partner's CountryState is nulled before the new partner is attached,
                    // so it no longer points at this entity afterwards.
                    if ((old != null)) {
                        this._contactRessource.Entity = null;
                        old.CountryState = null;
                    }
                    if ((value != null)) {
                        // Copying the partner's key makes this entity's identity follow the
                        // ContactRessource. For example, a partner with CountryStateId 3 gives
                        // this entity key 3.
                        this.CountryStateId = value.CountryStateId;
                    }
                    else {
                        // Unlinking sets this entity's own key to null, which also changes what
                        // GetIdentity returns.
                        this.CountryStateId = default(global::System.Nullable<int>);
                    }
                    this._contactRessource.Entity = value;
                    if ((value != null)) {
                        // The back-reference is set last, after the key and the stored reference
                        // agree, and the old != value check stops it from recursing into this
                        // setter.
                        value.CountryState = this;
                    }
                    this.RaisePropertyChanged("ContactRessource");
                    this.OnContactRessourceChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CountryId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int CountryId {
            get {
                return this._countryId;
            }
            set {
                // Unchanged int values are skipped, so writing 0 over the default 0 raises no
                // notifications.
                if ((this._countryId != value)) {
                    this.OnCountryIdChanging(value);
                    this.RaiseDataMemberChanging("CountryId");
                    this.ValidateProperty("CountryId", value);
                    this._countryId = value;
                    this.RaiseDataMemberChanged("CountryId");
                    this.OnCountryIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CountryStateId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public global::System.Nullable<int> CountryStateId {
            get {
                return this._countryStateId;
            }
            set {
                // This is the key setter. Changing it also changes which ContactRessource
                // FilterContactRessource matches and what GetIdentity reports.
                if ((this._countryStateId != value)) {
                    this.OnCountryStateIdChanging(value);
                    this.RaiseDataMemberChanging("CountryStateId");
                    this.ValidateProperty("CountryStateId", value);
                    this._countryStateId = value;
                    this.RaiseDataMemberChanged("CountryStateId");
                    this.OnCountryStateIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'StateAbbreviation' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string StateAbbreviation {
            get {
                return this._stateAbbreviation;
            }
            set {
                // The 50-character limit applies only to non-null values, so null passes
                // validation.
                if ((this._stateAbbreviation != value)) {
                    this.OnStateAbbreviationChanging(value);
                    this.RaiseDataMemberChanging("StateAbbreviation");
                    this.ValidateProperty("StateAbbreviation", value);
                    this._stateAbbreviation = value;
                    this.RaiseDataMemberChanged("StateAbbreviation");
                    this.OnStateAbbreviationChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'StateName' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string StateName {
            get {
                return this._stateName;
            }
            set {
                // StateName is Required here, so null is rejected at ValidateProperty and the
                // current name is kept.
                if ((this._stateName != value)) {
                    this.OnStateNameChanging(value);
                    this.RaiseDataMemberChanging("StateName");
                    this.ValidateProperty("StateName", value);
                    this._stateName = value;
                    this.RaiseDataMemberChanged("StateName");
                    this.OnStateNameChanged();
                }
            }
        }
        
        /// <summary>
        /// Two null keys compare equal here, so an unsaved state can match an unsaved
        /// ContactRessource whose CountryStateId is also null.
        /// </summary>
        private bool FilterContactRessource(ContactRessource entity) {
            if ((entity.CountryStateId == this.CountryStateId)) {
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// Returns the nullable key, so identity is null until a key is assigned or copied from a
        /// linked ContactRessource.
        /// </summary>
        public override object GetIdentity() {
            return this._countryStateId;
        }
        
        public override string ToString() {
            // Concatenation treats null as empty text. For example, a null abbreviation with the
            // name "Ohio" gives " - Ohio", and both null give " - ".
            return (this.StateAbbreviation + (" - " + this.StateName));
        }
    }
}
#pragma warning restore 1591
