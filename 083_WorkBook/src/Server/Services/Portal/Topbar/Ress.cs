/*
 * Holds one Ress record on the client as a WCF RIA Services Entity, and the domain context uses it
 * to load, change-track, validate and send that record back to the service. Apart from RessID and
 * TStamp, each DataMember setter follows the same path: it returns early when the value is
 * unchanged, tells the Entity base a data member is about to change, validates the value, stores
 * it, and then reports the change. RessID and TStamp skip the data-member notifications and only
 * raise PropertyChanged. Portal and RessParent resolve related entities lazily through EntityRef
 * objects, whose filter methods match on PortalId and ParentResId, and their setters also keep the
 * related entity's Ress back-reference in step. GetIdentity gives the base class RessID as this
 * instance's identity.
 */
#pragma warning disable 1591


namespace WorkBook.Server.Services.Portal.Topbar
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows;

    /// <summary>
    /// The contract namespace has to match the one the service serializes under, or
    /// DataContractSerializer will not map incoming data onto this type. Only members marked
    /// DataMember are carried by this contract, so the Portal and RessParent navigation properties
    /// are not sent and are resolved locally from the key fields.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Portal.Topbar")]
    public sealed class Ress : Entity
    {
        /// <summary>
        /// Within this class, each value field below is assigned only inside its own property
        /// setter. Code added here that writes one of these fields directly bypasses the change
        /// notifications, the tracking and the validation that the setter runs.
        /// </summary>
        private int? _accessRoleId;
        private string _adrL1;
        private string _adrL2;
        private bool _allowBulkEmail;
        private bool _allowEmail;
        private bool _allowMail;
        private bool _allowPhone;
        private bool _allowSendMarketing;
        private bool _allowSms;
        private int? _appMenuReleaseState;
        private int? _availableStatus;
        private System.Nullable<System.DateTime> _birthday;
        private int? _branchekodeID;
        private string _byNavn;
        private string _calendarImportCalendar;
        private System.Nullable<System.DateTime> _calendarImportLastSync;
        private string _calendarImportPassword;
        private int? _calendarImportSyncAction;
        private int? _calendarImportType;
        private string _calendarImportUser;
        private string _calenderSyncServerURL;
        private string _comment;
        private int? _contactType;
        private int? _countryCountyId;
        private int? _countryStateId;
        private System.Nullable<System.DateTime> _createDate;
        private int? _createId;
        private string _department;
        private bool _docUse;
        private string _dummyImageFile;
        private string _email;
        private int? _emailImportAction;
        private string _emailImportActionDestination;
        private string _emailImportFolder;
        private string _emailImportPassword;
        private string _emailImportServer;
        private string _emailImportUser;
        private string _fax;
        private int? _ftpClean;
        private string _ftpDir;
        private string _ftpPassword;
        private string _ftpUsername;
        private int? _interfaceLcid;
        private bool _isLeadSource;
        private bool _isPartner;
        private int? _konIDprimaer;
        private string _landekodeID;
        private System.Nullable<System.DateTime> _lastLoginDate;
        private bool _ldapLogin;
        private bool _levVis;
        private string _linkCd;
        private int? _linkKey;
        private int? _mFldID;
        private string _optional1;
        private string _optional2;
        private string _optional3;
        private string _optional4;
        private string _optional5;
        private int? _parentResId;
        private int? _porId;
        private bool _porMsgBoardAllowCreate;
        /// <summary>
        /// Stays null until the Portal getter first runs; the getter then creates the EntityRef
        /// bound to this entity and to FilterPortal. The setter reaches it through that getter, so
        /// new code should not dereference this field before the getter has been called.
        /// </summary>
        private EntityRef<Portal> _portal;
        private int? _portalId;
        private string _postKodeID;
        private string _postTitle;
        private string _publicNum;
        private string _publicRegistrationNumber;
        private int? _reportLCID;
        private int? _resDepId;
        private string _resInitials;
        private bool _ressAktiv;
        private int? _ressAnsvar;
        private string _ressCreate;
        private int? _ressFktID;
        private string _ressFld;
        /// <summary>
        /// Backs the key; this non-nullable int is what GetIdentity returns directly, so any change
        /// here changes how the base class identifies the instance.
        /// </summary>
        private int _ressID;
        private string _ressNavn;
        /// <summary>
        /// Created lazily by the RessParent getter in the same way as _portal, with
        /// FilterRessParent as its predicate; it is null until that getter runs.
        /// </summary>
        private EntityRef<RessParent> _ressParent;
        private short _ressTypeID;
        private string _ressUpdate;
        private bool _ressUse;
        private int? _sex;
        private string _tel1;
        private string _tel2;
        private string _telMobil;
        private string _tmpCd;
        private int? _tmpId;
        /// <summary>
        /// Holds the concurrency token bytes. The setter stores the array reference it is handed
        /// without copying it.
        /// </summary>
        private byte[] _tStamp;
        private string _udc1;
        private string _udc2;
        private string _udc3;
        private string _udc4;
        private string _udc5;
        private System.Nullable<System.DateTime> _updateDate;
        private int? _updateId;
        private bool _usePrimaryAdress;
        private bool _userAccess;
        private int? _userAcountType;
        private System.Nullable<System.DateTime> _userExpireDate;
        private string _userLogin;
        private string _userPW;
        private System.Nullable<System.DateTime> _userPWChangeDate;
        private System.Nullable<System.DateTime> _userPWExpireDate;
        private bool _userPWIsHashed;
        private string _webadr;

        /// <summary>
        /// Default constructor for the Ress class.
        /// </summary>
        public Ress()
        {
        }

        /// <summary>
        /// A nullable int treats null as a value of its own, so going from null to 0, or from 0 to
        /// null, counts as a change. Writing the same value again, null over null included, raises
        /// nothing.
        /// </summary>
        [DataMember()]
        public int? AccessRoleId
        {
            get
            {
                return this._accessRoleId;
            }
            set
            {
                // The lifted Nullable<int> inequality is what makes a repeated write a no-op, so
                // no notification, validation or tracking runs when nothing would change.
                if ((this._accessRoleId != value))
                {
                    // Runs before the field is written, so the Entity base can update the entity's
                    // state and capture original values while the old value is still in place.
                    // Moving it after the assignment would let the new value be taken as the
                    // original. The name string must match the property name exactly, because the
                    // base class resolves the member by that name.
                    this.RaiseDataMemberChanging("AccessRoleId");
                    // Checks the value against this property's validation attributes before
                    // storing it. AccessRoleId carries none of its own, so anything reported here
                    // comes from the Entity base rules.
                    this.ValidateProperty("AccessRoleId", value);
                    this._accessRoleId = value;
                    // Runs after the write and completes the change that the Changing call opened;
                    // bound views are notified through PropertyChanged from here.
                    this.RaiseDataMemberChanged("AccessRoleId");
                }
            }
        }

        /// <summary>
        /// StringLength(255) caps the address line: a 256-character string fails ValidateProperty,
        /// while null passes, because StringLengthAttribute accepts null.
        /// </summary>
        [DataMember()]
        [StringLength(255)]
        public string AdrL1
        {
            get
            {
                return this._adrL1;
            }
            set
            {
                // String inequality compares characters, so assigning a different string instance
                // with the same text skips the whole update.
                if ((this._adrL1 != value))
                {
                    this.RaiseDataMemberChanging("AdrL1");
                    this.ValidateProperty("AdrL1", value);
                    this._adrL1 = value;
                    this.RaiseDataMemberChanged("AdrL1");
                }
            }
        }

        /// <summary>
        /// Same 255-character cap as AdrL1; a 255-character value passes, and the same value with
        /// one more character fails validation.
        /// </summary>
        [DataMember()]
        [StringLength(255)]
        public string AdrL2
        {
            get
            {
                return this._adrL2;
            }
            set
            {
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
        /// A bool has only two states, so this setter does any work only when the value flips.
        /// Assigning false to a fresh instance, whose field already defaults to false, raises
        /// nothing.
        /// </summary>
        [DataMember()]
        public bool AllowBulkEmail
        {
            get
            {
                return this._allowBulkEmail;
            }
            set
            {
                // Same flip-only guard: no Changing or Changed event and no validation unless the
                // stored flag actually differs.
                if ((this._allowBulkEmail != value))
                {
                    this.RaiseDataMemberChanging("AllowBulkEmail");
                    this.ValidateProperty("AllowBulkEmail", value);
                    this._allowBulkEmail = value;
                    this.RaiseDataMemberChanged("AllowBulkEmail");
                }
            }
        }

        /// <summary>
        /// Plain tracked flag with no validation attributes; only the base class rules apply in
        /// ValidateProperty.
        /// </summary>
        [DataMember()]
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
                    this._allowEmail = value;
                    this.RaiseDataMemberChanged("AllowEmail");
                }
            }
        }

        /// <summary>
        /// Tracked like the other Allow flags; each flag is stored and tracked on its own, and this
        /// class never derives one from another.
        /// </summary>
        [DataMember()]
        public bool AllowMail
        {
            get
            {
                return this._allowMail;
            }
            set
            {
                if ((this._allowMail != value))
                {
                    this.RaiseDataMemberChanging("AllowMail");
                    this.ValidateProperty("AllowMail", value);
                    this._allowMail = value;
                    this.RaiseDataMemberChanged("AllowMail");
                }
            }
        }

        /// <summary>
        /// Independent tracked flag; setting it does not touch AllowSms or any other contact flag.
        /// </summary>
        [DataMember()]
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

        /// <summary>
        /// Another independent tracked flag with no validation attributes of its own.
        /// </summary>
        [DataMember()]
        public bool AllowSendMarketing
        {
            get
            {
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

        /// <summary>
        /// Independent tracked flag; it follows the same flip-only setter pattern.
        /// </summary>
        [DataMember()]
        public bool AllowSms
        {
            get
            {
                return this._allowSms;
            }
            set
            {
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
        /// Nullable int with no range attribute, so any int value or null passes ValidateProperty
        /// here unless the base class rejects the write.
        /// </summary>
        [DataMember()]
        public int? AppMenuReleaseState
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

        /// <summary>
        /// Nullable int tracked like AppMenuReleaseState; no range is enforced in this class.
        /// </summary>
        [DataMember()]
        public int? AvailableStatus
        {
            get
            {
                return this._availableStatus;
            }
            set
            {
                if ((this._availableStatus != value))
                {
                    this.RaiseDataMemberChanging("AvailableStatus");
                    this.ValidateProperty("AvailableStatus", value);
                    this._availableStatus = value;
                    this.RaiseDataMemberChanged("AvailableStatus");
                }
            }
        }

        /// <summary>
        /// DateTime equality compares ticks and ignores Kind, so assigning the same instant with a
        /// different Kind counts as unchanged and raises nothing.
        /// </summary>
        [DataMember()]
        public System.Nullable<System.DateTime> Birthday
        {
            get
            {
                return this._birthday;
            }
            set
            {
                // Lifted comparison on Nullable<DateTime>: null against a date counts as a change,
                // while two nulls do not.
                if ((this._birthday != value))
                {
                    this.RaiseDataMemberChanging("Birthday");
                    this.ValidateProperty("Birthday", value);
                    this._birthday = value;
                    this.RaiseDataMemberChanged("Birthday");
                }
            }
        }

        /// <summary>
        /// Nullable int stored as given; nothing in this class checks it against other records.
        /// </summary>
        [DataMember()]
        public int? BranchekodeID
        {
            get
            {
                return this._branchekodeID;
            }
            set
            {
                if ((this._branchekodeID != value))
                {
                    this.RaiseDataMemberChanging("BranchekodeID");
                    this.ValidateProperty("BranchekodeID", value);
                    this._branchekodeID = value;
                    this.RaiseDataMemberChanged("BranchekodeID");
                }
            }
        }

        /// <summary>
        /// StringLength(200): a 201-character value fails validation, while an empty string passes
        /// the length check.
        /// </summary>
        [DataMember()]
        [StringLength(200)]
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

        /// <summary>
        /// No StringLength attribute is present, so this class accepts text of any length here;
        /// only the base class rules are checked.
        /// </summary>
        [DataMember()]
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

        /// <summary>
        /// Tracked like the other nullable dates; this class never sets it on its own, so it
        /// changes only when a caller or loaded data writes it.
        /// </summary>
        [DataMember()]
        public System.Nullable<System.DateTime> CalendarImportLastSync
        {
            get
            {
                return this._calendarImportLastSync;
            }
            set
            {
                if ((this._calendarImportLastSync != value))
                {
                    this.RaiseDataMemberChanging("CalendarImportLastSync");
                    this.ValidateProperty("CalendarImportLastSync", value);
                    this._calendarImportLastSync = value;
                    this.RaiseDataMemberChanged("CalendarImportLastSync");
                }
            }
        }

        /// <summary>
        /// Stored and serialized like any other DataMember string, with no length limit and no
        /// transformation applied in this class.
        /// </summary>
        [DataMember()]
        public string CalendarImportPassword
        {
            get
            {
                return this._calendarImportPassword;
            }
            set
            {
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
        /// Nullable int with no attribute, so its accepted values are not constrained here.
        /// </summary>
        [DataMember()]
        public int? CalendarImportSyncAction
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

        /// <summary>
        /// Nullable int stored and tracked without range checks.
        /// </summary>
        [DataMember()]
        public int? CalendarImportType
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
                    this._calendarImportType = value;
                    this.RaiseDataMemberChanged("CalendarImportType");
                }
            }
        }

        /// <summary>
        /// Unbounded string; any length passes the attribute-based validation in this class.
        /// </summary>
        [DataMember()]
        public string CalendarImportUser
        {
            get
            {
                return this._calendarImportUser;
            }
            set
            {
                if ((this._calendarImportUser != value))
                {
                    this.RaiseDataMemberChanging("CalendarImportUser");
                    this.ValidateProperty("CalendarImportUser", value);
                    this._calendarImportUser = value;
                    this.RaiseDataMemberChanged("CalendarImportUser");
                }
            }
        }

        /// <summary>
        /// Unbounded string; the value is not parsed or checked as a URI by this class.
        /// </summary>
        [DataMember()]
        public string CalenderSyncServerURL
        {
            get
            {
                return this._calenderSyncServerURL;
            }
            set
            {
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
        /// No length attribute is present, so long free text passes validation here.
        /// </summary>
        [DataMember()]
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

        /// <summary>
        /// Nullable int stored and tracked without range checks.
        /// </summary>
        [DataMember()]
        public int? ContactType
        {
            get
            {
                return this._contactType;
            }
            set
            {
                if ((this._contactType != value))
                {
                    this.RaiseDataMemberChanging("ContactType");
                    this.ValidateProperty("ContactType", value);
                    this._contactType = value;
                    this.RaiseDataMemberChanged("ContactType");
                }
            }
        }

        /// <summary>
        /// Nullable int; this class does not link it to CountryStateId, so setting one leaves the
        /// other unchanged.
        /// </summary>
        [DataMember()]
        public int? CountryCountyId
        {
            get
            {
                return this._countryCountyId;
            }
            set
            {
                if ((this._countryCountyId != value))
                {
                    this.RaiseDataMemberChanging("CountryCountyId");
                    this.ValidateProperty("CountryCountyId", value);
                    this._countryCountyId = value;
                    this.RaiseDataMemberChanged("CountryCountyId");
                }
            }
        }

        /// <summary>
        /// Nullable int, tracked on its own with no cross-field check.
        /// </summary>
        [DataMember()]
        public int? CountryStateId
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
        /// This class never fills this in automatically, so it changes only when a caller or loaded
        /// data writes it.
        /// </summary>
        [DataMember()]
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

        /// <summary>
        /// Nullable int; like CreateDate, it is never assigned automatically here.
        /// </summary>
        [DataMember()]
        public int? CreateId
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
        /// Unbounded string; only the base class rules apply.
        /// </summary>
        [DataMember()]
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

        /// <summary>
        /// Flip-only bool setter; a repeated write causes no change tracking.
        /// </summary>
        [DataMember()]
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
        /// StringLength(255) bounds the stored file name; this class does not check for a path or a
        /// file.
        /// </summary>
        [DataMember()]
        [StringLength(255)]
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
        /// Only the length is validated: any string of up to 255 characters passes, whatever its
        /// format, and a 256-character value fails.
        /// </summary>
        [DataMember()]
        [StringLength(255)]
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
        /// Nullable int with no constraint in this class.
        /// </summary>
        [DataMember()]
        public int? EmailImportAction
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

        /// <summary>
        /// Unbounded string; nothing here relates it to EmailImportAction.
        /// </summary>
        [DataMember()]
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

        /// <summary>
        /// Unbounded string stored as given.
        /// </summary>
        [DataMember()]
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

        /// <summary>
        /// Unbounded string, serialized as a DataMember like the others, with no transformation in
        /// this class.
        /// </summary>
        [DataMember()]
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

        /// <summary>
        /// Unbounded string; this class does not parse or check it as a host name.
        /// </summary>
        [DataMember()]
        public string EmailImportServer
        {
            get
            {
                return this._emailImportServer;
            }
            set
            {
                if ((this._emailImportServer != value))
                {
                    this.RaiseDataMemberChanging("EmailImportServer");
                    this.ValidateProperty("EmailImportServer", value);
                    this._emailImportServer = value;
                    this.RaiseDataMemberChanged("EmailImportServer");
                }
            }
        }

        /// <summary>
        /// Unbounded string stored and tracked as given.
        /// </summary>
        [DataMember()]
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

        /// <summary>
        /// 255-character cap; the characters themselves are not checked.
        /// </summary>
        [DataMember()]
        [StringLength(255)]
        public string Fax
        {
            get
            {
                return this._fax;
            }
            set
            {
                if ((this._fax != value))
                {
                    this.RaiseDataMemberChanging("Fax");
                    this.ValidateProperty("Fax", value);
                    this._fax = value;
                    this.RaiseDataMemberChanged("Fax");
                }
            }
        }

        /// <summary>
        /// Nullable int stored without range checks.
        /// </summary>
        [DataMember()]
        public int? FTPClean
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
                    this.ValidateProperty("FTPClean", value);
                    this._ftpClean = value;
                    this.RaiseDataMemberChanged("FTPClean");
                }
            }
        }

        /// <summary>
        /// StringLength(50): a 50-character directory passes and 51 characters fail validation.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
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
        /// Limited to 50 characters by StringLength, with no other processing in this class.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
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

        /// <summary>
        /// Limited to 50 characters, the same cap as FTPDir and FTPPassword.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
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
        /// Nullable int; this class does not check that it is a valid culture identifier.
        /// </summary>
        [DataMember()]
        public int? InterfaceLcid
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

        /// <summary>
        /// Flip-only tracked flag.
        /// </summary>
        [DataMember()]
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

        /// <summary>
        /// Flip-only tracked flag, independent of IsLeadSource.
        /// </summary>
        [DataMember()]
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

        /// <summary>
        /// Nullable int stored without checks.
        /// </summary>
        [DataMember()]
        public int? KonIDprimaer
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
        /// StringLength(5) is the tightest cap in this class: a value such as ABCDE passes, and
        /// ABCDEF fails validation.
        /// </summary>
        [DataMember()]
        [StringLength(5)]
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

        /// <summary>
        /// Nullable date that this class never updates on its own.
        /// </summary>
        [DataMember()]
        public System.Nullable<System.DateTime> LastLoginDate
        {
            get
            {
                return this._lastLoginDate;
            }
            set
            {
                if ((this._lastLoginDate != value))
                {
                    this.RaiseDataMemberChanging("LastLoginDate");
                    this.ValidateProperty("LastLoginDate", value);
                    this._lastLoginDate = value;
                    this.RaiseDataMemberChanged("LastLoginDate");
                }
            }
        }

        /// <summary>
        /// Flip-only tracked flag.
        /// </summary>
        [DataMember()]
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

        /// <summary>
        /// Flip-only tracked flag.
        /// </summary>
        [DataMember()]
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
        /// 50-character cap on this code string.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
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
        /// Nullable int; this class does not pair it with LinkCd.
        /// </summary>
        [DataMember()]
        public int? LinkKey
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
        /// The property name starts with a lowercase letter, and the notification strings below
        /// repeat it in exactly the same case, which the base class needs to resolve the member.
        /// </summary>
        [DataMember()]
        public int? mFldID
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
        /// Each of Optional1 to Optional5 has its own 50-character cap; a 51-character value fails
        /// validation.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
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

        /// <summary>
        /// 50-character cap, validated on its own.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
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

        /// <summary>
        /// 50-character cap, validated on its own.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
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

        /// <summary>
        /// 50-character cap, validated on its own.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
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

        /// <summary>
        /// 50-character cap, validated on its own.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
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
        /// FilterRessParent compares RessParent.RessID against this value, so this property decides
        /// which RessParent the navigation property can resolve. Writing it does not touch the
        /// RessParent reference itself.
        /// </summary>
        [DataMember()]
        public int? ParentResId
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

        /// <summary>
        /// Nullable int stored and tracked without checks.
        /// </summary>
        [DataMember()]
        public int? PorId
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

        /// <summary>
        /// Flip-only tracked flag.
        /// </summary>
        [DataMember()]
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

        /// <summary>
        /// The association pairs this entity's PortalId with Portal.PortalId. It is not a
        /// DataMember, so the related Portal is found among entities already on the client rather
        /// than carried inside this record.
        /// </summary>
        [Association("Ress_Portal", "PortalId", "PortalId")]
        public Portal Portal
        {
            get
            {
                // The EntityRef is created on first use. The setter depends on this because it
                // reads Portal before it touches _portal.
                if ((this._portal == null))
                {
                    this._portal = new EntityRef<Portal>(this, "Portal", this.FilterPortal);
                }
                // Returns the Portal that the EntityRef resolved through FilterPortal, or null
                // when it resolves none.
                return this._portal.Entity;
            }
            set
            {
                // Reading through the getter, and not the field, makes sure _portal exists before
                // the later writes to _portal.Entity.
                Portal previousValue = this.Portal;
                // If the same Portal is assigned again, the whole body is skipped, so no
                // back-reference is reset and no event fires.
                if ((previousValue != value))
                {
                    // Validation runs before any link is altered, so if it throws, the old Portal
                    // is still attached on both sides.
                    this.ValidateProperty("Portal", value);
                    if ((previousValue != null))
                    {
                        // This side is cleared before previousValue.Ress is reset, so any read of
                        // Portal made during that reset already sees null and not the old portal.
                        this._portal.Entity = null;
                        previousValue.Ress = null;
                    }
                    // This side is linked first, then the new Portal's Ress is pointed back here,
                    // so the pair refer to each other. PortalId itself is not written by this
                    // setter.
                    this._portal.Entity = value;
                    if ((value != null))
                    {
                        value.Ress = this;
                    }
                    // Raises only PropertyChanged, because a navigation property is not a tracked
                    // data member.
                    this.RaisePropertyChanged("Portal");
                }
            }
        }

        /// <summary>
        /// FilterPortal matches Portal entities against this value, so changing it changes which
        /// Portal the navigation property can resolve.
        /// </summary>
        [DataMember()]
        public int? PortalId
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
        /// 50-character cap; the content is not checked as a postal code.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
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
        /// Unbounded string.
        /// </summary>
        [DataMember()]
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

        /// <summary>
        /// 50-character cap.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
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
        /// StringLength(250): a 251-character value fails validation.
        /// </summary>
        [DataMember()]
        [StringLength(250)]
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

        /// <summary>
        /// Nullable int kept apart from InterfaceLcid; setting one never changes the other.
        /// </summary>
        [DataMember()]
        public int? ReportLCID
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

        /// <summary>
        /// Nullable int stored without checks.
        /// </summary>
        [DataMember()]
        public int? ResDepId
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
        /// 50-character cap; the value is not derived from RessNavn.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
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

        /// <summary>
        /// Flip-only tracked flag.
        /// </summary>
        [DataMember()]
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

        /// <summary>
        /// Nullable int stored without checks.
        /// </summary>
        [DataMember()]
        public int? RessAnsvar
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
        /// 200-character cap; this class never fills it in automatically.
        /// </summary>
        [DataMember()]
        [StringLength(200)]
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

        /// <summary>
        /// Nullable int stored without checks.
        /// </summary>
        [DataMember()]
        public int? RessFktID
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
        /// Unbounded string.
        /// </summary>
        [DataMember()]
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
        /// Key marks this as the member the base class identifies the entity by. DatabaseGenerated
        /// Identity says the store assigns it, and Editable(false, AllowInitialValue=true) allows a
        /// value to be set while the entity is new but not edited afterwards. RoundtripOriginal
        /// sends the original value back with updates.
        /// </summary>
        [Key()]
        [DataMember()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        public int RessID
        {
            get
            {
                return this._ressID;
            }
            set
            {
                // Plain int equality; a repeated assignment does nothing.
                if ((this._ressID != value))
                {
                    // There is no RaiseDataMemberChanging call, so a key write is not recorded as
                    // a member edit. ValidateProperty is where the Editable rule on this property
                    // applies.
                    this.ValidateProperty("RessID", value);
                    this._ressID = value;
                    // Raises only PropertyChanged; no data-member Changed event is raised for the
                    // key.
                    this.RaisePropertyChanged("RessID");
                }
            }
        }

        /// <summary>
        /// Required with its default settings rejects null, an empty string and a whitespace-only
        /// string. StringLength(255) also rejects a 256-character name, so a valid value has
        /// between 1 and 255 characters with at least one that is not whitespace.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(255)]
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
        /// Pairs this entity's ParentResId with RessParent.RessID; like Portal, it is resolved on
        /// the client and not serialized.
        /// </summary>
        [Association("Ress_RessParent", "ParentResId", "RessID")]
        public RessParent RessParent
        {
            get
            {
                // Creates the EntityRef on first access; the setter relies on this through its
                // read of RessParent.
                if ((this._ressParent == null))
                {
                    this._ressParent = new EntityRef<RessParent>(this, "RessParent", this.FilterRessParent);
                }
                return this._ressParent.Entity;
            }
            set
            {
                // Reading through the getter makes sure _ressParent is not null before the writes
                // below.
                RessParent previousValue = this.RessParent;
                if ((previousValue != value))
                {
                    this.ValidateProperty("RessParent", value);
                    // The old parent is unlinked on this side first, and then its Ress
                    // back-reference is cleared, so a read during that reset sees no parent.
                    if ((previousValue != null))
                    {
                        this._ressParent.Entity = null;
                        previousValue.Ress = null;
                    }
                    // The new parent is attached, and its Ress is then pointed back here.
                    // ParentResId is left as it was.
                    this._ressParent.Entity = value;
                    if ((value != null))
                    {
                        value.Ress = this;
                    }
                    // Only PropertyChanged fires; the navigation change is not tracked as a data
                    // member.
                    this.RaisePropertyChanged("RessParent");
                }
            }
        }

        /// <summary>
        /// A non-nullable short, so there is no null state, and values outside the short range
        /// cannot be assigned without an explicit cast.
        /// </summary>
        [DataMember()]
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

        /// <summary>
        /// 200-character cap; this class never sets it automatically.
        /// </summary>
        [DataMember()]
        [StringLength(200)]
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

        /// <summary>
        /// Flip-only tracked flag.
        /// </summary>
        [DataMember()]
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

        /// <summary>
        /// Nullable int with no range check in this class.
        /// </summary>
        [DataMember()]
        public int? Sex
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

        /// <summary>
        /// StringLength(255) checks only the length; the digits and format are not validated.
        /// </summary>
        [DataMember()]
        [StringLength(255)]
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

        /// <summary>
        /// Same 255-character cap, validated on its own.
        /// </summary>
        [DataMember()]
        [StringLength(255)]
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

        /// <summary>
        /// Same 255-character cap, validated on its own.
        /// </summary>
        [DataMember()]
        [StringLength(255)]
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
        /// 200-character cap.
        /// </summary>
        [DataMember()]
        [StringLength(200)]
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

        /// <summary>
        /// Nullable int stored without checks.
        /// </summary>
        [DataMember()]
        public int? TmpId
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
        /// Timestamp marks this as the concurrency token, and Computed says the store produces it.
        /// Editable(false), with no initial-value allowance, blocks edits through the setter's
        /// validation. RoundtripOriginal sends the value the client received back with updates, so
        /// the server can compare it with the current row.
        /// </summary>
        [DataMember()]
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        [Editable(false)]
        [RoundtripOriginal()]
        [Timestamp()]
        public byte[] TStamp
        {
            get
            {
                return this._tStamp;
            }
            set
            {
                // Arrays compare by reference here: a new array with identical bytes still counts
                // as a change, while changing bytes inside the stored array raises nothing.
                if ((this._tStamp != value))
                {
                    // Like RessID, this skips RaiseDataMemberChanging, so writing the token is not
                    // recorded as a member edit.
                    this.ValidateProperty("TStamp", value);
                    this._tStamp = value;
                    this.RaisePropertyChanged("TStamp");
                }
            }
        }

        /// <summary>
        /// UDC1 to UDC5 are unbounded strings, each stored and tracked on its own.
        /// </summary>
        [DataMember()]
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

        /// <summary>
        /// Unbounded string.
        /// </summary>
        [DataMember()]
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

        /// <summary>
        /// Unbounded string.
        /// </summary>
        [DataMember()]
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

        /// <summary>
        /// Unbounded string.
        /// </summary>
        [DataMember()]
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

        /// <summary>
        /// Unbounded string.
        /// </summary>
        [DataMember()]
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
        /// This class never sets it automatically; it changes only when a caller or loaded data
        /// writes it.
        /// </summary>
        [DataMember()]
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

        /// <summary>
        /// Nullable int that this class never assigns on its own.
        /// </summary>
        [DataMember()]
        public int? UpdateId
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

        /// <summary>
        /// Flip-only tracked flag; setting it does not copy or clear any address field.
        /// </summary>
        [DataMember()]
        public bool UsePrimaryAdress
        {
            get
            {
                return this._usePrimaryAdress;
            }
            set
            {
                if ((this._usePrimaryAdress != value))
                {
                    this.RaiseDataMemberChanging("UsePrimaryAdress");
                    this.ValidateProperty("UsePrimaryAdress", value);
                    this._usePrimaryAdress = value;
                    this.RaiseDataMemberChanged("UsePrimaryAdress");
                }
            }
        }

        /// <summary>
        /// Flip-only tracked flag.
        /// </summary>
        [DataMember()]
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

        /// <summary>
        /// Nullable int with no range check; the property name is used as spelled here, including
        /// in the notification strings.
        /// </summary>
        [DataMember()]
        public int? UserAcountType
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

        /// <summary>
        /// Nullable date stored as given; this class does not compare it with the current time.
        /// </summary>
        [DataMember()]
        public System.Nullable<System.DateTime> UserExpireDate
        {
            get
            {
                return this._userExpireDate;
            }
            set
            {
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
        /// 50-character cap; no uniqueness or format check is made here.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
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

        /// <summary>
        /// Unbounded string. This class stores and serializes it as given and does not change it
        /// according to UserPWIsHashed.
        /// </summary>
        [DataMember()]
        public string UserPW
        {
            get
            {
                return this._userPW;
            }
            set
            {
                if ((this._userPW != value))
                {
                    this.RaiseDataMemberChanging("UserPW");
                    this.ValidateProperty("UserPW", value);
                    this._userPW = value;
                    this.RaiseDataMemberChanged("UserPW");
                }
            }
        }

        /// <summary>
        /// Nullable date that this class never updates when UserPW changes.
        /// </summary>
        [DataMember()]
        public System.Nullable<System.DateTime> UserPWChangeDate
        {
            get
            {
                return this._userPWChangeDate;
            }
            set
            {
                if ((this._userPWChangeDate != value))
                {
                    this.RaiseDataMemberChanging("UserPWChangeDate");
                    this.ValidateProperty("UserPWChangeDate", value);
                    this._userPWChangeDate = value;
                    this.RaiseDataMemberChanged("UserPWChangeDate");
                }
            }
        }

        /// <summary>
        /// Nullable date stored as given, with no comparison against UserPWChangeDate.
        /// </summary>
        [DataMember()]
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

        /// <summary>
        /// Stored and tracked on its own: this class never sets this flag when UserPW is written,
        /// nor the other way round.
        /// </summary>
        [DataMember()]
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

        /// <summary>
        /// Unbounded string; it is not checked as an address.
        /// </summary>
        [DataMember()]
        public string Webadr
        {
            get
            {
                return this._webadr;
            }
            set
            {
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
        /// EntityRef applies this predicate to candidate Portal entities to pick the one related to
        /// this Ress. For example, with PortalId 3, a Portal whose PortalId is 3 passes both
        /// clauses and one with 4 fails the first. The second clause also requires both sides to
        /// agree on being null, so when this PortalId is null, a Portal matches only if its own
        /// PortalId also compares equal to null.
        /// </summary>
        private bool FilterPortal(Portal entity)
        {
            return ((entity.PortalId == this.PortalId) 
                        && ((entity.PortalId == null) 
                        == (this.PortalId == null)));
        }

        /// <summary>
        /// Used by the RessParent EntityRef in the same way: with ParentResId 12, a RessParent
        /// whose RessID is 12 matches, and any other RessID does not. The null clause means a null
        /// ParentResId matches only a candidate whose RessID also compares equal to null.
        /// </summary>
        private bool FilterRessParent(RessParent entity)
        {
            return ((entity.RessID == this.ParentResId) 
                        && ((entity.RessID == null) 
                        == (this.ParentResId == null)));
        }

        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        /// <returns>The primary key value.</returns>
        public override object GetIdentity()
        {
            // Boxes the current key value. Because RessID can only be set through the setter's
            // Editable rule, the identity stays stable once the entity is no longer new.
            return this._ressID;
        }
    }
}

#pragma warning restore 1591
