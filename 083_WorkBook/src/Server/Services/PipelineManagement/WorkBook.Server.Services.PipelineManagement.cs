/*
 * Holds one Ress record on the client as a WCF RIA Services entity: each column is a public
 * property over a private field, and the data contract namespace on the class fixes how instances
 * are serialized. All property setters except the key's follow the same path: ignore an unchanged
 * value, call the per-property Changing hook, tell the base Entity a data member is about to
 * change, validate, write the field, report the change, then call the Changed hook. The attributes
 * on each property are what callers rely on. DataMember puts the property on the wire,
 * RoundtripOriginal sends its original value back with updates, and StringLength sets the maximum
 * text length that validation enforces. RessID is the key: it is identity-generated and editable
 * only as an initial value, its setter sends a plain property-change notification, and GetIdentity
 * returns it. ToString shows RessNavn.
 */
namespace WorkBook.Server.Services.PipelineManagement
{
    /// <summary>
    /// The &apos;Ress&apos; entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PipelineManagement")]
    public sealed partial class Ress : global::System.ServiceModel.DomainServices.Client.Entity
    {
        #region Primitive Properties
        
        /// <summary>
        /// Gets or sets the 'AccessRoleId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? AccessRoleId
        {
            // Returns the backing field as it is, with no conversion or lazy work, so a new
            // instance reports null until a value is assigned or deserialized.
            get
            {
                return this._accessRoleId;
            }
            set
            {
                // Assigning the current value does nothing here: no hooks, no validation, no
                // notifications. For int? the lifted != treats null and 0 as different, so setting
                // 0 on an entity that holds null runs the whole pipeline, while assigning null
                // over null is skipped.
                if ((this._accessRoleId != value))
                {
                    // The Changing hook runs first, while _accessRoleId still holds the old value.
                    // It receives the proposed value even when validation a few lines down would
                    // reject it, so an implementation must not assume the value will be kept.
                    this.OnAccessRoleIdChanging(value);
                    // Tells the base Entity that this data member is about to change. It comes
                    // before validation and the write, so the base class is told while the old
                    // value is still in the field.
                    this.RaiseDataMemberChanging("AccessRoleId");
                    // Checks the proposed value against the validation attributes on this
                    // property. If this call throws, the assignment and the notification and hook
                    // after it are skipped, and the field keeps its old value.
                    this.ValidateProperty("AccessRoleId", value);
                    this._accessRoleId = value;
                    // Comes after the write so that anything reacting to the notification reads
                    // the new AccessRoleId rather than the old one.
                    this.RaiseDataMemberChanged("AccessRoleId");
                    // The Changed hook takes no argument. An implementation reads the new value
                    // through the property, which by now returns it.
                    this.OnAccessRoleIdChanged();
                }
            }
        }
        /// <summary>
        /// Backing store for AccessRoleId; defaults to null. Code inside the class that writes this
        /// field directly bypasses validation, both notifications and both hooks.
        /// </summary>
        private int? _accessRoleId;
        /// <summary>
        /// A partial method with no implementing declaration is removed by the compiler along with
        /// its call, so the setter behaves the same whether or not a body exists; the same holds
        /// for every On...Changing and On...Changed pair below.
        /// </summary>
        partial void OnAccessRoleIdChanging(int? value);
        partial void OnAccessRoleIdChanged();
        
        /// <summary>
        /// Gets or sets the 'AdrL1' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string AdrL1
        {
            get
            {
                return this._adrL1;
            }
            set
            {
                // String != compares contents ordinally and case-sensitively. Changing "main st"
                // to "Main St" therefore counts as a change and runs the full pipeline, while
                // assigning an equal string from another instance does not.
                if ((this._adrL1 != value))
                {
                    this.OnAdrL1Changing(value);
                    this.RaiseDataMemberChanging("AdrL1");
                    // StringLength(255) is enforced at this call: a 256-character value fails and
                    // 255 characters pass. StringLengthAttribute treats null as valid, so clearing
                    // the property to null passes the length check.
                    this.ValidateProperty("AdrL1", value);
                    this._adrL1 = value;
                    this.RaiseDataMemberChanged("AdrL1");
                    this.OnAdrL1Changed();
                }
            }
        }
        /// <summary>
        /// Backing store for AdrL1; defaults to null, not to an empty string.
        /// </summary>
        private string _adrL1;
        partial void OnAdrL1Changing(string value);
        partial void OnAdrL1Changed();
        
        /// <summary>
        /// Gets or sets the 'AdrL2' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string AdrL2
        {
            get
            {
                return this._adrL2;
            }
            set
            {
                // Checked on its own, with no link to AdrL1: a call that changes only AdrL2 raises
                // notifications for AdrL2 alone.
                if ((this._adrL2 != value))
                {
                    this.OnAdrL2Changing(value);
                    this.RaiseDataMemberChanging("AdrL2");
                    // AdrL1 and AdrL2 each get their own 255-character limit, checked separately.
                    // A 400-character text split 200/200 across the two passes, but put entirely
                    // into one of them it fails.
                    this.ValidateProperty("AdrL2", value);
                    this._adrL2 = value;
                    this.RaiseDataMemberChanged("AdrL2");
                    this.OnAdrL2Changed();
                }
            }
        }
        /// <summary>
        /// Backing store for AdrL2; defaults to null.
        /// </summary>
        private string _adrL2;
        partial void OnAdrL2Changing(string value);
        partial void OnAdrL2Changed();
        
        /// <summary>
        /// Gets or sets the 'AllowBulkEmail' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool AllowBulkEmail
        {
            get
            {
                return this._allowBulkEmail;
            }
            set
            {
                // For a bool the guard lets the setter through only when the value actually flips.
                // A new instance starts with false, so assigning false to it raises nothing and
                // calls no hooks.
                if ((this._allowBulkEmail != value))
                {
                    this.OnAllowBulkEmailChanging(value);
                    this.RaiseDataMemberChanging("AllowBulkEmail");
                    // This property declares no length or custom validation attribute, so
                    // validation has no per-property rule from this class to apply to the bool.
                    this.ValidateProperty("AllowBulkEmail", value);
                    this._allowBulkEmail = value;
                    this.RaiseDataMemberChanged("AllowBulkEmail");
                    this.OnAllowBulkEmailChanged();
                }
            }
        }
        /// <summary>
        /// Backing store for AllowBulkEmail; false on a new instance until data is loaded or
        /// assigned.
        /// </summary>
        private bool _allowBulkEmail;
        partial void OnAllowBulkEmailChanging(bool value);
        partial void OnAllowBulkEmailChanged();
        
        /// <summary>
        /// Gets or sets the 'AllowEmail' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool AllowEmail
        {
            get
            {
                return this._allowEmail;
            }
            set
            {
                // Independent of AllowBulkEmail, AllowMail and the other Allow flags: no setter
                // here reads or updates another flag, so any combination of true and false can be
                // held.
                if ((this._allowEmail != value))
                {
                    this.OnAllowEmailChanging(value);
                    this.RaiseDataMemberChanging("AllowEmail");
                    this.ValidateProperty("AllowEmail", value);
                    this._allowEmail = value;
                    this.RaiseDataMemberChanged("AllowEmail");
                    // The hooks are declared per property, so code in OnAllowEmailChanged reacts
                    // only to this flag and is not called when a sibling flag changes.
                    this.OnAllowEmailChanged();
                }
            }
        }
        /// <summary>
        /// Backing store for AllowEmail; defaults to false.
        /// </summary>
        private bool _allowEmail;
        partial void OnAllowEmailChanging(bool value);
        partial void OnAllowEmailChanged();

        /// <summary>
        /// Gets or sets the 'AllowMail' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool AllowMail
        {
            get
            {
                return this._allowMail;
            }
            set
            {
                // Setting true and then false in two statements passes the guard twice and raises
                // two separate changing/changed pairs; nothing here batches or merges consecutive
                // assignments.
                if ((this._allowMail != value))
                {
                    this.OnAllowMailChanging(value);
                    this.RaiseDataMemberChanging("AllowMail");
                    this.ValidateProperty("AllowMail", value);
                    this._allowMail = value;
                    this.RaiseDataMemberChanged("AllowMail");
                    // Runs only after a real flip of AllowMail, never on an assignment of the
                    // value already held.
                    this.OnAllowMailChanged();
                }
            }
        }
        /// <summary>
        /// Backing store for AllowMail; defaults to false.
        /// </summary>
        private bool _allowMail;
        partial void OnAllowMailChanging(bool value);
        partial void OnAllowMailChanged();
        
        /// <summary>
        /// Gets or sets the 'AllowPhone' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool AllowPhone
        {
            get
            {
                return this._allowPhone;
            }
            set
            {
                // As with the other bool flags, the value is compared with plain !=, so only
                // true-to-false or false-to-true gets past this point.
                if ((this._allowPhone != value))
                {
                    this.OnAllowPhoneChanging(value);
                    this.RaiseDataMemberChanging("AllowPhone");
                    this.ValidateProperty("AllowPhone", value);
                    // The write sits between the two base notifications. Moving it above
                    // RaiseDataMemberChanging would mean the base class is told about a change
                    // only after it has already happened.
                    this._allowPhone = value;
                    this.RaiseDataMemberChanged("AllowPhone");
                    this.OnAllowPhoneChanged();
                }
            }
        }
        /// <summary>
        /// Backing store for AllowPhone; defaults to false.
        /// </summary>
        private bool _allowPhone;
        partial void OnAllowPhoneChanging(bool value);
        partial void OnAllowPhoneChanged();
        
        /// <summary>
        /// Gets or sets the 'AllowSendMarketing' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool AllowSendMarketing
        {
            get
            {
                return this._allowSendMarketing;
            }
            set
            {
                // Unchanged assignments stop here, so binding code that writes the same value back
                // on every refresh triggers no validation or change tracking.
                if ((this._allowSendMarketing != value))
                {
                    this.OnAllowSendMarketingChanging(value);
                    this.RaiseDataMemberChanging("AllowSendMarketing");
                    this.ValidateProperty("AllowSendMarketing", value);
                    // The field is written only once the changing notification and validation have
                    // both completed without throwing.
                    this._allowSendMarketing = value;
                    this.RaiseDataMemberChanged("AllowSendMarketing");
                    this.OnAllowSendMarketingChanged();
                }
            }
        }
        /// <summary>
        /// Backing store for AllowSendMarketing; defaults to false.
        /// </summary>
        private bool _allowSendMarketing;
        partial void OnAllowSendMarketingChanging(bool value);
        partial void OnAllowSendMarketingChanged();
        
