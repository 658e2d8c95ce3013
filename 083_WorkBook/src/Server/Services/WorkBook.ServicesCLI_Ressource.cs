/*
 * Defines a client-side WCF RIA Services entity that carries many string, numeric, date and flag
 * values, plus links to related CountryCounty, CountryState, EmpFilter, EmpResponsible,
 * Responsible and ResourceFavorite entities. Every scalar setter except RessourceID's runs the
 * same sequence: an equality guard, a change-tracking notice, attribute validation, the field
 * write and a change notice, so the base Entity class can track edits and check values.
 * Associations are resolved lazily: an EntityRef or EntityCollection is created on first read and
 * picks related entities by calling one of the private Filter methods, which compare a key on the
 * other entity with a key on this one. Changing a key property such as CountryCountyId or
 * RessAnsvar therefore changes which related entity the matching association selects. GetIdentity
 * exposes RessourceID as the entity's identity, and ToString shows Name.
 */
namespace WorkBook.Server.Services {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services")]
    public sealed partial class Ressource : Entity {
        
        /// <summary>
        /// Backing fields for the properties below. Each getter returns its field directly, and
        /// each setter writes its field only inside the change and validation steps. Value-type
        /// fields start at their defaults (false or 0), and reference fields start at null until
        /// data is loaded or a setter runs.
        /// </summary>
        private bool _active;
        
        private string _adress1;
        
        private string _adress2;
        
        private string _city;
        
        private string _countryCode;
        
        /// <summary>
        /// Holds the lazily created reference to the related CountryCounty. It stays null until the
        /// CountryCounty getter first runs, which is why the setter reads through the getter rather
        /// than through this field.
        /// </summary>
        private EntityRef<CountryCounty> _countryCounty;
        
        private System.Nullable<int> _countryCountyId;
        
        private string _countryName;
        
        private EntityRef<CountryState> _countryState;
        
        private System.Nullable<int> _countryStateId;
        
        private System.Nullable<System.DateTime> _createDate;
        
        private System.Nullable<short> _customerTypeId;
        
        private string _email;
        
        private EntityRef<EmpFilter> _empFilter;
        
        private EntityRef<EmpResponsible> _empResponsible;
        
        private string _faceBookAddress;
        
        private string _fax;
        
        private System.Nullable<int> _industryCode;
        
        private string _initials;
        
        private bool _isFavorite;
        
        private bool _isPartner;
        
        private bool _levVis;
        
        private string _linkedInURI;
        
        private string _mobilePhone;
        
        private string _name;
        
        private string _optional1;
        
        private string _optional10;
        
        private string _optional2;
        
        private string _optional3;
        
        private string _optional4;
        
        private string _optional5;
        
        private string _optional6;
        
        private string _optional7;
        
        private string _optional8;
        
        private string _optional9;
        
        private System.Nullable<int> _parentRessourceId;
        
        private string _phone1;
        
        private string _phone2;
        
        private string _postCode;
        
        private string _publicNum;
        
        /// <summary>
        /// Lazily created collection of the ResourceFavorite entities whose FavoriteResourceId
        /// equals this entity's RessourceID. It stays null until ResourceFavorites is first read.
        /// </summary>
        private EntityCollection<ResourceFavorite> _resourceFavorites;
        
        private EntityRef<Responsible> _responsible;
        
        private System.Nullable<int> _ressAnsvar;
        
        private System.Nullable<int> _ressFktID;
        
        /// <summary>
        /// Backing field of the entity key. GetIdentity returns it directly, so it reads 0 until a
        /// key is assigned.
        /// </summary>
        private int _ressourceID;
        
        private short _ressourceType;
        
        private bool _ressUse;
        
        private string _skypeAddress;
        
        private string _twitterAddress;
        
        private System.Nullable<System.DateTime> _updateDate;
        
        private System.Nullable<int> _updateId;
        
        private System.Nullable<int> _userAcountType;
        
        private string _website;
        
