/*
 * Holds one RessFull record for a WCF RIA Services domain context. Each private field stores one
 * value, and each public property wraps its field with the base Entity class's validation and
 * change-tracking calls. A setter does work only when the new value differs from the stored one.
 * It then calls an optional partial Changing hook, notifies the base class, validates the value
 * against the property's attributes, stores it, notifies again and calls a partial Changed hook.
 * RessID is the key that GetIdentity reports, TStamp is a database-computed token, and both send
 * their original values back with updates.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace WorkBook.Server.Services.Selvovo {
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Selvovo")]
    public sealed partial class RessFull : Entity {
        
        /// <summary>
        /// Backing fields hold the raw values; a direct write to any of them skips the validation,
        /// notifications and hooks that the matching setter runs. Nullable fields such as this one
        /// start as null, bool fields as false, and string and array fields as null until a setter
        /// or the serializer assigns them.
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
        private string _calendarImportCalendar;
        private System.Nullable<System.DateTime> _calendarImportLastSync;
        private string _calendarImportLastSyncKey;
        private string _calendarImportPassword;
        private System.Nullable<int> _calendarImportSyncAction;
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
        /// This is an array field, so its setter's != guard compares references, not contents.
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
        private string _fax;
        private System.Nullable<int> _ftpClean;
        private string _ftpDir;
        private string _ftpPassword;
        private string _ftpUsername;
        private System.Nullable<int> _holidayCalenderId;
        private System.Nullable<int> _interfaceLcid;
        private bool _isLeadSource;
        private bool _isPartner;
        private System.Nullable<int> _konIDprimaer;
        private string _landekodeID;
        private System.Nullable<System.DateTime> _lastLoginDate;
        private bool _ldapLogin;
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
        /// Non-nullable int, so a newly constructed entity reports a key of 0 until a value is
        /// assigned.
        /// </summary>
        private int _ressID;
        private string _ressNavn;
        /// <summary>
        /// The only short field; it defaults to 0 and cannot be null, unlike the nullable ints
        /// around it.
        /// </summary>
        private short _ressTypeID;
        private string _ressUpdate;
        private bool _ressUse;
        private System.Nullable<int> _sex;
        private System.Nullable<int> _startPageSilverlight;
        private System.Nullable<int> _startPageTouch;
        private string _tel1;
        private string _tel2;
        private string _telMobil;
        private string _tmpCd;
        private System.Nullable<int> _tmpId;
        /// <summary>
        /// Holds the token bytes; like _desktopBackgroundImage it is compared by reference in its
        /// setter.
        /// </summary>
        private byte[] _tStamp;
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
        private string _webadr;
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// Called once from the constructor. When no part of the partial class implements it, the
        /// compiler removes the call and construction does nothing beyond the base constructor.
        /// </summary>
        partial void OnCreated();
        #endregion
        
        /// <summary>
        /// Runs only the OnCreated hook; it assigns no field, so every value keeps its type default
        /// (0, false or null) until a setter or the serializer changes it.
        /// </summary>
        public RessFull() {
            // The hook runs after the base Entity constructor has finished, so an implementation
            // can already use the base class's members.
            this.OnCreated();
        }
        /// <summary>
        /// RessID is the entity key. Key marks it as the identity, and DatabaseGenerated(Identity)
        /// says the database assigns it on insert. Editable(false, AllowInitialValue=true) permits
        /// a value only as an initial value. RoundtripOriginal sends the original value back to the
        /// server with each update.
        /// </summary>
        [Key()]
        [RoundtripOriginal()]
        [DataMember()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Editable(false, AllowInitialValue=true)]
        public int RessID {
            // Returns the stored key; GetIdentity reads the same field, so the property and the
            // identity always agree.
            get {
                return this._ressID;
            }
            // Unlike most setters here, this one makes neither RaiseDataMemberChanging nor
            // RaiseDataMemberChanged calls; it raises only RaisePropertyChanged, so key changes do
            // not pass through the data-member notifications.
            set {
                // Assigning the value already stored, for example 0 on a new entity, skips the
                // hooks, validation and notification entirely.
                if ((this._ressID != value)) {
                    // The Changing hook receives the proposed key before validation, so it also
                    // runs for values that validation then rejects.
                    this.OnRessIDChanging(value);
                    // Checks the value against this property's attributes, including the Editable
                    // rule; if it throws, the field write and the later calls never run.
                    this.ValidateProperty("RessID", value);
                    this._ressID = value;
                    // Raised after the field write, so a listener that reads RessID in its handler
                    // sees the new key.
                    this.RaisePropertyChanged("RessID");
                    // Runs last, after listeners have been told of the change.
                    this.OnRessIDChanged();
                }
            }
        }
        
        /// <summary>
        /// AccessRoleId shows the setter pattern most properties below repeat: guard, Changing
        /// hook, RaiseDataMemberChanging, ValidateProperty, field write, RaiseDataMemberChanged,
        /// Changed hook. It carries no validation attribute, so any int or null passes validation.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> AccessRoleId {
            get {
                return this._accessRoleId;
            }
            set {
                // Lifted != on Nullable<int>: null against null counts as equal and does nothing,
                // while null against 3, or 3 against 4, counts as a change and runs the body.
                if ((this._accessRoleId != value)) {
                    // The hook sees the proposed value while the field still holds the old one.
                    this.OnAccessRoleIdChanging(value);
                    // Called before the field is written, so the base class is notified while the
                    // old value is still stored.
                    this.RaiseDataMemberChanging("AccessRoleId");
                    // Validation runs after the Changing notifications; if it throws, the field
                    // keeps its old value even though those notifications were already sent.
                    this.ValidateProperty("AccessRoleId", value);
                    this._accessRoleId = value;
                    // Called after the write, so the base Entity's tracking and any
                    // PropertyChanged listeners observe the new value.
                    this.RaiseDataMemberChanged("AccessRoleId");
                    // Optional hook; without an implementation the call compiles away and has no
                    // cost.
                    this.OnAccessRoleIdChanged();
                }
            }
        }
        
        /// <summary>
        /// AdrL1 carries StringLength(255): a 255-character string passes validation and a
        /// 256-character one fails. Null passes, because StringLength does not reject null.
        /// </summary>
        [DataMember()]
        [StringLength(255)]
        public string AdrL1 {
            get {
                return this._adrL1;
            }
            set {
                // String != compares by value, ordinally and case-sensitively, so a change of
                // letter case alone counts as a change, and so does null to the empty string.
                if ((this._adrL1 != value)) {
                    this.OnAdrL1Changing(value);
                    this.RaiseDataMemberChanging("AdrL1");
                    this.ValidateProperty("AdrL1", value);
                    this._adrL1 = value;
                    this.RaiseDataMemberChanged("AdrL1");
                    this.OnAdrL1Changed();
                }
            }
        }
        
        /// <summary>
        /// AdrL2 has the same 255-character limit as AdrL1; the attributes are listed in the other
        /// order, which has no effect on validation.
        /// </summary>
        [StringLength(255)]
        [DataMember()]
        public string AdrL2 {
            get {
                return this._adrL2;
            }
            set {
                if ((this._adrL2 != value)) {
                    this.OnAdrL2Changing(value);
                    this.RaiseDataMemberChanging("AdrL2");
                    this.ValidateProperty("AdrL2", value);
                    this._adrL2 = value;
                    this.RaiseDataMemberChanged("AdrL2");
                    this.OnAdrL2Changed();
                }
            }
        }
        
        /// <summary>
        /// AllowBulkEmail is a plain bool with no validation attribute. A fresh entity holds false,
        /// so assigning false does nothing and only assigning true runs the setter body.
        /// </summary>
        [DataMember()]
        public bool AllowBulkEmail {
            get {
                return this._allowBulkEmail;
            }
            set {
                // For a bool the guard admits exactly two transitions, false to true and true to
                // false.
                if ((this._allowBulkEmail != value)) {
                    this.OnAllowBulkEmailChanging(value);
                    this.RaiseDataMemberChanging("AllowBulkEmail");
                    this.ValidateProperty("AllowBulkEmail", value);
                    this._allowBulkEmail = value;
                    this.RaiseDataMemberChanged("AllowBulkEmail");
                    this.OnAllowBulkEmailChanged();
                }
            }
        }
        
        /// <summary>
        /// AllowEmail follows the same bool pattern; each real toggle runs the full sequence once.
        /// </summary>
        [DataMember()]
        public bool AllowEmail {
            get {
                return this._allowEmail;
            }
            set {
                if ((this._allowEmail != value)) {
                    this.OnAllowEmailChanging(value);
                    this.RaiseDataMemberChanging("AllowEmail");
                    this.ValidateProperty("AllowEmail", value);
                    this._allowEmail = value;
                    this.RaiseDataMemberChanged("AllowEmail");
                    this.OnAllowEmailChanged();
                }
            }
        }
        
        /// <summary>
        /// AllowMail: each real toggle calls the Changing hook, both data-member notifications and
        /// the Changed hook, in that order.
        /// </summary>
        [DataMember()]
        public bool AllowMail {
            get {
                return this._allowMail;
            }
            set {
                if ((this._allowMail != value)) {
                    this.OnAllowMailChanging(value);
                    this.RaiseDataMemberChanging("AllowMail");
                    this.ValidateProperty("AllowMail", value);
                    this._allowMail = value;
                    this.RaiseDataMemberChanged("AllowMail");
                    this.OnAllowMailChanged();
                }
            }
        }
        
        /// <summary>
        /// AllowPhone stores its bool without any check; ValidateProperty finds no validation
        /// attribute on it.
        /// </summary>
        [DataMember()]
        public bool AllowPhone {
            get {
                return this._allowPhone;
            }
            set {
                if ((this._allowPhone != value)) {
                    this.OnAllowPhoneChanging(value);
                    this.RaiseDataMemberChanging("AllowPhone");
                    this.ValidateProperty("AllowPhone", value);
                    this._allowPhone = value;
                    this.RaiseDataMemberChanged("AllowPhone");
                    this.OnAllowPhoneChanged();
                }
            }
        }
        
        /// <summary>
        /// AllowSendMarketing is independent of the other Allow flags; no setter here changes one
        /// flag when another is set.
        /// </summary>
        [DataMember()]
        public bool AllowSendMarketing {
            get {
                return this._allowSendMarketing;
            }
            set {
                if ((this._allowSendMarketing != value)) {
                    this.OnAllowSendMarketingChanging(value);
                    this.RaiseDataMemberChanging("AllowSendMarketing");
                    this.ValidateProperty("AllowSendMarketing", value);
                    this._allowSendMarketing = value;
                    this.RaiseDataMemberChanged("AllowSendMarketing");
                    this.OnAllowSendMarketingChanged();
                }
            }
        }
        
        /// <summary>
        /// AllowSms: assigning true twice in a row runs the setter body only the first time,
        /// because the second call meets the equality guard.
        /// </summary>
        [DataMember()]
        public bool AllowSms {
            get {
                return this._allowSms;
            }
            set {
                if ((this._allowSms != value)) {
                    this.OnAllowSmsChanging(value);
                    this.RaiseDataMemberChanging("AllowSms");
                    this.ValidateProperty("AllowSms", value);
                    this._allowSms = value;
                    this.RaiseDataMemberChanged("AllowSms");
                    this.OnAllowSmsChanged();
                }
            }
        }
        
        /// <summary>
        /// AppMenuReleaseState is a nullable int with no range rule, so any int or null passes
        /// validation; no allowed values are defined here.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> AppMenuReleaseState {
            get {
                return this._appMenuReleaseState;
            }
            set {
                if ((this._appMenuReleaseState != value)) {
                    this.OnAppMenuReleaseStateChanging(value);
                    this.RaiseDataMemberChanging("AppMenuReleaseState");
                    this.ValidateProperty("AppMenuReleaseState", value);
                    this._appMenuReleaseState = value;
                    this.RaiseDataMemberChanged("AppMenuReleaseState");
                    this.OnAppMenuReleaseStateChanged();
                }
            }
        }
        
        /// <summary>
        /// AvailableStatus treats null as distinct from 0: changing null to 0 passes the guard and
        /// is tracked as a change.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> AvailableStatus {
            get {
                return this._availableStatus;
            }
            set {
                if ((this._availableStatus != value)) {
                    this.OnAvailableStatusChanging(value);
                    this.RaiseDataMemberChanging("AvailableStatus");
                    this.ValidateProperty("AvailableStatus", value);
                    this._availableStatus = value;
                    this.RaiseDataMemberChanged("AvailableStatus");
                    this.OnAvailableStatusChanged();
                }
            }
        }
        
        /// <summary>
        /// Birthday is a nullable DateTime compared with the lifted != operator, which compares
        /// ticks and ignores DateTimeKind; two values with equal ticks but different Kind compare
        /// equal, so changing only the Kind does not run the setter.
        /// </summary>
        [DataMember()]
        public System.Nullable<System.DateTime> Birthday {
            get {
                return this._birthday;
            }
            set {
                if ((this._birthday != value)) {
                    this.OnBirthdayChanging(value);
                    this.RaiseDataMemberChanging("Birthday");
                    this.ValidateProperty("Birthday", value);
                    this._birthday = value;
                    this.RaiseDataMemberChanged("Birthday");
                    this.OnBirthdayChanged();
                }
            }
        }
        
        /// <summary>
        /// BranchekodeID is a nullable int with no attribute beyond DataMember; it is stored
        /// exactly as given.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> BranchekodeID {
            get {
                return this._branchekodeID;
            }
            set {
                if ((this._branchekodeID != value)) {
                    this.OnBranchekodeIDChanging(value);
                    this.RaiseDataMemberChanging("BranchekodeID");
                    this.ValidateProperty("BranchekodeID", value);
                    this._branchekodeID = value;
                    this.RaiseDataMemberChanged("BranchekodeID");
                    this.OnBranchekodeIDChanged();
                }
            }
        }
        
        /// <summary>
        /// ByNavn is limited to 200 characters, tighter than the 255 on the address lines; a
        /// 201-character value fails validation.
        /// </summary>
        [DataMember()]
        [StringLength(200)]
        public string ByNavn {
            get {
                return this._byNavn;
            }
            set {
                if ((this._byNavn != value)) {
                    this.OnByNavnChanging(value);
                    this.RaiseDataMemberChanging("ByNavn");
                    this.ValidateProperty("ByNavn", value);
                    this._byNavn = value;
                    this.RaiseDataMemberChanged("ByNavn");
                    this.OnByNavnChanged();
                }
            }
        }
        
        /// <summary>
        /// CalendarImportCalendar has no StringLength attribute, so validation places no length
        /// limit on it.
        /// </summary>
        [DataMember()]
        public string CalendarImportCalendar {
            get {
                return this._calendarImportCalendar;
            }
            set {
                if ((this._calendarImportCalendar != value)) {
                    this.OnCalendarImportCalendarChanging(value);
                    this.RaiseDataMemberChanging("CalendarImportCalendar");
                    this.ValidateProperty("CalendarImportCalendar", value);
                    this._calendarImportCalendar = value;
                    this.RaiseDataMemberChanged("CalendarImportCalendar");
                    this.OnCalendarImportCalendarChanged();
                }
            }
        }
        
        /// <summary>
        /// CalendarImportLastSync is nullable; replacing a stored date with null passes the guard
        /// and is tracked like any other change.
        /// </summary>
        [DataMember()]
        public System.Nullable<System.DateTime> CalendarImportLastSync {
            get {
                return this._calendarImportLastSync;
            }
            set {
                if ((this._calendarImportLastSync != value)) {
                    this.OnCalendarImportLastSyncChanging(value);
                    this.RaiseDataMemberChanging("CalendarImportLastSync");
                    this.ValidateProperty("CalendarImportLastSync", value);
                    this._calendarImportLastSync = value;
                    this.RaiseDataMemberChanged("CalendarImportLastSync");
                    this.OnCalendarImportLastSyncChanged();
                }
            }
        }
        
        /// <summary>
        /// CalendarImportLastSyncKey is an unconstrained string; only the ordinal equality guard
        /// decides whether the setter body runs.
        /// </summary>
        [DataMember()]
        public string CalendarImportLastSyncKey {
            get {
                return this._calendarImportLastSyncKey;
            }
            set {
                if ((this._calendarImportLastSyncKey != value)) {
                    this.OnCalendarImportLastSyncKeyChanging(value);
                    this.RaiseDataMemberChanging("CalendarImportLastSyncKey");
                    this.ValidateProperty("CalendarImportLastSyncKey", value);
                    this._calendarImportLastSyncKey = value;
                    this.RaiseDataMemberChanged("CalendarImportLastSyncKey");
                    this.OnCalendarImportLastSyncKeyChanged();
                }
            }
        }
        
        /// <summary>
        /// CalendarImportPassword has no length or required rule; the setter stores the string as
        /// given.
        /// </summary>
        [DataMember()]
        public string CalendarImportPassword {
            get {
                return this._calendarImportPassword;
            }
            set {
                if ((this._calendarImportPassword != value)) {
                    this.OnCalendarImportPasswordChanging(value);
                    this.RaiseDataMemberChanging("CalendarImportPassword");
                    this.ValidateProperty("CalendarImportPassword", value);
                    this._calendarImportPassword = value;
                    this.RaiseDataMemberChanged("CalendarImportPassword");
                    this.OnCalendarImportPasswordChanged();
                }
            }
        }
        
        /// <summary>
        /// CalendarImportSyncAction is a nullable int; null and every int value pass validation
        /// alike.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> CalendarImportSyncAction {
            get {
                return this._calendarImportSyncAction;
            }
            set {
                if ((this._calendarImportSyncAction != value)) {
                    this.OnCalendarImportSyncActionChanging(value);
                    this.RaiseDataMemberChanging("CalendarImportSyncAction");
                    this.ValidateProperty("CalendarImportSyncAction", value);
                    this._calendarImportSyncAction = value;
                    this.RaiseDataMemberChanged("CalendarImportSyncAction");
                    this.OnCalendarImportSyncActionChanged();
                }
            }
        }
        
        /// <summary>
        /// CalendarImportType is another nullable int with no range check, so the full int range is
        /// accepted.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> CalendarImportType {
            get {
                return this._calendarImportType;
            }
            set {
                if ((this._calendarImportType != value)) {
                    this.OnCalendarImportTypeChanging(value);
                    this.RaiseDataMemberChanging("CalendarImportType");
                    this.ValidateProperty("CalendarImportType", value);
                    this._calendarImportType = value;
                    this.RaiseDataMemberChanged("CalendarImportType");
                    this.OnCalendarImportTypeChanged();
                }
            }
        }
        
        /// <summary>
        /// CalendarImportUser is a string with no length limit; an empty string and null are
        /// different values to the guard.
        /// </summary>
        [DataMember()]
        public string CalendarImportUser {
            get {
                return this._calendarImportUser;
            }
            set {
                if ((this._calendarImportUser != value)) {
                    this.OnCalendarImportUserChanging(value);
                    this.RaiseDataMemberChanging("CalendarImportUser");
                    this.ValidateProperty("CalendarImportUser", value);
                    this._calendarImportUser = value;
                    this.RaiseDataMemberChanged("CalendarImportUser");
                    this.OnCalendarImportUserChanged();
                }
            }
        }
        
        /// <summary>
        /// CalendarShowExternalInTaskList is a bool defaulting to false; only a real flip reaches
        /// the hooks.
        /// </summary>
        [DataMember()]
        public bool CalendarShowExternalInTaskList {
            get {
                return this._calendarShowExternalInTaskList;
            }
            set {
                if ((this._calendarShowExternalInTaskList != value)) {
                    this.OnCalendarShowExternalInTaskListChanging(value);
                    this.RaiseDataMemberChanging("CalendarShowExternalInTaskList");
                    this.ValidateProperty("CalendarShowExternalInTaskList", value);
                    this._calendarShowExternalInTaskList = value;
                    this.RaiseDataMemberChanged("CalendarShowExternalInTaskList");
                    this.OnCalendarShowExternalInTaskListChanged();
                }
            }
        }
        
        /// <summary>
        /// CalendarSyncServerVersion is a nullable int; a negative number passes validation just as
        /// a positive one does.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> CalendarSyncServerVersion {
            get {
                return this._calendarSyncServerVersion;
            }
            set {
                if ((this._calendarSyncServerVersion != value)) {
                    this.OnCalendarSyncServerVersionChanging(value);
                    this.RaiseDataMemberChanging("CalendarSyncServerVersion");
                    this.ValidateProperty("CalendarSyncServerVersion", value);
                    this._calendarSyncServerVersion = value;
                    this.RaiseDataMemberChanged("CalendarSyncServerVersion");
                    this.OnCalendarSyncServerVersionChanged();
                }
            }
        }
        
        /// <summary>
        /// Spelled Calender, unlike the Calendar properties above. The name strings passed to the
        /// base calls must match the property name exactly, so a rename has to change those strings
        /// and the hook names together.
        /// </summary>
        [DataMember()]
        public bool CalenderImportLastSyncSuccessful {
            get {
                return this._calenderImportLastSyncSuccessful;
            }
            set {
                if ((this._calenderImportLastSyncSuccessful != value)) {
                    this.OnCalenderImportLastSyncSuccessfulChanging(value);
                    this.RaiseDataMemberChanging("CalenderImportLastSyncSuccessful");
                    this.ValidateProperty("CalenderImportLastSyncSuccessful", value);
                    this._calenderImportLastSyncSuccessful = value;
                    this.RaiseDataMemberChanged("CalenderImportLastSyncSuccessful");
                    this.OnCalenderImportLastSyncSuccessfulChanged();
                }
            }
        }
        
        /// <summary>
        /// CalenderSyncServerURL shares that spelling and has no length or format rule; any string,
        /// including null, is accepted.
        /// </summary>
        [DataMember()]
        public string CalenderSyncServerURL {
            get {
                return this._calenderSyncServerURL;
            }
            set {
                if ((this._calenderSyncServerURL != value)) {
                    this.OnCalenderSyncServerURLChanging(value);
                    this.RaiseDataMemberChanging("CalenderSyncServerURL");
                    this.ValidateProperty("CalenderSyncServerURL", value);
                    this._calenderSyncServerURL = value;
                    this.RaiseDataMemberChanged("CalenderSyncServerURL");
                    this.OnCalenderSyncServerURLChanged();
                }
            }
        }
        
        /// <summary>
        /// Comment is an unconstrained string; long text passes validation because no StringLength
        /// applies.
        /// </summary>
        [DataMember()]
        public string Comment {
            get {
                return this._comment;
            }
            set {
                if ((this._comment != value)) {
                    this.OnCommentChanging(value);
                    this.RaiseDataMemberChanging("Comment");
                    this.ValidateProperty("Comment", value);
                    this._comment = value;
                    this.RaiseDataMemberChanged("Comment");
                    this.OnCommentChanged();
                }
            }
        }
        
        /// <summary>
        /// ContactType is a nullable int; its notifications and hooks use the name ContactType
        /// throughout.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> ContactType {
            get {
                return this._contactType;
            }
            set {
                if ((this._contactType != value)) {
                    this.OnContactTypeChanging(value);
                    this.RaiseDataMemberChanging("ContactType");
                    this.ValidateProperty("ContactType", value);
                    this._contactType = value;
                    this.RaiseDataMemberChanged("ContactType");
                    this.OnContactTypeChanged();
                }
            }
        }
        
        /// <summary>
        /// CountryCountyId is a nullable int; no setter here ties it to CountryStateId, so each can
        /// change without the other.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> CountryCountyId {
            get {
                return this._countryCountyId;
            }
            set {
                if ((this._countryCountyId != value)) {
                    this.OnCountryCountyIdChanging(value);
                    this.RaiseDataMemberChanging("CountryCountyId");
                    this.ValidateProperty("CountryCountyId", value);
                    this._countryCountyId = value;
                    this.RaiseDataMemberChanged("CountryCountyId");
                    this.OnCountryCountyIdChanged();
                }
            }
        }
        
        /// <summary>
        /// CountryStateId is a nullable int set and tracked on its own.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> CountryStateId {
            get {
                return this._countryStateId;
            }
            set {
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
        /// CreateDate is an ordinary tracked member; the constructor does not fill it, so it stays
        /// null unless a caller or the serializer supplies a value.
        /// </summary>
        [DataMember()]
        public System.Nullable<System.DateTime> CreateDate {
            get {
                return this._createDate;
            }
            set {
                if ((this._createDate != value)) {
                    this.OnCreateDateChanging(value);
                    this.RaiseDataMemberChanging("CreateDate");
                    this.ValidateProperty("CreateDate", value);
                    this._createDate = value;
                    this.RaiseDataMemberChanged("CreateDate");
                    this.OnCreateDateChanged();
                }
            }
        }
        
        /// <summary>
        /// CreateId is a nullable int with the same plain pattern; nothing here links it to
        /// CreateDate.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> CreateId {
            get {
                return this._createId;
            }
            set {
                if ((this._createId != value)) {
                    this.OnCreateIdChanging(value);
                    this.RaiseDataMemberChanging("CreateId");
                    this.ValidateProperty("CreateId", value);
                    this._createId = value;
                    this.RaiseDataMemberChanged("CreateId");
                    this.OnCreateIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Department is a string with no length attribute.
        /// </summary>
        [DataMember()]
        public string Department {
            get {
                return this._department;
            }
            set {
                if ((this._department != value)) {
                    this.OnDepartmentChanging(value);
                    this.RaiseDataMemberChanging("Department");
                    this.ValidateProperty("Department", value);
                    this._department = value;
                    this.RaiseDataMemberChanged("Department");
                    this.OnDepartmentChanged();
                }
            }
        }
        
        /// <summary>
        /// DesktopBackgroundFillMethod is a nullable int with no range rule.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> DesktopBackgroundFillMethod {
            get {
                return this._desktopBackgroundFillMethod;
            }
            set {
                if ((this._desktopBackgroundFillMethod != value)) {
                    this.OnDesktopBackgroundFillMethodChanging(value);
                    this.RaiseDataMemberChanging("DesktopBackgroundFillMethod");
                    this.ValidateProperty("DesktopBackgroundFillMethod", value);
                    this._desktopBackgroundFillMethod = value;
                    this.RaiseDataMemberChanged("DesktopBackgroundFillMethod");
                    this.OnDesktopBackgroundFillMethodChanged();
                }
            }
        }
        
        /// <summary>
        /// DesktopBackgroundImage is a byte array and the only array member besides TStamp that
        /// goes through the data-member notifications.
        /// </summary>
        [DataMember()]
        public byte[] DesktopBackgroundImage {
            get {
                return this._desktopBackgroundImage;
            }
            set {
                // Reference comparison: assigning a new array with identical bytes passes this
                // check and is tracked, while changing bytes inside the stored array bypasses the
                // setter altogether.
                if ((this._desktopBackgroundImage != value)) {
                    this.OnDesktopBackgroundImageChanging(value);
                    this.RaiseDataMemberChanging("DesktopBackgroundImage");
                    this.ValidateProperty("DesktopBackgroundImage", value);
                    // The field keeps the caller's array reference, so later changes the caller
                    // makes to that array show through this property.
                    this._desktopBackgroundImage = value;
                    this.RaiseDataMemberChanged("DesktopBackgroundImage");
                    this.OnDesktopBackgroundImageChanged();
                }
            }
        }
        
        /// <summary>
        /// DocUse is a bool defaulting to false.
        /// </summary>
        [DataMember()]
        public bool DocUse {
            get {
                return this._docUse;
            }
            set {
                if ((this._docUse != value)) {
                    this.OnDocUseChanging(value);
                    this.RaiseDataMemberChanging("DocUse");
                    this.ValidateProperty("DocUse", value);
                    this._docUse = value;
                    this.RaiseDataMemberChanged("DocUse");
                    this.OnDocUseChanged();
                }
            }
        }
        
        /// <summary>
        /// DummyImageFile allows at most 255 characters; 256 fails validation.
        /// </summary>
        [DataMember()]
        [StringLength(255)]
        public string DummyImageFile {
            get {
                return this._dummyImageFile;
            }
            set {
                if ((this._dummyImageFile != value)) {
                    this.OnDummyImageFileChanging(value);
                    this.RaiseDataMemberChanging("DummyImageFile");
                    this.ValidateProperty("DummyImageFile", value);
                    this._dummyImageFile = value;
                    this.RaiseDataMemberChanged("DummyImageFile");
                    this.OnDummyImageFileChanged();
                }
            }
        }
        
        /// <summary>
        /// Email's only rule is StringLength(255); no format check is attached, so any string of up
        /// to 255 characters passes.
        /// </summary>
        [DataMember()]
        [StringLength(255)]
        public string Email {
            get {
                return this._email;
            }
            set {
                if ((this._email != value)) {
                    this.OnEmailChanging(value);
                    this.RaiseDataMemberChanging("Email");
                    this.ValidateProperty("Email", value);
                    this._email = value;
                    this.RaiseDataMemberChanged("Email");
                    this.OnEmailChanged();
                }
            }
        }
        
        /// <summary>
        /// EmailImportAction is a nullable int with no range check.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> EmailImportAction {
            get {
                return this._emailImportAction;
            }
            set {
                if ((this._emailImportAction != value)) {
                    this.OnEmailImportActionChanging(value);
                    this.RaiseDataMemberChanging("EmailImportAction");
                    this.ValidateProperty("EmailImportAction", value);
                    this._emailImportAction = value;
                    this.RaiseDataMemberChanged("EmailImportAction");
                    this.OnEmailImportActionChanged();
                }
            }
        }
        
        /// <summary>
        /// EmailImportActionDestination is an unconstrained string.
        /// </summary>
        [DataMember()]
        public string EmailImportActionDestination {
            get {
                return this._emailImportActionDestination;
            }
            set {
                if ((this._emailImportActionDestination != value)) {
                    this.OnEmailImportActionDestinationChanging(value);
                    this.RaiseDataMemberChanging("EmailImportActionDestination");
                    this.ValidateProperty("EmailImportActionDestination", value);
                    this._emailImportActionDestination = value;
                    this.RaiseDataMemberChanged("EmailImportActionDestination");
                    this.OnEmailImportActionDestinationChanged();
                }
            }
        }
        
        /// <summary>
        /// EmailImportFolder is an unconstrained string.
        /// </summary>
        [DataMember()]
        public string EmailImportFolder {
            get {
                return this._emailImportFolder;
            }
            set {
                if ((this._emailImportFolder != value)) {
                    this.OnEmailImportFolderChanging(value);
                    this.RaiseDataMemberChanging("EmailImportFolder");
                    this.ValidateProperty("EmailImportFolder", value);
                    this._emailImportFolder = value;
                    this.RaiseDataMemberChanged("EmailImportFolder");
                    this.OnEmailImportFolderChanged();
                }
            }
        }
        
        /// <summary>
        /// EmailImportPassword has no length or required rule and is stored as given.
        /// </summary>
        [DataMember()]
        public string EmailImportPassword {
            get {
                return this._emailImportPassword;
            }
            set {
                if ((this._emailImportPassword != value)) {
                    this.OnEmailImportPasswordChanging(value);
                    this.RaiseDataMemberChanging("EmailImportPassword");
                    this.ValidateProperty("EmailImportPassword", value);
                    this._emailImportPassword = value;
                    this.RaiseDataMemberChanged("EmailImportPassword");
                    this.OnEmailImportPasswordChanged();
                }
            }
        }
        
        /// <summary>
        /// EmailImportServer is an unconstrained string; the setter neither trims nor parses it.
        /// </summary>
        [DataMember()]
        public string EmailImportServer {
            get {
                return this._emailImportServer;
            }
            set {
                if ((this._emailImportServer != value)) {
                    this.OnEmailImportServerChanging(value);
                    this.RaiseDataMemberChanging("EmailImportServer");
                    this.ValidateProperty("EmailImportServer", value);
                    this._emailImportServer = value;
                    this.RaiseDataMemberChanged("EmailImportServer");
                    this.OnEmailImportServerChanged();
                }
            }
        }
        
        /// <summary>
        /// EmailImportUser is an unconstrained string.
        /// </summary>
        [DataMember()]
        public string EmailImportUser {
            get {
                return this._emailImportUser;
            }
            set {
                if ((this._emailImportUser != value)) {
                    this.OnEmailImportUserChanging(value);
                    this.RaiseDataMemberChanging("EmailImportUser");
                    this.ValidateProperty("EmailImportUser", value);
                    this._emailImportUser = value;
                    this.RaiseDataMemberChanged("EmailImportUser");
                    this.OnEmailImportUserChanged();
                }
            }
        }
        
        /// <summary>
        /// Fax shares the 255-character limit of the other contact strings.
        /// </summary>
        [DataMember()]
        [StringLength(255)]
        public string Fax {
            get {
                return this._fax;
            }
            set {
                if ((this._fax != value)) {
                    this.OnFaxChanging(value);
                    this.RaiseDataMemberChanging("Fax");
                    this.ValidateProperty("Fax", value);
                    this._fax = value;
                    this.RaiseDataMemberChanged("Fax");
                    this.OnFaxChanged();
                }
            }
        }
        
        /// <summary>
        /// FTPClean is a nullable int. The notification strings use the property's casing,
        /// FTPClean, rather than the field's casing, and bindings match on the property name.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> FTPClean {
            get {
                return this._ftpClean;
            }
            set {
                if ((this._ftpClean != value)) {
                    this.OnFTPCleanChanging(value);
                    this.RaiseDataMemberChanging("FTPClean");
                    this.ValidateProperty("FTPClean", value);
                    this._ftpClean = value;
                    this.RaiseDataMemberChanged("FTPClean");
                    this.OnFTPCleanChanged();
                }
            }
        }
        
        /// <summary>
        /// FTPDir allows at most 50 characters; a 51-character value fails validation.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string FTPDir {
            get {
                return this._ftpDir;
            }
            set {
                if ((this._ftpDir != value)) {
                    this.OnFTPDirChanging(value);
                    this.RaiseDataMemberChanging("FTPDir");
                    this.ValidateProperty("FTPDir", value);
                    this._ftpDir = value;
                    this.RaiseDataMemberChanged("FTPDir");
                    this.OnFTPDirChanged();
                }
            }
        }
        
        /// <summary>
        /// FTPPassword is limited to 50 characters like FTPDir.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string FTPPassword {
            get {
                return this._ftpPassword;
            }
            set {
                if ((this._ftpPassword != value)) {
                    this.OnFTPPasswordChanging(value);
                    this.RaiseDataMemberChanging("FTPPassword");
                    this.ValidateProperty("FTPPassword", value);
                    this._ftpPassword = value;
                    this.RaiseDataMemberChanged("FTPPassword");
                    this.OnFTPPasswordChanged();
                }
            }
        }
        
        /// <summary>
        /// FTPUsername is limited to 50 characters; null passes because StringLength ignores null.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string FTPUsername {
            get {
                return this._ftpUsername;
            }
            set {
                if ((this._ftpUsername != value)) {
                    this.OnFTPUsernameChanging(value);
                    this.RaiseDataMemberChanging("FTPUsername");
                    this.ValidateProperty("FTPUsername", value);
                    this._ftpUsername = value;
                    this.RaiseDataMemberChanged("FTPUsername");
                    this.OnFTPUsernameChanged();
                }
            }
        }
        
        /// <summary>
        /// HolidayCalenderId uses the Calender spelling and is a nullable int.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> HolidayCalenderId {
            get {
                return this._holidayCalenderId;
            }
            set {
                if ((this._holidayCalenderId != value)) {
                    this.OnHolidayCalenderIdChanging(value);
                    this.RaiseDataMemberChanging("HolidayCalenderId");
                    this.ValidateProperty("HolidayCalenderId", value);
                    this._holidayCalenderId = value;
                    this.RaiseDataMemberChanged("HolidayCalenderId");
                    this.OnHolidayCalenderIdChanged();
                }
            }
        }
        
        /// <summary>
        /// InterfaceLcid is a nullable int; no check here restricts it to any set of locale
        /// identifiers.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> InterfaceLcid {
            get {
                return this._interfaceLcid;
            }
            set {
                if ((this._interfaceLcid != value)) {
                    this.OnInterfaceLcidChanging(value);
                    this.RaiseDataMemberChanging("InterfaceLcid");
                    this.ValidateProperty("InterfaceLcid", value);
                    this._interfaceLcid = value;
                    this.RaiseDataMemberChanged("InterfaceLcid");
                    this.OnInterfaceLcidChanged();
                }
            }
        }
        
        /// <summary>
        /// IsLeadSource is a bool defaulting to false.
        /// </summary>
        [DataMember()]
        public bool IsLeadSource {
            get {
                return this._isLeadSource;
            }
            set {
                if ((this._isLeadSource != value)) {
                    this.OnIsLeadSourceChanging(value);
                    this.RaiseDataMemberChanging("IsLeadSource");
                    this.ValidateProperty("IsLeadSource", value);
                    this._isLeadSource = value;
                    this.RaiseDataMemberChanged("IsLeadSource");
                    this.OnIsLeadSourceChanged();
                }
            }
        }
        
        /// <summary>
        /// IsPartner is a bool set independently of IsLeadSource.
        /// </summary>
        [DataMember()]
        public bool IsPartner {
            get {
                return this._isPartner;
            }
            set {
                if ((this._isPartner != value)) {
                    this.OnIsPartnerChanging(value);
                    this.RaiseDataMemberChanging("IsPartner");
                    this.ValidateProperty("IsPartner", value);
                    this._isPartner = value;
                    this.RaiseDataMemberChanged("IsPartner");
                    this.OnIsPartnerChanged();
                }
            }
        }
        
        /// <summary>
        /// KonIDprimaer is a nullable int; its hooks keep the same mixed casing,
        /// OnKonIDprimaerChanging and OnKonIDprimaerChanged.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> KonIDprimaer {
            get {
                return this._konIDprimaer;
            }
            set {
                if ((this._konIDprimaer != value)) {
                    this.OnKonIDprimaerChanging(value);
                    this.RaiseDataMemberChanging("KonIDprimaer");
                    this.ValidateProperty("KonIDprimaer", value);
                    this._konIDprimaer = value;
                    this.RaiseDataMemberChanged("KonIDprimaer");
                    this.OnKonIDprimaerChanged();
                }
            }
        }
        
        /// <summary>
        /// LandekodeID has the smallest limit in the class, 5 characters: "ABCDE" passes and
        /// "ABCDEF" fails validation.
        /// </summary>
        [DataMember()]
        [StringLength(5)]
        public string LandekodeID {
            get {
                return this._landekodeID;
            }
            set {
                if ((this._landekodeID != value)) {
                    this.OnLandekodeIDChanging(value);
                    this.RaiseDataMemberChanging("LandekodeID");
                    this.ValidateProperty("LandekodeID", value);
                    this._landekodeID = value;
                    this.RaiseDataMemberChanged("LandekodeID");
                    this.OnLandekodeIDChanged();
                }
            }
        }
        
        /// <summary>
        /// LastLoginDate is a nullable DateTime with the same tick-based equality guard as
        /// Birthday.
        /// </summary>
        [DataMember()]
        public System.Nullable<System.DateTime> LastLoginDate {
            get {
                return this._lastLoginDate;
            }
            set {
                if ((this._lastLoginDate != value)) {
                    this.OnLastLoginDateChanging(value);
                    this.RaiseDataMemberChanging("LastLoginDate");
                    this.ValidateProperty("LastLoginDate", value);
                    this._lastLoginDate = value;
                    this.RaiseDataMemberChanged("LastLoginDate");
                    this.OnLastLoginDateChanged();
                }
            }
        }
        
        /// <summary>
        /// LDAPLogin is a bool; its field is named _ldapLogin, while the notifications use
        /// LDAPLogin.
        /// </summary>
        [DataMember()]
        public bool LDAPLogin {
            get {
                return this._ldapLogin;
            }
            set {
                if ((this._ldapLogin != value)) {
                    this.OnLDAPLoginChanging(value);
                    this.RaiseDataMemberChanging("LDAPLogin");
                    this.ValidateProperty("LDAPLogin", value);
                    this._ldapLogin = value;
                    this.RaiseDataMemberChanged("LDAPLogin");
                    this.OnLDAPLoginChanged();
                }
            }
        }
        
        /// <summary>
        /// LevVis is a bool defaulting to false.
        /// </summary>
        [DataMember()]
        public bool LevVis {
            get {
                return this._levVis;
            }
            set {
                if ((this._levVis != value)) {
                    this.OnLevVisChanging(value);
                    this.RaiseDataMemberChanging("LevVis");
                    this.ValidateProperty("LevVis", value);
                    this._levVis = value;
                    this.RaiseDataMemberChanged("LevVis");
                    this.OnLevVisChanged();
                }
            }
        }
        
        /// <summary>
        /// LinkCd allows at most 50 characters.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string LinkCd {
            get {
                return this._linkCd;
            }
            set {
                if ((this._linkCd != value)) {
                    this.OnLinkCdChanging(value);
                    this.RaiseDataMemberChanging("LinkCd");
                    this.ValidateProperty("LinkCd", value);
                    this._linkCd = value;
                    this.RaiseDataMemberChanged("LinkCd");
                    this.OnLinkCdChanged();
                }
            }
        }
        
        /// <summary>
        /// LinkKey is a nullable int with no attribute beyond DataMember.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> LinkKey {
            get {
                return this._linkKey;
            }
            set {
                if ((this._linkKey != value)) {
                    this.OnLinkKeyChanging(value);
                    this.RaiseDataMemberChanging("LinkKey");
                    this.ValidateProperty("LinkKey", value);
                    this._linkKey = value;
                    this.RaiseDataMemberChanged("LinkKey");
                    this.OnLinkKeyChanged();
                }
            }
        }
        
        /// <summary>
        /// mFldID starts with a lowercase letter, and its hooks follow that exactly as
        /// OnmFldIDChanging and OnmFldIDChanged; the name strings must keep that casing.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> mFldID {
            get {
                return this._mFldID;
            }
            set {
                if ((this._mFldID != value)) {
                    this.OnmFldIDChanging(value);
                    this.RaiseDataMemberChanging("mFldID");
                    this.ValidateProperty("mFldID", value);
                    this._mFldID = value;
                    this.RaiseDataMemberChanged("mFldID");
                    this.OnmFldIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Optional1 through Optional5 share one shape: a string of up to 50 characters with its
        /// own field, notifications and hooks, and no setter touches another.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string Optional1 {
            get {
                return this._optional1;
            }
            set {
                if ((this._optional1 != value)) {
                    this.OnOptional1Changing(value);
                    this.RaiseDataMemberChanging("Optional1");
                    this.ValidateProperty("Optional1", value);
                    this._optional1 = value;
                    this.RaiseDataMemberChanged("Optional1");
                    this.OnOptional1Changed();
                }
            }
        }
        
        /// <summary>
        /// Optional2 has the same 50-character limit as Optional1.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string Optional2 {
            get {
                return this._optional2;
            }
            set {
                if ((this._optional2 != value)) {
                    this.OnOptional2Changing(value);
                    this.RaiseDataMemberChanging("Optional2");
                    this.ValidateProperty("Optional2", value);
                    this._optional2 = value;
                    this.RaiseDataMemberChanged("Optional2");
                    this.OnOptional2Changed();
                }
            }
        }
        
        /// <summary>
        /// Optional3 has the same 50-character limit.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string Optional3 {
            get {
                return this._optional3;
            }
            set {
                if ((this._optional3 != value)) {
                    this.OnOptional3Changing(value);
                    this.RaiseDataMemberChanging("Optional3");
                    this.ValidateProperty("Optional3", value);
                    this._optional3 = value;
                    this.RaiseDataMemberChanged("Optional3");
                    this.OnOptional3Changed();
                }
            }
        }
        
        /// <summary>
        /// Optional4 has the same 50-character limit.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string Optional4 {
            get {
                return this._optional4;
            }
            set {
                if ((this._optional4 != value)) {
                    this.OnOptional4Changing(value);
                    this.RaiseDataMemberChanging("Optional4");
                    this.ValidateProperty("Optional4", value);
                    this._optional4 = value;
                    this.RaiseDataMemberChanged("Optional4");
                    this.OnOptional4Changed();
                }
            }
        }
        
        /// <summary>
        /// Optional5 has the same 50-character limit.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string Optional5 {
            get {
                return this._optional5;
            }
            set {
                if ((this._optional5 != value)) {
                    this.OnOptional5Changing(value);
                    this.RaiseDataMemberChanging("Optional5");
                    this.ValidateProperty("Optional5", value);
                    this._optional5 = value;
                    this.RaiseDataMemberChanged("Optional5");
                    this.OnOptional5Changed();
                }
            }
        }
        
        /// <summary>
        /// ParentResId is a nullable int; nothing here checks it against RessID, so a record may
        /// hold its own key here.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> ParentResId {
            get {
                return this._parentResId;
            }
            set {
                if ((this._parentResId != value)) {
                    this.OnParentResIdChanging(value);
                    this.RaiseDataMemberChanging("ParentResId");
                    this.ValidateProperty("ParentResId", value);
                    this._parentResId = value;
                    this.RaiseDataMemberChanged("ParentResId");
                    this.OnParentResIdChanged();
                }
            }
        }
        
        /// <summary>
        /// PorId is a nullable int with no range rule.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> PorId {
            get {
                return this._porId;
            }
            set {
                if ((this._porId != value)) {
                    this.OnPorIdChanging(value);
                    this.RaiseDataMemberChanging("PorId");
                    this.ValidateProperty("PorId", value);
                    this._porId = value;
                    this.RaiseDataMemberChanged("PorId");
                    this.OnPorIdChanged();
                }
            }
        }
        
        /// <summary>
        /// PorMsgBoardAllowCreate is a bool defaulting to false.
        /// </summary>
        [DataMember()]
        public bool PorMsgBoardAllowCreate {
            get {
                return this._porMsgBoardAllowCreate;
            }
            set {
                if ((this._porMsgBoardAllowCreate != value)) {
                    this.OnPorMsgBoardAllowCreateChanging(value);
                    this.RaiseDataMemberChanging("PorMsgBoardAllowCreate");
                    this.ValidateProperty("PorMsgBoardAllowCreate", value);
                    this._porMsgBoardAllowCreate = value;
                    this.RaiseDataMemberChanged("PorMsgBoardAllowCreate");
                    this.OnPorMsgBoardAllowCreateChanged();
                }
            }
        }
        
        /// <summary>
        /// PortalId is a nullable int set independently of PorId.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> PortalId {
            get {
                return this._portalId;
            }
            set {
                if ((this._portalId != value)) {
                    this.OnPortalIdChanging(value);
                    this.RaiseDataMemberChanging("PortalId");
                    this.ValidateProperty("PortalId", value);
                    this._portalId = value;
                    this.RaiseDataMemberChanged("PortalId");
                    this.OnPortalIdChanged();
                }
            }
        }
        
        /// <summary>
        /// PostKodeID is held as a string of up to 50 characters, so leading zeros are kept as
        /// typed.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string PostKodeID {
            get {
                return this._postKodeID;
            }
            set {
                if ((this._postKodeID != value)) {
                    this.OnPostKodeIDChanging(value);
                    this.RaiseDataMemberChanging("PostKodeID");
                    this.ValidateProperty("PostKodeID", value);
                    this._postKodeID = value;
                    this.RaiseDataMemberChanged("PostKodeID");
                    this.OnPostKodeIDChanged();
                }
            }
        }
        
        /// <summary>
        /// PostTitle is a string with no length attribute.
        /// </summary>
        [DataMember()]
        public string PostTitle {
            get {
                return this._postTitle;
            }
            set {
                if ((this._postTitle != value)) {
                    this.OnPostTitleChanging(value);
                    this.RaiseDataMemberChanging("PostTitle");
                    this.ValidateProperty("PostTitle", value);
                    this._postTitle = value;
                    this.RaiseDataMemberChanged("PostTitle");
                    this.OnPostTitleChanged();
                }
            }
        }
        
        /// <summary>
        /// PublicNum allows at most 50 characters.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string PublicNum {
            get {
                return this._publicNum;
            }
            set {
                if ((this._publicNum != value)) {
                    this.OnPublicNumChanging(value);
                    this.RaiseDataMemberChanging("PublicNum");
                    this.ValidateProperty("PublicNum", value);
                    this._publicNum = value;
                    this.RaiseDataMemberChanged("PublicNum");
                    this.OnPublicNumChanged();
                }
            }
        }
        
        /// <summary>
        /// PublicRegistrationNumber is limited to 250 characters, not 255: a 251-character value
        /// fails validation.
        /// </summary>
        [DataMember()]
        [StringLength(250)]
        public string PublicRegistrationNumber {
            get {
                return this._publicRegistrationNumber;
            }
            set {
                if ((this._publicRegistrationNumber != value)) {
                    this.OnPublicRegistrationNumberChanging(value);
                    this.RaiseDataMemberChanging("PublicRegistrationNumber");
                    this.ValidateProperty("PublicRegistrationNumber", value);
                    this._publicRegistrationNumber = value;
                    this.RaiseDataMemberChanged("PublicRegistrationNumber");
                    this.OnPublicRegistrationNumberChanged();
                }
            }
        }
        
        /// <summary>
        /// ReportLCID is a nullable int set separately from InterfaceLcid; neither setter copies
        /// into the other.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> ReportLCID {
            get {
                return this._reportLCID;
            }
            set {
                if ((this._reportLCID != value)) {
                    this.OnReportLCIDChanging(value);
                    this.RaiseDataMemberChanging("ReportLCID");
                    this.ValidateProperty("ReportLCID", value);
                    this._reportLCID = value;
                    this.RaiseDataMemberChanged("ReportLCID");
                    this.OnReportLCIDChanged();
                }
            }
        }
        
        /// <summary>
        /// ResDepId is a nullable int with no range rule.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> ResDepId {
            get {
                return this._resDepId;
            }
            set {
                if ((this._resDepId != value)) {
                    this.OnResDepIdChanging(value);
                    this.RaiseDataMemberChanging("ResDepId");
                    this.ValidateProperty("ResDepId", value);
                    this._resDepId = value;
                    this.RaiseDataMemberChanged("ResDepId");
                    this.OnResDepIdChanged();
                }
            }
        }
        
        /// <summary>
        /// ResInitials allows at most 50 characters.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string ResInitials {
            get {
                return this._resInitials;
            }
            set {
                if ((this._resInitials != value)) {
                    this.OnResInitialsChanging(value);
                    this.RaiseDataMemberChanging("ResInitials");
                    this.ValidateProperty("ResInitials", value);
                    this._resInitials = value;
                    this.RaiseDataMemberChanged("ResInitials");
                    this.OnResInitialsChanged();
                }
            }
        }
        
        /// <summary>
        /// RessAktiv is a bool defaulting to false, so a new entity starts with it unset until
        /// assigned.
        /// </summary>
        [DataMember()]
        public bool RessAktiv {
            get {
                return this._ressAktiv;
            }
            set {
                if ((this._ressAktiv != value)) {
                    this.OnRessAktivChanging(value);
                    this.RaiseDataMemberChanging("RessAktiv");
                    this.ValidateProperty("RessAktiv", value);
                    this._ressAktiv = value;
                    this.RaiseDataMemberChanged("RessAktiv");
                    this.OnRessAktivChanged();
                }
            }
        }
        
        /// <summary>
        /// RessAnsvar is a nullable int with no range rule.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> RessAnsvar {
            get {
                return this._ressAnsvar;
            }
            set {
                if ((this._ressAnsvar != value)) {
                    this.OnRessAnsvarChanging(value);
                    this.RaiseDataMemberChanging("RessAnsvar");
                    this.ValidateProperty("RessAnsvar", value);
                    this._ressAnsvar = value;
                    this.RaiseDataMemberChanged("RessAnsvar");
                    this.OnRessAnsvarChanged();
                }
            }
        }
        
        /// <summary>
        /// RessCreate allows at most 200 characters.
        /// </summary>
        [DataMember()]
        [StringLength(200)]
        public string RessCreate {
            get {
                return this._ressCreate;
            }
            set {
                if ((this._ressCreate != value)) {
                    this.OnRessCreateChanging(value);
                    this.RaiseDataMemberChanging("RessCreate");
                    this.ValidateProperty("RessCreate", value);
                    this._ressCreate = value;
                    this.RaiseDataMemberChanged("RessCreate");
                    this.OnRessCreateChanged();
                }
            }
        }
        
        /// <summary>
        /// RessFktID is a nullable int.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> RessFktID {
            get {
                return this._ressFktID;
            }
            set {
                if ((this._ressFktID != value)) {
                    this.OnRessFktIDChanging(value);
                    this.RaiseDataMemberChanging("RessFktID");
                    this.ValidateProperty("RessFktID", value);
                    this._ressFktID = value;
                    this.RaiseDataMemberChanged("RessFktID");
                    this.OnRessFktIDChanged();
                }
            }
        }
        
        /// <summary>
        /// RessFld is a string with no length attribute.
        /// </summary>
        [DataMember()]
        public string RessFld {
            get {
                return this._ressFld;
            }
            set {
                if ((this._ressFld != value)) {
                    this.OnRessFldChanging(value);
                    this.RaiseDataMemberChanging("RessFld");
                    this.ValidateProperty("RessFld", value);
                    this._ressFld = value;
                    this.RaiseDataMemberChanged("RessFld");
                    this.OnRessFldChanged();
                }
            }
        }
        
        /// <summary>
        /// RessNavn is the only Required property: null, the empty string and whitespace-only
        /// strings fail validation, and StringLength(255) caps it, so " " fails and a 255-character
        /// name passes.
        /// </summary>
        [Required()]
        [DataMember()]
        [StringLength(255)]
        public string RessNavn {
            get {
                return this._ressNavn;
            }
            set {
                if ((this._ressNavn != value)) {
                    this.OnRessNavnChanging(value);
                    this.RaiseDataMemberChanging("RessNavn");
                    // Required is checked here when the value is assigned; a new entity that never
                    // has RessNavn assigned still holds null, because this check runs only on
                    // assignment.
                    this.ValidateProperty("RessNavn", value);
                    this._ressNavn = value;
                    this.RaiseDataMemberChanged("RessNavn");
                    this.OnRessNavnChanged();
                }
            }
        }
        
        /// <summary>
        /// RessTypeID is a non-nullable short, accepting -32768 through 32767, and defaults to 0;
        /// the guard compares the two shorts after widening them to int.
        /// </summary>
        [DataMember()]
        public short RessTypeID {
            get {
                return this._ressTypeID;
            }
            set {
                if ((this._ressTypeID != value)) {
                    this.OnRessTypeIDChanging(value);
                    this.RaiseDataMemberChanging("RessTypeID");
                    this.ValidateProperty("RessTypeID", value);
                    this._ressTypeID = value;
                    this.RaiseDataMemberChanged("RessTypeID");
                    this.OnRessTypeIDChanged();
                }
            }
        }
        
        /// <summary>
        /// RessUpdate allows at most 200 characters, matching RessCreate.
        /// </summary>
        [DataMember()]
        [StringLength(200)]
        public string RessUpdate {
            get {
                return this._ressUpdate;
            }
            set {
                if ((this._ressUpdate != value)) {
                    this.OnRessUpdateChanging(value);
                    this.RaiseDataMemberChanging("RessUpdate");
                    this.ValidateProperty("RessUpdate", value);
                    this._ressUpdate = value;
                    this.RaiseDataMemberChanged("RessUpdate");
                    this.OnRessUpdateChanged();
                }
            }
        }
        
        /// <summary>
        /// RessUse is a bool defaulting to false.
        /// </summary>
        [DataMember()]
        public bool RessUse {
            get {
                return this._ressUse;
            }
            set {
                if ((this._ressUse != value)) {
                    this.OnRessUseChanging(value);
                    this.RaiseDataMemberChanging("RessUse");
                    this.ValidateProperty("RessUse", value);
                    this._ressUse = value;
                    this.RaiseDataMemberChanged("RessUse");
                    this.OnRessUseChanged();
                }
            }
        }
        
        /// <summary>
        /// Sex is a nullable int; no allowed values are defined here.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> Sex {
            get {
                return this._sex;
            }
            set {
                if ((this._sex != value)) {
                    this.OnSexChanging(value);
                    this.RaiseDataMemberChanging("Sex");
                    this.ValidateProperty("Sex", value);
                    this._sex = value;
                    this.RaiseDataMemberChanged("Sex");
                    this.OnSexChanged();
                }
            }
        }
        
        /// <summary>
        /// StartPageSilverlight is a nullable int with no range rule.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> StartPageSilverlight {
            get {
                return this._startPageSilverlight;
            }
            set {
                if ((this._startPageSilverlight != value)) {
                    this.OnStartPageSilverlightChanging(value);
                    this.RaiseDataMemberChanging("StartPageSilverlight");
                    this.ValidateProperty("StartPageSilverlight", value);
                    this._startPageSilverlight = value;
                    this.RaiseDataMemberChanged("StartPageSilverlight");
                    this.OnStartPageSilverlightChanged();
                }
            }
        }
        
        /// <summary>
        /// StartPageTouch is a nullable int set independently of StartPageSilverlight.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> StartPageTouch {
            get {
                return this._startPageTouch;
            }
            set {
                if ((this._startPageTouch != value)) {
                    this.OnStartPageTouchChanging(value);
                    this.RaiseDataMemberChanging("StartPageTouch");
                    this.ValidateProperty("StartPageTouch", value);
                    this._startPageTouch = value;
                    this.RaiseDataMemberChanged("StartPageTouch");
                    this.OnStartPageTouchChanged();
                }
            }
        }
        
        /// <summary>
        /// Tel1 allows at most 255 characters and has no format check.
        /// </summary>
        [DataMember()]
        [StringLength(255)]
        public string Tel1 {
            get {
                return this._tel1;
            }
            set {
                if ((this._tel1 != value)) {
                    this.OnTel1Changing(value);
                    this.RaiseDataMemberChanging("Tel1");
                    this.ValidateProperty("Tel1", value);
                    this._tel1 = value;
                    this.RaiseDataMemberChanged("Tel1");
                    this.OnTel1Changed();
                }
            }
        }
        
        /// <summary>
        /// Tel2 has the same 255-character limit.
        /// </summary>
        [DataMember()]
        [StringLength(255)]
        public string Tel2 {
            get {
                return this._tel2;
            }
            set {
                if ((this._tel2 != value)) {
                    this.OnTel2Changing(value);
                    this.RaiseDataMemberChanging("Tel2");
                    this.ValidateProperty("Tel2", value);
                    this._tel2 = value;
                    this.RaiseDataMemberChanged("Tel2");
                    this.OnTel2Changed();
                }
            }
        }
        
        /// <summary>
        /// TelMobil has the same 255-character limit.
        /// </summary>
        [DataMember()]
        [StringLength(255)]
        public string TelMobil {
            get {
                return this._telMobil;
            }
            set {
                if ((this._telMobil != value)) {
                    this.OnTelMobilChanging(value);
                    this.RaiseDataMemberChanging("TelMobil");
                    this.ValidateProperty("TelMobil", value);
                    this._telMobil = value;
                    this.RaiseDataMemberChanged("TelMobil");
                    this.OnTelMobilChanged();
                }
            }
        }
        
        /// <summary>
        /// TmpCd allows at most 200 characters.
        /// </summary>
        [DataMember()]
        [StringLength(200)]
        public string TmpCd {
            get {
                return this._tmpCd;
            }
            set {
                if ((this._tmpCd != value)) {
                    this.OnTmpCdChanging(value);
                    this.RaiseDataMemberChanging("TmpCd");
                    this.ValidateProperty("TmpCd", value);
                    this._tmpCd = value;
                    this.RaiseDataMemberChanged("TmpCd");
                    this.OnTmpCdChanged();
                }
            }
        }
        
        /// <summary>
        /// TmpId is a nullable int.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> TmpId {
            get {
                return this._tmpId;
            }
            set {
                if ((this._tmpId != value)) {
                    this.OnTmpIdChanging(value);
                    this.RaiseDataMemberChanging("TmpId");
                    this.ValidateProperty("TmpId", value);
                    this._tmpId = value;
                    this.RaiseDataMemberChanged("TmpId");
                    this.OnTmpIdChanged();
                }
            }
        }
        
        /// <summary>
        /// TStamp is the row's Timestamp token: DatabaseGenerated(Computed) says the database
        /// produces it, Editable(false) marks it as not user-editable, and RoundtripOriginal sends
        /// the original value back with updates.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        [Editable(false)]
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        [Timestamp()]
        public byte[] TStamp {
            get {
                return this._tStamp;
            }
            // Like the RessID setter, this one skips the data-member notifications and raises only
            // PropertyChanged.
            set {
                // Compared by reference: a freshly deserialized array counts as a change even when
                // its bytes equal the stored ones.
                if ((this._tStamp != value)) {
                    this.OnTStampChanging(value);
                    // Validation runs with the Editable and Timestamp attributes in force; if it
                    // throws, the field keeps its old array.
                    this.ValidateProperty("TStamp", value);
                    this._tStamp = value;
                    // Listeners see the new token after the field has been written.
                    this.RaisePropertyChanged("TStamp");
                    this.OnTStampChanged();
                }
            }
        }
        
        /// <summary>
        /// UDC1 through UDC5 are strings with no length attribute; each has its own field,
        /// notifications and hooks.
        /// </summary>
        [DataMember()]
        public string UDC1 {
            get {
                return this._udc1;
            }
            set {
                if ((this._udc1 != value)) {
                    this.OnUDC1Changing(value);
                    this.RaiseDataMemberChanging("UDC1");
                    this.ValidateProperty("UDC1", value);
                    this._udc1 = value;
                    this.RaiseDataMemberChanged("UDC1");
                    this.OnUDC1Changed();
                }
            }
        }
        
        /// <summary>
        /// UDC2 follows the same unconstrained string pattern as UDC1.
        /// </summary>
        [DataMember()]
        public string UDC2 {
            get {
                return this._udc2;
            }
            set {
                if ((this._udc2 != value)) {
                    this.OnUDC2Changing(value);
                    this.RaiseDataMemberChanging("UDC2");
                    this.ValidateProperty("UDC2", value);
                    this._udc2 = value;
                    this.RaiseDataMemberChanged("UDC2");
                    this.OnUDC2Changed();
                }
            }
        }
        
        /// <summary>
        /// UDC3 follows the same pattern.
        /// </summary>
        [DataMember()]
        public string UDC3 {
            get {
                return this._udc3;
            }
            set {
                if ((this._udc3 != value)) {
                    this.OnUDC3Changing(value);
                    this.RaiseDataMemberChanging("UDC3");
                    this.ValidateProperty("UDC3", value);
                    this._udc3 = value;
                    this.RaiseDataMemberChanged("UDC3");
                    this.OnUDC3Changed();
                }
            }
        }
        
        /// <summary>
        /// UDC4 follows the same pattern.
        /// </summary>
        [DataMember()]
        public string UDC4 {
            get {
                return this._udc4;
            }
            set {
                if ((this._udc4 != value)) {
                    this.OnUDC4Changing(value);
                    this.RaiseDataMemberChanging("UDC4");
                    this.ValidateProperty("UDC4", value);
                    this._udc4 = value;
                    this.RaiseDataMemberChanged("UDC4");
                    this.OnUDC4Changed();
                }
            }
        }
        
        /// <summary>
        /// UDC5 follows the same pattern.
        /// </summary>
        [DataMember()]
        public string UDC5 {
            get {
                return this._udc5;
            }
            set {
                if ((this._udc5 != value)) {
                    this.OnUDC5Changing(value);
                    this.RaiseDataMemberChanging("UDC5");
                    this.ValidateProperty("UDC5", value);
                    this._udc5 = value;
                    this.RaiseDataMemberChanged("UDC5");
                    this.OnUDC5Changed();
                }
            }
        }
        
        /// <summary>
        /// UpdateDate is an ordinary tracked nullable DateTime; no setter here refreshes it when
        /// other properties change.
        /// </summary>
        [DataMember()]
        public System.Nullable<System.DateTime> UpdateDate {
            get {
                return this._updateDate;
            }
            set {
                if ((this._updateDate != value)) {
                    this.OnUpdateDateChanging(value);
                    this.RaiseDataMemberChanging("UpdateDate");
                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                    this.OnUpdateDateChanged();
                }
            }
        }
        
        /// <summary>
        /// UpdateId is a nullable int set independently of UpdateDate.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> UpdateId {
            get {
                return this._updateId;
            }
            set {
                if ((this._updateId != value)) {
                    this.OnUpdateIdChanging(value);
                    this.RaiseDataMemberChanging("UpdateId");
                    this.ValidateProperty("UpdateId", value);
                    this._updateId = value;
                    this.RaiseDataMemberChanged("UpdateId");
                    this.OnUpdateIdChanged();
                }
            }
        }
        
        /// <summary>
        /// UsePrimaryAdress keeps the Adress spelling in its field, notifications and hooks, so all
        /// of them must be renamed together.
        /// </summary>
        [DataMember()]
        public bool UsePrimaryAdress {
            get {
                return this._usePrimaryAdress;
            }
            set {
                if ((this._usePrimaryAdress != value)) {
                    this.OnUsePrimaryAdressChanging(value);
                    this.RaiseDataMemberChanging("UsePrimaryAdress");
                    this.ValidateProperty("UsePrimaryAdress", value);
                    this._usePrimaryAdress = value;
                    this.RaiseDataMemberChanged("UsePrimaryAdress");
                    this.OnUsePrimaryAdressChanged();
                }
            }
        }
        
        /// <summary>
        /// UserAccess is a bool defaulting to false.
        /// </summary>
        [DataMember()]
        public bool UserAccess {
            get {
                return this._userAccess;
            }
            set {
                if ((this._userAccess != value)) {
                    this.OnUserAccessChanging(value);
                    this.RaiseDataMemberChanging("UserAccess");
                    this.ValidateProperty("UserAccess", value);
                    this._userAccess = value;
                    this.RaiseDataMemberChanged("UserAccess");
                    this.OnUserAccessChanged();
                }
            }
        }
        
        /// <summary>
        /// UserAcountType keeps the Acount spelling throughout and is a nullable int with no range
        /// rule.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> UserAcountType {
            get {
                return this._userAcountType;
            }
            set {
                if ((this._userAcountType != value)) {
                    this.OnUserAcountTypeChanging(value);
                    this.RaiseDataMemberChanging("UserAcountType");
                    this.ValidateProperty("UserAcountType", value);
                    this._userAcountType = value;
                    this.RaiseDataMemberChanged("UserAcountType");
                    this.OnUserAcountTypeChanged();
                }
            }
        }
        
        /// <summary>
        /// UserExpireDate is a nullable DateTime; nothing here compares it with the current time.
        /// </summary>
        [DataMember()]
        public System.Nullable<System.DateTime> UserExpireDate {
            get {
                return this._userExpireDate;
            }
            set {
                if ((this._userExpireDate != value)) {
                    this.OnUserExpireDateChanging(value);
                    this.RaiseDataMemberChanging("UserExpireDate");
                    this.ValidateProperty("UserExpireDate", value);
                    this._userExpireDate = value;
                    this.RaiseDataMemberChanged("UserExpireDate");
                    this.OnUserExpireDateChanged();
                }
            }
        }
        
        /// <summary>
        /// UserLogin allows at most 50 characters; no uniqueness check happens in this class.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string UserLogin {
            get {
                return this._userLogin;
            }
            set {
                if ((this._userLogin != value)) {
                    this.OnUserLoginChanging(value);
                    this.RaiseDataMemberChanging("UserLogin");
                    this.ValidateProperty("UserLogin", value);
                    this._userLogin = value;
                    this.RaiseDataMemberChanged("UserLogin");
                    this.OnUserLoginChanged();
                }
            }
        }
        
        /// <summary>
        /// UserPW is a string with no length attribute; the setter stores whatever string it
        /// receives.
        /// </summary>
        [DataMember()]
        public string UserPW {
            get {
                return this._userPW;
            }
            set {
                if ((this._userPW != value)) {
                    this.OnUserPWChanging(value);
                    this.RaiseDataMemberChanging("UserPW");
                    this.ValidateProperty("UserPW", value);
                    this._userPW = value;
                    this.RaiseDataMemberChanged("UserPW");
                    this.OnUserPWChanged();
                }
            }
        }
        
        /// <summary>
        /// UserPWChangeDate is a nullable DateTime set independently of UserPW; changing one does
        /// not update the other.
        /// </summary>
        [DataMember()]
        public System.Nullable<System.DateTime> UserPWChangeDate {
            get {
                return this._userPWChangeDate;
            }
            set {
                if ((this._userPWChangeDate != value)) {
                    this.OnUserPWChangeDateChanging(value);
                    this.RaiseDataMemberChanging("UserPWChangeDate");
                    this.ValidateProperty("UserPWChangeDate", value);
                    this._userPWChangeDate = value;
                    this.RaiseDataMemberChanged("UserPWChangeDate");
                    this.OnUserPWChangeDateChanged();
                }
            }
        }
        
        /// <summary>
        /// UserPWExpireDate is a nullable DateTime with no ordering check against UserPWChangeDate.
        /// </summary>
        [DataMember()]
        public System.Nullable<System.DateTime> UserPWExpireDate {
            get {
                return this._userPWExpireDate;
            }
            set {
                if ((this._userPWExpireDate != value)) {
                    this.OnUserPWExpireDateChanging(value);
                    this.RaiseDataMemberChanging("UserPWExpireDate");
                    this.ValidateProperty("UserPWExpireDate", value);
                    this._userPWExpireDate = value;
                    this.RaiseDataMemberChanged("UserPWExpireDate");
                    this.OnUserPWExpireDateChanged();
                }
            }
        }
        
        /// <summary>
        /// UserPWIsHashed is a bool defaulting to false; its setter does not alter UserPW.
        /// </summary>
        [DataMember()]
        public bool UserPWIsHashed {
            get {
                return this._userPWIsHashed;
            }
            set {
                if ((this._userPWIsHashed != value)) {
                    this.OnUserPWIsHashedChanging(value);
                    this.RaiseDataMemberChanging("UserPWIsHashed");
                    this.ValidateProperty("UserPWIsHashed", value);
                    this._userPWIsHashed = value;
                    this.RaiseDataMemberChanged("UserPWIsHashed");
                    this.OnUserPWIsHashedChanged();
                }
            }
        }
        
        /// <summary>
        /// UserPWNewMethod is a string with no length attribute.
        /// </summary>
        [DataMember()]
        public string UserPWNewMethod {
            get {
                return this._userPWNewMethod;
            }
            set {
                if ((this._userPWNewMethod != value)) {
                    this.OnUserPWNewMethodChanging(value);
                    this.RaiseDataMemberChanging("UserPWNewMethod");
                    this.ValidateProperty("UserPWNewMethod", value);
                    this._userPWNewMethod = value;
                    this.RaiseDataMemberChanged("UserPWNewMethod");
                    this.OnUserPWNewMethodChanged();
                }
            }
        }
        
        /// <summary>
        /// Webadr is a string with no length or format attribute.
        /// </summary>
        [DataMember()]
        public string Webadr {
            get {
                return this._webadr;
            }
            set {
                if ((this._webadr != value)) {
                    this.OnWebadrChanging(value);
                    this.RaiseDataMemberChanging("Webadr");
                    this.ValidateProperty("Webadr", value);
                    this._webadr = value;
                    this.RaiseDataMemberChanged("Webadr");
                    this.OnWebadrChanged();
                }
            }
        }
        
        /// <summary>
        /// Overrides the base Entity identity with the key field, so two instances with the same
        /// RessID count as the same entity to the base class.
        /// </summary>
        public override object GetIdentity() {
            // Returns the int boxed as an object; on a new, unsaved entity this is 0.
            return this._ressID;
        }
        #region Extensibility Method Definitions
        /// <summary>
        /// Declarations for the per-property hooks called from the setters. Each Changing hook
        /// receives the proposed value before validation and the field write, and each Changed hook
        /// takes no argument and runs after both notifications. Without an implementation the
        /// compiler drops every call to it.
        /// </summary>
        partial void OnRessIDChanging(int value);
        /// <summary>
        /// The key's Changed hook runs after RaisePropertyChanged, since the key setter makes no
        /// data-member notifications.
        /// </summary>
        partial void OnRessIDChanged();
        partial void OnAccessRoleIdChanging(System.Nullable<int> value);
        partial void OnAccessRoleIdChanged();
        partial void OnAdrL1Changing(string value);
        partial void OnAdrL1Changed();
        partial void OnAdrL2Changing(string value);
        partial void OnAdrL2Changed();
        partial void OnAllowBulkEmailChanging(bool value);
        partial void OnAllowBulkEmailChanged();
        partial void OnAllowEmailChanging(bool value);
        partial void OnAllowEmailChanged();
        partial void OnAllowMailChanging(bool value);
        partial void OnAllowMailChanged();
        partial void OnAllowPhoneChanging(bool value);
        partial void OnAllowPhoneChanged();
        partial void OnAllowSendMarketingChanging(bool value);
        partial void OnAllowSendMarketingChanged();
        partial void OnAllowSmsChanging(bool value);
        partial void OnAllowSmsChanged();
        partial void OnAppMenuReleaseStateChanging(System.Nullable<int> value);
        partial void OnAppMenuReleaseStateChanged();
        partial void OnAvailableStatusChanging(System.Nullable<int> value);
        partial void OnAvailableStatusChanged();
        partial void OnBirthdayChanging(System.Nullable<System.DateTime> value);
        partial void OnBirthdayChanged();
        partial void OnBranchekodeIDChanging(System.Nullable<int> value);
        partial void OnBranchekodeIDChanged();
        partial void OnByNavnChanging(string value);
        partial void OnByNavnChanged();
        partial void OnCalendarImportCalendarChanging(string value);
        partial void OnCalendarImportCalendarChanged();
        partial void OnCalendarImportLastSyncChanging(System.Nullable<System.DateTime> value);
        partial void OnCalendarImportLastSyncChanged();
        partial void OnCalendarImportLastSyncKeyChanging(string value);
        partial void OnCalendarImportLastSyncKeyChanged();
        partial void OnCalendarImportPasswordChanging(string value);
        partial void OnCalendarImportPasswordChanged();
        partial void OnCalendarImportSyncActionChanging(System.Nullable<int> value);
        partial void OnCalendarImportSyncActionChanged();
        partial void OnCalendarImportTypeChanging(System.Nullable<int> value);
        partial void OnCalendarImportTypeChanged();
        partial void OnCalendarImportUserChanging(string value);
        partial void OnCalendarImportUserChanged();
        partial void OnCalendarShowExternalInTaskListChanging(bool value);
        partial void OnCalendarShowExternalInTaskListChanged();
        partial void OnCalendarSyncServerVersionChanging(System.Nullable<int> value);
        partial void OnCalendarSyncServerVersionChanged();
        partial void OnCalenderImportLastSyncSuccessfulChanging(bool value);
        partial void OnCalenderImportLastSyncSuccessfulChanged();
        partial void OnCalenderSyncServerURLChanging(string value);
        partial void OnCalenderSyncServerURLChanged();
        partial void OnCommentChanging(string value);
        partial void OnCommentChanged();
        partial void OnContactTypeChanging(System.Nullable<int> value);
        partial void OnContactTypeChanged();
        partial void OnCountryCountyIdChanging(System.Nullable<int> value);
        partial void OnCountryCountyIdChanged();
        partial void OnCountryStateIdChanging(System.Nullable<int> value);
        partial void OnCountryStateIdChanged();
        partial void OnCreateDateChanging(System.Nullable<System.DateTime> value);
        partial void OnCreateDateChanged();
        partial void OnCreateIdChanging(System.Nullable<int> value);
        partial void OnCreateIdChanged();
        partial void OnDepartmentChanging(string value);
        partial void OnDepartmentChanged();
        /// <summary>
        /// The argument type of each Changing hook matches its property exactly, so implementations
        /// for nullable properties must handle null.
        /// </summary>
        partial void OnDesktopBackgroundFillMethodChanging(System.Nullable<int> value);
        partial void OnDesktopBackgroundFillMethodChanged();
        /// <summary>
        /// Receives the caller's array reference; a change an implementation makes to its contents
        /// also alters the value about to be stored.
        /// </summary>
        partial void OnDesktopBackgroundImageChanging(byte[] value);
        partial void OnDesktopBackgroundImageChanged();
        partial void OnDocUseChanging(bool value);
        partial void OnDocUseChanged();
        partial void OnDummyImageFileChanging(string value);
        partial void OnDummyImageFileChanged();
        partial void OnEmailChanging(string value);
        partial void OnEmailChanged();
        partial void OnEmailImportActionChanging(System.Nullable<int> value);
        partial void OnEmailImportActionChanged();
        partial void OnEmailImportActionDestinationChanging(string value);
        partial void OnEmailImportActionDestinationChanged();
        partial void OnEmailImportFolderChanging(string value);
        partial void OnEmailImportFolderChanged();
        partial void OnEmailImportPasswordChanging(string value);
        partial void OnEmailImportPasswordChanged();
        partial void OnEmailImportServerChanging(string value);
        partial void OnEmailImportServerChanged();
        partial void OnEmailImportUserChanging(string value);
        partial void OnEmailImportUserChanged();
        partial void OnFaxChanging(string value);
        partial void OnFaxChanged();
        partial void OnFTPCleanChanging(System.Nullable<int> value);
        partial void OnFTPCleanChanged();
        partial void OnFTPDirChanging(string value);
        partial void OnFTPDirChanged();
        partial void OnFTPPasswordChanging(string value);
        partial void OnFTPPasswordChanged();
        partial void OnFTPUsernameChanging(string value);
        partial void OnFTPUsernameChanged();
        partial void OnHolidayCalenderIdChanging(System.Nullable<int> value);
        partial void OnHolidayCalenderIdChanged();
        partial void OnInterfaceLcidChanging(System.Nullable<int> value);
        partial void OnInterfaceLcidChanged();
        partial void OnIsLeadSourceChanging(bool value);
        partial void OnIsLeadSourceChanged();
        partial void OnIsPartnerChanging(bool value);
        partial void OnIsPartnerChanged();
        partial void OnKonIDprimaerChanging(System.Nullable<int> value);
        partial void OnKonIDprimaerChanged();
        partial void OnLandekodeIDChanging(string value);
        partial void OnLandekodeIDChanged();
        partial void OnLastLoginDateChanging(System.Nullable<System.DateTime> value);
        partial void OnLastLoginDateChanged();
        partial void OnLDAPLoginChanging(bool value);
        partial void OnLDAPLoginChanged();
        partial void OnLevVisChanging(bool value);
        partial void OnLevVisChanged();
        partial void OnLinkCdChanging(string value);
        partial void OnLinkCdChanged();
        partial void OnLinkKeyChanging(System.Nullable<int> value);
        partial void OnLinkKeyChanged();
        /// <summary>
        /// Hook names follow the property names literally, including the lowercase m in mFldID.
        /// </summary>
        partial void OnmFldIDChanging(System.Nullable<int> value);
        partial void OnmFldIDChanged();
        partial void OnOptional1Changing(string value);
        partial void OnOptional1Changed();
        partial void OnOptional2Changing(string value);
        partial void OnOptional2Changed();
        partial void OnOptional3Changing(string value);
        partial void OnOptional3Changed();
        partial void OnOptional4Changing(string value);
        partial void OnOptional4Changed();
        partial void OnOptional5Changing(string value);
        partial void OnOptional5Changed();
        partial void OnParentResIdChanging(System.Nullable<int> value);
        partial void OnParentResIdChanged();
        partial void OnPorIdChanging(System.Nullable<int> value);
        partial void OnPorIdChanged();
        partial void OnPorMsgBoardAllowCreateChanging(bool value);
        partial void OnPorMsgBoardAllowCreateChanged();
        partial void OnPortalIdChanging(System.Nullable<int> value);
        partial void OnPortalIdChanged();
        partial void OnPostKodeIDChanging(string value);
        partial void OnPostKodeIDChanged();
        partial void OnPostTitleChanging(string value);
        partial void OnPostTitleChanged();
        partial void OnPublicNumChanging(string value);
        partial void OnPublicNumChanged();
        partial void OnPublicRegistrationNumberChanging(string value);
        partial void OnPublicRegistrationNumberChanged();
        partial void OnReportLCIDChanging(System.Nullable<int> value);
        partial void OnReportLCIDChanged();
        partial void OnResDepIdChanging(System.Nullable<int> value);
        partial void OnResDepIdChanged();
        partial void OnResInitialsChanging(string value);
        partial void OnResInitialsChanged();
        partial void OnRessAktivChanging(bool value);
        partial void OnRessAktivChanged();
        partial void OnRessAnsvarChanging(System.Nullable<int> value);
        partial void OnRessAnsvarChanged();
        partial void OnRessCreateChanging(string value);
        partial void OnRessCreateChanged();
        partial void OnRessFktIDChanging(System.Nullable<int> value);
        partial void OnRessFktIDChanged();
        partial void OnRessFldChanging(string value);
        partial void OnRessFldChanged();
        partial void OnRessNavnChanging(string value);
        partial void OnRessNavnChanged();
        /// <summary>
        /// Takes a short, matching RessTypeID; it is the only hook with that parameter type.
        /// </summary>
        partial void OnRessTypeIDChanging(short value);
        partial void OnRessTypeIDChanged();
        partial void OnRessUpdateChanging(string value);
        partial void OnRessUpdateChanged();
        partial void OnRessUseChanging(bool value);
        partial void OnRessUseChanged();
        partial void OnSexChanging(System.Nullable<int> value);
        partial void OnSexChanged();
        partial void OnStartPageSilverlightChanging(System.Nullable<int> value);
        partial void OnStartPageSilverlightChanged();
        partial void OnStartPageTouchChanging(System.Nullable<int> value);
        partial void OnStartPageTouchChanged();
        partial void OnTel1Changing(string value);
        partial void OnTel1Changed();
        partial void OnTel2Changing(string value);
        partial void OnTel2Changed();
        partial void OnTelMobilChanging(string value);
        partial void OnTelMobilChanged();
        partial void OnTmpCdChanging(string value);
        partial void OnTmpCdChanged();
        partial void OnTmpIdChanging(System.Nullable<int> value);
        partial void OnTmpIdChanged();
        /// <summary>
        /// Like the image hook, this one receives the array reference before the field is written.
        /// </summary>
        partial void OnTStampChanging(byte[] value);
        partial void OnTStampChanged();
        partial void OnUDC1Changing(string value);
        partial void OnUDC1Changed();
        partial void OnUDC2Changing(string value);
        partial void OnUDC2Changed();
        partial void OnUDC3Changing(string value);
        partial void OnUDC3Changed();
        partial void OnUDC4Changing(string value);
        partial void OnUDC4Changed();
        partial void OnUDC5Changing(string value);
        partial void OnUDC5Changed();
        partial void OnUpdateDateChanging(System.Nullable<System.DateTime> value);
        partial void OnUpdateDateChanged();
        partial void OnUpdateIdChanging(System.Nullable<int> value);
        partial void OnUpdateIdChanged();
        partial void OnUsePrimaryAdressChanging(bool value);
        partial void OnUsePrimaryAdressChanged();
        partial void OnUserAccessChanging(bool value);
        partial void OnUserAccessChanged();
        partial void OnUserAcountTypeChanging(System.Nullable<int> value);
        partial void OnUserAcountTypeChanged();
        partial void OnUserExpireDateChanging(System.Nullable<System.DateTime> value);
        partial void OnUserExpireDateChanged();
        partial void OnUserLoginChanging(string value);
        partial void OnUserLoginChanged();
        partial void OnUserPWChanging(string value);
        partial void OnUserPWChanged();
        partial void OnUserPWChangeDateChanging(System.Nullable<System.DateTime> value);
        partial void OnUserPWChangeDateChanged();
        partial void OnUserPWExpireDateChanging(System.Nullable<System.DateTime> value);
        partial void OnUserPWExpireDateChanged();
        partial void OnUserPWIsHashedChanging(bool value);
        partial void OnUserPWIsHashedChanged();
        partial void OnUserPWNewMethodChanging(string value);
        partial void OnUserPWNewMethodChanged();
        partial void OnWebadrChanging(string value);
        /// <summary>
        /// Last hook pair; every public property above has exactly one Changing and one Changed
        /// hook declared here.
        /// </summary>
        partial void OnWebadrChanged();
        #endregion
    }
}