        /// <summary>
        /// Gets or sets the 'AllowSms' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool AllowSms
        {
            get
            {
                return this._allowSms;
            }
            set
            {
                // The name string passed to each base call must match the property name exactly;
                // renaming AllowSms without updating these literals would report changes under a
                // name that no longer exists.
                if ((this._allowSms != value))
                {
                    this.OnAllowSmsChanging(value);
                    this.RaiseDataMemberChanging("AllowSms");
                    this.ValidateProperty("AllowSms", value);
                    // The new value is stored only after validation has run.
                    this._allowSms = value;
                    this.RaiseDataMemberChanged("AllowSms");
                    this.OnAllowSmsChanged();
                }
            }
        }
        /// <summary>
        /// Backing store for AllowSms; defaults to false.
        /// </summary>
        private bool _allowSms;
        partial void OnAllowSmsChanging(bool value);
        partial void OnAllowSmsChanged();
        
        /// <summary>
        /// Gets or sets the 'AppMenuReleaseState' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? AppMenuReleaseState
        {
            get
            {
                return this._appMenuReleaseState;
            }
            set
            {
                // Nullable comparison example: with 3 held, assigning 3 does nothing, while
                // assigning null runs the pipeline because null != 3 is true for int?.
                if ((this._appMenuReleaseState != value))
                {
                    this.OnAppMenuReleaseStateChanging(value);
                    this.RaiseDataMemberChanging("AppMenuReleaseState");
                    // No range attribute is declared, so any int, negative values included, or
                    // null passes validation from this class.
                    this.ValidateProperty("AppMenuReleaseState", value);
                    this._appMenuReleaseState = value;
                    this.RaiseDataMemberChanged("AppMenuReleaseState");
                    this.OnAppMenuReleaseStateChanged();
                }
            }
        }
        /// <summary>
        /// Backing store for AppMenuReleaseState; defaults to null.
        /// </summary>
        private int? _appMenuReleaseState;
        partial void OnAppMenuReleaseStateChanging(int? value);
        partial void OnAppMenuReleaseStateChanged();
        
        /// <summary>
        /// Gets or sets the 'AvailableStatus' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? AvailableStatus
        {
            get
            {
                return this._availableStatus;
            }
            set
            {
                // Null and a value differ here in both directions: null to 0 and 0 to null each
                // raise a full changing/changed pair.
                if ((this._availableStatus != value))
                {
                    this.OnAvailableStatusChanging(value);
                    this.RaiseDataMemberChanging("AvailableStatus");
                    // No range or custom rule is attached, so any int value or null is accepted by
                    // this class's attributes.
                    this.ValidateProperty("AvailableStatus", value);
                    this._availableStatus = value;
                    this.RaiseDataMemberChanged("AvailableStatus");
                    this.OnAvailableStatusChanged();
                }
            }
        }
        /// <summary>
        /// Backing store for AvailableStatus; defaults to null.
        /// </summary>
        private int? _availableStatus;
        partial void OnAvailableStatusChanging(int? value);
        partial void OnAvailableStatusChanged();
        
        /// <summary>
        /// Gets or sets the 'Birthday' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.DateTime? Birthday
        {
            get
            {
                return this._birthday;
            }
            set
            {
                // DateTime equality compares ticks only and ignores DateTimeKind. Replacing a
                // value with the same instant tagged with a different Kind is therefore seen as
                // unchanged: nothing is raised and the old Kind stays stored.
                if ((this._birthday != value))
                {
                    this.OnBirthdayChanging(value);
                    this.RaiseDataMemberChanging("Birthday");
                    // No date range attribute is declared, so any DateTime or null passes
                    // validation from this class.
                    this.ValidateProperty("Birthday", value);
                    this._birthday = value;
                    this.RaiseDataMemberChanged("Birthday");
                    this.OnBirthdayChanged();
                }
            }
        }
        /// <summary>
        /// Backing store for Birthday; defaults to null.
        /// </summary>
        private System.DateTime? _birthday;
        /// <summary>
        /// The parameter is spelled Nullable&lt;DateTime&gt;, which is the same type as the
        /// DateTime? used on the property, so an implementation can use either spelling.
        /// </summary>
        partial void OnBirthdayChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnBirthdayChanged();
        
        /// <summary>
        /// Gets or sets the 'BranchekodeID' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? BranchekodeID
        {
            get
            {
                return this._branchekodeID;
            }
            set
            {
                // The nullable int guard treats 0 as a real value, so a property set to 0 and one
                // never set (null) are held and reported differently.
                if ((this._branchekodeID != value))
                {
                    this.OnBranchekodeIDChanging(value);
                    this.RaiseDataMemberChanging("BranchekodeID");
                    // Only type-level checking applies; no attribute on this property limits the
                    // range of ids it accepts.
                    this.ValidateProperty("BranchekodeID", value);
                    this._branchekodeID = value;
                    this.RaiseDataMemberChanged("BranchekodeID");
                    this.OnBranchekodeIDChanged();
                }
            }
        }
        /// <summary>
        /// Backing store for BranchekodeID; defaults to null.
        /// </summary>
        private int? _branchekodeID;
        partial void OnBranchekodeIDChanging(int? value);
        partial void OnBranchekodeIDChanged();
        
        /// <summary>
        /// Gets or sets the 'ByNavn' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        public string ByNavn
        {
            get
            {
                return this._byNavn;
            }
            set
            {
                // Comparison is case-sensitive, so fixing only the capitalization of a value
                // counts as a change and is tracked.
                if ((this._byNavn != value))
                {
                    this.OnByNavnChanging(value);
                    this.RaiseDataMemberChanging("ByNavn");
                    // This limit is 200, not the 255 used on the address and phone properties: a
                    // 201-character value fails and 200 characters pass.
                    this.ValidateProperty("ByNavn", value);
                    this._byNavn = value;
                    this.RaiseDataMemberChanged("ByNavn");
                    this.OnByNavnChanged();
                }
            }
        }
        /// <summary>
        /// Backing store for ByNavn; defaults to null.
        /// </summary>
        private string _byNavn;
        partial void OnByNavnChanging(string value);
        partial void OnByNavnChanged();
        
        /// <summary>
        /// Gets or sets the 'Comment' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string Comment
        {
            get
            {
                return this._comment;
            }
            set
            {
                // Like the other string properties, Comment is compared ordinally, so a change in
                // trailing whitespace alone counts as a change.
                if ((this._comment != value))
                {
                    this.OnCommentChanging(value);
                    this.RaiseDataMemberChanging("Comment");
                    // Comment carries no StringLength attribute, so text of any length passes
                    // validation from this class's own attributes.
                    this.ValidateProperty("Comment", value);
                    this._comment = value;
                    this.RaiseDataMemberChanged("Comment");
                    this.OnCommentChanged();
                }
            }
        }
        /// <summary>
        /// Backing store for Comment; defaults to null.
        /// </summary>
        private string _comment;
        partial void OnCommentChanging(string value);
        partial void OnCommentChanged();
        
        /// <summary>
        /// Gets or sets the 'ContactType' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? ContactType
        {
            get
            {
                return this._contactType;
            }
            set
            {
                // Null and a number are distinct here, so clearing ContactType to null is tracked
                // like any other change.
                if ((this._contactType != value))
                {
                    this.OnContactTypeChanging(value);
                    this.RaiseDataMemberChanging("ContactType");
                    // No set of allowed values is declared on the property, so any int or null
                    // gets through validation from this class.
                    this.ValidateProperty("ContactType", value);
                    this._contactType = value;
                    this.RaiseDataMemberChanged("ContactType");
                    this.OnContactTypeChanged();
                }
            }
        }
        /// <summary>
        /// Backing store for ContactType; defaults to null.
        /// </summary>
        private int? _contactType;
        partial void OnContactTypeChanging(int? value);
        partial void OnContactTypeChanged();
        
        /// <summary>
        /// Gets or sets the 'CountryCountyId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? CountryCountyId
        {
            get
            {
                return this._countryCountyId;
            }
            set
            {
                // CountryCountyId and CountryStateId are separate properties; setting one neither
                // clears nor checks the other, and this class enforces no consistency between
                // them.
                if ((this._countryCountyId != value))
                {
                    this.OnCountryCountyIdChanging(value);
                    this.RaiseDataMemberChanging("CountryCountyId");
                    // No attribute ties this id to any lookup, so validation here is limited to
                    // what the base class does with an int?.
                    this.ValidateProperty("CountryCountyId", value);
                    this._countryCountyId = value;
                    this.RaiseDataMemberChanged("CountryCountyId");
                    this.OnCountryCountyIdChanged();
                }
            }
        }
        /// <summary>
        /// Backing store for CountryCountyId; defaults to null.
        /// </summary>
        private int? _countryCountyId;
        partial void OnCountryCountyIdChanging(int? value);
        partial void OnCountryCountyIdChanged();
        
        /// <summary>
        /// Gets or sets the 'CountryStateId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? CountryStateId
        {
            get
            {
                return this._countryStateId;
            }
            set
            {
                // Passes the guard only when the new value differs, null included; setting 5 over
                // 5 is silent.
                if ((this._countryStateId != value))
                {
                    this.OnCountryStateIdChanging(value);
                    this.RaiseDataMemberChanging("CountryStateId");
                    // Like CountryCountyId, this is validated without any rule from this class
                    // beyond the property's type.
                    this.ValidateProperty("CountryStateId", value);
                    this._countryStateId = value;
                    this.RaiseDataMemberChanged("CountryStateId");
                    this.OnCountryStateIdChanged();
                }
            }
        }
        /// <summary>
        /// Backing store for CountryStateId; defaults to null.
        /// </summary>
        private int? _countryStateId;
        partial void OnCountryStateIdChanging(int? value);
        partial void OnCountryStateIdChanged();
        