        /// <summary>
        /// Every scalar property here except RessourceID follows the same setter sequence. It skips
        /// unchanged values, calls RaiseDataMemberChanging, runs ValidateProperty against the
        /// property's attributes, stores the value and then calls RaiseDataMemberChanged.
        /// RoundtripOriginal keeps the value loaded from the server so it is sent back with
        /// changes, and DataMember includes the property in serialization.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [DataMemberAttribute()]
        public bool Active {
            get {
                return this._active;
            }
            set {
                // Equal values return early, so no change is recorded and no validation runs.
                // Setting Active to true twice raises the change events only on the first call.
                if ((this._active != value)) {
                    // Announced before validation and the write, so the base class sees the
                    // pending edit while the field still holds the old value.
                    this.RaiseDataMemberChanging("Active");
                    // Validation checks the incoming value before it is written. The name string
                    // must match the property name exactly, because the base class finds the
                    // property's validation attributes by that name.
                    this.ValidateProperty("Active", value);
                    this._active = value;
                    this.RaiseDataMemberChanged("Active");
                }
            }
        }
        
        /// <summary>
        /// StringLength(255) is enforced by the ValidateProperty call in the setter: a
        /// 255-character value passes and a 256-character value fails.
        /// </summary>
        [StringLengthAttribute(255)]
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public string Adress1 {
            get {
                return this._adress1;
            }
            set {
                // String != compares contents, so assigning an equal string held in a different
                // instance counts as no change. Null compared with null is also no change.
                if ((this._adress1 != value)) {
                    this.RaiseDataMemberChanging("Adress1");
                    this.ValidateProperty("Adress1", value);
                    this._adress1 = value;
                    this.RaiseDataMemberChanged("Adress1");
                }
            }
        }
        
        [StringLengthAttribute(255)]
        [DataMemberAttribute()]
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
        /// City allows 150 characters, fewer than the 255 allowed for the two address lines.
        /// </summary>
        [StringLengthAttribute(150)]
        [DataMemberAttribute()]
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
        /// The 5-character limit applies to CountryCode only. CountryName below carries no length
        /// attribute, so validation sets no length limit on it.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(5)]
        [DataMemberAttribute()]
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
        /// Navigation to the CountryCounty whose CountryCountyId equals this entity's
        /// CountryCountyId. It has no DataMember attribute, so the related entity is not serialized
        /// with this one and is found through the key and FilterCountryCounty.
        /// </summary>
        [AssociationAttribute("Ressource_CountryCounty", "CountryCountyId", "CountryCountyId")]
        public CountryCounty CountryCounty {
            get {
                // Created on first read. The EntityRef calls FilterCountryCounty to pick the
                // related entity, so the result depends on the current CountryCountyId.
                if ((this._countryCounty == null)) {
                    this._countryCounty = new EntityRef<CountryCounty>(this, "CountryCounty", this.FilterCountryCounty);
                }
                // Returns the matched entity, or null when no loaded CountryCounty satisfies the
                // filter.
                return this._countryCounty.Entity;
            }
            set {
                // Reading through the getter guarantees that _countryCounty exists before it is
                // written below. Reading the field directly could find it still null.
                CountryCounty previous = this.CountryCounty;
                // Reference comparison: reassigning the same instance does nothing and raises no
                // notice.
                if ((previous != value)) {
                    this.ValidateProperty("CountryCounty", value);
                    // Both sides of the old link are cleared: first this entity's reference, then
                    // the old entity's Ressource back-reference.
                    if ((previous != null)) {
                        this._countryCounty.Entity = null;
                        previous.Ressource = null;
                    }
                    // The new entity is stored and given this entity as its Ressource, so the link
                    // reads the same from both ends. A null value just leaves the reference
                    // cleared.
                    this._countryCounty.Entity = value;
                    if ((value != null)) {
                        value.Ressource = this;
                    }
                    // Only a property-changed notice is raised, without the
                    // RaiseDataMemberChanging/Changed pair the scalar setters use. This setter
                    // does not write CountryCountyId.
                    this.RaisePropertyChanged("CountryCounty");
                }
            }
        }
        
