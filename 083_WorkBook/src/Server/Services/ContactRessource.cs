/*
 * Holds one contact record on the client side of a RIA Services domain service, as an Entity
 * subclass whose properties are serialized and sent back to the server. Almost every scalar setter
 * follows the same sequence: skip the assignment if the value is unchanged, otherwise announce the
 * coming change, validate the incoming value, store it and announce the finished change, so the
 * base Entity can track edits. Three related entities (a county, a state and a parent) are held in
 * EntityRef objects that are created the first time they are read. Each EntityRef is given a
 * filter method that matches a candidate's key against this entity's nullable foreign-key
 * property. Assigning one of these references also sets or clears the related entity's
 * ContactRessource back-pointer, and GetIdentity gives the base class RessourceID as the key.
 */
namespace WorkBook.Server.Services {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices.Client;
    
    /// <summary>
    /// The 'ContactRessource' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services")]
    public sealed class ContactRessource : Entity {
        
        /// <summary>
        /// Backing fields for the public properties; the scalar ones are written only inside their
        /// setters, so each stored change passes through the guard, validation and notification
        /// steps.
        /// </summary>
        private bool _active;
        
        private string _adress1;
        
        private string _adress2;
        
        private string _city;
        
        private string _comment;
        
        private string _countryCode;
        
        /// <summary>
        /// Stays null until CountryCounty is first read; the getter creates it, and the setter
        /// reads through the getter first, so the reference always exists before the setter writes
        /// to it.
        /// </summary>
        private EntityRef<ContactRessourceCountryCounty> _countryCounty;
        
        /// <summary>
        /// Foreign key compared by FilterCountryCounty; while it is null, the lifted comparison
        /// there can succeed only for a candidate whose key is also null.
        /// </summary>
        private Nullable<int> _countryCountyId;
        
        private string _countryName;
        
        private EntityRef<ContactRessourceCountryState> _countryState;
        
        private Nullable<int> _countryStateId;
        
        private string _email;
        
        private string _faceBookAddress;
        
        private string _fax;
        
        private bool _include;
        
        private Nullable<int> _industryCode;
        
        private string _initials;
        
        private Nullable<int> _interfaceLcid;
        
        private string _linkedInURI;
        
        private string _mobilePhone;
        
        private string _name;
        
        private string _parentResourceName;
        
        /// <summary>
        /// Reference to the parent entity, created lazily by the ParentRess getter in the same way
        /// as the two country references.
        /// </summary>
        private EntityRef<ParentRess> _parentRess;
        
        /// <summary>
        /// Compared with a candidate's RessID in FilterParentRess, not with a field of the same
        /// name.
        /// </summary>
        private Nullable<int> _parentRessourceId;
        
        private string _phone1;
        
        private string _phone2;
        
        private Nullable<int> _portalId;
        
        private string _postCode;
        
        private string _postTitle;
        
        private Nullable<int> _reportLCID;
        
        /// <summary>
        /// Primary key, also returned by GetIdentity; like any int field it is 0 until a value is
        /// assigned.
        /// </summary>
        private int _ressourceID;
        
        private short _ressourceType;
        
        private bool _ressUse;
        
        private string _skypeAddress;
        
        private string _twitterAddress;
        
        private Nullable<System.DateTime> _updateDate;
        
        private Nullable<int> _updateId;
        
        private bool _usePrimaryAdress;
        
        private string _userLogin;
        
        private string _userPWFake;
        
        private string _website;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public bool Active {
            // Reads the stored value with no side effects; only the setter raises notifications.
            get {
                return this._active;
            }
            set {
                // The equality guard makes assigning the current value a no-op: no events are
                // raised, no validation runs and nothing is recorded as edited. Only a real flip,
                // such as false to true, runs the four steps below, and it runs them once.
                if ((this._active != value)) {
                    // Announced while the old value is still in the field, so change tracking in
                    // the base Entity learns of the edit before anything is lost.
                    this.RaiseDataMemberChanging("Active");
                    // Validation checks the incoming value before assignment, so the validation
                    // attributes on the property apply to what is about to be stored rather than
                    // to the current field.
                    this.ValidateProperty("Active", value);
                    this._active = value;
                    // Raised only after the field holds the new value, so a listener that reads
                    // Active during the notification sees the update.
                    this.RaiseDataMemberChanged("Active");
                }
            }
        }
        