        /// <summary>
        /// Gets or sets the 'CreateDate' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.DateTime? CreateDate
        {
            get
            {
                return this._createDate;
            }
            set
            {
                // CreateDate is an ordinary tracked member: it can be set on the client like any
                // other property, and nothing in this class fills it in.
                if ((this._createDate != value))
                {
                    this.OnCreateDateChanging(value);
                    this.RaiseDataMemberChanging("CreateDate");
                    // No range attribute is declared, so a date in the future or DateTime.MinValue
                    // is accepted by this class's attributes.
                    this.ValidateProperty("CreateDate", value);
                    this._createDate = value;
                    this.RaiseDataMemberChanged("CreateDate");
                    this.OnCreateDateChanged();
                }
            }
        }
        /// <summary>
        /// Backing store for CreateDate; defaults to null.
        /// </summary>
        private System.DateTime? _createDate;
        partial void OnCreateDateChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnCreateDateChanged();
        
        /// <summary>
        /// Gets or sets the 'CreateId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? CreateId
        {
            get
            {
                return this._createId;
            }
            set
            {
                // CreateId is tracked and notified exactly like the other nullable ints; this
                // class gives it no special status.
                if ((this._createId != value))
                {
                    this.OnCreateIdChanging(value);
                    this.RaiseDataMemberChanging("CreateId");
                    // No rule from this class restricts which ids may be stored here.
                    this.ValidateProperty("CreateId", value);
                    this._createId = value;
                    this.RaiseDataMemberChanged("CreateId");
                    this.OnCreateIdChanged();
                }
            }
        }
        /// <summary>
        /// Backing store for CreateId; defaults to null.
        /// </summary>
        private int? _createId;
        partial void OnCreateIdChanging(int? value);
        partial void OnCreateIdChanged();
        
        /// <summary>
        /// Gets or sets the 'Department' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string Department
        {
            get
            {
                return this._department;
            }
            set
            {
                // Department has no length attribute, unlike the neighbouring address properties,
                // so its size is not limited by this class.
                if ((this._department != value))
                {
                    this.OnDepartmentChanging(value);
                    this.RaiseDataMemberChanging("Department");
                    // With no StringLength or custom attribute declared here, any string or null
                    // passes validation from this class.
                    this.ValidateProperty("Department", value);
                    this._department = value;
                    this.RaiseDataMemberChanged("Department");
                    this.OnDepartmentChanged();
                }
            }
        }
        /// <summary>
        /// Backing store for Department; defaults to null.
        /// </summary>
        private string _department;
        partial void OnDepartmentChanging(string value);
        partial void OnDepartmentChanged();
        
        /// <summary>
        /// Gets or sets the 'DocUse' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool DocUse
        {
            get
            {
                return this._docUse;
            }
            set
            {
                // Only a real flip of DocUse reaches the hooks and notifications.
                if ((this._docUse != value))
                {
                    this.OnDocUseChanging(value);
                    this.RaiseDataMemberChanging("DocUse");
                    // No validation attribute is declared for DocUse.
                    this.ValidateProperty("DocUse", value);
                    this._docUse = value;
                    this.RaiseDataMemberChanged("DocUse");
                    this.OnDocUseChanged();
                }
            }
        }
        /// <summary>
        /// Backing store for DocUse; defaults to false.
        /// </summary>
        private bool _docUse;
        partial void OnDocUseChanging(bool value);
        partial void OnDocUseChanged();
        
        /// <summary>
        /// Gets or sets the 'DummyImageFile' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string DummyImageFile
        {
            get
            {
                return this._dummyImageFile;
            }
            set
            {
                // Changes are found by string content, not by reference, so assigning a new string
                // instance with the same characters does nothing.
                if ((this._dummyImageFile != value))
                {
                    this.OnDummyImageFileChanging(value);
                    this.RaiseDataMemberChanging("DummyImageFile");
                    // Limited to 255 characters; for example, a 300-character value fails this
                    // check and is not stored.
                    this.ValidateProperty("DummyImageFile", value);
                    this._dummyImageFile = value;
                    this.RaiseDataMemberChanged("DummyImageFile");
                    this.OnDummyImageFileChanged();
                }
            }
        }
        /// <summary>
        /// Backing store for DummyImageFile; defaults to null.
        /// </summary>
        private string _dummyImageFile;
        partial void OnDummyImageFileChanging(string value);
        partial void OnDummyImageFileChanged();
        
        /// <summary>
        /// Gets or sets the 'Email' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string Email
        {
            get
            {
                return this._email;
            }
            set
            {
                // Case-sensitive comparison: changing only the letter case of an address still
                // counts as a change.
                if ((this._email != value))
                {
                    this.OnEmailChanging(value);
                    this.RaiseDataMemberChanging("Email");
                    // Only length is checked for Email here. Any string of up to 255 characters
                    // passes, since this class declares no format rule for it.
                    this.ValidateProperty("Email", value);
                    this._email = value;
                    this.RaiseDataMemberChanged("Email");
                    this.OnEmailChanged();
                }
            }
        }
        /// <summary>
        /// Backing store for Email; defaults to null.
        /// </summary>
        private string _email;
        partial void OnEmailChanging(string value);
        partial void OnEmailChanged();
        
        /// <summary>
        /// Gets or sets the 'FaceBookAddress' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string FaceBookAddress
        {
            get
            {
                return this._faceBookAddress;
            }
            set
            {
                // Compared ordinally like the other strings; null to a value and a value to null
                // both count as changes.
                if ((this._faceBookAddress != value))
                {
                    this.OnFaceBookAddressChanging(value);
                    this.RaiseDataMemberChanging("FaceBookAddress");
                    // FaceBookAddress has no StringLength attribute, so its length is not limited
                    // by this class.
                    this.ValidateProperty("FaceBookAddress", value);
                    this._faceBookAddress = value;
                    this.RaiseDataMemberChanged("FaceBookAddress");
                    this.OnFaceBookAddressChanged();
                }
            }
        }
        /// <summary>
        /// Backing store for FaceBookAddress; defaults to null.
        /// </summary>
        private string _faceBookAddress;
        partial void OnFaceBookAddressChanging(string value);
        partial void OnFaceBookAddressChanged();
        
        /// <summary>
        /// Gets or sets the 'Fax' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string Fax
        {
            get
            {
                return this._fax;
            }
            set
            {
                // A change is detected on any character difference, including case.
                if ((this._fax != value))
                {
                    this.OnFaxChanging(value);
                    this.RaiseDataMemberChanging("Fax");
                    // Fax is limited to 255 characters, the same limit as Tel1, Tel2 and TelMobil.
                    this.ValidateProperty("Fax", value);
                    this._fax = value;
                    this.RaiseDataMemberChanged("Fax");
                    this.OnFaxChanged();
                }
            }
        }
        /// <summary>
        /// Backing store for Fax; defaults to null.
        /// </summary>
        private string _fax;
        partial void OnFaxChanging(string value);
        partial void OnFaxChanged();
        
        /// <summary>
        /// Gets or sets the 'FTPClean' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? FTPClean
        {
            get
            {
                return this._ftpClean;
            }
            set
            {
                // The field is named _ftpClean while the property and the name strings use
                // "FTPClean". Only the string literals reach the base class, so those are what
                // must match the property name.
                if ((this._ftpClean != value))
                {
                    this.OnFTPCleanChanging(value);
                    this.RaiseDataMemberChanging("FTPClean");
                    // No range rule is declared, so any int, including 0 and negatives, or null
                    // passes validation from this class.
                    this.ValidateProperty("FTPClean", value);
                    this._ftpClean = value;
                    this.RaiseDataMemberChanged("FTPClean");
                    this.OnFTPCleanChanged();
                }
            }
        }
        /// <summary>
        /// Backing store for FTPClean; defaults to null.
        /// </summary>
        private int? _ftpClean;
        partial void OnFTPCleanChanging(int? value);
        partial void OnFTPCleanChanged();
        
        /// <summary>
        /// Gets or sets the 'FTPDir' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string FTPDir
        {
            get
            {
                return this._ftpDir;
            }
            set
            {
                // Changing FTPDir never touches FTPUsername or FTPPassword; the three are tracked
                // and validated separately.
                if ((this._ftpDir != value))
                {
                    this.OnFTPDirChanging(value);
                    this.RaiseDataMemberChanging("FTPDir");
                    // Limited to 50 characters: 51 fails and 50 passes.
                    this.ValidateProperty("FTPDir", value);
                    this._ftpDir = value;
                    this.RaiseDataMemberChanged("FTPDir");
                    this.OnFTPDirChanged();
                }
            }
        }
        /// <summary>
        /// Backing store for FTPDir; defaults to null.
        /// </summary>
        private string _ftpDir;
        partial void OnFTPDirChanging(string value);
        partial void OnFTPDirChanged();
        
        /// <summary>
        /// Gets or sets the 'FTPPassword' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string FTPPassword
        {
            get
            {
                return this._ftpPassword;
            }
            set
            {
                // Compared ordinally and case-sensitively, so a value that differs only in letter
                // case is a change.
                if ((this._ftpPassword != value))
                {
                    this.OnFTPPasswordChanging(value);
                    this.RaiseDataMemberChanging("FTPPassword");
                    // Subject to a 50-character limit, like the other FTP text properties.
                    this.ValidateProperty("FTPPassword", value);
                    this._ftpPassword = value;
                    this.RaiseDataMemberChanged("FTPPassword");
                    this.OnFTPPasswordChanged();
                }
            }
        }
        /// <summary>
        /// Backing store for FTPPassword; defaults to null.
        /// </summary>
        private string _ftpPassword;
        partial void OnFTPPasswordChanging(string value);
        partial void OnFTPPasswordChanged();
        
        /// <summary>
        /// Gets or sets the 'FTPUsername' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string FTPUsername
        {
            get
            {
                return this._ftpUsername;
            }
            set
            {
                // The guard skips assignments of the same text, so rebinding an unchanged value
                // causes no tracking.
                if ((this._ftpUsername != value))
                {
                    this.OnFTPUsernameChanging(value);
                    this.RaiseDataMemberChanging("FTPUsername");
                    // Validated against a 50-character limit; a 60-character value fails.
                    this.ValidateProperty("FTPUsername", value);
                    this._ftpUsername = value;
                    this.RaiseDataMemberChanged("FTPUsername");
                    this.OnFTPUsernameChanged();
                }
            }
        }
        /// <summary>
        /// Backing store for FTPUsername; defaults to null.
        /// </summary>
        private string _ftpUsername;
        partial void OnFTPUsernameChanging(string value);
        partial void OnFTPUsernameChanged();
        