        /// <summary>
        /// FilterCountryCounty compares related entities against this value, so changing it changes
        /// which CountryCounty the navigation selects.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [DataMemberAttribute()]
        public System.Nullable<int> CountryCountyId {
            get {
                return this._countryCountyId;
            }
            set {
                if ((this._countryCountyId != value)) {
                    this.RaiseDataMemberChanging("CountryCountyId");
                    this.ValidateProperty("CountryCountyId", value);
                    this._countryCountyId = value;
                    this.RaiseDataMemberChanged("CountryCountyId");
                }
            }
        }
        
        [DataMemberAttribute()]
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
        /// Uses the same lazy lookup and two-sided linking as CountryCounty, matched through
        /// CountryStateId by FilterCountryState.
        /// </summary>
        [AssociationAttribute("Ressource_CountryState", "CountryStateId", "CountryStateId")]
        public CountryState CountryState {
            get {
                if ((this._countryState == null)) {
                    this._countryState = new EntityRef<CountryState>(this, "CountryState", this.FilterCountryState);
                }
                return this._countryState.Entity;
            }
            set {
                CountryState previous = this.CountryState;
                if ((previous != value)) {
                    this.ValidateProperty("CountryState", value);
                    if ((previous != null)) {
                        this._countryState.Entity = null;
                        previous.Ressource = null;
                    }
                    this._countryState.Entity = value;
                    if ((value != null)) {
                        value.Ressource = this;
                    }
                    this.RaisePropertyChanged("CountryState");
                }
            }
        }
        
        [RoundtripOriginalAttribute()]
        [DataMemberAttribute()]
        public System.Nullable<int> CountryStateId {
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
        /// Nullable comparison: going from null to a date, or from one date to another, counts as a
        /// change. Going from null to null does not.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [DataMemberAttribute()]
        public System.Nullable<System.DateTime> CreateDate {
            get {
                return this._createDate;
            }
            set {
                if ((this._createDate != value)) {
                    this.RaiseDataMemberChanging("CreateDate");
                    this.ValidateProperty("CreateDate", value);
                    this._createDate = value;
                    this.RaiseDataMemberChanged("CreateDate");
                }
            }
        }
        
        /// <summary>
        /// Nullable&lt;short&gt; uses lifted !=, so null and 0 are different values, and switching
        /// between them raises the change events.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [DataMemberAttribute()]
        public System.Nullable<short> CustomerTypeId {
            get {
                return this._customerTypeId;
            }
            set {
                if ((this._customerTypeId != value)) {
                    this.RaiseDataMemberChanging("CustomerTypeId");
                    this.ValidateProperty("CustomerTypeId", value);
                    this._customerTypeId = value;
                    this.RaiseDataMemberChanged("CustomerTypeId");
                }
            }
        }
        
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(255)]
        [DataMemberAttribute()]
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
        /// Unlike the country links, this association starts from this entity's own key. It
        /// resolves the EmpFilter whose EmpId equals RessourceID through FilterEmpFilter; for
        /// example, RessourceID 12 resolves to the EmpFilter with EmpId 12.
        /// </summary>
        [AssociationAttribute("Ressource_EmpFilter", "RessourceID", "EmpId")]
        public EmpFilter EmpFilter {
            get {
                if ((this._empFilter == null)) {
                    this._empFilter = new EntityRef<EmpFilter>(this, "EmpFilter", this.FilterEmpFilter);
                }
                return this._empFilter.Entity;
            }
            set {
                EmpFilter previous = this.EmpFilter;
                if ((previous != value)) {
                    this.ValidateProperty("EmpFilter", value);
                    if ((previous != null)) {
                        this._empFilter.Entity = null;
                        previous.Ressource = null;
                    }
                    this._empFilter.Entity = value;
                    if ((value != null)) {
                        value.Ressource = this;
                    }
                    this.RaisePropertyChanged("EmpFilter");
                }
            }
        }
        
