/*
 * RessFull is a client-side WCF RIA Services entity. Its public properties wrap private backing
 * fields and travel to and from the service through data contract serialization. Nearly every
 * setter follows one sequence: it returns early when the value is unchanged, tells the base Entity
 * a change is coming, validates the incoming value against the property's data annotations, stores
 * it, then announces the change so the base class can track it. RessID and TStamp skip the
 * changing and changed calls and raise only a plain property-changed event. GetIdentity returns
 * RessID, so the entity's identity within its container rests on that key.
 */
namespace WorkBook.Server.Services.Selvovo.RessourceCreateion
{
    /// <summary>
    /// The serializer matches this type by its data contract namespace, so the namespace must stay
    /// identical to the one used for the same contract on the service side. The two literals are
    /// joined at compile time into one string, which ends with the same segment as the C# namespace
    /// above.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Selvovo.Res" +
        "sourceCreateion")]
    public sealed class RessFull : System.ServiceModel.DomainServices.Client.Entity
    {
        /// <summary>
        /// Each field is the only storage for the property of the matching name. Until a setter or
        /// the serializer writes it, a field holds the CLR default: false for bool, null for the
        /// Nullable, string and array fields, and 0 for the int and short fields.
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
        /// <summary>
        /// A Nullable int field can hold null as a value distinct from 0. The setters treat a move
        /// from null to 0, or from 0 to null, as a real change that is validated, stored and
        /// reported.
        /// </summary>
        private System.Nullable<int> _appMenuReleaseState;
        private System.Nullable<int> _availableStatus;
        private System.Nullable<System.DateTime> _birthday;
        private System.Nullable<int> _branchekodeID;
        private string _byNavn;
        private bool _calendarImportAbsence;
        private string _calendarImportCalendar;
        private System.Nullable<System.DateTime> _calendarImportLastSync;
        private string _calendarImportLastSyncKey;
        private string _calendarImportPassword;
        private System.Nullable<int> _calendarImportSyncAction;
        /// <summary>
        /// The decimal field keeps whatever scale it was given. Decimal equality ignores scale, so
        /// a later assignment of 1.00 over a stored 1.0 counts as no change, and 1.0 stays in the
        /// field.
        /// </summary>
        private System.Nullable<decimal> _calendarImportTimeZoneOffset;
        private System.Nullable<int> _calendarImportType;
        private string _calendarImportUser;
        private bool _calendarShowExternalInTaskList;
        private System.Nullable<int> _calendarSyncServerVersion;
        private bool _calenderImportLastSyncSuccessful;
        private string _calenderSyncServerURL;
        private string _comment;
        private System.Nullable<int> _contactType;
        private System.Nullable<int> _countryCountyId;
        private System.Nullable<int> _countryStateId;
        private System.Nullable<System.DateTime> _createDate;
        private System.Nullable<int> _createId;
        private string _department;
        private System.Nullable<int> _desktopBackgroundFillMethod;
        /// <summary>
        /// The array fields hold whatever reference a setter was handed. Nothing here copies the
        /// bytes, so the caller and the entity point at the same array after assignment.
        /// </summary>
        private byte[] _desktopBackgroundImage;
        private bool _docUse;
        private string _dummyImageFile;
        private string _email;
        private System.Nullable<int> _emailImportAction;
        private string _emailImportActionDestination;
        private string _emailImportFolder;
        private string _emailImportPassword;
        private string _emailImportServer;
        private string _emailImportUser;
        private string _faceBookAddress;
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
        private System.Nullable<System.DateTime> _lastLoginDate;
        private bool _ldapLogin;
        private bool _levVis;
        private string _linkCd;
        private string _linkedInURI;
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
        private System.Nullable<int> _portalId;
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
        /// _ressID is a plain int rather than a Nullable, so a newly constructed entity reports 0
        /// as its key until a value is written. GetIdentity reads this field directly.
        /// </summary>
        private int _ressID;
        private string _ressNavn;
        /// <summary>
        /// _ressTypeID is a short, so it holds values from -32768 to 32767. Like the bool fields it
        /// has no null state, so a value is always present for serialization, 0 when never set.
        /// </summary>
        private short _ressTypeID;
        private string _ressUpdate;
        private bool _ressUse;
        private System.Nullable<int> _sex;
        private string _skypeAddress;
        private System.Nullable<int> _startPageSilverlight;
        private System.Nullable<int> _startPageTouch;
        private string _tel1;
        private string _tel2;
        private string _telMobil;
        private string _tmpCd;
        private System.Nullable<int> _tmpId;
        /// <summary>
        /// _tStamp is written through a setter that raises only PropertyChanged, so it never passes
        /// through the data-member change calls that most other fields use.
        /// </summary>
        private byte[] _tStamp;
        private string _twitterAddress;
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
        private System.Nullable<System.DateTime> _userPWExpireDate;
        private bool _userPWIsHashed;
        private string _userPWNewMethod;
        /// <summary>
        /// The fields are listed alphabetically, but that order has no effect on the wire.
        /// DataContractSerializer orders members that have no Order value alphabetically by name.
        /// </summary>
        private string _webadr;
        
        /// <summary>
        /// The constructor sets nothing, so a new instance starts with every field at its default.
        /// RessNavn is then null, which fails its Required rule whenever the entity as a whole is
        /// validated, so it must be assigned before the entity is submitted.
        /// </summary>
        public RessFull()
        {
        }
        
        /// <summary>
        /// DataMember with no Name serializes the value under the property's own name,
        /// AccessRoleId, so renaming the property also renames the member in the contract.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> AccessRoleId
        {
            get
            {
                // The getters return the backing field exactly as stored, with no computation,
                // default substitution or validation on the way out.
                return this._accessRoleId;
            }
            set
            {
                // The comparison on Nullable<int> is lifted. Null against 3 counts as a change,
                // while 3 against 3 or null against null does not. An unchanged assignment returns
                // before any event or validation runs.
                if ((this._accessRoleId != value))
                {
                    // The changing call comes before validation and assignment, so the base entity
                    // learns of the change while the old value is still in the field and can keep
                    // it as the original.
                    this.RaiseDataMemberChanging("AccessRoleId");
                    // Validation runs on the incoming value before the field is overwritten.
                    // AccessRoleId carries no data annotations of its own.
                    this.ValidateProperty("AccessRoleId", value);
                    this._accessRoleId = value;
                    // The changed call follows the assignment, so any handler that reads
                    // AccessRoleId in response already sees the new value.
                    this.RaiseDataMemberChanged("AccessRoleId");
                }
            }
        }

        /// <summary>
        /// StringLength(255) bounds the length only from above: a 255-character value passes and
        /// 256 characters fail. Null and the empty string both pass, because StringLength treats
        /// null as valid and no minimum is set.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdrL1
        {
            get
            {
                return this._adrL1;
            }
            set
            {
                // String != compares content ordinally and case-sensitively. Replacing "abc" with
                // "ABC" is a change, but assigning an equal string built elsewhere is not, even
                // though it is a different object.
                if ((this._adrL1 != value))
                {
                    this.RaiseDataMemberChanging("AdrL1");
                    // The property name is passed as a string literal to all three base calls and
                    // must match the property name exactly. Validation finds the property's
                    // attributes by that name, and bindings match change notifications by it.
                    this.ValidateProperty("AdrL1", value);
                    this._adrL1 = value;
                    this.RaiseDataMemberChanged("AdrL1");
                }
            }
        }
        
        /// <summary>
        /// The length check uses string.Length, which counts UTF-16 code units. A character outside
        /// the Basic Multilingual Plane therefore uses two of AdrL2's 255 allowed units.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdrL2
        {
            get
            {
                return this._adrL2;
            }
            set
            {
                // Null and the empty string differ under !=, so switching AdrL2 between null and
                // "" is reported as a change and validated each time.
                if ((this._adrL2 != value))
                {
                    this.RaiseDataMemberChanging("AdrL2");
                    this.ValidateProperty("AdrL2", value);
                    this._adrL2 = value;
                    this.RaiseDataMemberChanged("AdrL2");
                }
            }
        }
        
        /// <summary>
        /// Bool properties have no null state, so AllowBulkEmail always holds and serializes either
        /// true or false, with false on a new instance.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AllowBulkEmail
        {
            get
            {
                return this._allowBulkEmail;
            }
            set
            {
                // Assigning true over true returns at once, so that assignment raises no events
                // and records nothing in the entity's change tracking.
                if ((this._allowBulkEmail != value))
                {
                    this.RaiseDataMemberChanging("AllowBulkEmail");
                    this.ValidateProperty("AllowBulkEmail", value);
                    this._allowBulkEmail = value;
                    this.RaiseDataMemberChanged("AllowBulkEmail");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AllowEmail
        {
            get
            {
                return this._allowEmail;
            }
            set
            {
                if ((this._allowEmail != value))
                {
                    this.RaiseDataMemberChanging("AllowEmail");
                    this.ValidateProperty("AllowEmail", value);
                    // Code that must react to AllowEmail can subscribe to PropertyChanged, which
                    // the changed call raises after this assignment, not before it.
                    this._allowEmail = value;
                    this.RaiseDataMemberChanged("AllowEmail");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AllowMail
        {
            get
            {
                return this._allowMail;
            }
            set
            {
                // Each setter touches only its own field. Setting AllowMail leaves AllowEmail,
                // AllowPhone and the other Allow flags exactly as they were.
                if ((this._allowMail != value))
                {
                    this.RaiseDataMemberChanging("AllowMail");
                    this.ValidateProperty("AllowMail", value);
                    this._allowMail = value;
                    this.RaiseDataMemberChanged("AllowMail");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AllowPhone
        {
            get
            {
                return this._allowPhone;
            }
            set
            {
                if ((this._allowPhone != value))
                {
                    this.RaiseDataMemberChanging("AllowPhone");
                    this.ValidateProperty("AllowPhone", value);
                    this._allowPhone = value;
                    this.RaiseDataMemberChanged("AllowPhone");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AllowSendMarketing
        {
            get
            {
                // Reading the property raises no events and has no effect on change tracking; only
                // the setter does that.
                return this._allowSendMarketing;
            }
            set
            {
                if ((this._allowSendMarketing != value))
                {
                    this.RaiseDataMemberChanging("AllowSendMarketing");
                    this.ValidateProperty("AllowSendMarketing", value);
                    this._allowSendMarketing = value;
                    this.RaiseDataMemberChanged("AllowSendMarketing");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AllowSms
        {
            get
            {
                return this._allowSms;
            }
            set
            {
                // The equality check sits before RaiseDataMemberChanging, so an assignment of the
                // current value never reaches the base entity at all.
                if ((this._allowSms != value))
                {
                    this.RaiseDataMemberChanging("AllowSms");
                    this.ValidateProperty("AllowSms", value);
                    this._allowSms = value;
                    this.RaiseDataMemberChanged("AllowSms");
                }
            }
        }
        
        /// <summary>
        /// AppMenuReleaseState has no range attribute, so any int from int.MinValue to
        /// int.MaxValue, or null, passes the annotation checks and is stored as given.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> AppMenuReleaseState
        {
            get
            {
                return this._appMenuReleaseState;
            }
            set
            {
                if ((this._appMenuReleaseState != value))
                {
                    this.RaiseDataMemberChanging("AppMenuReleaseState");
                    this.ValidateProperty("AppMenuReleaseState", value);
                    this._appMenuReleaseState = value;
                    this.RaiseDataMemberChanged("AppMenuReleaseState");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> AvailableStatus
        {
            get
            {
                return this._availableStatus;
            }
            set
            {
                // Moving AvailableStatus from 2 to null is a change: the lifted != yields true, so
                // the setter validates null, stores it and reports it.
                if ((this._availableStatus != value))
                {
                    this.RaiseDataMemberChanging("AvailableStatus");
                    this.ValidateProperty("AvailableStatus", value);
                    this._availableStatus = value;
                    this.RaiseDataMemberChanged("AvailableStatus");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> Birthday
        {
            get
            {
                return this._birthday;
            }
            set
            {
                // DateTime equality compares ticks only and ignores Kind. A value with the same
                // ticks but marked Utc instead of Local is therefore treated as unchanged, and the
                // stored Kind stays.
                if ((this._birthday != value))
                {
                    this.RaiseDataMemberChanging("Birthday");
                    this.ValidateProperty("Birthday", value);
                    this._birthday = value;
                    this.RaiseDataMemberChanged("Birthday");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> BranchekodeID
        {
            get
            {
                return this._branchekodeID;
            }
            set
            {
                if ((this._branchekodeID != value))
                {
                    // The setter does no lookup on the BranchekodeID number. It only compares,
                    // validates and stores it.
                    this.RaiseDataMemberChanging("BranchekodeID");
                    this.ValidateProperty("BranchekodeID", value);
                    this._branchekodeID = value;
                    this.RaiseDataMemberChanged("BranchekodeID");
                }
            }
        }
        
        /// <summary>
        /// ByNavn accepts 200 characters and rejects 201 under its StringLength check. The order of
        /// the two attributes above it has no effect.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        public string ByNavn
        {
            get
            {
                return this._byNavn;
            }
            set
            {
                if ((this._byNavn != value))
                {
                    this.RaiseDataMemberChanging("ByNavn");
                    this.ValidateProperty("ByNavn", value);
                    this._byNavn = value;
                    this.RaiseDataMemberChanged("ByNavn");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool CalendarImportAbsence
        {
            get
            {
                return this._calendarImportAbsence;
            }
            set
            {
                if ((this._calendarImportAbsence != value))
                {
                    this.RaiseDataMemberChanging("CalendarImportAbsence");
                    this.ValidateProperty("CalendarImportAbsence", value);
                    this._calendarImportAbsence = value;
                    // The changed call lets the base entity update its tracking state for this
                    // record. Without it, the new CalendarImportAbsence value would still sit in
                    // the field but would not be picked up as a pending change.
                    this.RaiseDataMemberChanged("CalendarImportAbsence");
                }
            }
        }
        
        /// <summary>
        /// CalendarImportCalendar has no StringLength attribute, unlike AdrL1, so client-side
        /// validation places no limit on its length.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CalendarImportCalendar
        {
            get
            {
                return this._calendarImportCalendar;
            }
            set
            {
                if ((this._calendarImportCalendar != value))
                {
                    this.RaiseDataMemberChanging("CalendarImportCalendar");
                    this.ValidateProperty("CalendarImportCalendar", value);
                    this._calendarImportCalendar = value;
                    this.RaiseDataMemberChanged("CalendarImportCalendar");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> CalendarImportLastSync
        {
            get
            {
                return this._calendarImportLastSync;
            }
            set
            {
                // Going from null to a date is a change. Assigning a date with the same ticks as
                // the stored one is not, and returns without notification.
                if ((this._calendarImportLastSync != value))
                {
                    this.RaiseDataMemberChanging("CalendarImportLastSync");
                    this.ValidateProperty("CalendarImportLastSync", value);
                    this._calendarImportLastSync = value;
                    this.RaiseDataMemberChanged("CalendarImportLastSync");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CalendarImportLastSyncKey
        {
            get
            {
                return this._calendarImportLastSyncKey;
            }
            set
            {
                // The comparison is case-sensitive, so replacing "k1" with "K1" is stored and
                // reported as a change.
                if ((this._calendarImportLastSyncKey != value))
                {
                    this.RaiseDataMemberChanging("CalendarImportLastSyncKey");
                    this.ValidateProperty("CalendarImportLastSyncKey", value);
                    this._calendarImportLastSyncKey = value;
                    this.RaiseDataMemberChanged("CalendarImportLastSyncKey");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CalendarImportPassword
        {
            get
            {
                return this._calendarImportPassword;
            }
            set
            {
                // The setter stores the string exactly as given. It performs no trimming,
                // transformation or encoding before assignment.
                if ((this._calendarImportPassword != value))
                {
                    this.RaiseDataMemberChanging("CalendarImportPassword");
                    this.ValidateProperty("CalendarImportPassword", value);
                    this._calendarImportPassword = value;
                    this.RaiseDataMemberChanged("CalendarImportPassword");
                }
            }
        }
        
        /// <summary>
        /// CalendarImportSyncAction accepts any int or null. The setter applies no range check of
        /// its own.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> CalendarImportSyncAction
        {
            get
            {
                return this._calendarImportSyncAction;
            }
            set
            {
                if ((this._calendarImportSyncAction != value))
                {
                    this.RaiseDataMemberChanging("CalendarImportSyncAction");
                    this.ValidateProperty("CalendarImportSyncAction", value);
                    this._calendarImportSyncAction = value;
                    this.RaiseDataMemberChanged("CalendarImportSyncAction");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> CalendarImportTimeZoneOffset
        {
            get
            {
                return this._calendarImportTimeZoneOffset;
            }
            set
            {
                // Assigning 2.50 over a stored 2.5 is no change, because decimal equality ignores
                // trailing zeros. Assigning 0 over null is a change.
                if ((this._calendarImportTimeZoneOffset != value))
                {
                    this.RaiseDataMemberChanging("CalendarImportTimeZoneOffset");
                    this.ValidateProperty("CalendarImportTimeZoneOffset", value);
                    this._calendarImportTimeZoneOffset = value;
                    this.RaiseDataMemberChanged("CalendarImportTimeZoneOffset");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> CalendarImportType
        {
            get
            {
                return this._calendarImportType;
            }
            set
            {
                if ((this._calendarImportType != value))
                {
                    this.RaiseDataMemberChanging("CalendarImportType");
                    this.ValidateProperty("CalendarImportType", value);
                    // The field is written only after the validation call has been made with the
                    // new value.
                    this._calendarImportType = value;
                    this.RaiseDataMemberChanged("CalendarImportType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CalendarImportUser
        {
            get
            {
                return this._calendarImportUser;
            }
            set
            {
                // CalendarImportUser and CalendarImportPassword are separate properties with
                // separate notifications, so assigning both raises two sets of change calls, one
                // per property.
                if ((this._calendarImportUser != value))
                {
                    this.RaiseDataMemberChanging("CalendarImportUser");
                    this.ValidateProperty("CalendarImportUser", value);
                    this._calendarImportUser = value;
                    this.RaiseDataMemberChanged("CalendarImportUser");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool CalendarShowExternalInTaskList
        {
            get
            {
                return this._calendarShowExternalInTaskList;
            }
            set
            {
                if ((this._calendarShowExternalInTaskList != value))
                {
                    this.RaiseDataMemberChanging("CalendarShowExternalInTaskList");
                    this.ValidateProperty("CalendarShowExternalInTaskList", value);
                    this._calendarShowExternalInTaskList = value;
                    this.RaiseDataMemberChanged("CalendarShowExternalInTaskList");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> CalendarSyncServerVersion
        {
            get
            {
                return this._calendarSyncServerVersion;
            }
            set
            {
                // Only the backing field is compared. Setting 0 over null both validates and
                // reports a change, because the lifted comparison treats them as different.
                if ((this._calendarSyncServerVersion != value))
                {
                    this.RaiseDataMemberChanging("CalendarSyncServerVersion");
                    this.ValidateProperty("CalendarSyncServerVersion", value);
                    this._calendarSyncServerVersion = value;
                    this.RaiseDataMemberChanged("CalendarSyncServerVersion");
                }
            }
        }
        
        /// <summary>
        /// The literal passed to the base calls uses the same spelling as the property name,
        /// CalenderImportLastSyncSuccessful, and the two must match letter for letter.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool CalenderImportLastSyncSuccessful
        {
            get
            {
                return this._calenderImportLastSyncSuccessful;
            }
            set
            {
                if ((this._calenderImportLastSyncSuccessful != value))
                {
                    this.RaiseDataMemberChanging("CalenderImportLastSyncSuccessful");
                    this.ValidateProperty("CalenderImportLastSyncSuccessful", value);
                    this._calenderImportLastSyncSuccessful = value;
                    this.RaiseDataMemberChanged("CalenderImportLastSyncSuccessful");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CalenderSyncServerURL
        {
            get
            {
                return this._calenderSyncServerURL;
            }
            set
            {
                // The value is held as a plain string. Nothing here parses it or checks it as a
                // URI; the setter only compares, validates and stores it.
                if ((this._calenderSyncServerURL != value))
                {
                    this.RaiseDataMemberChanging("CalenderSyncServerURL");
                    this.ValidateProperty("CalenderSyncServerURL", value);
                    this._calenderSyncServerURL = value;
                    this.RaiseDataMemberChanged("CalenderSyncServerURL");
                }
            }
        }
        
        /// <summary>
        /// Comment has no length attribute, so text of any length passes the annotation checks and
        /// is stored.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Comment
        {
            get
            {
                return this._comment;
            }
            set
            {
                if ((this._comment != value))
                {
                    this.RaiseDataMemberChanging("Comment");
                    this.ValidateProperty("Comment", value);
                    this._comment = value;
                    this.RaiseDataMemberChanged("Comment");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ContactType
        {
            get
            {
                return this._contactType;
            }
            set
            {
                // A change here raises only the ContactType notification. No other property is
                // recomputed or notified.
                if ((this._contactType != value))
                {
                    this.RaiseDataMemberChanging("ContactType");
                    this.ValidateProperty("ContactType", value);
                    this._contactType = value;
                    this.RaiseDataMemberChanged("ContactType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> CountryCountyId
        {
            get
            {
                return this._countryCountyId;
            }
            set
            {
                // CountryCountyId and CountryStateId are not checked against each other, so either
                // one can be set, cleared or left null without affecting the other.
                if ((this._countryCountyId != value))
                {
                    this.RaiseDataMemberChanging("CountryCountyId");
                    this.ValidateProperty("CountryCountyId", value);
                    this._countryCountyId = value;
                    this.RaiseDataMemberChanged("CountryCountyId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> CountryStateId
        {
            get
            {
                return this._countryStateId;
            }
            set
            {
                if ((this._countryStateId != value))
                {
                    this.RaiseDataMemberChanging("CountryStateId");
                    this.ValidateProperty("CountryStateId", value);
                    this._countryStateId = value;
                    this.RaiseDataMemberChanged("CountryStateId");
                }
            }
        }
        
        /// <summary>
        /// CreateDate has an ordinary tracked setter, unlike RessID. Nothing in this type fills it
        /// on construction, so a new instance holds null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> CreateDate
        {
            get
            {
                return this._createDate;
            }
            set
            {
                if ((this._createDate != value))
                {
                    this.RaiseDataMemberChanging("CreateDate");
                    this.ValidateProperty("CreateDate", value);
                    this._createDate = value;
                    this.RaiseDataMemberChanged("CreateDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> CreateId
        {
            get
            {
                return this._createId;
            }
            set
            {
                if ((this._createId != value))
                {
                    this.RaiseDataMemberChanging("CreateId");
                    this.ValidateProperty("CreateId", value);
                    this._createId = value;
                    this.RaiseDataMemberChanged("CreateId");
                }
            }
        }
        
        /// <summary>
        /// Department has no length attribute, so its length is not limited by client-side
        /// validation.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Department
        {
            get
            {
                return this._department;
            }
            set
            {
                if ((this._department != value))
                {
                    this.RaiseDataMemberChanging("Department");
                    this.ValidateProperty("Department", value);
                    this._department = value;
                    this.RaiseDataMemberChanged("Department");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DesktopBackgroundFillMethod
        {
            get
            {
                return this._desktopBackgroundFillMethod;
            }
            set
            {
                if ((this._desktopBackgroundFillMethod != value))
                {
                    this.RaiseDataMemberChanging("DesktopBackgroundFillMethod");
                    this.ValidateProperty("DesktopBackgroundFillMethod", value);
                    this._desktopBackgroundFillMethod = value;
                    this.RaiseDataMemberChanged("DesktopBackgroundFillMethod");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] DesktopBackgroundImage
        {
            get
            {
                return this._desktopBackgroundImage;
            }
            set
            {
                // Array != compares references. Two arrays with identical bytes are still
                // different objects, so assigning a fresh copy counts as a change. Editing the
                // returned array in place never reaches this setter and raises nothing; new
                // contents must be assigned as a new array to be tracked.
                if ((this._desktopBackgroundImage != value))
                {
                    this.RaiseDataMemberChanging("DesktopBackgroundImage");
                    this.ValidateProperty("DesktopBackgroundImage", value);
                    this._desktopBackgroundImage = value;
                    this.RaiseDataMemberChanged("DesktopBackgroundImage");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool DocUse
        {
            get
            {
                return this._docUse;
            }
            set
            {
                if ((this._docUse != value))
                {
                    this.RaiseDataMemberChanging("DocUse");
                    this.ValidateProperty("DocUse", value);
                    this._docUse = value;
                    this.RaiseDataMemberChanged("DocUse");
                }
            }
        }
        
        /// <summary>
        /// DummyImageFile is capped at 255 characters. A 300-character path fails the StringLength
        /// check, while null passes.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string DummyImageFile
        {
            get
            {
                return this._dummyImageFile;
            }
            set
            {
                if ((this._dummyImageFile != value))
                {
                    this.RaiseDataMemberChanging("DummyImageFile");
                    this.ValidateProperty("DummyImageFile", value);
                    this._dummyImageFile = value;
                    this.RaiseDataMemberChanged("DummyImageFile");
                }
            }
        }
        
        /// <summary>
        /// Only a StringLength attribute applies to Email, with no format attribute, so validation
        /// checks length alone. Any text of up to 255 characters passes.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string Email
        {
            get
            {
                return this._email;
            }
            set
            {
                if ((this._email != value))
                {
                    this.RaiseDataMemberChanging("Email");
                    this.ValidateProperty("Email", value);
                    this._email = value;
                    this.RaiseDataMemberChanged("Email");
                }
            }
        }
        
        /// <summary>
        /// EmailImportAction, like the other Nullable&lt;int&gt; settings, reaches the field
        /// unchanged. The setter neither maps nor clamps the number.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> EmailImportAction
        {
            get
            {
                return this._emailImportAction;
            }
            set
            {
                if ((this._emailImportAction != value))
                {
                    this.RaiseDataMemberChanging("EmailImportAction");
                    this.ValidateProperty("EmailImportAction", value);
                    this._emailImportAction = value;
                    this.RaiseDataMemberChanged("EmailImportAction");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EmailImportActionDestination
        {
            get
            {
                return this._emailImportActionDestination;
            }
            set
            {
                if ((this._emailImportActionDestination != value))
                {
                    this.RaiseDataMemberChanging("EmailImportActionDestination");
                    this.ValidateProperty("EmailImportActionDestination", value);
                    this._emailImportActionDestination = value;
                    this.RaiseDataMemberChanged("EmailImportActionDestination");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EmailImportFolder
        {
            get
            {
                return this._emailImportFolder;
            }
            set
            {
                if ((this._emailImportFolder != value))
                {
                    this.RaiseDataMemberChanging("EmailImportFolder");
                    this.ValidateProperty("EmailImportFolder", value);
                    this._emailImportFolder = value;
                    this.RaiseDataMemberChanged("EmailImportFolder");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EmailImportPassword
        {
            get
            {
                return this._emailImportPassword;
            }
            set
            {
                if ((this._emailImportPassword != value))
                {
                    this.RaiseDataMemberChanging("EmailImportPassword");
                    this.ValidateProperty("EmailImportPassword", value);
                    this._emailImportPassword = value;
                    this.RaiseDataMemberChanged("EmailImportPassword");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EmailImportServer
        {
            get
            {
                return this._emailImportServer;
            }
            set
            {
                // EmailImportServer is stored as text. The setter only compares, validates and
                // stores it, and nothing here resolves or contacts the name.
                if ((this._emailImportServer != value))
                {
                    this.RaiseDataMemberChanging("EmailImportServer");
                    this.ValidateProperty("EmailImportServer", value);
                    this._emailImportServer = value;
                    this.RaiseDataMemberChanged("EmailImportServer");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EmailImportUser
        {
            get
            {
                return this._emailImportUser;
            }
            set
            {
                if ((this._emailImportUser != value))
                {
                    this.RaiseDataMemberChanging("EmailImportUser");
                    this.ValidateProperty("EmailImportUser", value);
                    this._emailImportUser = value;
                    this.RaiseDataMemberChanged("EmailImportUser");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FaceBookAddress
        {
            get
            {
                return this._faceBookAddress;
            }
            set
            {
                if ((this._faceBookAddress != value))
                {
                    this.RaiseDataMemberChanging("FaceBookAddress");
                    this.ValidateProperty("FaceBookAddress", value);
                    this._faceBookAddress = value;
                    this.RaiseDataMemberChanged("FaceBookAddress");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string Fax
        {
            get
            {
                return this._fax;
            }
            set
            {
                // Because the early return also skips validation, reassigning a Fax value equal to
                // the one already stored does not check it again.
                if ((this._fax != value))
                {
                    this.RaiseDataMemberChanging("Fax");
                    this.ValidateProperty("Fax", value);
                    this._fax = value;
                    this.RaiseDataMemberChanged("Fax");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> FTPClean
        {
            get
            {
                return this._ftpClean;
            }
            set
            {
                if ((this._ftpClean != value))
                {
                    this.RaiseDataMemberChanging("FTPClean");
                    // The literal is "FTPClean", the property's name, not the field name
                    // _ftpClean. The base calls work with property names, so the property's casing
                    // is the one that must be used.
                    this.ValidateProperty("FTPClean", value);
                    this._ftpClean = value;
                    this.RaiseDataMemberChanged("FTPClean");
                }
            }
        }
        
        /// <summary>
        /// FTPDir allows at most 50 characters. A 50-character value passes and 51 fails.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string FTPDir
        {
            get
            {
                return this._ftpDir;
            }
            set
            {
                if ((this._ftpDir != value))
                {
                    this.RaiseDataMemberChanging("FTPDir");
                    this.ValidateProperty("FTPDir", value);
                    this._ftpDir = value;
                    this.RaiseDataMemberChanged("FTPDir");
                }
            }
        }
        
        /// <summary>
        /// FTPPassword shares the same 50-character cap as FTPDir and FTPUsername. Each property
        /// carries its own attribute, so changing one limit does not change the others.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string FTPPassword
        {
            get
            {
                return this._ftpPassword;
            }
            set
            {
                if ((this._ftpPassword != value))
                {
                    this.RaiseDataMemberChanging("FTPPassword");
                    this.ValidateProperty("FTPPassword", value);
                    this._ftpPassword = value;
                    this.RaiseDataMemberChanged("FTPPassword");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string FTPUsername
        {
            get
            {
                return this._ftpUsername;
            }
            set
            {
                if ((this._ftpUsername != value))
                {
                    this.RaiseDataMemberChanging("FTPUsername");
                    this.ValidateProperty("FTPUsername", value);
                    this._ftpUsername = value;
                    this.RaiseDataMemberChanged("FTPUsername");
                }
            }
        }
        
        /// <summary>
        /// InterfaceLcid and ReportLCID are independent properties, and setting one never changes
        /// the other.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> InterfaceLcid
        {
            get
            {
                return this._interfaceLcid;
            }
            set
            {
                if ((this._interfaceLcid != value))
                {
                    this.RaiseDataMemberChanging("InterfaceLcid");
                    this.ValidateProperty("InterfaceLcid", value);
                    this._interfaceLcid = value;
                    this.RaiseDataMemberChanged("InterfaceLcid");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsLeadSource
        {
            get
            {
                return this._isLeadSource;
            }
            set
            {
                if ((this._isLeadSource != value))
                {
                    this.RaiseDataMemberChanging("IsLeadSource");
                    this.ValidateProperty("IsLeadSource", value);
                    this._isLeadSource = value;
                    this.RaiseDataMemberChanged("IsLeadSource");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsPartner
        {
            get
            {
                return this._isPartner;
            }
            set
            {
                if ((this._isPartner != value))
                {
                    this.RaiseDataMemberChanging("IsPartner");
                    this.ValidateProperty("IsPartner", value);
                    this._isPartner = value;
                    this.RaiseDataMemberChanged("IsPartner");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> KonIDprimaer
        {
            get
            {
                return this._konIDprimaer;
            }
            set
            {
                if ((this._konIDprimaer != value))
                {
                    this.RaiseDataMemberChanging("KonIDprimaer");
                    this.ValidateProperty("KonIDprimaer", value);
                    this._konIDprimaer = value;
                    this.RaiseDataMemberChanged("KonIDprimaer");
                }
            }
        }
        
        /// <summary>
        /// LandekodeID is capped at 5 characters. A five-character value passes, six fail, and null
        /// passes.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(5)]
        public string LandekodeID
        {
            get
            {
                return this._landekodeID;
            }
            set
            {
                if ((this._landekodeID != value))
                {
                    this.RaiseDataMemberChanging("LandekodeID");
                    this.ValidateProperty("LandekodeID", value);
                    this._landekodeID = value;
                    this.RaiseDataMemberChanged("LandekodeID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> LastLoginDate
        {
            get
            {
                return this._lastLoginDate;
            }
            set
            {
                // Nothing in this type updates LastLoginDate on its own. Only an explicit
                // assignment or deserialized data changes it.
                if ((this._lastLoginDate != value))
                {
                    this.RaiseDataMemberChanging("LastLoginDate");
                    this.ValidateProperty("LastLoginDate", value);
                    this._lastLoginDate = value;
                    this.RaiseDataMemberChanged("LastLoginDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool LDAPLogin
        {
            get
            {
                return this._ldapLogin;
            }
            set
            {
                if ((this._ldapLogin != value))
                {
                    this.RaiseDataMemberChanging("LDAPLogin");
                    this.ValidateProperty("LDAPLogin", value);
                    this._ldapLogin = value;
                    this.RaiseDataMemberChanged("LDAPLogin");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool LevVis
        {
            get
            {
                return this._levVis;
            }
            set
            {
                if ((this._levVis != value))
                {
                    this.RaiseDataMemberChanging("LevVis");
                    this.ValidateProperty("LevVis", value);
                    this._levVis = value;
                    this.RaiseDataMemberChanged("LevVis");
                }
            }
        }
        
        /// <summary>
        /// LinkCd is limited to 50 characters, and the empty string passes because no minimum
        /// length is set.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string LinkCd
        {
            get
            {
                return this._linkCd;
            }
            set
            {
                if ((this._linkCd != value))
                {
                    this.RaiseDataMemberChanging("LinkCd");
                    this.ValidateProperty("LinkCd", value);
                    this._linkCd = value;
                    this.RaiseDataMemberChanged("LinkCd");
                }
            }
        }
        
        /// <summary>
        /// LinkedInURI carries no length or format attribute, so any string, including null, passes
        /// the annotation checks.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LinkedInURI
        {
            get
            {
                return this._linkedInURI;
            }
            set
            {
                if ((this._linkedInURI != value))
                {
                    this.RaiseDataMemberChanging("LinkedInURI");
                    this.ValidateProperty("LinkedInURI", value);
                    this._linkedInURI = value;
                    this.RaiseDataMemberChanged("LinkedInURI");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> LinkKey
        {
            get
            {
                return this._linkKey;
            }
            set
            {
                if ((this._linkKey != value))
                {
                    this.RaiseDataMemberChanging("LinkKey");
                    this.ValidateProperty("LinkKey", value);
                    this._linkKey = value;
                    this.RaiseDataMemberChanged("LinkKey");
                }
            }
        }
        
        /// <summary>
        /// The property name starts with a lowercase m, and the literal passed to the base calls
        /// repeats it exactly. The serialized member name uses the same casing.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> mFldID
        {
            get
            {
                return this._mFldID;
            }
            set
            {
                if ((this._mFldID != value))
                {
                    this.RaiseDataMemberChanging("mFldID");
                    this.ValidateProperty("mFldID", value);
                    this._mFldID = value;
                    this.RaiseDataMemberChanged("mFldID");
                }
            }
        }
        
        /// <summary>
        /// Optional1 through Optional5 each carry their own StringLength(50), so a limit change on
        /// one does not reach the others.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string Optional1
        {
            get
            {
                return this._optional1;
            }
            set
            {
                if ((this._optional1 != value))
                {
                    this.RaiseDataMemberChanging("Optional1");
                    this.ValidateProperty("Optional1", value);
                    this._optional1 = value;
                    this.RaiseDataMemberChanged("Optional1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string Optional2
        {
            get
            {
                return this._optional2;
            }
            set
            {
                if ((this._optional2 != value))
                {
                    this.RaiseDataMemberChanging("Optional2");
                    this.ValidateProperty("Optional2", value);
                    this._optional2 = value;
                    this.RaiseDataMemberChanged("Optional2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string Optional3
        {
            get
            {
                return this._optional3;
            }
            set
            {
                if ((this._optional3 != value))
                {
                    this.RaiseDataMemberChanging("Optional3");
                    this.ValidateProperty("Optional3", value);
                    this._optional3 = value;
                    this.RaiseDataMemberChanged("Optional3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string Optional4
        {
            get
            {
                return this._optional4;
            }
            set
            {
                if ((this._optional4 != value))
                {
                    this.RaiseDataMemberChanging("Optional4");
                    this.ValidateProperty("Optional4", value);
                    this._optional4 = value;
                    this.RaiseDataMemberChanged("Optional4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string Optional5
        {
            get
            {
                return this._optional5;
            }
            set
            {
                if ((this._optional5 != value))
                {
                    this.RaiseDataMemberChanging("Optional5");
                    this.ValidateProperty("Optional5", value);
                    this._optional5 = value;
                    this.RaiseDataMemberChanged("Optional5");
                }
            }
        }
        
        /// <summary>
        /// The setter stores any int or null. It does not look at RessID or at any other entity.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ParentResId
        {
            get
            {
                return this._parentResId;
            }
            set
            {
                if ((this._parentResId != value))
                {
                    this.RaiseDataMemberChanging("ParentResId");
                    this.ValidateProperty("ParentResId", value);
                    this._parentResId = value;
                    this.RaiseDataMemberChanged("ParentResId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PorId
        {
            get
            {
                return this._porId;
            }
            set
            {
                if ((this._porId != value))
                {
                    this.RaiseDataMemberChanging("PorId");
                    this.ValidateProperty("PorId", value);
                    this._porId = value;
                    this.RaiseDataMemberChanged("PorId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool PorMsgBoardAllowCreate
        {
            get
            {
                return this._porMsgBoardAllowCreate;
            }
            set
            {
                if ((this._porMsgBoardAllowCreate != value))
                {
                    this.RaiseDataMemberChanging("PorMsgBoardAllowCreate");
                    this.ValidateProperty("PorMsgBoardAllowCreate", value);
                    this._porMsgBoardAllowCreate = value;
                    this.RaiseDataMemberChanged("PorMsgBoardAllowCreate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PortalId
        {
            get
            {
                return this._portalId;
            }
            set
            {
                if ((this._portalId != value))
                {
                    this.RaiseDataMemberChanging("PortalId");
                    this.ValidateProperty("PortalId", value);
                    this._portalId = value;
                    this.RaiseDataMemberChanged("PortalId");
                }
            }
        }
        
        /// <summary>
        /// PostKodeID is a string with a 50-character cap, not a number, so leading zeros such as
        /// "0123" are stored exactly as given.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string PostKodeID
        {
            get
            {
                return this._postKodeID;
            }
            set
            {
                if ((this._postKodeID != value))
                {
                    this.RaiseDataMemberChanging("PostKodeID");
                    this.ValidateProperty("PostKodeID", value);
                    this._postKodeID = value;
                    this.RaiseDataMemberChanged("PostKodeID");
                }
            }
        }
        
        /// <summary>
        /// PostTitle has no length attribute, so only the equality check decides whether an
        /// assignment is stored and reported.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PostTitle
        {
            get
            {
                return this._postTitle;
            }
            set
            {
                if ((this._postTitle != value))
                {
                    this.RaiseDataMemberChanging("PostTitle");
                    this.ValidateProperty("PostTitle", value);
                    this._postTitle = value;
                    this.RaiseDataMemberChanged("PostTitle");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string PublicNum
        {
            get
            {
                return this._publicNum;
            }
            set
            {
                if ((this._publicNum != value))
                {
                    this.RaiseDataMemberChanging("PublicNum");
                    this.ValidateProperty("PublicNum", value);
                    this._publicNum = value;
                    this.RaiseDataMemberChanged("PublicNum");
                }
            }
        }
        
        /// <summary>
        /// PublicRegistrationNumber is capped at 250 characters, not 255 as on AdrL1: 250 passes
        /// and 251 fails.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        public string PublicRegistrationNumber
        {
            get
            {
                return this._publicRegistrationNumber;
            }
            set
            {
                if ((this._publicRegistrationNumber != value))
                {
                    this.RaiseDataMemberChanging("PublicRegistrationNumber");
                    this.ValidateProperty("PublicRegistrationNumber", value);
                    this._publicRegistrationNumber = value;
                    this.RaiseDataMemberChanged("PublicRegistrationNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ReportLCID
        {
            get
            {
                return this._reportLCID;
            }
            set
            {
                if ((this._reportLCID != value))
                {
                    this.RaiseDataMemberChanging("ReportLCID");
                    this.ValidateProperty("ReportLCID", value);
                    this._reportLCID = value;
                    this.RaiseDataMemberChanged("ReportLCID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ResDepId
        {
            get
            {
                return this._resDepId;
            }
            set
            {
                if ((this._resDepId != value))
                {
                    this.RaiseDataMemberChanging("ResDepId");
                    this.ValidateProperty("ResDepId", value);
                    this._resDepId = value;
                    this.RaiseDataMemberChanged("ResDepId");
                }
            }
        }
        
        /// <summary>
        /// ResInitials accepts up to 50 characters, so 50 passes and 51 fails validation.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string ResInitials
        {
            get
            {
                return this._resInitials;
            }
            set
            {
                if ((this._resInitials != value))
                {
                    this.RaiseDataMemberChanging("ResInitials");
                    this.ValidateProperty("ResInitials", value);
                    this._resInitials = value;
                    this.RaiseDataMemberChanged("ResInitials");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool RessAktiv
        {
            get
            {
                return this._ressAktiv;
            }
            set
            {
                if ((this._ressAktiv != value))
                {
                    this.RaiseDataMemberChanging("RessAktiv");
                    this.ValidateProperty("RessAktiv", value);
                    this._ressAktiv = value;
                    this.RaiseDataMemberChanged("RessAktiv");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> RessAnsvar
        {
            get
            {
                return this._ressAnsvar;
            }
            set
            {
                if ((this._ressAnsvar != value))
                {
                    this.RaiseDataMemberChanging("RessAnsvar");
                    this.ValidateProperty("RessAnsvar", value);
                    this._ressAnsvar = value;
                    this.RaiseDataMemberChanged("RessAnsvar");
                }
            }
        }
        
        /// <summary>
        /// RessCreate and RessUpdate share a 200-character cap: a 200-character value passes and
        /// 201 fails.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        public string RessCreate
        {
            get
            {
                return this._ressCreate;
            }
            set
            {
                if ((this._ressCreate != value))
                {
                    this.RaiseDataMemberChanging("RessCreate");
                    this.ValidateProperty("RessCreate", value);
                    this._ressCreate = value;
                    this.RaiseDataMemberChanged("RessCreate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> RessFktID
        {
            get
            {
                return this._ressFktID;
            }
            set
            {
                if ((this._ressFktID != value))
                {
                    this.RaiseDataMemberChanging("RessFktID");
                    this.ValidateProperty("RessFktID", value);
                    this._ressFktID = value;
                    this.RaiseDataMemberChanged("RessFktID");
                }
            }
        }
        
        /// <summary>
        /// RessFld has no length attribute, so strings of any length reach the field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RessFld
        {
            get
            {
                return this._ressFld;
            }
            set
            {
                if ((this._ressFld != value))
                {
                    this.RaiseDataMemberChanging("RessFld");
                    this.ValidateProperty("RessFld", value);
                    this._ressFld = value;
                    this.RaiseDataMemberChanged("RessFld");
                }
            }
        }
        
        /// <summary>
        /// Key makes RessID the entity key, and DatabaseGenerated Identity marks its value as
        /// produced by the database when the row is inserted. RoundtripOriginal causes the original
        /// value to be sent back with updates.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int RessID
        {
            get
            {
                return this._ressID;
            }
            set
            {
                // EditableAttribute(false) with AllowInitialValue=true lets the key receive a
                // value at first but marks it as not editable after that. The equality check still
                // returns early when the same key is assigned again.
                if ((this._ressID != value))
                {
                    // No RaiseDataMemberChanging comes before the validation call here, so a
                    // change to the key does not go through the original-value handling that the
                    // data-member properties get.
                    this.ValidateProperty("RessID", value);
                    this._ressID = value;
                    // RaisePropertyChanged only notifies listeners. It does not update change
                    // tracking the way RaiseDataMemberChanged does, so a key change on its own is
                    // not recorded as a pending edit.
                    this.RaisePropertyChanged("RessID");
                }
            }
        }
        
        /// <summary>
        /// Null and the empty string fail Required, and 256 characters fail StringLength. A value
        /// that passes both therefore has from 1 to 255 characters.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string RessNavn
        {
            get
            {
                return this._ressNavn;
            }
            set
            {
                if ((this._ressNavn != value))
                {
                    this.RaiseDataMemberChanging("RessNavn");
                    this.ValidateProperty("RessNavn", value);
                    this._ressNavn = value;
                    this.RaiseDataMemberChanged("RessNavn");
                }
            }
        }
        
        /// <summary>
        /// RessTypeID is a short. Assigning from an int needs an explicit cast, and the value must
        /// fit in -32768 to 32767. Since the field starts at 0, setting 0 on a new instance raises
        /// nothing.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public short RessTypeID
        {
            get
            {
                return this._ressTypeID;
            }
            set
            {
                if ((this._ressTypeID != value))
                {
                    this.RaiseDataMemberChanging("RessTypeID");
                    this.ValidateProperty("RessTypeID", value);
                    this._ressTypeID = value;
                    this.RaiseDataMemberChanged("RessTypeID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        public string RessUpdate
        {
            get
            {
                return this._ressUpdate;
            }
            set
            {
                if ((this._ressUpdate != value))
                {
                    this.RaiseDataMemberChanging("RessUpdate");
                    this.ValidateProperty("RessUpdate", value);
                    this._ressUpdate = value;
                    this.RaiseDataMemberChanged("RessUpdate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool RessUse
        {
            get
            {
                return this._ressUse;
            }
            set
            {
                if ((this._ressUse != value))
                {
                    this.RaiseDataMemberChanging("RessUse");
                    this.ValidateProperty("RessUse", value);
                    this._ressUse = value;
                    this.RaiseDataMemberChanged("RessUse");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Sex
        {
            get
            {
                return this._sex;
            }
            set
            {
                if ((this._sex != value))
                {
                    this.RaiseDataMemberChanging("Sex");
                    this.ValidateProperty("Sex", value);
                    this._sex = value;
                    this.RaiseDataMemberChanged("Sex");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SkypeAddress
        {
            get
            {
                return this._skypeAddress;
            }
            set
            {
                if ((this._skypeAddress != value))
                {
                    this.RaiseDataMemberChanging("SkypeAddress");
                    this.ValidateProperty("SkypeAddress", value);
                    this._skypeAddress = value;
                    this.RaiseDataMemberChanged("SkypeAddress");
                }
            }
        }
        
        /// <summary>
        /// StartPageSilverlight and StartPageTouch are stored separately, and setting one leaves
        /// the other as it was.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> StartPageSilverlight
        {
            get
            {
                return this._startPageSilverlight;
            }
            set
            {
                if ((this._startPageSilverlight != value))
                {
                    this.RaiseDataMemberChanging("StartPageSilverlight");
                    this.ValidateProperty("StartPageSilverlight", value);
                    this._startPageSilverlight = value;
                    this.RaiseDataMemberChanged("StartPageSilverlight");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> StartPageTouch
        {
            get
            {
                return this._startPageTouch;
            }
            set
            {
                if ((this._startPageTouch != value))
                {
                    this.RaiseDataMemberChanging("StartPageTouch");
                    this.ValidateProperty("StartPageTouch", value);
                    this._startPageTouch = value;
                    this.RaiseDataMemberChanged("StartPageTouch");
                }
            }
        }
        
        /// <summary>
        /// The phone properties carry only a 255-character limit with no format rule. Digits,
        /// spaces and letters all pass as long as the length stays within 255.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string Tel1
        {
            get
            {
                return this._tel1;
            }
            set
            {
                if ((this._tel1 != value))
                {
                    this.RaiseDataMemberChanging("Tel1");
                    this.ValidateProperty("Tel1", value);
                    this._tel1 = value;
                    this.RaiseDataMemberChanged("Tel1");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string Tel2
        {
            get
            {
                return this._tel2;
            }
            set
            {
                if ((this._tel2 != value))
                {
                    this.RaiseDataMemberChanging("Tel2");
                    this.ValidateProperty("Tel2", value);
                    this._tel2 = value;
                    this.RaiseDataMemberChanged("Tel2");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string TelMobil
        {
            get
            {
                return this._telMobil;
            }
            set
            {
                if ((this._telMobil != value))
                {
                    this.RaiseDataMemberChanging("TelMobil");
                    this.ValidateProperty("TelMobil", value);
                    this._telMobil = value;
                    this.RaiseDataMemberChanged("TelMobil");
                }
            }
        }

        /// <summary>
        /// TmpCd is capped at 200 characters, while TmpId has no annotation at all.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        public string TmpCd
        {
            get
            {
                return this._tmpCd;
            }
            set
            {
                if ((this._tmpCd != value))
                {
                    this.RaiseDataMemberChanging("TmpCd");
                    this.ValidateProperty("TmpCd", value);
                    this._tmpCd = value;
                    this.RaiseDataMemberChanged("TmpCd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> TmpId
        {
            get
            {
                return this._tmpId;
            }
            set
            {
                if ((this._tmpId != value))
                {
                    this.RaiseDataMemberChanging("TmpId");
                    this.ValidateProperty("TmpId", value);
                    this._tmpId = value;
                    this.RaiseDataMemberChanged("TmpId");
                }
            }
        }
        
        /// <summary>
        /// Timestamp marks TStamp as the concurrency token, and RoundtripOriginal causes its
        /// original value to travel back with updates. The server can then compare the stamp it
        /// receives with the stored row. Computed and Editable(false) mark the value as produced by
        /// the database.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.TimestampAttribute()]
        public byte[] TStamp
        {
            get
            {
                return this._tStamp;
            }
            set
            {
                // A stamp received as a new array counts as a change even when its bytes match the
                // old one, because the comparison is by reference.
                if ((this._tStamp != value))
                {
                    this.ValidateProperty("TStamp", value);
                    this._tStamp = value;
                    // Like RessID, TStamp bypasses the data-member change calls, so a new stamp
                    // value does not by itself make the entity look edited.
                    this.RaisePropertyChanged("TStamp");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TwitterAddress
        {
            get
            {
                return this._twitterAddress;
            }
            set
            {
                if ((this._twitterAddress != value))
                {
                    this.RaiseDataMemberChanging("TwitterAddress");
                    this.ValidateProperty("TwitterAddress", value);
                    this._twitterAddress = value;
                    this.RaiseDataMemberChanged("TwitterAddress");
                }
            }
        }
        
        /// <summary>
        /// UDC1 through UDC5 carry no StringLength attribute, unlike Optional1 through Optional5,
        /// which are capped at 50. Any length passes client-side validation here.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UDC1
        {
            get
            {
                return this._udc1;
            }
            set
            {
                if ((this._udc1 != value))
                {
                    this.RaiseDataMemberChanging("UDC1");
                    this.ValidateProperty("UDC1", value);
                    this._udc1 = value;
                    this.RaiseDataMemberChanged("UDC1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UDC2
        {
            get
            {
                return this._udc2;
            }
            set
            {
                if ((this._udc2 != value))
                {
                    this.RaiseDataMemberChanging("UDC2");
                    this.ValidateProperty("UDC2", value);
                    this._udc2 = value;
                    this.RaiseDataMemberChanged("UDC2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UDC3
        {
            get
            {
                return this._udc3;
            }
            set
            {
                if ((this._udc3 != value))
                {
                    this.RaiseDataMemberChanging("UDC3");
                    this.ValidateProperty("UDC3", value);
                    this._udc3 = value;
                    this.RaiseDataMemberChanged("UDC3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UDC4
        {
            get
            {
                return this._udc4;
            }
            set
            {
                if ((this._udc4 != value))
                {
                    this.RaiseDataMemberChanging("UDC4");
                    this.ValidateProperty("UDC4", value);
                    this._udc4 = value;
                    this.RaiseDataMemberChanged("UDC4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UDC5
        {
            get
            {
                return this._udc5;
            }
            set
            {
                if ((this._udc5 != value))
                {
                    this.RaiseDataMemberChanging("UDC5");
                    this.ValidateProperty("UDC5", value);
                    this._udc5 = value;
                    this.RaiseDataMemberChanged("UDC5");
                }
            }
        }
        
        /// <summary>
        /// UpdateDate and UpdateId, like CreateDate and CreateId, are ordinary tracked properties.
        /// Nothing here stamps them when other properties change.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> UpdateDate
        {
            get
            {
                return this._updateDate;
            }
            set
            {
                if ((this._updateDate != value))
                {
                    this.RaiseDataMemberChanging("UpdateDate");
                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> UpdateId
        {
            get
            {
                return this._updateId;
            }
            set
            {
                if ((this._updateId != value))
                {
                    this.RaiseDataMemberChanging("UpdateId");
                    this.ValidateProperty("UpdateId", value);
                    this._updateId = value;
                    this.RaiseDataMemberChanged("UpdateId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UsePrimaryAdress
        {
            get
            {
                return this._usePrimaryAdress;
            }
            set
            {
                // The literal "UsePrimaryAdress" repeats the property's spelling exactly. Changing
                // the spelling in only one place would break the match with bindings and the
                // serialized name.
                if ((this._usePrimaryAdress != value))
                {
                    this.RaiseDataMemberChanging("UsePrimaryAdress");
                    this.ValidateProperty("UsePrimaryAdress", value);
                    this._usePrimaryAdress = value;
                    this.RaiseDataMemberChanged("UsePrimaryAdress");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UserAccess
        {
            get
            {
                return this._userAccess;
            }
            set
            {
                if ((this._userAccess != value))
                {
                    this.RaiseDataMemberChanging("UserAccess");
                    this.ValidateProperty("UserAccess", value);
                    this._userAccess = value;
                    this.RaiseDataMemberChanged("UserAccess");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> UserAcountType
        {
            get
            {
                return this._userAcountType;
            }
            set
            {
                if ((this._userAcountType != value))
                {
                    this.RaiseDataMemberChanging("UserAcountType");
                    this.ValidateProperty("UserAcountType", value);
                    this._userAcountType = value;
                    this.RaiseDataMemberChanged("UserAcountType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> UserExpireDate
        {
            get
            {
                return this._userExpireDate;
            }
            set
            {
                // Only the date is stored. Nothing in this type compares UserExpireDate with the
                // current time.
                if ((this._userExpireDate != value))
                {
                    this.RaiseDataMemberChanging("UserExpireDate");
                    this.ValidateProperty("UserExpireDate", value);
                    this._userExpireDate = value;
                    this.RaiseDataMemberChanged("UserExpireDate");
                }
            }
        }
        
        /// <summary>
        /// UserLogin is limited to 50 characters. The empty string passes, since no Required
        /// attribute is applied.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string UserLogin
        {
            get
            {
                return this._userLogin;
            }
            set
            {
                if ((this._userLogin != value))
                {
                    this.RaiseDataMemberChanging("UserLogin");
                    this.ValidateProperty("UserLogin", value);
                    this._userLogin = value;
                    this.RaiseDataMemberChanged("UserLogin");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserPW
        {
            get
            {
                return this._userPW;
            }
            set
            {
                // UserPW and UserPWIsHashed have separate setters, and setting one leaves the
                // other unchanged. Code that writes one must write the other itself when both need
                // updating.
                if ((this._userPW != value))
                {
                    this.RaiseDataMemberChanging("UserPW");
                    this.ValidateProperty("UserPW", value);
                    this._userPW = value;
                    this.RaiseDataMemberChanged("UserPW");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> UserPWChangeDate
        {
            get
            {
                return this._userPWChangeDate;
            }
            set
            {
                // UserPWChangeDate and UserPWExpireDate are independent. Setting the change date
                // does not move or recompute the expiry date.
                if ((this._userPWChangeDate != value))
                {
                    this.RaiseDataMemberChanging("UserPWChangeDate");
                    this.ValidateProperty("UserPWChangeDate", value);
                    this._userPWChangeDate = value;
                    this.RaiseDataMemberChanged("UserPWChangeDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> UserPWExpireDate
        {
            get
            {
                return this._userPWExpireDate;
            }
            set
            {
                if ((this._userPWExpireDate != value))
                {
                    this.RaiseDataMemberChanging("UserPWExpireDate");
                    this.ValidateProperty("UserPWExpireDate", value);
                    this._userPWExpireDate = value;
                    this.RaiseDataMemberChanged("UserPWExpireDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UserPWIsHashed
        {
            get
            {
                return this._userPWIsHashed;
            }
            set
            {
                if ((this._userPWIsHashed != value))
                {
                    this.RaiseDataMemberChanging("UserPWIsHashed");
                    this.ValidateProperty("UserPWIsHashed", value);
                    this._userPWIsHashed = value;
                    this.RaiseDataMemberChanged("UserPWIsHashed");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserPWNewMethod
        {
            get
            {
                return this._userPWNewMethod;
            }
            set
            {
                if ((this._userPWNewMethod != value))
                {
                    this.RaiseDataMemberChanging("UserPWNewMethod");
                    this.ValidateProperty("UserPWNewMethod", value);
                    this._userPWNewMethod = value;
                    this.RaiseDataMemberChanged("UserPWNewMethod");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Webadr
        {
            get
            {
                return this._webadr;
            }
            set
            {
                // Webadr carries no length or format attribute, so any string, including null, is
                // stored once it differs from the current value.
                if ((this._webadr != value))
                {
                    this.RaiseDataMemberChanging("Webadr");
                    this.ValidateProperty("Webadr", value);
                    this._webadr = value;
                    this.RaiseDataMemberChanged("Webadr");
                }
            }
        }
        
        /// <summary>
        /// The base entity set uses this value to tell entities apart and to find an existing
        /// instance when loaded results are merged in. Two RessFull instances with the same RessID
        /// share one identity.
        /// </summary>
        public override object GetIdentity()
        {
            // The field is read directly, not through the property, and boxed as an int. A new
            // instance whose key was never set returns 0.
            return this._ressID;
        }
    }
}