        /// <summary>
        /// Gets or sets the 'InterfaceLcid' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? InterfaceLcid
        {
            get
            {
                return this._interfaceLcid;
            }
            set
            {
                // An int? with no default value set here; null and any locale number are stored
                // and compared as given.
                if ((this._interfaceLcid != value))
                {
                    this.OnInterfaceLcidChanging(value);
                    this.RaiseDataMemberChanging("InterfaceLcid");
                    // Nothing in this class checks that the number is a valid culture identifier;
                    // any int or null is accepted.
                    this.ValidateProperty("InterfaceLcid", value);
                    this._interfaceLcid = value;
                    this.RaiseDataMemberChanged("InterfaceLcid");
                    this.OnInterfaceLcidChanged();
                }
            }
        }
        /// <summary>
        /// Backing store for InterfaceLcid; defaults to null.
        /// </summary>
        private int? _interfaceLcid;
        partial void OnInterfaceLcidChanging(int? value);
        partial void OnInterfaceLcidChanged();
        
        /// <summary>
        /// Gets or sets the 'IsLeadSource' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool IsLeadSource
        {
            get
            {
                return this._isLeadSource;
            }
            set
            {
                // Flips only; repeated assignments of the same bool are ignored before any hook
                // runs.
                if ((this._isLeadSource != value))
                {
                    this.OnIsLeadSourceChanging(value);
                    this.RaiseDataMemberChanging("IsLeadSource");
                    // No validation attribute is declared for IsLeadSource.
                    this.ValidateProperty("IsLeadSource", value);
                    this._isLeadSource = value;
                    this.RaiseDataMemberChanged("IsLeadSource");
                    this.OnIsLeadSourceChanged();
                }
            }
        }
        /// <summary>
        /// Backing store for IsLeadSource; defaults to false.
        /// </summary>
        private bool _isLeadSource;
        partial void OnIsLeadSourceChanging(bool value);
        partial void OnIsLeadSourceChanged();
        
        /// <summary>
        /// Gets or sets the 'IsPartner' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool IsPartner
        {
            get
            {
                return this._isPartner;
            }
            set
            {
                // IsPartner and IsLeadSource are independent flags; both can be true at once as
                // far as this class is concerned.
                if ((this._isPartner != value))
                {
                    this.OnIsPartnerChanging(value);
                    this.RaiseDataMemberChanging("IsPartner");
                    this.ValidateProperty("IsPartner", value);
                    this._isPartner = value;
                    this.RaiseDataMemberChanged("IsPartner");
                    // Runs only after a real change to IsPartner has been written and reported.
                    this.OnIsPartnerChanged();
                }
            }
        }
        /// <summary>
        /// Backing store for IsPartner; defaults to false.
        /// </summary>
        private bool _isPartner;
        partial void OnIsPartnerChanging(bool value);
        partial void OnIsPartnerChanged();
        
        /// <summary>
        /// Gets or sets the 'KonIDprimaer' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? KonIDprimaer
        {
            get
            {
                return this._konIDprimaer;
            }
            set
            {
                // Null and 0 are different values to this guard, as with the other nullable ints.
                if ((this._konIDprimaer != value))
                {
                    this.OnKonIDprimaerChanging(value);
                    this.RaiseDataMemberChanging("KonIDprimaer");
                    // This class applies no rule to the id stored here beyond the int? type.
                    this.ValidateProperty("KonIDprimaer", value);
                    this._konIDprimaer = value;
                    this.RaiseDataMemberChanged("KonIDprimaer");
                    this.OnKonIDprimaerChanged();
                }
            }
        }
        /// <summary>
        /// Backing store for KonIDprimaer; defaults to null.
        /// </summary>
        private int? _konIDprimaer;
        partial void OnKonIDprimaerChanging(int? value);
        partial void OnKonIDprimaerChanged();
        
        /// <summary>
        /// Gets or sets the 'LandekodeID' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(5)]
        public string LandekodeID
        {
            get
            {
                return this._landekodeID;
            }
            set
            {
                // Case matters: changing "dk" to "DK" is a change and is tracked.
                if ((this._landekodeID != value))
                {
                    this.OnLandekodeIDChanging(value);
                    this.RaiseDataMemberChanging("LandekodeID");
                    // LandekodeID has the tightest limit in the class, 5 characters: "ABCDE"
                    // passes and "ABCDEF" fails, although the property is a string despite its Id
                    // suffix.
                    this.ValidateProperty("LandekodeID", value);
                    this._landekodeID = value;
                    this.RaiseDataMemberChanged("LandekodeID");
                    this.OnLandekodeIDChanged();
                }
            }
        }
        /// <summary>
        /// Backing store for LandekodeID; defaults to null.
        /// </summary>
        private string _landekodeID;
        partial void OnLandekodeIDChanging(string value);
        partial void OnLandekodeIDChanged();
        
        /// <summary>
        /// Gets or sets the 'LevVis' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool LevVis
        {
            get
            {
                return this._levVis;
            }
            set
            {
                // Only true-to-false or false-to-true goes past this point.
                if ((this._levVis != value))
                {
                    this.OnLevVisChanging(value);
                    this.RaiseDataMemberChanging("LevVis");
                    // No validation attribute is declared for LevVis.
                    this.ValidateProperty("LevVis", value);
                    this._levVis = value;
                    this.RaiseDataMemberChanged("LevVis");
                    this.OnLevVisChanged();
                }
            }
        }
        /// <summary>
        /// Backing store for LevVis; defaults to false.
        /// </summary>
        private bool _levVis;
        partial void OnLevVisChanging(bool value);
        partial void OnLevVisChanged();
        
        /// <summary>
        /// Gets or sets the 'LinkCd' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string LinkCd
        {
            get
            {
                return this._linkCd;
            }
            set
            {
                // Compared by content, so an equal string from another source is not a change.
                if ((this._linkCd != value))
                {
                    this.OnLinkCdChanging(value);
                    this.RaiseDataMemberChanging("LinkCd");
                    // Limited to 50 characters.
                    this.ValidateProperty("LinkCd", value);
                    this._linkCd = value;
                    this.RaiseDataMemberChanged("LinkCd");
                    this.OnLinkCdChanged();
                }
            }
        }
        /// <summary>
        /// Backing store for LinkCd; defaults to null.
        /// </summary>
        private string _linkCd;
        partial void OnLinkCdChanging(string value);
        partial void OnLinkCdChanged();
        
        /// <summary>
        /// Gets or sets the 'LinkedInURI' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string LinkedInURI
        {
            get
            {
                return this._linkedInURI;
            }
            set
            {
                // Typed as string, not Uri, so any text is stored as given; the guard compares the
                // raw text.
                if ((this._linkedInURI != value))
                {
                    this.OnLinkedInURIChanging(value);
                    this.RaiseDataMemberChanging("LinkedInURI");
                    // No StringLength or format attribute is declared here, so any text or null
                    // passes validation from this class.
                    this.ValidateProperty("LinkedInURI", value);
                    this._linkedInURI = value;
                    this.RaiseDataMemberChanged("LinkedInURI");
                    this.OnLinkedInURIChanged();
                }
            }
        }
        /// <summary>
        /// Backing store for LinkedInURI; defaults to null.
        /// </summary>
        private string _linkedInURI;
        partial void OnLinkedInURIChanging(string value);
        partial void OnLinkedInURIChanged();
        
        /// <summary>
        /// Gets or sets the 'LinkKey' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? LinkKey
        {
            get
            {
                return this._linkKey;
            }
            set
            {
                // LinkKey and LinkCd are separate properties; setting one does not set or check
                // the other.
                if ((this._linkKey != value))
                {
                    this.OnLinkKeyChanging(value);
                    this.RaiseDataMemberChanging("LinkKey");
                    // Any int or null is accepted by this class's attributes.
                    this.ValidateProperty("LinkKey", value);
                    this._linkKey = value;
                    this.RaiseDataMemberChanged("LinkKey");
                    this.OnLinkKeyChanged();
                }
            }
        }
        /// <summary>
        /// Backing store for LinkKey; defaults to null.
        /// </summary>
        private int? _linkKey;
        partial void OnLinkKeyChanging(int? value);
        partial void OnLinkKeyChanged();

        /// <summary>
        /// Gets or sets the 'mFldID' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? mFldID
        {
            get
            {
                return this._mFldID;
            }
            set
            {
                // The property name starts in lower case, and the hook names and name strings copy
                // it exactly, so OnmFldIDChanging is the hook for this property.
                if ((this._mFldID != value))
                {
                    this.OnmFldIDChanging(value);
                    this.RaiseDataMemberChanging("mFldID");
                    // No range attribute is declared, so any int or null passes validation from
                    // this class.
                    this.ValidateProperty("mFldID", value);
                    this._mFldID = value;
                    this.RaiseDataMemberChanged("mFldID");
                    this.OnmFldIDChanged();
                }
            }
        }
        /// <summary>
        /// Backing store for mFldID; defaults to null.
        /// </summary>
        private int? _mFldID;
        partial void OnmFldIDChanging(int? value);
        partial void OnmFldIDChanged();
        
        /// <summary>
        /// Gets or sets the 'Optional1' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string Optional1
        {
            get
            {
                return this._optional1;
            }
            set
            {
                // Optional1 through Optional5 are five separate properties with identical rules; a
                // change to one raises notifications for that one only.
                if ((this._optional1 != value))
                {
                    this.OnOptional1Changing(value);
                    this.RaiseDataMemberChanging("Optional1");
                    // Limited to 50 characters, like each of the other Optional properties.
                    this.ValidateProperty("Optional1", value);
                    this._optional1 = value;
                    this.RaiseDataMemberChanged("Optional1");
                    this.OnOptional1Changed();
                }
            }
        }
        /// <summary>
        /// Backing store for Optional1; defaults to null.
        /// </summary>
        private string _optional1;
        partial void OnOptional1Changing(string value);
        partial void OnOptional1Changed();
        