        /// <summary>
        /// The 255-character limit is enforced through ValidateProperty in the setter: a
        /// 255-character address passes, and one of 256 characters fails that check.
        /// RoundtripOriginal sends the loaded value back with an update, alongside the edited one.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(255)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Adress1 {
            get {
                return this._adress1;
            }
            set {
                // String inequality compares contents, so assigning an equal but distinct string
                // instance changes nothing; null and the empty string count as different, so
                // replacing null with an empty string is treated as an edit.
                if ((this._adress1 != value)) {
                    this.RaiseDataMemberChanging("Adress1");
                    this.ValidateProperty("Adress1", value);
                    this._adress1 = value;
                    this.RaiseDataMemberChanged("Adress1");
                }
            }
        }
        
        /// <summary>
        /// Has the same 255-character limit and setter sequence as Adress1.
        /// </summary>
        [StringLengthAttribute(255)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public string Adress2 {
            get {
                return this._adress2;
            }
            set {
                if ((this._adress2 != value)) {
                    this.RaiseDataMemberChanging("Adress2");
                    this.ValidateProperty("Adress2", value);
                    this._adress2 = value;
                    this.RaiseDataMemberChanged("Adress2");
                }
            }
        }
        
        /// <summary>
        /// City is capped at 150 characters, which is shorter than the address lines.
        /// </summary>
        [StringLengthAttribute(150)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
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
        /// No StringLength attribute here, so a comment of any length passes length validation.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public string Comment {
            get {
                return this._comment;
            }
            set {
                if ((this._comment != value)) {
                    this.RaiseDataMemberChanging("Comment");
                    this.ValidateProperty("Comment", value);
                    this._comment = value;
                    this.RaiseDataMemberChanged("Comment");
                }
            }
        }
        
        /// <summary>
        /// At most 5 characters: a two-letter value passes, and a six-character value fails
        /// validation before it is stored.
        /// </summary>
        [StringLengthAttribute(5)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public string CountryCode {
            get {
                return this._countryCode;
            }
            set {
                if ((this._countryCode != value)) {
                    this.RaiseDataMemberChanging("CountryCode");
                    this.ValidateProperty("CountryCode", value);
                    this._countryCode = value;
                    this.RaiseDataMemberChanged("CountryCode");
                }
            }
        }
        
        /// <summary>
        /// Associates this entity's CountryCountyId with the related entity's CountryCountyId;
        /// FilterCountryCounty compares the same pair of keys.
        /// </summary>
        [AssociationAttribute("ContactRessource_ContactRessourceCountryCounty", "CountryCountyId", "CountryCountyId")]
        public ContactRessourceCountryCounty CountryCounty {
            get {
                // Created on first read and bound to this entity, to the property name used in
                // notifications, and to the filter that decides which county matches.
                if ((this._countryCounty == null)) {
                    this._countryCounty = new EntityRef<ContactRessourceCountryCounty>(this, "CountryCounty", this.FilterCountryCounty);
                }
                // Returns whatever the reference currently holds or resolves to, which is null
                // when no county is set or matched.
                return this._countryCounty.Entity;
            }
            set {
                // Reading through the getter rather than the field ensures _countryCounty has been
                // created before it is written below.
                ContactRessourceCountryCounty previous = this.CountryCounty;
                if ((previous != value)) {
                    // Validation runs before either side of the link is touched, so if it throws,
                    // the old pairing is left unchanged.
                    this.ValidateProperty("CountryCounty", value);
                    // The old county is detached on both sides first, so it stops pointing back at
                    // this contact before the new one is attached.
                    if ((previous != null)) {
                        this._countryCounty.Entity = null;
                        previous.ContactRessource = null;
                    }
                    this._countryCounty.Entity = value;
                    if ((value != null)) {
                        // Sets the back-pointer on the new county so both ends of the link agree;
                        // assigning null only clears the old link.
                        value.ContactRessource = this;
                    }
                    // Only RaisePropertyChanged is raised here, not the data-member
                    // changing/changed pair, and this setter does not write CountryCountyId.
                    this.RaisePropertyChanged("CountryCounty");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<int> CountryCountyId {
            get {
                return this._countryCountyId;
            }
            set {
                // Lifted comparison on int?: assigning null over null is no change, while going
                // from null to 4 or from 4 to null counts as a change and runs the full setter
                // sequence.
                if ((this._countryCountyId != value)) {
                    this.RaiseDataMemberChanging("CountryCountyId");
                    this.ValidateProperty("CountryCountyId", value);
                    this._countryCountyId = value;
                    this.RaiseDataMemberChanged("CountryCountyId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public string CountryName {
            get {
                return this._countryName;
            }
            set {
                if ((this._countryName != value)) {
                    this.RaiseDataMemberChanging("CountryName");
                    this.ValidateProperty("CountryName", value);
                    this._countryName = value;
                    this.RaiseDataMemberChanged("CountryName");
                }
            }
        }
        
        /// <summary>
        /// Pairs CountryStateId on both sides, and follows the same lazy-creation and back-pointer
        /// steps as CountryCounty.
        /// </summary>
        [AssociationAttribute("ContactRessource_ContactRessourceCountryState", "CountryStateId", "CountryStateId")]
        public ContactRessourceCountryState CountryState {
            get {
                // Created on first read, with FilterCountryState as its match rule.
                if ((this._countryState == null)) {
                    this._countryState = new EntityRef<ContactRessourceCountryState>(this, "CountryState", this.FilterCountryState);
                }
                return this._countryState.Entity;
            }
            set {
                // Read through the getter so that _countryState exists before the writes below.
                ContactRessourceCountryState previous = this.CountryState;
                if ((previous != value)) {
                    this.ValidateProperty("CountryState", value);
                    // Detaches the replaced state on both sides before attaching the new one.
                    if ((previous != null)) {
                        this._countryState.Entity = null;
                        previous.ContactRessource = null;
                    }
                    this._countryState.Entity = value;
                    if ((value != null)) {
                        // Keeps the new state's back-pointer consistent with this side of the
                        // link.
                        value.ContactRessource = this;
                    }
                    this.RaisePropertyChanged("CountryState");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<int> CountryStateId {
            get {
                return this._countryStateId;
            }
            set {
                // Null and a value are treated as different here, exactly as for CountryCountyId.
                if ((this._countryStateId != value)) {
                    this.RaiseDataMemberChanging("CountryStateId");
                    this.ValidateProperty("CountryStateId", value);
                    this._countryStateId = value;
                    this.RaiseDataMemberChanged("CountryStateId");
                }
            }
        }
        
        /// <summary>
        /// Email is only length-checked at 255 characters; no attribute here constrains its format.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(255)]
        public string Email {
            get {
                return this._email;
            }
            set {
                if ((this._email != value)) {
                    this.RaiseDataMemberChanging("Email");
                    this.ValidateProperty("Email", value);
                    this._email = value;
                    this.RaiseDataMemberChanged("Email");
                }
            }
        }
        
        /// <summary>
        /// Has no length attribute, unlike Website and Email.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public string FaceBookAddress {
            get {
                return this._faceBookAddress;
            }
            set {
                if ((this._faceBookAddress != value)) {
                    this.RaiseDataMemberChanging("FaceBookAddress");
                    this.ValidateProperty("FaceBookAddress", value);
                    this._faceBookAddress = value;
                    this.RaiseDataMemberChanged("FaceBookAddress");
                }
            }
        }
        
        /// <summary>
        /// Fax shares the 255-character limit used for the phone fields.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLengthAttribute(255)]
        public string Fax {
            get {
                return this._fax;
            }
            set {
                if ((this._fax != value)) {
                    this.RaiseDataMemberChanging("Fax");
                    this.ValidateProperty("Fax", value);
                    this._fax = value;
                    this.RaiseDataMemberChanged("Fax");
                }
            }
        }
        
        /// <summary>
        /// Boolean flag with the standard guarded setter; because it is a bool, it starts as false.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public bool Include {
            get {
                return this._include;
            }
            set {
                if ((this._include != value)) {
                    this.RaiseDataMemberChanging("Include");
                    this.ValidateProperty("Include", value);
                    this._include = value;
                    this.RaiseDataMemberChanged("Include");
                }
            }
        }
        
        /// <summary>
        /// Nullable, so null and 0 are distinct values and switching between them counts as an
        /// edit.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<int> IndustryCode {
            get {
                return this._industryCode;
            }
            set {
                if ((this._industryCode != value)) {
                    this.RaiseDataMemberChanging("IndustryCode");
                    this.ValidateProperty("IndustryCode", value);
                    this._industryCode = value;
                    this.RaiseDataMemberChanged("IndustryCode");
                }
            }
        }
        
        /// <summary>
        /// Initials are limited to 50 characters, the same cap as PostCode and UserLogin.
        /// </summary>
        [StringLengthAttribute(50)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public string Initials {
            get {
                return this._initials;
            }
            set {
                if ((this._initials != value)) {
                    this.RaiseDataMemberChanging("Initials");
                    this.ValidateProperty("Initials", value);
                    this._initials = value;
                    this.RaiseDataMemberChanged("Initials");
                }
            }
        }
        
        /// <summary>
        /// Nullable int with no range attribute, so any int or null passes validation.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<int> InterfaceLcid {
            get {
                return this._interfaceLcid;
            }
            set {
                if ((this._interfaceLcid != value)) {
                    this.RaiseDataMemberChanging("InterfaceLcid");
                    this.ValidateProperty("InterfaceLcid", value);
                    this._interfaceLcid = value;
                    this.RaiseDataMemberChanged("InterfaceLcid");
                }
            }
        }
        
        /// <summary>
        /// Has no length attribute, so only the equality guard and validation apply.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public string LinkedInURI {
            get {
                return this._linkedInURI;
            }
            set {
                if ((this._linkedInURI != value)) {
                    this.RaiseDataMemberChanging("LinkedInURI");
                    this.ValidateProperty("LinkedInURI", value);
                    this._linkedInURI = value;
                    this.RaiseDataMemberChanged("LinkedInURI");
                }
            }
        }
        
        /// <summary>
        /// Limited to 255 characters, like Phone1 and Phone2.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(255)]
        public string MobilePhone {
            get {
                return this._mobilePhone;
            }
            set {
                if ((this._mobilePhone != value)) {
                    this.RaiseDataMemberChanging("MobilePhone");
                    this.ValidateProperty("MobilePhone", value);
                    this._mobilePhone = value;
                    this.RaiseDataMemberChanged("MobilePhone");
                }
            }
        }
        
        /// <summary>
        /// Name is limited to 255 characters and, like the other scalar properties, is sent with
        /// its loaded value through RoundtripOriginal.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(255)]
        public string Name {
            get {
                return this._name;
            }
            set {
                if ((this._name != value)) {
                    this.RaiseDataMemberChanging("Name");
                    this.ValidateProperty("Name", value);
                    this._name = value;
                    this.RaiseDataMemberChanged("Name");
                }
            }
        }
        
        /// <summary>
        /// Stored as its own data member; no setter in this class copies it from the ParentRess
        /// reference.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public string ParentResourceName {
            get {
                return this._parentResourceName;
            }
            set {
                if ((this._parentResourceName != value)) {
                    this.RaiseDataMemberChanging("ParentResourceName");
                    this.ValidateProperty("ParentResourceName", value);
                    this._parentResourceName = value;
                    this.RaiseDataMemberChanged("ParentResourceName");
                }
            }
        }
        
        /// <summary>
        /// Unlike the two country links, this association pairs this entity's ParentRessourceId
        /// with the other entity's RessID, which is the key FilterParentRess compares.
        /// </summary>
        [AssociationAttribute("ContactRessource_ParentRess", "ParentRessourceId", "RessID")]
        public ParentRess ParentRess {
            get {
                // Created on first read, with FilterParentRess as its match rule.
                if ((this._parentRess == null)) {
                    this._parentRess = new EntityRef<ParentRess>(this, "ParentRess", this.FilterParentRess);
                }
                return this._parentRess.Entity;
            }
            set {
                // Read through the getter so that _parentRess exists before it is written.
                ParentRess previous = this.ParentRess;
                if ((previous != value)) {
                    this.ValidateProperty("ParentRess", value);
                    // A replaced parent has its ContactRessource cleared, so it no longer points
                    // back here.
                    if ((previous != null)) {
                        this._parentRess.Entity = null;
                        previous.ContactRessource = null;
                    }
                    this._parentRess.Entity = value;
                    if ((value != null)) {
                        // The new parent is given this entity as its ContactRessource, keeping the
                        // link symmetric.
                        value.ContactRessource = this;
                    }
                    // As with the country links, only RaisePropertyChanged is raised, and
                    // ParentRessourceId is left as it was.
                    this.RaisePropertyChanged("ParentRess");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<int> ParentRessourceId {
            get {
                return this._parentRessourceId;
            }
            set {
                // Going from 12 to null, or from null to 12, counts as an edit; assigning 12 over
                // 12 does nothing.
                if ((this._parentRessourceId != value)) {
                    this.RaiseDataMemberChanging("ParentRessourceId");
                    this.ValidateProperty("ParentRessourceId", value);
                    this._parentRessourceId = value;
                    this.RaiseDataMemberChanged("ParentRessourceId");
                }
            }
        }
        
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(255)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Phone1 {
            get {
                return this._phone1;
            }
            set {
                if ((this._phone1 != value)) {
                    this.RaiseDataMemberChanging("Phone1");
                    this.ValidateProperty("Phone1", value);
                    this._phone1 = value;
                    this.RaiseDataMemberChanged("Phone1");
                }
            }
        }
        
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(255)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Phone2 {
            get {
                return this._phone2;
            }
            set {
                if ((this._phone2 != value)) {
                    this.RaiseDataMemberChanging("Phone2");
                    this.ValidateProperty("Phone2", value);
                    this._phone2 = value;
                    this.RaiseDataMemberChanged("Phone2");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<int> PortalId {
            get {
                return this._portalId;
            }
            set {
                if ((this._portalId != value)) {
                    this.RaiseDataMemberChanging("PortalId");
                    this.ValidateProperty("PortalId", value);
                    this._portalId = value;
                    this.RaiseDataMemberChanged("PortalId");
                }
            }
        }
        
        /// <summary>
        /// PostCode is stored as a string of at most 50 characters, so leading zeros or letters are
        /// kept as entered.
        /// </summary>
        [StringLengthAttribute(50)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public string PostCode {
            get {
                return this._postCode;
            }
            set {
                if ((this._postCode != value)) {
                    this.RaiseDataMemberChanging("PostCode");
                    this.ValidateProperty("PostCode", value);
                    this._postCode = value;
                    this.RaiseDataMemberChanged("PostCode");
                }
            }
        }
        
        /// <summary>
        /// ConcurrencyCheck includes PostTitle in the optimistic-concurrency comparison made on
        /// update, with RoundtripOriginal supplying the value as loaded; RessUse is the only other
        /// property marked this way.
        /// </summary>
        [ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(255)]
        public string PostTitle {
            get {
                return this._postTitle;
            }
            set {
                if ((this._postTitle != value)) {
                    this.RaiseDataMemberChanging("PostTitle");
                    this.ValidateProperty("PostTitle", value);
                    this._postTitle = value;
                    this.RaiseDataMemberChanged("PostTitle");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<int> ReportLCID {
            get {
                return this._reportLCID;
            }
            set {
                if ((this._reportLCID != value)) {
                    this.RaiseDataMemberChanging("ReportLCID");
                    this.ValidateProperty("ReportLCID", value);
                    this._reportLCID = value;
                    this.RaiseDataMemberChanged("ReportLCID");
                }
            }
        }
        
        /// <summary>
        /// Key and identity column: DatabaseGenerated(Identity) leaves value generation to the
        /// store, and Editable(false, AllowInitialValue=true) allows only an initial assignment,
        /// not later edits.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        [EditableAttribute(false, AllowInitialValue=true)]
        [KeyAttribute()]
        [RoundtripOriginalAttribute()]
        public int RessourceID {
            get {
                return this._ressourceID;
            }
            set {
                // Unlike every other scalar setter, this one raises no data-member
                // changing/changed pair; it validates, stores the value and raises only
                // RaisePropertyChanged.
                if ((this._ressourceID != value)) {
                    // Validation here is where the Editable attribute's rule about initial values
                    // can apply to the incoming key.
                    this.ValidateProperty("RessourceID", value);
                    this._ressourceID = value;
                    this.RaisePropertyChanged("RessourceID");
                }
            }
        }
        
        /// <summary>
        /// Stored as a short, so only values from -32768 to 32767 fit; no attribute restricts the
        /// range further.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public short RessourceType {
            get {
                return this._ressourceType;
            }
            set {
                if ((this._ressourceType != value)) {
                    this.RaiseDataMemberChanging("RessourceType");
                    this.ValidateProperty("RessourceType", value);
                    this._ressourceType = value;
                    this.RaiseDataMemberChanged("RessourceType");
                }
            }
        }
        
        /// <summary>
        /// Part of the concurrency comparison on update, together with PostTitle; its original
        /// value travels back through RoundtripOriginal.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public bool RessUse {
            get {
                return this._ressUse;
            }
            set {
                if ((this._ressUse != value)) {
                    this.RaiseDataMemberChanging("RessUse");
                    this.ValidateProperty("RessUse", value);
                    this._ressUse = value;
                    this.RaiseDataMemberChanged("RessUse");
                }
            }
        }
        
        /// <summary>
        /// Has no length attribute, so only the guard and validation apply.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public string SkypeAddress {
            get {
                return this._skypeAddress;
            }
            set {
                if ((this._skypeAddress != value)) {
                    this.RaiseDataMemberChanging("SkypeAddress");
                    this.ValidateProperty("SkypeAddress", value);
                    this._skypeAddress = value;
                    this.RaiseDataMemberChanged("SkypeAddress");
                }
            }
        }
        
        /// <summary>
        /// Follows the same pattern as SkypeAddress, with no length limit.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public string TwitterAddress {
            get {
                return this._twitterAddress;
            }
            set {
                if ((this._twitterAddress != value)) {
                    this.RaiseDataMemberChanging("TwitterAddress");
                    this.ValidateProperty("TwitterAddress", value);
                    this._twitterAddress = value;
                    this.RaiseDataMemberChanged("TwitterAddress");
                }
            }
        }
        
        /// <summary>
        /// Lifted DateTime? comparison: two values are equal only if both are null or both hold the
        /// same DateTime, so moving the time by one tick counts as an edit.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<System.DateTime> UpdateDate {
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
        
        /// <summary>
        /// Nullable int stored as given; null and any int value are treated as distinct.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<int> UpdateId {
            get {
                return this._updateId;
            }
            set {
                if ((this._updateId != value)) {
                    this.RaiseDataMemberChanging("UpdateId");
                    this.ValidateProperty("UpdateId", value);
                    this._updateId = value;
                    this.RaiseDataMemberChanged("UpdateId");
                }
            }
        }
        
        /// <summary>
        /// Stored independently of Adress1 and Adress2; no code in this class reads it to choose
        /// between them.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public bool UsePrimaryAdress {
            get {
                return this._usePrimaryAdress;
            }
            set {
                if ((this._usePrimaryAdress != value)) {
                    this.RaiseDataMemberChanging("UsePrimaryAdress");
                    this.ValidateProperty("UsePrimaryAdress", value);
                    this._usePrimaryAdress = value;
                    this.RaiseDataMemberChanged("UsePrimaryAdress");
                }
            }
        }
        
        /// <summary>
        /// Capped at 50 characters by the length attribute checked in ValidateProperty.
        /// </summary>
        [StringLengthAttribute(50)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public string UserLogin {
            get {
                return this._userLogin;
            }
            set {
                if ((this._userLogin != value)) {
                    this.RaiseDataMemberChanging("UserLogin");
                    this.ValidateProperty("UserLogin", value);
                    this._userLogin = value;
                    this.RaiseDataMemberChanged("UserLogin");
                }
            }
        }
        
        /// <summary>
        /// Has no length attribute; otherwise it uses the same guarded setter as the other strings.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public string UserPWFake {
            get {
                return this._userPWFake;
            }
            set {
                if ((this._userPWFake != value)) {
                    this.RaiseDataMemberChanging("UserPWFake");
                    this.ValidateProperty("UserPWFake", value);
                    this._userPWFake = value;
                    this.RaiseDataMemberChanged("UserPWFake");
                }
            }
        }
        
        /// <summary>
        /// Limited to 255 characters, like Email.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(255)]
        public string Website {
            get {
                return this._website;
            }
            set {
                if ((this._website != value)) {
                    this.RaiseDataMemberChanging("Website");
                    this.ValidateProperty("Website", value);
                    this._website = value;
                    this.RaiseDataMemberChanged("Website");
                }
            }
        }
        
        /// <summary>
        /// Casts the candidate's key to int? and compares with lifted equality: with
        /// CountryCountyId 7, a county keyed 7 matches and one keyed 8 does not; with
        /// CountryCountyId null, only a candidate whose key is also null can match.
        /// </summary>
        private bool FilterCountryCounty(ContactRessourceCountryCounty entity) {
            return (((Nullable<int>)(entity.CountryCountyId)) == CountryCountyId);
        }
        
        /// <summary>
        /// Same rule for states: with CountryStateId 3, only a state whose CountryStateId is 3 is
        /// accepted.
        /// </summary>
        private bool FilterCountryState(ContactRessourceCountryState entity) {
            return (((Nullable<int>)(entity.CountryStateId)) == CountryStateId);
        }
        
        /// <summary>
        /// Matches a parent by RessID rather than by a same-named key: with ParentRessourceId 12, a
        /// candidate with RessID 12 matches and one with RessID 13 does not.
        /// </summary>
        private bool FilterParentRess(ParentRess entity) {
            return (((Nullable<int>)(entity.RessID)) == ParentRessourceId);
        }
        
        /// <summary>
        /// Reads the field directly and boxes it, so an entity whose key was never assigned reports
        /// 0 as its identity.
        /// </summary>
        public override object GetIdentity() {
            return this._ressourceID;
        }
    }
}