        /// <summary>
        /// Resolved from RessAnsvar, the same key the Responsible association uses. One RessAnsvar
        /// value therefore selects both an EmpResponsible (by EmpId) and a Responsible (by RessID).
        /// </summary>
        [AssociationAttribute("Ressource_EmpResponsible", "RessAnsvar", "EmpId")]
        public EmpResponsible EmpResponsible {
            get {
                if ((this._empResponsible == null)) {
                    this._empResponsible = new EntityRef<EmpResponsible>(this, "EmpResponsible", this.FilterEmpResponsible);
                }
                return this._empResponsible.Entity;
            }
            set {
                // As in the other association setters, the previous entity loses its Ressource
                // back-reference before the new one gets it. RessAnsvar is left unchanged.
                EmpResponsible previous = this.EmpResponsible;
                if ((previous != value)) {
                    this.ValidateProperty("EmpResponsible", value);
                    if ((previous != null)) {
                        this._empResponsible.Entity = null;
                        previous.Ressource = null;
                    }
                    this._empResponsible.Entity = value;
                    if ((value != null)) {
                        value.Ressource = this;
                    }
                    this.RaisePropertyChanged("EmpResponsible");
                }
            }
        }
        
        [DataMemberAttribute()]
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
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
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
        /// No range attribute is present, so ValidateProperty accepts any int or null here.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<int> IndustryCode {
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
        /// StringLength(50) is a tighter limit than the 255 used by most text properties here, so a
        /// 51-character value fails validation.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(50)]
        [DataMemberAttribute()]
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
        /// The property name starts with a lowercase letter, and the strings passed to the change
        /// and validation calls repeat that exact spelling. Renaming the property without updating
        /// those strings would make the calls refer to a different name.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [DataMemberAttribute()]
        public bool isFavorite {
            get {
                return this._isFavorite;
            }
            set {
                if ((this._isFavorite != value)) {
                    this.RaiseDataMemberChanging("isFavorite");
                    this.ValidateProperty("isFavorite", value);
                    this._isFavorite = value;
                    this.RaiseDataMemberChanged("isFavorite");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public bool IsPartner {
            get {
                return this._isPartner;
            }
            set {
                if ((this._isPartner != value)) {
                    this.RaiseDataMemberChanging("IsPartner");
                    this.ValidateProperty("IsPartner", value);
                    this._isPartner = value;
                    this.RaiseDataMemberChanged("IsPartner");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public bool LevVis {
            get {
                return this._levVis;
            }
            set {
                if ((this._levVis != value)) {
                    this.RaiseDataMemberChanging("LevVis");
                    this.ValidateProperty("LevVis", value);
                    this._levVis = value;
                    this.RaiseDataMemberChanged("LevVis");
                }
            }
        }
        
        [DataMemberAttribute()]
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
        
        [DataMemberAttribute()]
        [StringLengthAttribute(255)]
        [RoundtripOriginalAttribute()]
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
        /// Required and StringLength(255) both apply, so ValidateProperty fails a null or empty
        /// value and any value longer than 255 characters. ToString falls back to an empty string
        /// when this is null.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(255)]
        [DataMemberAttribute()]
        [RequiredAttribute()]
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
        /// Optional1 to Optional10 carry no length or required attribute, so validation sets no
        /// limit on them in this class.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public string Optional1 {
            get {
                return this._optional1;
            }
            set {
                if ((this._optional1 != value)) {
                    this.RaiseDataMemberChanging("Optional1");
                    this.ValidateProperty("Optional1", value);
                    this._optional1 = value;
                    this.RaiseDataMemberChanged("Optional1");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public string Optional10 {
            get {
                return this._optional10;
            }
            set {
                if ((this._optional10 != value)) {
                    this.RaiseDataMemberChanging("Optional10");
                    this.ValidateProperty("Optional10", value);
                    this._optional10 = value;
                    this.RaiseDataMemberChanged("Optional10");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public string Optional2 {
            get {
                return this._optional2;
            }
            set {
                if ((this._optional2 != value)) {
                    this.RaiseDataMemberChanging("Optional2");
                    this.ValidateProperty("Optional2", value);
                    this._optional2 = value;
                    this.RaiseDataMemberChanged("Optional2");
                }
            }
        }
        
        [RoundtripOriginalAttribute()]
        [DataMemberAttribute()]
        public string Optional3 {
            get {
                return this._optional3;
            }
            set {
                if ((this._optional3 != value)) {
                    this.RaiseDataMemberChanging("Optional3");
                    this.ValidateProperty("Optional3", value);
                    this._optional3 = value;
                    this.RaiseDataMemberChanged("Optional3");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public string Optional4 {
            get {
                return this._optional4;
            }
            set {
                if ((this._optional4 != value)) {
                    this.RaiseDataMemberChanging("Optional4");
                    this.ValidateProperty("Optional4", value);
                    this._optional4 = value;
                    this.RaiseDataMemberChanged("Optional4");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public string Optional5 {
            get {
                return this._optional5;
            }
            set {
                if ((this._optional5 != value)) {
                    this.RaiseDataMemberChanging("Optional5");
                    this.ValidateProperty("Optional5", value);
                    this._optional5 = value;
                    this.RaiseDataMemberChanged("Optional5");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public string Optional6 {
            get {
                return this._optional6;
            }
            set {
                if ((this._optional6 != value)) {
                    this.RaiseDataMemberChanging("Optional6");
                    this.ValidateProperty("Optional6", value);
                    this._optional6 = value;
                    this.RaiseDataMemberChanged("Optional6");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public string Optional7 {
            get {
                return this._optional7;
            }
            set {
                if ((this._optional7 != value)) {
                    this.RaiseDataMemberChanging("Optional7");
                    this.ValidateProperty("Optional7", value);
                    this._optional7 = value;
                    this.RaiseDataMemberChanged("Optional7");
                }
            }
        }
        
        [RoundtripOriginalAttribute()]
        [DataMemberAttribute()]
        public string Optional8 {
            get {
                return this._optional8;
            }
            set {
                if ((this._optional8 != value)) {
                    this.RaiseDataMemberChanging("Optional8");
                    this.ValidateProperty("Optional8", value);
                    this._optional8 = value;
                    this.RaiseDataMemberChanged("Optional8");
                }
            }
        }
        
        [RoundtripOriginalAttribute()]
        [DataMemberAttribute()]
        public string Optional9 {
            get {
                return this._optional9;
            }
            set {
                if ((this._optional9 != value)) {
                    this.RaiseDataMemberChanging("Optional9");
                    this.ValidateProperty("Optional9", value);
                    this._optional9 = value;
                    this.RaiseDataMemberChanged("Optional9");
                }
            }
        }
        
        /// <summary>
        /// No association in this class uses this id, so setting it does not resolve or link any
        /// related entity here.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<int> ParentRessourceId {
            get {
                return this._parentRessourceId;
            }
            set {
                if ((this._parentRessourceId != value)) {
                    this.RaiseDataMemberChanging("ParentRessourceId");
                    this.ValidateProperty("ParentRessourceId", value);
                    this._parentRessourceId = value;
                    this.RaiseDataMemberChanged("ParentRessourceId");
                }
            }
        }
        
        /// <summary>
        /// Phone1, Phone2, MobilePhone and Fax share the 255-character limit.
        /// </summary>
        [StringLengthAttribute(255)]
        [RoundtripOriginalAttribute()]
        [DataMemberAttribute()]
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
        
        [DataMemberAttribute()]
        [StringLengthAttribute(255)]
        [RoundtripOriginalAttribute()]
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
        
        /// <summary>
        /// PostCode and PublicNum are each limited to 50 characters.
        /// </summary>
        [StringLengthAttribute(50)]
        [DataMemberAttribute()]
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
        
        [RoundtripOriginalAttribute()]
        [DataMemberAttribute()]
        [StringLengthAttribute(50)]
        public string PublicNum {
            get {
                return this._publicNum;
            }
            set {
                if ((this._publicNum != value)) {
                    this.RaiseDataMemberChanging("PublicNum");
                    this.ValidateProperty("PublicNum", value);
                    this._publicNum = value;
                    this.RaiseDataMemberChanged("PublicNum");
                }
            }
        }
        
        /// <summary>
        /// Collection navigation with no setter: entries are added or removed through the
        /// collection itself, whose callbacks set or clear each entry's Ressource. For example,
        /// with RessourceID 7 the collection holds the ResourceFavorite entities whose
        /// FavoriteResourceId is 7.
        /// </summary>
        [AssociationAttribute("Ressource_ResourceFavorite", "RessourceID", "FavoriteResourceId")]
        public EntityCollection<ResourceFavorite> ResourceFavorites {
            get {
                if ((this._resourceFavorites == null)) {
                    // The three callbacks are the filter that decides membership and the attach
                    // and detach handlers that run when an entity is added or removed.
                    this._resourceFavorites = new EntityCollection<ResourceFavorite>(this, "ResourceFavorites", this.FilterResourceFavorites, this.AttachResourceFavorites, this.DetachResourceFavorites);
                }
                // Later reads return this same collection instance.
                return this._resourceFavorites;
            }
        }
        
        /// <summary>
        /// Matched through FilterResponsible by comparing RessID with RessAnsvar. Setting this
        /// navigation leaves RessAnsvar unchanged.
        /// </summary>
        [AssociationAttribute("Ressource_Responsible", "RessAnsvar", "RessID")]
        public Responsible Responsible {
            get {
                if ((this._responsible == null)) {
                    this._responsible = new EntityRef<Responsible>(this, "Responsible", this.FilterResponsible);
                }
                return this._responsible.Entity;
            }
            set {
                Responsible previous = this.Responsible;
                if ((previous != value)) {
                    this.ValidateProperty("Responsible", value);
                    if ((previous != null)) {
                        this._responsible.Entity = null;
                        previous.Ressource = null;
                    }
                    this._responsible.Entity = value;
                    if ((value != null)) {
                        // The new Responsible gets this entity as its Ressource, as in the other
                        // association setters.
                        value.Ressource = this;
                    }
                    this.RaisePropertyChanged("Responsible");
                }
            }
        }
        
        /// <summary>
        /// Foreign key read by both FilterEmpResponsible and FilterResponsible. A change here
        /// affects which EmpResponsible and which Responsible the getters select.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [DataMemberAttribute()]
        public System.Nullable<int> RessAnsvar {
            get {
                return this._ressAnsvar;
            }
            set {
                if ((this._ressAnsvar != value)) {
                    this.RaiseDataMemberChanging("RessAnsvar");
                    this.ValidateProperty("RessAnsvar", value);
                    this._ressAnsvar = value;
                    this.RaiseDataMemberChanged("RessAnsvar");
                }
            }
        }
        
        [RoundtripOriginalAttribute()]
        [DataMemberAttribute()]
        public System.Nullable<int> RessFktID {
            get {
                return this._ressFktID;
            }
            set {
                if ((this._ressFktID != value)) {
                    this.RaiseDataMemberChanging("RessFktID");
                    this.ValidateProperty("RessFktID", value);
                    this._ressFktID = value;
                    this.RaiseDataMemberChanged("RessFktID");
                }
            }
        }
        
        /// <summary>
        /// Entity key. DatabaseGenerated(Identity) marks the value as produced by the database.
        /// Editable(false, AllowInitialValue=true) allows setting it on a new entity but not
        /// editing it afterwards. FilterEmpFilter and FilterResourceFavorites compare against this
        /// key.
        /// </summary>
        [KeyAttribute()]
        [RoundtripOriginalAttribute()]
        [DataMemberAttribute()]
        [Editable(false, AllowInitialValue=true)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int RessourceID {
            get {
                return this._ressourceID;
            }
            // This setter skips RaiseDataMemberChanging and RaiseDataMemberChanged and raises only
            // a property-changed notice. Assigning the key is therefore not recorded as a
            // data-member edit the way the other properties are.
            set {
                if ((this._ressourceID != value)) {
                    this.ValidateProperty("RessourceID", value);
                    this._ressourceID = value;
                    this.RaisePropertyChanged("RessourceID");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable short, so a new entity holds 0 here, and assigning 0 to it raises no
        /// events.
        /// </summary>
        [DataMemberAttribute()]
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
        
        [RoundtripOriginalAttribute()]
        [DataMemberAttribute()]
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
        
        [RoundtripOriginalAttribute()]
        [DataMemberAttribute()]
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
        
        [DataMemberAttribute()]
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
        /// CreateDate and UpdateDate are plain data members, and nothing in this class sets them
        /// automatically.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [DataMemberAttribute()]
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
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<int> UpdateId {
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
        /// ConcurrencyCheck marks this value for optimistic concurrency checks. With
        /// RoundtripOriginal, the value first loaded travels back with updates so the server can
        /// compare it with the stored value.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public System.Nullable<int> UserAcountType {
            get {
                return this._userAcountType;
            }
            set {
                if ((this._userAcountType != value)) {
                    this.RaiseDataMemberChanging("UserAcountType");
                    this.ValidateProperty("UserAcountType", value);
                    this._userAcountType = value;
                    this.RaiseDataMemberChanged("UserAcountType");
                }
            }
        }
        
        /// <summary>
        /// Website is limited to 255 characters, while FaceBookAddress, LinkedInURI, SkypeAddress
        /// and TwitterAddress carry no length attribute.
        /// </summary>
        [StringLengthAttribute(255)]
        [RoundtripOriginalAttribute()]
        [DataMemberAttribute()]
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
        /// Selection rule for the CountryCounty reference. It uses lifted nullable equality, so a
        /// null CountryCountyId matches only an entity whose CountryCountyId is also null.
        /// </summary>
        private bool FilterCountryCounty(CountryCounty entity) {
            return (entity.CountryCountyId == this.CountryCountyId);
        }
        
        /// <summary>
        /// Uses lifted nullable equality as in FilterCountryCounty; with CountryStateId 3, only the
        /// CountryState whose CountryStateId is 3 matches.
        /// </summary>
        private bool FilterCountryState(CountryState entity) {
            return (entity.CountryStateId == this.CountryStateId);
        }
        
        /// <summary>
        /// Matches on this entity's own key rather than a foreign key. RessourceID is non-nullable,
        /// so it compares as a plain number and is 0 while unset.
        /// </summary>
        private bool FilterEmpFilter(EmpFilter entity) {
            return (entity.EmpId == this.RessourceID);
        }
        
        /// <summary>
        /// A null RessAnsvar matches only an EmpResponsible whose EmpId is also null. With
        /// RessAnsvar 42, only EmpId 42 matches.
        /// </summary>
        private bool FilterEmpResponsible(EmpResponsible entity) {
            return (entity.EmpId == this.RessAnsvar);
        }
        
        /// <summary>
        /// Called by the ResourceFavorites collection when an entity is added. It gives that entity
        /// this one as its Ressource so both ends agree.
        /// </summary>
        private void AttachResourceFavorites(ResourceFavorite entity) {
            entity.Ressource = this;
        }
        
        /// <summary>
        /// Called when an entity is removed from ResourceFavorites, and clears that entity's
        /// back-reference to this one.
        /// </summary>
        private void DetachResourceFavorites(ResourceFavorite entity) {
            entity.Ressource = null;
        }
        
        /// <summary>
        /// Decides which ResourceFavorite entities belong in the collection by comparing
        /// FavoriteResourceId with RessourceID.
        /// </summary>
        private bool FilterResourceFavorites(ResourceFavorite entity) {
            return (entity.FavoriteResourceId == this.RessourceID);
        }
        
        /// <summary>
        /// Uses the same key as FilterEmpResponsible but compares it with RessID. With RessAnsvar
        /// 42, the Responsible whose RessID is 42 is chosen.
        /// </summary>
        private bool FilterResponsible(Responsible entity) {
            return (entity.RessID == this.RessAnsvar);
        }
        
        /// <summary>
        /// Identity the base Entity class uses to tell entities apart. The key field is returned
        /// boxed, so new entities that have not yet received a key all report 0.
        /// </summary>
        public override object GetIdentity() {
            return this._ressourceID;
        }
        
        /// <summary>
        /// Display text for the entity. The null-coalescing fallback keeps a null Name from
        /// producing a null result.
        /// </summary>
        public override string ToString() {
            return this.Name ?? string.Empty;
        }
    }
}