        /// <summary>
        /// Gets or sets the 'Optional2' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string Optional2
        {
            get
            {
                return this._optional2;
            }
            set
            {
                // Case-sensitive, ordinal comparison, as with the other text properties.
                if ((this._optional2 != value))
                {
                    this.OnOptional2Changing(value);
                    this.RaiseDataMemberChanging("Optional2");
                    // 50-character limit, checked for Optional2 alone, not summed with the other
                    // Optional values.
                    this.ValidateProperty("Optional2", value);
                    this._optional2 = value;
                    this.RaiseDataMemberChanged("Optional2");
                    this.OnOptional2Changed();
                }
            }
        }
        /// <summary>
        /// Backing store for Optional2; defaults to null.
        /// </summary>
        private string _optional2;
        partial void OnOptional2Changing(string value);
        partial void OnOptional2Changed();
        
        /// <summary>
        /// Gets or sets the 'Optional3' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string Optional3
        {
            get
            {
                return this._optional3;
            }
            set
            {
                // Assigning the value already held is ignored before the Changing hook.
                if ((this._optional3 != value))
                {
                    this.OnOptional3Changing(value);
                    this.RaiseDataMemberChanging("Optional3");
                    // 50-character limit: 50 passes, 51 fails.
                    this.ValidateProperty("Optional3", value);
                    this._optional3 = value;
                    this.RaiseDataMemberChanged("Optional3");
                    this.OnOptional3Changed();
                }
            }
        }
        /// <summary>
        /// Backing store for Optional3; defaults to null.
        /// </summary>
        private string _optional3;
        partial void OnOptional3Changing(string value);
        partial void OnOptional3Changed();
        
        /// <summary>
        /// Gets or sets the 'Optional4' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string Optional4
        {
            get
            {
                return this._optional4;
            }
            set
            {
                // A change from null to any string, or back to null, passes the guard.
                if ((this._optional4 != value))
                {
                    this.OnOptional4Changing(value);
                    this.RaiseDataMemberChanging("Optional4");
                    // Limited to 50 characters, the same as the other Optional properties.
                    this.ValidateProperty("Optional4", value);
                    this._optional4 = value;
                    this.RaiseDataMemberChanged("Optional4");
                    this.OnOptional4Changed();
                }
            }
        }
        /// <summary>
        /// Backing store for Optional4; defaults to null.
        /// </summary>
        private string _optional4;
        partial void OnOptional4Changing(string value);
        partial void OnOptional4Changed();
        
        /// <summary>
        /// Gets or sets the 'Optional5' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string Optional5
        {
            get
            {
                return this._optional5;
            }
            set
            {
                // Compared by content, so writing back an equal string from a UI control does
                // nothing.
                if ((this._optional5 != value))
                {
                    this.OnOptional5Changing(value);
                    this.RaiseDataMemberChanging("Optional5");
                    // The last of the five Optional properties, also limited to 50 characters.
                    this.ValidateProperty("Optional5", value);
                    this._optional5 = value;
                    this.RaiseDataMemberChanged("Optional5");
                    this.OnOptional5Changed();
                }
            }
        }
        /// <summary>
        /// Backing store for Optional5; defaults to null.
        /// </summary>
        private string _optional5;
        partial void OnOptional5Changing(string value);
        partial void OnOptional5Changed();
        
        /// <summary>
        /// Gets or sets the 'ParentResId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? ParentResId
        {
            get
            {
                return this._parentResId;
            }
            set
            {
                // Null and 0 are distinct; clearing ParentResId to null is tracked like any other
                // change.
                if ((this._parentResId != value))
                {
                    this.OnParentResIdChanging(value);
                    this.RaiseDataMemberChanging("ParentResId");
                    // This class declares no rule on which id may be stored here, so any int or
                    // null is accepted.
                    this.ValidateProperty("ParentResId", value);
                    this._parentResId = value;
                    this.RaiseDataMemberChanged("ParentResId");
                    this.OnParentResIdChanged();
                }
            }
        }
        /// <summary>
        /// Backing store for ParentResId; defaults to null.
        /// </summary>
        private int? _parentResId;
        partial void OnParentResIdChanging(int? value);
        partial void OnParentResIdChanged();
        
        /// <summary>
        /// Gets or sets the 'PorId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? PorId
        {
            get
            {
                return this._porId;
            }
            set
            {
                // Changes to PorId do not affect PorMsgBoardAllowCreate; the two are tracked
                // separately.
                if ((this._porId != value))
                {
                    this.OnPorIdChanging(value);
                    this.RaiseDataMemberChanging("PorId");
                    // No range or custom validation attribute is declared for PorId.
                    this.ValidateProperty("PorId", value);
                    this._porId = value;
                    this.RaiseDataMemberChanged("PorId");
                    this.OnPorIdChanged();
                }
            }
        }
        /// <summary>
        /// Backing store for PorId; defaults to null.
        /// </summary>
        private int? _porId;
        partial void OnPorIdChanging(int? value);
        partial void OnPorIdChanged();
        
        /// <summary>
        /// Gets or sets the 'PorMsgBoardAllowCreate' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool PorMsgBoardAllowCreate
        {
            get
            {
                return this._porMsgBoardAllowCreate;
            }
            set
            {
                // Only a real flip passes; assigning the current bool is silent.
                if ((this._porMsgBoardAllowCreate != value))
                {
                    this.OnPorMsgBoardAllowCreateChanging(value);
                    this.RaiseDataMemberChanging("PorMsgBoardAllowCreate");
                    // No validation attribute is declared for this flag.
                    this.ValidateProperty("PorMsgBoardAllowCreate", value);
                    this._porMsgBoardAllowCreate = value;
                    this.RaiseDataMemberChanged("PorMsgBoardAllowCreate");
                    this.OnPorMsgBoardAllowCreateChanged();
                }
            }
        }
        /// <summary>
        /// Backing store for PorMsgBoardAllowCreate; defaults to false.
        /// </summary>
        private bool _porMsgBoardAllowCreate;
        partial void OnPorMsgBoardAllowCreateChanging(bool value);
        partial void OnPorMsgBoardAllowCreateChanged();
        
        /// <summary>
        /// Gets or sets the 'PostKodeID' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string PostKodeID
        {
            get
            {
                return this._postKodeID;
            }
            set
            {
                // PostKodeID is a string despite its ID suffix, so it is compared as text: case
                // and spacing differences count as changes.
                if ((this._postKodeID != value))
                {
                    this.OnPostKodeIDChanging(value);
                    this.RaiseDataMemberChanging("PostKodeID");
                    // Limited to 50 characters.
                    this.ValidateProperty("PostKodeID", value);
                    this._postKodeID = value;
                    this.RaiseDataMemberChanged("PostKodeID");
                    this.OnPostKodeIDChanged();
                }
            }
        }
        /// <summary>
        /// Backing store for PostKodeID; defaults to null.
        /// </summary>
        private string _postKodeID;
        partial void OnPostKodeIDChanging(string value);
        partial void OnPostKodeIDChanged();
        
        /// <summary>
        /// Gets or sets the 'PostTitle' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string PostTitle
        {
            get
            {
                return this._postTitle;
            }
            set
            {
                // Ordinal, case-sensitive comparison, as with the other strings.
                if ((this._postTitle != value))
                {
                    this.OnPostTitleChanging(value);
                    this.RaiseDataMemberChanging("PostTitle");
                    // PostTitle has no length attribute, so this class places no limit on its
                    // size.
                    this.ValidateProperty("PostTitle", value);
                    this._postTitle = value;
                    this.RaiseDataMemberChanged("PostTitle");
                    this.OnPostTitleChanged();
                }
            }
        }
        /// <summary>
        /// Backing store for PostTitle; defaults to null.
        /// </summary>
        private string _postTitle;
        partial void OnPostTitleChanging(string value);
        partial void OnPostTitleChanged();
        
        /// <summary>
        /// Gets or sets the 'PublicNum' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string PublicNum
        {
            get
            {
                return this._publicNum;
            }
            set
            {
                // Assigning an equal string is a no-op.
                if ((this._publicNum != value))
                {
                    this.OnPublicNumChanging(value);
                    this.RaiseDataMemberChanging("PublicNum");
                    // Limited to 50 characters, much shorter than PublicRegistrationNumber's 250.
                    this.ValidateProperty("PublicNum", value);
                    this._publicNum = value;
                    this.RaiseDataMemberChanged("PublicNum");
                    this.OnPublicNumChanged();
                }
            }
        }
        /// <summary>
        /// Backing store for PublicNum; defaults to null.
        /// </summary>
        private string _publicNum;
        partial void OnPublicNumChanging(string value);
        partial void OnPublicNumChanged();
        
        /// <summary>
        /// Gets or sets the 'PublicRegistrationNumber' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        public string PublicRegistrationNumber
        {
            get
            {
                return this._publicRegistrationNumber;
            }
            set
            {
                // Compared ordinally; a value differing only in case is treated as a change.
                if ((this._publicRegistrationNumber != value))
                {
                    this.OnPublicRegistrationNumberChanging(value);
                    this.RaiseDataMemberChanging("PublicRegistrationNumber");
                    // The limit is 250, not the 255 used elsewhere: 251 characters fail and 250
                    // pass.
                    this.ValidateProperty("PublicRegistrationNumber", value);
                    this._publicRegistrationNumber = value;
                    this.RaiseDataMemberChanged("PublicRegistrationNumber");
                    this.OnPublicRegistrationNumberChanged();
                }
            }
        }
        /// <summary>
        /// Backing store for PublicRegistrationNumber; defaults to null.
        /// </summary>
        private string _publicRegistrationNumber;
        partial void OnPublicRegistrationNumberChanging(string value);
        partial void OnPublicRegistrationNumberChanged();
        
        /// <summary>
        /// Gets or sets the 'ReportLCID' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? ReportLCID
        {
            get
            {
                return this._reportLCID;
            }
            set
            {
                // Separate from InterfaceLcid; the two can hold different values and this class
                // keeps no link between them.
                if ((this._reportLCID != value))
                {
                    this.OnReportLCIDChanging(value);
                    this.RaiseDataMemberChanging("ReportLCID");
                    // Any int or null passes; this class does not check it against known culture
                    // identifiers.
                    this.ValidateProperty("ReportLCID", value);
                    this._reportLCID = value;
                    this.RaiseDataMemberChanged("ReportLCID");
                    this.OnReportLCIDChanged();
                }
            }
        }
        /// <summary>
        /// Backing store for ReportLCID; defaults to null.
        /// </summary>
        private int? _reportLCID;
        partial void OnReportLCIDChanging(int? value);
        partial void OnReportLCIDChanged();
        
