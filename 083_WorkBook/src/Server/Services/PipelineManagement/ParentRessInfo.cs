/*
 * Holds one record as a client-side RIA Services entity, with one private field per value exposed
 * through a property that DataContractSerializer reads and writes, and RessID as the key that
 * GetIdentity reports. Most setters follow one fixed sequence: they return at once when the new
 * value equals the stored one; otherwise they call RaiseDataMemberChanging, run ValidateProperty
 * against the property's attributes, store the value and call RaiseDataMemberChanged. RessID is
 * the exception: it validates, stores and raises only RaisePropertyChanged. The fields are the
 * only state, and no property reads or updates another, so each one can be set in any order.
 */
namespace WorkBook.Server.Services.PipelineManagement {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// The Namespace given here is the XML namespace DataContractSerializer writes and expects for
    /// this type, so it has to match the contract used on the other end of the service; changing it
    /// breaks that match even if every member stays the same. The class is sealed and takes its
    /// change tracking, validation and notification from the RIA Services Entity base.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PipelineManagement" +
        "")]
    public sealed class ParentRessInfo : global::System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// There is one backing field per property and none has an initializer, so a new or
        /// deserialized instance starts with null for strings and nullable values, false for flags,
        /// and 0 for _ressID and _ressTypeID. Assigning a field directly inside the class would
        /// skip the validation and change events that the property setters raise.
        /// </summary>
        private System.Nullable<int> _accessRoleId;
        
        private string _adrL1;
        
        private string _adrL2;
        
        private bool _allowBulkEmail;
        
        private bool _allowEmail;
        
        private bool _allowMail;
        
        private bool _allowPhone;
        
        private bool _allowSendMarketing;
        
        private bool _allowSms;
        
        private System.Nullable<int> _appMenuReleaseState;
        
        private System.Nullable<int> _availableStatus;
        
        private System.Nullable<System.DateTime> _birthday;
        
        private System.Nullable<int> _branchekodeID;
        
        private string _byNavn;
        
        private string _comment;
        
        private System.Nullable<int> _contactType;
        
        private System.Nullable<int> _countryCountyId;
        
        private System.Nullable<int> _countryStateId;
        
        private System.Nullable<System.DateTime> _createDate;
        
        private System.Nullable<int> _createId;
        
        private string _department;
        
        private bool _docUse;
        
        private string _dummyImageFile;
        
        private string _email;
        
        private string _fax;
        
        private System.Nullable<int> _ftpClean;
        
        private string _ftpDir;
        
        private string _ftpPassword;
        
        private string _ftpUsername;
        
        private System.Nullable<int> _interfaceLcid;
        
        private bool _isLeadSource;
        
        private bool _isPartner;
        
        private System.Nullable<int> _konIDprimaer;
        
        private string _landekodeID;
        
        private bool _levVis;
        
        private string _linkCd;
        
        private System.Nullable<int> _linkKey;
        
        private System.Nullable<int> _mFldID;
        
        private string _optional1;
        
        private string _optional2;
        
        private string _optional3;
        
        private string _optional4;
        
        private string _optional5;
        
        private System.Nullable<int> _parentResId;
        
        private System.Nullable<int> _porId;
        
        private bool _porMsgBoardAllowCreate;
        
        private string _postKodeID;
        
        private string _postTitle;
        
        private string _publicNum;
        
        private string _publicRegistrationNumber;
        
        private System.Nullable<int> _reportLCID;
        
        private System.Nullable<int> _resDepId;
        
        private string _resInitials;
        
        private bool _ressAktiv;
        
        private System.Nullable<int> _ressAnsvar;
        
        private string _ressCreate;
        
        private System.Nullable<int> _ressFktID;
        
        private string _ressFld;
        
        /// <summary>
        /// Holds the entity key. GetIdentity returns it, and its property is the only one whose
        /// setter bypasses the changing/changed pair used by all the other members.
        /// </summary>
        private int _ressID;
        
        private string _ressNavn;
        
        /// <summary>
        /// This field is a 16-bit short, unlike the int identifiers around it, so only values from
        /// -32768 to 32767 can be held; an int has to be cast before it is assigned.
        /// </summary>
        private short _ressTypeID;
        
        private string _ressUpdate;
        
        private bool _ressUse;
        
        private System.Nullable<int> _sex;
        
        private string _tel1;
        
        private string _tel2;
        
        private string _telMobil;
        
        private string _tmpCd;
        
        private System.Nullable<int> _tmpId;
        
        private string _udc1;
        
        private string _udc2;
        
        private string _udc3;
        
        private string _udc4;
        
        private string _udc5;
        
        private System.Nullable<System.DateTime> _updateDate;
        
        private System.Nullable<int> _updateId;
        
        private bool _usePrimaryAdress;
        
        private bool _userAccess;
        
        private System.Nullable<int> _userAcountType;
        
        private System.Nullable<System.DateTime> _userExpireDate;
        
        private string _userLogin;
        
        private string _userPW;
        
        private System.Nullable<System.DateTime> _userPWChangeDate;
        
        private string _webadr;
        
        
        /// <summary>
        /// For a nullable int, the lifted != treats two nulls as equal and treats null and any
        /// number as different. Setting null over null raises nothing, while setting 3 over null
        /// runs the whole setter sequence. RoundtripOriginal marks the member so its original value
        /// is kept and sent back with updates.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> AccessRoleId {
            get {
                return this._accessRoleId;
            }
            set {
                // Returns without doing anything when the value is unchanged, so re-assigning the
                // same value from a binding neither raises notifications nor touches change
                // tracking.
                if ((this._accessRoleId != value)) {
                    // This is raised before the field is overwritten, while it still holds the old
                    // value, so the base Entity can capture the state as it was before this edit.
                    // Moving it below the assignment would expose only the new value.
                    this.RaiseDataMemberChanging("AccessRoleId");
                    // Checks the incoming value against the property's validation attributes
                    // before it is stored. This property declares none of its own, but the string
                    // members below declare StringLength.
                    this.ValidateProperty("AccessRoleId", value);
                    this._accessRoleId = value;
                    // Reports the finished write to the base Entity, which updates its change
                    // state and raises the property notification that bound controls listen for.
                    this.RaiseDataMemberChanged("AccessRoleId");
                }
            }
        }
        
        /// <summary>
        /// StringLength(255) lets null, an empty string and anything up to 255 characters pass; a
        /// 256-character string is the first length that fails. String != compares contents, so
        /// assigning an equal copy of the stored text raises nothing.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string AdrL1 {
            get {
                return this._adrL1;
            }
            set {
                if ((this._adrL1 != value)) {
                    this.RaiseDataMemberChanging("AdrL1");
                    this.ValidateProperty("AdrL1", value);
                    this._adrL1 = value;
                    this.RaiseDataMemberChanged("AdrL1");
                }
            }
        }
        
        /// <summary>
        /// This property has the same 255-character cap as AdrL1, but each is checked on its own:
        /// two 200-character lines both pass, even though together they exceed 255.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string AdrL2 {
            get {
                return this._adrL2;
            }
            set {
                if ((this._adrL2 != value)) {
                    this.RaiseDataMemberChanging("AdrL2");
                    this.ValidateProperty("AdrL2", value);
                    this._adrL2 = value;
                    this.RaiseDataMemberChanged("AdrL2");
                }
            }
        }
        
        /// <summary>
        /// This is a non-nullable bool, so a new instance reads false and there is no unset state
        /// distinct from false. Setting false on a fresh entity finds no difference and records no
        /// edit.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool AllowBulkEmail {
            get {
                return this._allowBulkEmail;
            }
            set {
                if ((this._allowBulkEmail != value)) {
                    this.RaiseDataMemberChanging("AllowBulkEmail");
                    this.ValidateProperty("AllowBulkEmail", value);
                    this._allowBulkEmail = value;
                    this.RaiseDataMemberChanged("AllowBulkEmail");
                }
            }
        }
        
        /// <summary>
        /// Nothing in the class ties this flag to AllowBulkEmail, so AllowEmail false together with
        /// AllowBulkEmail true can be stored; any rule linking them is not enforced here.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool AllowEmail {
            get {
                return this._allowEmail;
            }
            set {
                if ((this._allowEmail != value)) {
                    this.RaiseDataMemberChanging("AllowEmail");
                    this.ValidateProperty("AllowEmail", value);
                    this._allowEmail = value;
                    this.RaiseDataMemberChanged("AllowEmail");
                }
            }
        }
        
        /// <summary>
        /// Toggling true and then back to false raises two full setter sequences. The setter has no
        /// notion of returning to an original value; it only compares with what is currently
        /// stored.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool AllowMail {
            get {
                return this._allowMail;
            }
            set {
                if ((this._allowMail != value)) {
                    this.RaiseDataMemberChanging("AllowMail");
                    this.ValidateProperty("AllowMail", value);
                    this._allowMail = value;
                    this.RaiseDataMemberChanged("AllowMail");
                }
            }
        }
        
        /// <summary>
        /// No DataAnnotations validation attribute is declared on this flag, so ValidateProperty
        /// has no attribute of its own to apply. It still runs on every real change.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool AllowPhone {
            get {
                return this._allowPhone;
            }
            set {
                if ((this._allowPhone != value)) {
                    this.RaiseDataMemberChanging("AllowPhone");
                    this.ValidateProperty("AllowPhone", value);
                    this._allowPhone = value;
                    this.RaiseDataMemberChanged("AllowPhone");
                }
            }
        }
        
        /// <summary>
        /// Each of the three string literals in this setter must match the property name exactly.
        /// Renaming the property without updating them makes the change events and validation refer
        /// to a member that does not exist, and the serialized element name changes too.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool AllowSendMarketing {
            get {
                return this._allowSendMarketing;
            }
            set {
                if ((this._allowSendMarketing != value)) {
                    this.RaiseDataMemberChanging("AllowSendMarketing");
                    this.ValidateProperty("AllowSendMarketing", value);
                    this._allowSendMarketing = value;
                    this.RaiseDataMemberChanged("AllowSendMarketing");
                }
            }
        }
        
        /// <summary>
        /// Assigning the value already stored, for example true over true, returns before any event
        /// fires, so repeated writes from a two-way binding leave change tracking untouched.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool AllowSms {
            get {
                return this._allowSms;
            }
            set {
                if ((this._allowSms != value)) {
                    this.RaiseDataMemberChanging("AllowSms");
                    this.ValidateProperty("AllowSms", value);
                    this._allowSms = value;
                    this.RaiseDataMemberChanged("AllowSms");
                }
            }
        }
        
        /// <summary>
        /// This nullable int has no range attribute, so any int passes, including negative numbers.
        /// Null is a separate state from 0, so moving from null to 0 counts as a change and raises
        /// both events.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> AppMenuReleaseState {
            get {
                return this._appMenuReleaseState;
            }
            set {
                if ((this._appMenuReleaseState != value)) {
                    this.RaiseDataMemberChanging("AppMenuReleaseState");
                    this.ValidateProperty("AppMenuReleaseState", value);
                    this._appMenuReleaseState = value;
                    this.RaiseDataMemberChanged("AppMenuReleaseState");
                }
            }
        }
        
        /// <summary>
        /// This is held as an unconstrained nullable int; the class declares no mapping from its
        /// numbers to meanings and accepts any of them.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> AvailableStatus {
            get {
                return this._availableStatus;
            }
            set {
                if ((this._availableStatus != value)) {
                    this.RaiseDataMemberChanging("AvailableStatus");
                    this.ValidateProperty("AvailableStatus", value);
                    this._availableStatus = value;
                    this.RaiseDataMemberChanged("AvailableStatus");
                }
            }
        }
        
        /// <summary>
        /// The lifted != on nullable DateTime compares ticks and ignores DateTimeKind. Assigning a
        /// Utc value with the same ticks over a Local one raises nothing, and the old Kind is kept.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> Birthday {
            get {
                return this._birthday;
            }
            set {
                if ((this._birthday != value)) {
                    this.RaiseDataMemberChanging("Birthday");
                    this.ValidateProperty("Birthday", value);
                    this._birthday = value;
                    this.RaiseDataMemberChanged("Birthday");
                }
            }
        }
        
        /// <summary>
        /// This nullable int is not marked as a key or association, so the entity treats it as a
        /// plain value and never looks up anything it may refer to.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> BranchekodeID {
            get {
                return this._branchekodeID;
            }
            set {
                if ((this._branchekodeID != value)) {
                    this.RaiseDataMemberChanging("BranchekodeID");
                    this.ValidateProperty("BranchekodeID", value);
                    this._branchekodeID = value;
                    this.RaiseDataMemberChanged("BranchekodeID");
                }
            }
        }
        
        /// <summary>
        /// StringLength(200) here is lower than the 255 used by the address lines: 200 characters
        /// pass and 201 fail validation.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string ByNavn {
            get {
                return this._byNavn;
            }
            set {
                if ((this._byNavn != value)) {
                    this.RaiseDataMemberChanging("ByNavn");
                    this.ValidateProperty("ByNavn", value);
                    this._byNavn = value;
                    this.RaiseDataMemberChanged("ByNavn");
                }
            }
        }
        
        /// <summary>
        /// No StringLength is declared, so the client checks no upper bound on the length of this
        /// text. Null and an empty string still count as different values.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        /// This unconstrained nullable int accepts null and every integer.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ContactType {
            get {
                return this._contactType;
            }
            set {
                if ((this._contactType != value)) {
                    this.RaiseDataMemberChanging("ContactType");
                    this.ValidateProperty("ContactType", value);
                    this._contactType = value;
                    this.RaiseDataMemberChanged("ContactType");
                }
            }
        }
        
        /// <summary>
        /// CountryCountyId, CountryStateId and LandekodeID are set independently; the class checks
        /// no relationship between their values.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        /// <summary>
        /// This is a nullable int like CountryCountyId; changing one of the two raises events only
        /// for the one that changed.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        /// This member is round-tripped like the others, so the value originally loaded travels
        /// back with updates even if the client edits it. The setter neither stamps nor protects
        /// it.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        /// The setter treats this audit-style identifier like any editable field, so assigning it
        /// marks the member changed in the same way.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> CreateId {
            get {
                return this._createId;
            }
            set {
                if ((this._createId != value)) {
                    this.RaiseDataMemberChanging("CreateId");
                    this.ValidateProperty("CreateId", value);
                    this._createId = value;
                    this.RaiseDataMemberChanged("CreateId");
                }
            }
        }
        
        /// <summary>
        /// This string has no length limit. Because != tells null and an empty string apart,
        /// replacing null with an empty string runs the full change sequence.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Department {
            get {
                return this._department;
            }
            set {
                if ((this._department != value)) {
                    this.RaiseDataMemberChanging("Department");
                    this.ValidateProperty("Department", value);
                    this._department = value;
                    this.RaiseDataMemberChanged("Department");
                }
            }
        }
        
        /// <summary>
        /// If a serialized payload omits this member, it stays false, because the field has no
        /// initializer that would give it any other starting value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool DocUse {
            get {
                return this._docUse;
            }
            set {
                if ((this._docUse != value)) {
                    this.RaiseDataMemberChanging("DocUse");
                    this.ValidateProperty("DocUse", value);
                    this._docUse = value;
                    this.RaiseDataMemberChanged("DocUse");
                }
            }
        }
        
        /// <summary>
        /// The value is capped at 255 characters. The class only stores the text; it neither checks
        /// that a file exists under that name nor reads one.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string DummyImageFile {
            get {
                return this._dummyImageFile;
            }
            set {
                if ((this._dummyImageFile != value)) {
                    this.RaiseDataMemberChanging("DummyImageFile");
                    this.ValidateProperty("DummyImageFile", value);
                    this._dummyImageFile = value;
                    this.RaiseDataMemberChanged("DummyImageFile");
                }
            }
        }
        
        /// <summary>
        /// Only the 255-character StringLength applies. No format attribute is declared, so text
        /// without an @ is not rejected by any attribute on this property.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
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
        /// The value is stored as text of up to 255 characters rather than as a number, so leading
        /// zeros, spaces and separators are kept exactly as assigned.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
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
        /// This nullable int carries no attribute that limits it to particular values, so any
        /// integer or null is stored.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> FTPClean {
            get {
                return this._ftpClean;
            }
            set {
                if ((this._ftpClean != value)) {
                    this.RaiseDataMemberChanging("FTPClean");
                    this.ValidateProperty("FTPClean", value);
                    this._ftpClean = value;
                    this.RaiseDataMemberChanged("FTPClean");
                }
            }
        }
        
        /// <summary>
        /// StringLength(50) is much tighter than on the address fields: a 50-character value passes
        /// and a 51-character one fails validation.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string FTPDir {
            get {
                return this._ftpDir;
            }
            set {
                if ((this._ftpDir != value)) {
                    this.RaiseDataMemberChanging("FTPDir");
                    this.ValidateProperty("FTPDir", value);
                    this._ftpDir = value;
                    this.RaiseDataMemberChanged("FTPDir");
                }
            }
        }
        
        /// <summary>
        /// This property is capped at 50 characters, the same limit as FTPDir and FTPUsername, but
        /// each of the three is validated separately when it is set.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string FTPPassword {
            get {
                return this._ftpPassword;
            }
            set {
                if ((this._ftpPassword != value)) {
                    this.RaiseDataMemberChanging("FTPPassword");
                    this.ValidateProperty("FTPPassword", value);
                    this._ftpPassword = value;
                    this.RaiseDataMemberChanged("FTPPassword");
                }
            }
        }
        
        /// <summary>
        /// A 50-character value passes and 51 fails. RoundtripOriginal means the value first loaded
        /// is sent back with updates alongside the current one.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string FTPUsername {
            get {
                return this._ftpUsername;
            }
            set {
                if ((this._ftpUsername != value)) {
                    this.RaiseDataMemberChanging("FTPUsername");
                    this.ValidateProperty("FTPUsername", value);
                    this._ftpUsername = value;
                    this.RaiseDataMemberChanged("FTPUsername");
                }
            }
        }
        
        /// <summary>
        /// The setter stores any integer or null; nothing here checks the number against a list of
        /// accepted values.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> InterfaceLcid {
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
        /// This is a plain flag with default false. Setting it changes nothing else on the entity;
        /// IsPartner and the other flags are unaffected.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsLeadSource {
            get {
                return this._isLeadSource;
            }
            set {
                if ((this._isLeadSource != value)) {
                    this.RaiseDataMemberChanging("IsLeadSource");
                    this.ValidateProperty("IsLeadSource", value);
                    this._isLeadSource = value;
                    this.RaiseDataMemberChanged("IsLeadSource");
                }
            }
        }
        
        /// <summary>
        /// This is a separate boolean from IsLeadSource, and both can be true at once; the class
        /// imposes no exclusion between them.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        /// <summary>
        /// This nullable int is stored without any lookup or range check. The name is the one used
        /// for the data member and in the change-event literals.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> KonIDprimaer {
            get {
                return this._konIDprimaer;
            }
            set {
                if ((this._konIDprimaer != value)) {
                    this.RaiseDataMemberChanging("KonIDprimaer");
                    this.ValidateProperty("KonIDprimaer", value);
                    this._konIDprimaer = value;
                    this.RaiseDataMemberChanged("KonIDprimaer");
                }
            }
        }
        
        /// <summary>
        /// StringLength(5) is the tightest limit on this entity: a five-character value passes, and
        /// a sixth character makes it fail validation.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(5)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string LandekodeID {
            get {
                return this._landekodeID;
            }
            set {
                if ((this._landekodeID != value)) {
                    this.RaiseDataMemberChanging("LandekodeID");
                    this.ValidateProperty("LandekodeID", value);
                    this._landekodeID = value;
                    this.RaiseDataMemberChanged("LandekodeID");
                }
            }
        }
        
        /// <summary>
        /// Like the other flags, this value starts at false and raises events only when it actually
        /// flips.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        /// <summary>
        /// This string is capped at 50 characters. LinkKey below is a separate nullable int, and
        /// nothing here keeps the two values consistent with each other.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string LinkCd {
            get {
                return this._linkCd;
            }
            set {
                if ((this._linkCd != value)) {
                    this.RaiseDataMemberChanging("LinkCd");
                    this.ValidateProperty("LinkCd", value);
                    this._linkCd = value;
                    this.RaiseDataMemberChanged("LinkCd");
                }
            }
        }
        
        /// <summary>
        /// This nullable int is independent of LinkCd, so either can be set, cleared or left null
        /// while the other holds a value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> LinkKey {
            get {
                return this._linkKey;
            }
            set {
                if ((this._linkKey != value)) {
                    this.RaiseDataMemberChanging("LinkKey");
                    this.ValidateProperty("LinkKey", value);
                    this._linkKey = value;
                    this.RaiseDataMemberChanged("LinkKey");
                }
            }
        }
        
        /// <summary>
        /// The lowercase leading m is part of the actual property name, and the same spelling
        /// appears in the change-event literals and the data member name. Callers and bindings must
        /// use mFldID exactly.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> mFldID {
            get {
                return this._mFldID;
            }
            set {
                if ((this._mFldID != value)) {
                    this.RaiseDataMemberChanging("mFldID");
                    this.ValidateProperty("mFldID", value);
                    this._mFldID = value;
                    this.RaiseDataMemberChanged("mFldID");
                }
            }
        }
        
        /// <summary>
        /// Optional1 to Optional5 each have their own field and an identical 50-character
        /// StringLength, so a value that passes for one passes for all five.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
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
        
        /// <summary>
        /// Changing this property raises events only for Optional2; the other optional strings keep
        /// their values and their change state.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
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
        
        /// <summary>
        /// A 51-character string fails here exactly as it would on the other optional fields.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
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
        
        /// <summary>
        /// Null passes StringLength, so clearing this field is always accepted by its length rule.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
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
        
        /// <summary>
        /// This is the last of the five 50-character optional strings. Validation and events work
        /// the same way as for Optional1.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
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
        
        /// <summary>
        /// This nullable int is stored without being resolved to another entity, and no check
        /// against RessID is made.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ParentResId {
            get {
                return this._parentResId;
            }
            set {
                if ((this._parentResId != value)) {
                    this.RaiseDataMemberChanging("ParentResId");
                    this.ValidateProperty("ParentResId", value);
                    this._parentResId = value;
                    this.RaiseDataMemberChanged("ParentResId");
                }
            }
        }
        
        /// <summary>
        /// This plain nullable int has no attribute constraining it. Null over null raises nothing,
        /// and any other transition runs the full setter.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PorId {
            get {
                return this._porId;
            }
            set {
                if ((this._porId != value)) {
                    this.RaiseDataMemberChanging("PorId");
                    this.ValidateProperty("PorId", value);
                    this._porId = value;
                    this.RaiseDataMemberChanged("PorId");
                }
            }
        }
        
        /// <summary>
        /// Boolean, default false, with the same round-trip and change handling as the other flags.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool PorMsgBoardAllowCreate {
            get {
                return this._porMsgBoardAllowCreate;
            }
            set {
                if ((this._porMsgBoardAllowCreate != value)) {
                    this.RaiseDataMemberChanging("PorMsgBoardAllowCreate");
                    this.ValidateProperty("PorMsgBoardAllowCreate", value);
                    this._porMsgBoardAllowCreate = value;
                    this.RaiseDataMemberChanged("PorMsgBoardAllowCreate");
                }
            }
        }
        
        /// <summary>
        /// The value is stored as text of up to 50 characters, so codes with letters or leading
        /// zeros are kept intact; a 51st character fails validation.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string PostKodeID {
            get {
                return this._postKodeID;
            }
            set {
                if ((this._postKodeID != value)) {
                    this.RaiseDataMemberChanging("PostKodeID");
                    this.ValidateProperty("PostKodeID", value);
                    this._postKodeID = value;
                    this.RaiseDataMemberChanged("PostKodeID");
                }
            }
        }
        
        /// <summary>
        /// No StringLength is declared, so the client checks no length limit on this text.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        /// <summary>
        /// Capped at 50 characters; RoundtripOriginal sends the loaded value back with updates
        /// along with the current one.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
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
        /// StringLength(250) sits five below the 255 used for the contact fields: 250 characters
        /// pass and 251 fail.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string PublicRegistrationNumber {
            get {
                return this._publicRegistrationNumber;
            }
            set {
                if ((this._publicRegistrationNumber != value)) {
                    this.RaiseDataMemberChanging("PublicRegistrationNumber");
                    this.ValidateProperty("PublicRegistrationNumber", value);
                    this._publicRegistrationNumber = value;
                    this.RaiseDataMemberChanged("PublicRegistrationNumber");
                }
            }
        }
        
        /// <summary>
        /// This nullable int is independent of InterfaceLcid, so the two can hold different
        /// numbers; neither setter reads the other.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ReportLCID {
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
        /// This is a nullable int with no attribute; null is accepted and kept distinct from 0.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ResDepId {
            get {
                return this._resDepId;
            }
            set {
                if ((this._resDepId != value)) {
                    this.RaiseDataMemberChanging("ResDepId");
                    this.ValidateProperty("ResDepId", value);
                    this._resDepId = value;
                    this.RaiseDataMemberChanged("ResDepId");
                }
            }
        }
        
        /// <summary>
        /// The value is capped at 50 characters. Initials are not derived from RessNavn here, so
        /// the two can disagree.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string ResInitials {
            get {
                return this._resInitials;
            }
            set {
                if ((this._resInitials != value)) {
                    this.RaiseDataMemberChanging("ResInitials");
                    this.ValidateProperty("ResInitials", value);
                    this._resInitials = value;
                    this.RaiseDataMemberChanged("ResInitials");
                }
            }
        }
        
        /// <summary>
        /// A plain boolean that starts at false. Nothing in this class changes it as a side effect
        /// of setting any other member.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool RessAktiv {
            get {
                return this._ressAktiv;
            }
            set {
                if ((this._ressAktiv != value)) {
                    this.RaiseDataMemberChanging("RessAktiv");
                    this.ValidateProperty("RessAktiv", value);
                    this._ressAktiv = value;
                    this.RaiseDataMemberChanged("RessAktiv");
                }
            }
        }
        
        /// <summary>
        /// This nullable int is accepted without a range check; moving from 5 to null counts as a
        /// change.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        /// <summary>
        /// StringLength(200): 200 characters pass and 201 fail. The setter stores the text as given
        /// and does not fill it in automatically.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string RessCreate {
            get {
                return this._ressCreate;
            }
            set {
                if ((this._ressCreate != value)) {
                    this.RaiseDataMemberChanging("RessCreate");
                    this.ValidateProperty("RessCreate", value);
                    this._ressCreate = value;
                    this.RaiseDataMemberChanged("RessCreate");
                }
            }
        }
        
        /// <summary>
        /// An unconstrained nullable int stored as is.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        /// This string has no StringLength, so ValidateProperty applies no length rule of its own
        /// here.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RessFld {
            get {
                return this._ressFld;
            }
            set {
                if ((this._ressFld != value)) {
                    this.RaiseDataMemberChanging("RessFld");
                    this.ValidateProperty("RessFld", value);
                    this._ressFld = value;
                    this.RaiseDataMemberChanged("RessFld");
                }
            }
        }
        
        /// <summary>
        /// RessID is the entity key, and Identity marks it as assigned by the database.
        /// Editable(false, AllowInitialValue=true) declares it read-only except for an initial
        /// value. GetIdentity returns this value, so changing it changes which record the entity is
        /// treated as.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int RessID {
            get {
                return this._ressID;
            }
            set {
                if ((this._ressID != value)) {
                    // This setter has no RaiseDataMemberChanging call, so writing the key does not
                    // go through the data-member change tracking that the other setters start.
                    this.ValidateProperty("RessID", value);
                    this._ressID = value;
                    // RaisePropertyChanged only notifies listeners such as bindings. It is not the
                    // data-member-changed call used elsewhere, so a key write is not reported as
                    // an edited member.
                    this.RaisePropertyChanged("RessID");
                }
            }
        }
        
        /// <summary>
        /// StringLength(255) applies, so a 256-character name fails validation.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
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
        /// The type is short, not int: an int value must be cast first, and the field cannot be
        /// null, so a new entity reads 0.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public short RessTypeID {
            get {
                return this._ressTypeID;
            }
            set {
                if ((this._ressTypeID != value)) {
                    this.RaiseDataMemberChanging("RessTypeID");
                    this.ValidateProperty("RessTypeID", value);
                    this._ressTypeID = value;
                    this.RaiseDataMemberChanged("RessTypeID");
                }
            }
        }
        
        /// <summary>
        /// Capped at 200 characters like RessCreate; each of the two is validated separately.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string RessUpdate {
            get {
                return this._ressUpdate;
            }
            set {
                if ((this._ressUpdate != value)) {
                    this.RaiseDataMemberChanging("RessUpdate");
                    this.ValidateProperty("RessUpdate", value);
                    this._ressUpdate = value;
                    this.RaiseDataMemberChanged("RessUpdate");
                }
            }
        }
        
        /// <summary>
        /// A plain flag that starts at false. Setting it does not affect RessAktiv or any other
        /// member.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        /// This nullable int accepts any integer or null; the class defines no set of allowed
        /// values.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Sex {
            get {
                return this._sex;
            }
            set {
                if ((this._sex != value)) {
                    this.RaiseDataMemberChanging("Sex");
                    this.ValidateProperty("Sex", value);
                    this._sex = value;
                    this.RaiseDataMemberChanged("Sex");
                }
            }
        }
        
        /// <summary>
        /// The value is text of up to 255 characters. Tel1, Tel2 and TelMobil are stored
        /// independently with no format check.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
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
        
        /// <summary>
        /// The same 255-character limit as Tel1. Clearing it to null always passes its length rule.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string Tel2 {
            get {
                return this._tel2;
            }
            set {
                if ((this._tel2 != value)) {
                    this.RaiseDataMemberChanging("Tel2");
                    this.ValidateProperty("Tel2", value);
                    this._tel2 = value;
                    this.RaiseDataMemberChanged("Tel2");
                }
            }
        }
        
        /// <summary>
        /// Capped at 255 characters. Spaces, plus signs and leading zeros are kept because the
        /// value is stored as a string.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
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
        /// StringLength(200) applies: 200 characters pass and 201 fail. The TmpId below is a
        /// separate nullable int.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string TmpCd {
            get {
                return this._tmpCd;
            }
            set {
                if ((this._tmpCd != value)) {
                    this.RaiseDataMemberChanging("TmpCd");
                    this.ValidateProperty("TmpCd", value);
                    this._tmpCd = value;
                    this.RaiseDataMemberChanged("TmpCd");
                }
            }
        }
        
        /// <summary>
        /// A nullable int unrelated to TmpCd in this class; each is set and tracked on its own.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> TmpId {
            get {
                return this._tmpId;
            }
            set {
                if ((this._tmpId != value)) {
                    this.RaiseDataMemberChanging("TmpId");
                    this.ValidateProperty("TmpId", value);
                    this._tmpId = value;
                    this.RaiseDataMemberChanged("TmpId");
                }
            }
        }
        
        /// <summary>
        /// UDC1 to UDC5 carry no StringLength, unlike Optional1 to Optional5, so no length is
        /// checked on them here.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string UDC1 {
            get {
                return this._udc1;
            }
            set {
                if ((this._udc1 != value)) {
                    this.RaiseDataMemberChanging("UDC1");
                    this.ValidateProperty("UDC1", value);
                    this._udc1 = value;
                    this.RaiseDataMemberChanged("UDC1");
                }
            }
        }
        
        /// <summary>
        /// This is another free-length string; setting an equal string raises nothing because !=
        /// compares contents.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string UDC2 {
            get {
                return this._udc2;
            }
            set {
                if ((this._udc2 != value)) {
                    this.RaiseDataMemberChanging("UDC2");
                    this.ValidateProperty("UDC2", value);
                    this._udc2 = value;
                    this.RaiseDataMemberChanged("UDC2");
                }
            }
        }
        
        /// <summary>
        /// Replacing null with an empty string counts as a change and runs the full setter.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string UDC3 {
            get {
                return this._udc3;
            }
            set {
                if ((this._udc3 != value)) {
                    this.RaiseDataMemberChanging("UDC3");
                    this.ValidateProperty("UDC3", value);
                    this._udc3 = value;
                    this.RaiseDataMemberChanged("UDC3");
                }
            }
        }
        
        /// <summary>
        /// This free-length string follows the same validation and change-tracking path as the
        /// other UDC members.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string UDC4 {
            get {
                return this._udc4;
            }
            set {
                if ((this._udc4 != value)) {
                    this.RaiseDataMemberChanging("UDC4");
                    this.ValidateProperty("UDC4", value);
                    this._udc4 = value;
                    this.RaiseDataMemberChanged("UDC4");
                }
            }
        }
        
        /// <summary>
        /// This is the last of the five unbounded strings; its value is round-tripped with updates
        /// like the rest.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string UDC5 {
            get {
                return this._udc5;
            }
            set {
                if ((this._udc5 != value)) {
                    this.RaiseDataMemberChanging("UDC5");
                    this.ValidateProperty("UDC5", value);
                    this._udc5 = value;
                    this.RaiseDataMemberChanged("UDC5");
                }
            }
        }
        
        /// <summary>
        /// The value is set only through this setter, and nothing in the class updates it when
        /// other members change. The DateTime comparison ignores Kind, as it does for Birthday.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        /// <summary>
        /// This nullable int is not filled in automatically when the entity changes; it holds
        /// whatever was loaded or assigned.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        /// The property name is spelled UsePrimaryAdress, and the change-event literals use that
        /// spelling, so callers must match it exactly.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        /// This boolean starts at false. It is stored independently of UserLogin and the other user
        /// members, and nothing here enforces a link between them.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool UserAccess {
            get {
                return this._userAccess;
            }
            set {
                if ((this._userAccess != value)) {
                    this.RaiseDataMemberChanging("UserAccess");
                    this.ValidateProperty("UserAccess", value);
                    this._userAccess = value;
                    this.RaiseDataMemberChanged("UserAccess");
                }
            }
        }
        
        /// <summary>
        /// The property name is spelled UserAcountType. It is a nullable int with no constraint on
        /// its values.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        /// The setter does not compare this date against the current time or any other member; it
        /// stores whatever value or null it is given.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> UserExpireDate {
            get {
                return this._userExpireDate;
            }
            set {
                if ((this._userExpireDate != value)) {
                    this.RaiseDataMemberChanging("UserExpireDate");
                    this.ValidateProperty("UserExpireDate", value);
                    this._userExpireDate = value;
                    this.RaiseDataMemberChanged("UserExpireDate");
                }
            }
        }
        
        /// <summary>
        /// Capped at 50 characters: a 51-character login fails validation, while null and an empty
        /// string pass the length rule.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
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
        /// No StringLength is declared, so the length of this value is not checked here; it is
        /// round-tripped with updates like the other members.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string UserPW {
            get {
                return this._userPW;
            }
            set {
                if ((this._userPW != value)) {
                    this.RaiseDataMemberChanging("UserPW");
                    this.ValidateProperty("UserPW", value);
                    this._userPW = value;
                    this.RaiseDataMemberChanged("UserPW");
                }
            }
        }
        
        /// <summary>
        /// This value is not set automatically when UserPW changes; the two setters are
        /// independent.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> UserPWChangeDate {
            get {
                return this._userPWChangeDate;
            }
            set {
                if ((this._userPWChangeDate != value)) {
                    this.RaiseDataMemberChanging("UserPWChangeDate");
                    this.ValidateProperty("UserPWChangeDate", value);
                    this._userPWChangeDate = value;
                    this.RaiseDataMemberChanged("UserPWChangeDate");
                }
            }
        }
        
        /// <summary>
        /// No length or format attribute is declared, so any string, including null, passes the
        /// attributes on this member.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Webadr {
            get {
                return this._webadr;
            }
            set {
                if ((this._webadr != value)) {
                    this.RaiseDataMemberChanging("Webadr");
                    this.ValidateProperty("Webadr", value);
                    this._webadr = value;
                    this.RaiseDataMemberChanged("Webadr");
                }
            }
        }
        
        /// <summary>
        /// Boxes the int key and returns it to the base Entity, which uses it to recognise the same
        /// record among the entities it holds. Each call boxes anew, so two results must be
        /// compared with Equals, not by reference. A new instance reports 0 until RessID is
        /// assigned.
        /// </summary>
        public override object GetIdentity() {
            return this._ressID;
        }
    }
}