        /// <summary>
        /// Gets or sets the 'ResDepId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? ResDepId
        {
            get
            {
                return this._resDepId;
            }
            set
            {
                // Null versus a value counts as a change in both directions.
                if ((this._resDepId != value))
                {
                    this.OnResDepIdChanging(value);
                    this.RaiseDataMemberChanging("ResDepId");
                    // No rule from this class restricts the id.
                    this.ValidateProperty("ResDepId", value);
                    this._resDepId = value;
                    this.RaiseDataMemberChanged("ResDepId");
                    this.OnResDepIdChanged();
                }
            }
        }
        /// <summary>
        /// Backing store for ResDepId; defaults to null.
        /// </summary>
        private int? _resDepId;
        partial void OnResDepIdChanging(int? value);
        partial void OnResDepIdChanged();
        
        /// <summary>
        /// Gets or sets the 'ResInitials' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string ResInitials
        {
            get
            {
                return this._resInitials;
            }
            set
            {
                // Case-sensitive: changing "ab" to "AB" is a tracked change.
                if ((this._resInitials != value))
                {
                    this.OnResInitialsChanging(value);
                    this.RaiseDataMemberChanging("ResInitials");
                    // Limited to 50 characters.
                    this.ValidateProperty("ResInitials", value);
                    this._resInitials = value;
                    this.RaiseDataMemberChanged("ResInitials");
                    this.OnResInitialsChanged();
                }
            }
        }
        /// <summary>
        /// Backing store for ResInitials; defaults to null.
        /// </summary>
        private string _resInitials;
        partial void OnResInitialsChanging(string value);
        partial void OnResInitialsChanged();
        
        /// <summary>
        /// Gets or sets the 'RessAktiv' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool RessAktiv
        {
            get
            {
                return this._ressAktiv;
            }
            set
            {
                // A new instance starts with RessAktiv false, so setting true is the first change
                // that raises anything.
                if ((this._ressAktiv != value))
                {
                    this.OnRessAktivChanging(value);
                    this.RaiseDataMemberChanging("RessAktiv");
                    // No validation attribute is declared for RessAktiv.
                    this.ValidateProperty("RessAktiv", value);
                    this._ressAktiv = value;
                    this.RaiseDataMemberChanged("RessAktiv");
                    this.OnRessAktivChanged();
                }
            }
        }
        /// <summary>
        /// Backing store for RessAktiv; defaults to false.
        /// </summary>
        private bool _ressAktiv;
        partial void OnRessAktivChanging(bool value);
        partial void OnRessAktivChanged();
        
        /// <summary>
        /// Gets or sets the 'RessAnsvar' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? RessAnsvar
        {
            get
            {
                return this._ressAnsvar;
            }
            set
            {
                // Handled like the other nullable ints; 0 and null are different values.
                if ((this._ressAnsvar != value))
                {
                    this.OnRessAnsvarChanging(value);
                    this.RaiseDataMemberChanging("RessAnsvar");
                    // Any int or null passes validation from this class.
                    this.ValidateProperty("RessAnsvar", value);
                    this._ressAnsvar = value;
                    this.RaiseDataMemberChanged("RessAnsvar");
                    this.OnRessAnsvarChanged();
                }
            }
        }
        /// <summary>
        /// Backing store for RessAnsvar; defaults to null.
        /// </summary>
        private int? _ressAnsvar;
        partial void OnRessAnsvarChanging(int? value);
        partial void OnRessAnsvarChanged();
        
        /// <summary>
        /// Gets or sets the 'RessCreate' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        public string RessCreate
        {
            get
            {
                return this._ressCreate;
            }
            set
            {
                // RessCreate is plain text here, not a date; it is compared as a string and
                // nothing in this class fills it in.
                if ((this._ressCreate != value))
                {
                    this.OnRessCreateChanging(value);
                    this.RaiseDataMemberChanging("RessCreate");
                    // Limited to 200 characters, like RessUpdate, ByNavn and TmpCd.
                    this.ValidateProperty("RessCreate", value);
                    this._ressCreate = value;
                    this.RaiseDataMemberChanged("RessCreate");
                    this.OnRessCreateChanged();
                }
            }
        }
        /// <summary>
        /// Backing store for RessCreate; defaults to null.
        /// </summary>
        private string _ressCreate;
        partial void OnRessCreateChanging(string value);
        partial void OnRessCreateChanged();
        
        /// <summary>
        /// Gets or sets the 'RessFktID' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? RessFktID
        {
            get
            {
                return this._ressFktID;
            }
            set
            {
                // Null and 0 are distinct here, as with the other nullable ints.
                if ((this._ressFktID != value))
                {
                    this.OnRessFktIDChanging(value);
                    this.RaiseDataMemberChanging("RessFktID");
                    // No rule from this class restricts the value.
                    this.ValidateProperty("RessFktID", value);
                    this._ressFktID = value;
                    this.RaiseDataMemberChanged("RessFktID");
                    this.OnRessFktIDChanged();
                }
            }
        }
        /// <summary>
        /// Backing store for RessFktID; defaults to null.
        /// </summary>
        private int? _ressFktID;
        partial void OnRessFktIDChanging(int? value);
        partial void OnRessFktIDChanged();
        
        /// <summary>
        /// Gets or sets the 'RessFld' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string RessFld
        {
            get
            {
                return this._ressFld;
            }
            set
            {
                // Compared ordinally by content.
                if ((this._ressFld != value))
                {
                    this.OnRessFldChanging(value);
                    this.RaiseDataMemberChanging("RessFld");
                    // RessFld has no length attribute, so its size is not limited by this class.
                    this.ValidateProperty("RessFld", value);
                    this._ressFld = value;
                    this.RaiseDataMemberChanged("RessFld");
                    this.OnRessFldChanged();
                }
            }
        }
        /// <summary>
        /// Backing store for RessFld; defaults to null.
        /// </summary>
        private string _ressFld;
        partial void OnRessFldChanging(string value);
        partial void OnRessFldChanged();
        
        /// <summary>
        /// Gets or sets the 'RessID' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int RessID
        {
            get
            {
                return this._ressID;
            }
            set
            {
                // Unlike every other setter in this class, the key setter does not call
                // RaiseDataMemberChanging before the write. Together with Editable(false,
                // AllowInitialValue = true), this means RessID is meant to be given once,
                // typically the database-generated identity, and then left alone.
                if ((this._ressID != value))
                {
                    this.OnRessIDChanging(value);
                    // Validation runs against the key's attributes, including Editable(false,
                    // AllowInitialValue = true) and Key, before the field is written.
                    this.ValidateProperty("RessID", value);
                    this._ressID = value;
                    // Sends a plain property-change notification instead of
                    // RaiseDataMemberChanged, so listeners bound to RessID still see the new
                    // value.
                    this.RaisePropertyChanged("RessID");
                    this.OnRessIDChanged();
                }
            }
        }
        /// <summary>
        /// Backing store for RessID and the value GetIdentity returns. It is a non-nullable int, so
        /// a new instance holds 0 until a key is assigned or loaded.
        /// </summary>
        private int _ressID;
        partial void OnRessIDChanging(int value);
        partial void OnRessIDChanged();
        
        /// <summary>
        /// Gets or sets the 'RessNavn' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.CustomValidationAttribute(typeof(ValidateRessNavn), "IsRessNavnValid")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string RessNavn
        {
            get
            {
                return this._ressNavn;
            }
            set
            {
                // Ordinal comparison, so a change that only alters letter case is tracked.
                if ((this._ressNavn != value))
                {
                    this.OnRessNavnChanging(value);
                    this.RaiseDataMemberChanging("RessNavn");
                    // Two rules apply here: the 255-character limit and the IsRessNavnValid method
                    // of ValidateRessNavn named by the CustomValidation attribute. A value must
                    // satisfy both to be stored.
                    this.ValidateProperty("RessNavn", value);
                    this._ressNavn = value;
                    this.RaiseDataMemberChanged("RessNavn");
                    this.OnRessNavnChanged();
                }
            }
        }
        /// <summary>
        /// Backing store for RessNavn and the text ToString returns; defaults to null.
        /// </summary>
        private string _ressNavn;
        partial void OnRessNavnChanging(string value);
        partial void OnRessNavnChanged();
        
        /// <summary>
        /// Gets or sets the 'RessTypeID' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public short RessTypeID
        {
            get
            {
                return this._ressTypeID;
            }
            set
            {
                // A non-nullable short that starts at 0, so assigning 0 to a new instance raises
                // nothing.
                if ((this._ressTypeID != value))
                {
                    this.OnRessTypeIDChanging(value);
                    this.RaiseDataMemberChanging("RessTypeID");
                    // No range attribute is declared, so any short from -32768 to 32767 passes;
                    // values outside that range cannot be assigned without an explicit cast.
                    this.ValidateProperty("RessTypeID", value);
                    this._ressTypeID = value;
                    this.RaiseDataMemberChanged("RessTypeID");
                    this.OnRessTypeIDChanged();
                }
            }
        }
        /// <summary>
        /// Backing store for RessTypeID; defaults to 0.
        /// </summary>
        private short _ressTypeID;
        partial void OnRessTypeIDChanging(short value);
        partial void OnRessTypeIDChanged();
        
        /// <summary>
        /// Gets or sets the 'RessUpdate' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        public string RessUpdate
        {
            get
            {
                return this._ressUpdate;
            }
            set
            {
                // Text, compared ordinally; any character difference is a change.
                if ((this._ressUpdate != value))
                {
                    this.OnRessUpdateChanging(value);
                    this.RaiseDataMemberChanging("RessUpdate");
                    // Limited to 200 characters, matching RessCreate.
                    this.ValidateProperty("RessUpdate", value);
                    this._ressUpdate = value;
                    this.RaiseDataMemberChanged("RessUpdate");
                    this.OnRessUpdateChanged();
                }
            }
        }
        /// <summary>
        /// Backing store for RessUpdate; defaults to null.
        /// </summary>
        private string _ressUpdate;
        partial void OnRessUpdateChanging(string value);
        partial void OnRessUpdateChanged();
        
        /// <summary>
        /// Gets or sets the 'RessUse' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool RessUse
        {
            get
            {
                return this._ressUse;
            }
            set
            {
                // Only a flip passes; RessUse and RessAktiv are independent flags.
                if ((this._ressUse != value))
                {
                    this.OnRessUseChanging(value);
                    this.RaiseDataMemberChanging("RessUse");
                    // No validation attribute is declared for RessUse.
                    this.ValidateProperty("RessUse", value);
                    this._ressUse = value;
                    this.RaiseDataMemberChanged("RessUse");
                    this.OnRessUseChanged();
                }
            }
        }
        /// <summary>
        /// Backing store for RessUse; defaults to false.
        /// </summary>
        private bool _ressUse;
        partial void OnRessUseChanging(bool value);
        partial void OnRessUseChanged();
        
        /// <summary>
        /// Gets or sets the 'Sex' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? Sex
        {
            get
            {
                return this._sex;
            }
            set
            {
                // Stored as an int?; null and 0 are different values to the guard.
                if ((this._sex != value))
                {
                    this.OnSexChanging(value);
                    this.RaiseDataMemberChanging("Sex");
                    // This class declares no set of allowed values, so any int or null passes.
                    this.ValidateProperty("Sex", value);
                    this._sex = value;
                    this.RaiseDataMemberChanged("Sex");
                    this.OnSexChanged();
                }
            }
        }
        /// <summary>
        /// Backing store for Sex; defaults to null.
        /// </summary>
        private int? _sex;
        partial void OnSexChanging(int? value);
        partial void OnSexChanged();
        
        /// <summary>
        /// Gets or sets the 'SkypeAddress' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string SkypeAddress
        {
            get
            {
                return this._skypeAddress;
            }
            set
            {
                // Compared ordinally and case-sensitively.
                if ((this._skypeAddress != value))
                {
                    this.OnSkypeAddressChanging(value);
                    this.RaiseDataMemberChanging("SkypeAddress");
                    // SkypeAddress has no length attribute.
                    this.ValidateProperty("SkypeAddress", value);
                    this._skypeAddress = value;
                    this.RaiseDataMemberChanged("SkypeAddress");
                    this.OnSkypeAddressChanged();
                }
            }
        }
        /// <summary>
        /// Backing store for SkypeAddress; defaults to null.
        /// </summary>
        private string _skypeAddress;
        partial void OnSkypeAddressChanging(string value);
        partial void OnSkypeAddressChanged();
        
        /// <summary>
        /// Gets or sets the 'Tel1' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string Tel1
        {
            get
            {
                return this._tel1;
            }
            set
            {
                // Tel1, Tel2 and TelMobil are separate properties with the same rules; setting one
                // does not touch the others.
                if ((this._tel1 != value))
                {
                    this.OnTel1Changing(value);
                    this.RaiseDataMemberChanging("Tel1");
                    // Limited to 255 characters; only length is checked here, not phone format.
                    this.ValidateProperty("Tel1", value);
                    this._tel1 = value;
                    this.RaiseDataMemberChanged("Tel1");
                    this.OnTel1Changed();
                }
            }
        }
        /// <summary>
        /// Backing store for Tel1; defaults to null.
        /// </summary>
        private string _tel1;
        partial void OnTel1Changing(string value);
        partial void OnTel1Changed();
        
        /// <summary>
        /// Gets or sets the 'Tel2' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string Tel2
        {
            get
            {
                return this._tel2;
            }
            set
            {
                // An equal string from another instance is not a change.
                if ((this._tel2 != value))
                {
                    this.OnTel2Changing(value);
                    this.RaiseDataMemberChanging("Tel2");
                    // 255-character limit, checked separately from Tel1.
                    this.ValidateProperty("Tel2", value);
                    this._tel2 = value;
                    this.RaiseDataMemberChanged("Tel2");
                    this.OnTel2Changed();
                }
            }
        }
        /// <summary>
        /// Backing store for Tel2; defaults to null.
        /// </summary>
        private string _tel2;
        partial void OnTel2Changing(string value);
        partial void OnTel2Changed();
        
        /// <summary>
        /// Gets or sets the 'TelMobil' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string TelMobil
        {
            get
            {
                return this._telMobil;
            }
            set
            {
                // Any character difference, including spacing, counts as a change.
                if ((this._telMobil != value))
                {
                    this.OnTelMobilChanging(value);
                    this.RaiseDataMemberChanging("TelMobil");
                    // 255-character limit: 256 fails and 255 passes.
                    this.ValidateProperty("TelMobil", value);
                    this._telMobil = value;
                    this.RaiseDataMemberChanged("TelMobil");
                    this.OnTelMobilChanged();
                }
            }
        }
        /// <summary>
        /// Backing store for TelMobil; defaults to null.
        /// </summary>
        private string _telMobil;
        partial void OnTelMobilChanging(string value);
        partial void OnTelMobilChanged();
        
        /// <summary>
        /// Gets or sets the 'TmpCd' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        public string TmpCd
        {
            get
            {
                return this._tmpCd;
            }
            set
            {
                // TmpCd and TmpId are separate properties; changing one does not set or check the
                // other.
                if ((this._tmpCd != value))
                {
                    this.OnTmpCdChanging(value);
                    this.RaiseDataMemberChanging("TmpCd");
                    // Limited to 200 characters.
                    this.ValidateProperty("TmpCd", value);
                    this._tmpCd = value;
                    this.RaiseDataMemberChanged("TmpCd");
                    this.OnTmpCdChanged();
                }
            }
        }
        /// <summary>
        /// Backing store for TmpCd; defaults to null.
        /// </summary>
        private string _tmpCd;
        partial void OnTmpCdChanging(string value);
        partial void OnTmpCdChanged();
        
        /// <summary>
        /// Gets or sets the 'TmpId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? TmpId
        {
            get
            {
                return this._tmpId;
            }
            set
            {
                // Null and 0 are distinct here.
                if ((this._tmpId != value))
                {
                    this.OnTmpIdChanging(value);
                    this.RaiseDataMemberChanging("TmpId");
                    // No rule from this class restricts the value.
                    this.ValidateProperty("TmpId", value);
                    this._tmpId = value;
                    this.RaiseDataMemberChanged("TmpId");
                    this.OnTmpIdChanged();
                }
            }
        }
        /// <summary>
        /// Backing store for TmpId; defaults to null.
        /// </summary>
        private int? _tmpId;
        partial void OnTmpIdChanging(int? value);
        partial void OnTmpIdChanged();
        
        /// <summary>
        /// Gets or sets the 'TwitterAddress' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string TwitterAddress
        {
            get
            {
                return this._twitterAddress;
            }
            set
            {
                // Compared ordinally by content.
                if ((this._twitterAddress != value))
                {
                    this.OnTwitterAddressChanging(value);
                    this.RaiseDataMemberChanging("TwitterAddress");
                    // TwitterAddress has no length or format attribute.
                    this.ValidateProperty("TwitterAddress", value);
                    this._twitterAddress = value;
                    this.RaiseDataMemberChanged("TwitterAddress");
                    this.OnTwitterAddressChanged();
                }
            }
        }
        /// <summary>
        /// Backing store for TwitterAddress; defaults to null.
        /// </summary>
        private string _twitterAddress;
        partial void OnTwitterAddressChanging(string value);
        partial void OnTwitterAddressChanged();
        
        /// <summary>
        /// Gets or sets the 'UDC1' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string UDC1
        {
            get
            {
                return this._udc1;
            }
            set
            {
                // UDC1 through UDC5 are five separate text properties with no length attribute;
                // each is tracked and notified on its own.
                if ((this._udc1 != value))
                {
                    this.OnUDC1Changing(value);
                    this.RaiseDataMemberChanging("UDC1");
                    // No StringLength is declared, unlike Optional1 to Optional5, which are
                    // limited to 50.
                    this.ValidateProperty("UDC1", value);
                    this._udc1 = value;
                    this.RaiseDataMemberChanged("UDC1");
                    this.OnUDC1Changed();
                }
            }
        }
        /// <summary>
        /// Backing store for UDC1; defaults to null.
        /// </summary>
        private string _udc1;
        partial void OnUDC1Changing(string value);
        partial void OnUDC1Changed();
        
        /// <summary>
        /// Gets or sets the 'UDC2' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string UDC2
        {
            get
            {
                return this._udc2;
            }
            set
            {
                // Case-sensitive, ordinal comparison.
                if ((this._udc2 != value))
                {
                    this.OnUDC2Changing(value);
                    this.RaiseDataMemberChanging("UDC2");
                    // No length limit from this class's attributes.
                    this.ValidateProperty("UDC2", value);
                    this._udc2 = value;
                    this.RaiseDataMemberChanged("UDC2");
                    this.OnUDC2Changed();
                }
            }
        }
        /// <summary>
        /// Backing store for UDC2; defaults to null.
        /// </summary>
        private string _udc2;
        partial void OnUDC2Changing(string value);
        partial void OnUDC2Changed();
        
        /// <summary>
        /// Gets or sets the 'UDC3' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string UDC3
        {
            get
            {
                return this._udc3;
            }
            set
            {
                // Assigning the value already held is ignored.
                if ((this._udc3 != value))
                {
                    this.OnUDC3Changing(value);
                    this.RaiseDataMemberChanging("UDC3");
                    // No length limit is declared here.
                    this.ValidateProperty("UDC3", value);
                    this._udc3 = value;
                    this.RaiseDataMemberChanged("UDC3");
                    this.OnUDC3Changed();
                }
            }
        }
        /// <summary>
        /// Backing store for UDC3; defaults to null.
        /// </summary>
        private string _udc3;
        partial void OnUDC3Changing(string value);
        partial void OnUDC3Changed();
        
        /// <summary>
        /// Gets or sets the 'UDC4' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string UDC4
        {
            get
            {
                return this._udc4;
            }
            set
            {
                // Null to text and text to null both pass the guard.
                if ((this._udc4 != value))
                {
                    this.OnUDC4Changing(value);
                    this.RaiseDataMemberChanging("UDC4");
                    // Unlimited length as far as this class's attributes go.
                    this.ValidateProperty("UDC4", value);
                    this._udc4 = value;
                    this.RaiseDataMemberChanged("UDC4");
                    this.OnUDC4Changed();
                }
            }
        }
        /// <summary>
        /// Backing store for UDC4; defaults to null.
        /// </summary>
        private string _udc4;
        partial void OnUDC4Changing(string value);
        partial void OnUDC4Changed();
        
        /// <summary>
        /// Gets or sets the 'UDC5' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string UDC5
        {
            get
            {
                return this._udc5;
            }
            set
            {
                // Last of the UDC properties, same rules as the others.
                if ((this._udc5 != value))
                {
                    this.OnUDC5Changing(value);
                    this.RaiseDataMemberChanging("UDC5");
                    // No StringLength attribute is declared for UDC5.
                    this.ValidateProperty("UDC5", value);
                    this._udc5 = value;
                    this.RaiseDataMemberChanged("UDC5");
                    this.OnUDC5Changed();
                }
            }
        }
        /// <summary>
        /// Backing store for UDC5; defaults to null.
        /// </summary>
        private string _udc5;
        partial void OnUDC5Changing(string value);
        partial void OnUDC5Changed();
        
        /// <summary>
        /// Gets or sets the 'UpdateDate' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.DateTime? UpdateDate
        {
            get
            {
                return this._updateDate;
            }
            set
            {
                // Tick-based DateTime comparison: the same instant with a different Kind counts as
                // unchanged.
                if ((this._updateDate != value))
                {
                    this.OnUpdateDateChanging(value);
                    this.RaiseDataMemberChanging("UpdateDate");
                    // No range attribute is declared; nothing in this class keeps UpdateDate on or
                    // after CreateDate.
                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                    this.OnUpdateDateChanged();
                }
            }
        }
        /// <summary>
        /// Backing store for UpdateDate; defaults to null.
        /// </summary>
        private System.DateTime? _updateDate;
        partial void OnUpdateDateChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnUpdateDateChanged();
        
        /// <summary>
        /// Gets or sets the 'UpdateId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? UpdateId
        {
            get
            {
                return this._updateId;
            }
            set
            {
                // Tracked like CreateId; this class gives neither special handling.
                if ((this._updateId != value))
                {
                    this.OnUpdateIdChanging(value);
                    this.RaiseDataMemberChanging("UpdateId");
                    // Any int or null passes validation from this class.
                    this.ValidateProperty("UpdateId", value);
                    this._updateId = value;
                    this.RaiseDataMemberChanged("UpdateId");
                    this.OnUpdateIdChanged();
                }
            }
        }
        /// <summary>
        /// Backing store for UpdateId; defaults to null.
        /// </summary>
        private int? _updateId;
        partial void OnUpdateIdChanging(int? value);
        partial void OnUpdateIdChanged();
        
        /// <summary>
        /// Gets or sets the 'UsePrimaryAdress' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool UsePrimaryAdress
        {
            get
            {
                return this._usePrimaryAdress;
            }
            set
            {
                // Only a flip passes; the flag does not change AdrL1 or AdrL2 when set.
                if ((this._usePrimaryAdress != value))
                {
                    this.OnUsePrimaryAdressChanging(value);
                    this.RaiseDataMemberChanging("UsePrimaryAdress");
                    // No validation attribute is declared for this flag.
                    this.ValidateProperty("UsePrimaryAdress", value);
                    this._usePrimaryAdress = value;
                    this.RaiseDataMemberChanged("UsePrimaryAdress");
                    this.OnUsePrimaryAdressChanged();
                }
            }
        }
        /// <summary>
        /// Backing store for UsePrimaryAdress; defaults to false.
        /// </summary>
        private bool _usePrimaryAdress;
        partial void OnUsePrimaryAdressChanging(bool value);
        partial void OnUsePrimaryAdressChanged();
        
        /// <summary>
        /// Gets or sets the 'UserAccess' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool UserAccess
        {
            get
            {
                return this._userAccess;
            }
            set
            {
                // Independent of UserLogin, UserPW and UserExpireDate; setting this flag changes
                // none of them.
                if ((this._userAccess != value))
                {
                    this.OnUserAccessChanging(value);
                    this.RaiseDataMemberChanging("UserAccess");
                    // No validation attribute is declared for UserAccess.
                    this.ValidateProperty("UserAccess", value);
                    this._userAccess = value;
                    this.RaiseDataMemberChanged("UserAccess");
                    this.OnUserAccessChanged();
                }
            }
        }
        /// <summary>
        /// Backing store for UserAccess; defaults to false.
        /// </summary>
        private bool _userAccess;
        partial void OnUserAccessChanging(bool value);
        partial void OnUserAccessChanged();
        
        /// <summary>
        /// Gets or sets the 'UserAcountType' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? UserAcountType
        {
            get
            {
                return this._userAcountType;
            }
            set
            {
                // Null and 0 are distinct here.
                if ((this._userAcountType != value))
                {
                    this.OnUserAcountTypeChanging(value);
                    this.RaiseDataMemberChanging("UserAcountType");
                    // No set of allowed values is declared.
                    this.ValidateProperty("UserAcountType", value);
                    this._userAcountType = value;
                    this.RaiseDataMemberChanged("UserAcountType");
                    this.OnUserAcountTypeChanged();
                }
            }
        }
        /// <summary>
        /// Backing store for UserAcountType; defaults to null.
        /// </summary>
        private int? _userAcountType;
        partial void OnUserAcountTypeChanging(int? value);
        partial void OnUserAcountTypeChanged();
        
        /// <summary>
        /// Gets or sets the 'UserExpireDate' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.DateTime? UserExpireDate
        {
            get
            {
                return this._userExpireDate;
            }
            set
            {
                // Ticks-only comparison: changing only the Kind of an equal instant is ignored.
                if ((this._userExpireDate != value))
                {
                    this.OnUserExpireDateChanging(value);
                    this.RaiseDataMemberChanging("UserExpireDate");
                    // No range attribute, so a past date or null passes validation from this
                    // class.
                    this.ValidateProperty("UserExpireDate", value);
                    this._userExpireDate = value;
                    this.RaiseDataMemberChanged("UserExpireDate");
                    this.OnUserExpireDateChanged();
                }
            }
        }
        /// <summary>
        /// Backing store for UserExpireDate; defaults to null.
        /// </summary>
        private System.DateTime? _userExpireDate;
        partial void OnUserExpireDateChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnUserExpireDateChanged();
        
        /// <summary>
        /// Gets or sets the 'UserLogin' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string UserLogin
        {
            get
            {
                return this._userLogin;
            }
            set
            {
                // Case-sensitive: "Admin" and "admin" are different values here.
                if ((this._userLogin != value))
                {
                    this.OnUserLoginChanging(value);
                    this.RaiseDataMemberChanging("UserLogin");
                    // Limited to 50 characters.
                    this.ValidateProperty("UserLogin", value);
                    this._userLogin = value;
                    this.RaiseDataMemberChanged("UserLogin");
                    this.OnUserLoginChanged();
                }
            }
        }
        /// <summary>
        /// Backing store for UserLogin; defaults to null.
        /// </summary>
        private string _userLogin;
        partial void OnUserLoginChanging(string value);
        partial void OnUserLoginChanged();
        
        /// <summary>
        /// Gets or sets the 'UserPW' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string UserPW
        {
            get
            {
                return this._userPW;
            }
            set
            {
                // Compared ordinally by content.
                if ((this._userPW != value))
                {
                    this.OnUserPWChanging(value);
                    this.RaiseDataMemberChanging("UserPW");
                    // UserPW has no StringLength attribute, unlike FTPPassword's limit of 50.
                    this.ValidateProperty("UserPW", value);
                    this._userPW = value;
                    this.RaiseDataMemberChanged("UserPW");
                    this.OnUserPWChanged();
                }
            }
        }
        /// <summary>
        /// Backing store for UserPW; defaults to null.
        /// </summary>
        private string _userPW;
        partial void OnUserPWChanging(string value);
        partial void OnUserPWChanged();
        
        /// <summary>
        /// Gets or sets the 'UserPWChangeDate' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.DateTime? UserPWChangeDate
        {
            get
            {
                return this._userPWChangeDate;
            }
            set
            {
                // Ticks-only DateTime comparison, as with the other date properties.
                if ((this._userPWChangeDate != value))
                {
                    this.OnUserPWChangeDateChanging(value);
                    this.RaiseDataMemberChanging("UserPWChangeDate");
                    // Setting UserPW does not update this date; nothing in this class links the
                    // two.
                    this.ValidateProperty("UserPWChangeDate", value);
                    this._userPWChangeDate = value;
                    this.RaiseDataMemberChanged("UserPWChangeDate");
                    this.OnUserPWChangeDateChanged();
                }
            }
        }
        /// <summary>
        /// Backing store for UserPWChangeDate; defaults to null.
        /// </summary>
        private System.DateTime? _userPWChangeDate;
        partial void OnUserPWChangeDateChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnUserPWChangeDateChanged();
        
        /// <summary>
        /// Gets or sets the 'Webadr' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string Webadr
        {
            get
            {
                return this._webadr;
            }
            set
            {
                // Compared ordinally; any character difference is a change.
                if ((this._webadr != value))
                {
                    this.OnWebadrChanging(value);
                    this.RaiseDataMemberChanging("Webadr");
                    // Webadr has no length or format attribute.
                    this.ValidateProperty("Webadr", value);
                    this._webadr = value;
                    this.RaiseDataMemberChanged("Webadr");
                    this.OnWebadrChanged();
                }
            }
        }
        /// <summary>
        /// Backing store for Webadr; defaults to null.
        /// </summary>
        private string _webadr;
        partial void OnWebadrChanging(string value);
        partial void OnWebadrChanged();
        #endregion
        
        
        /// <summary>
        /// Computes a key that uniquely identifies this entity instance locally.
        /// </summary>
        /// <returns>An object that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // Reads _ressID directly and boxes it. Two instances holding RessID 42 return boxed
            // values that are equal under Equals but are separate objects, so a comparison must
            // use Equals rather than reference equality.
            return this._ressID;
        }

        /// <summary>
        /// Returns a string representation of the current <see cref="T:System.Object"/>.
        /// </summary>
        /// <returns>
        /// A string representation of the current object.
        /// </returns>
        public override string ToString()
        {
            // Returns RessNavn as it is, so two entities with the same name print identically even
            // though GetIdentity tells them apart by RessID.
            return this.RessNavn;
        }
    }
}
