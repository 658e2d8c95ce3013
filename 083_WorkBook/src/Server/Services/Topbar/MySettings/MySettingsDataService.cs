/*
 * Holds the client-side shapes of the MySettings data: an Employee entity keyed by RessID that
 * carries one resource's contact details, login fields, display preferences and the settings for
 * calendar and email import, and an IMAPFolderStructure complex object that nests into a folder
 * tree through SubFolders. Nearly every property setter follows the same sequence: ignore an equal
 * value, raise the changing notification, validate, store, then raise the changed notification.
 * The Entity and ComplexObject base classes use that sequence for change tracking and validation.
 * The RoundtripOriginal, ConcurrencyCheck and Key attributes decide which original values are sent
 * back on submit, which take part in the optimistic conflict check, and which one identifies the
 * entity.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Server.Services.Topbar.MySettings
{
    /// <summary>
    /// DataContractSerializer qualifies every DataMember by this namespace, so it has to match the
    /// namespace on the other end of the wire. If it is changed on one side only, the incoming
    /// elements no longer map onto these properties.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Topbar.MySettings")]
    public sealed class Employee : Entity
    {
        /// <summary>
        /// These backing fields are written only inside the property setters, so every change
        /// passes the equality guard and the notifications. Assigning a field directly would change
        /// the value without the base class recording it.
        /// </summary>
        private string _address1;
        private string _address2;
        private int? _appMenuReleaseState;
        private string _autosign;
        private bool _calendarImportAbsence;
        private string _calendarImportCalendar;
        private int _calendarImportFailedLoginAttemptCount;
        private DateTime? _calendarImportLastSync;
        private string _calendarImportPassword;
        private int? _calendarImportSyncAction;
        private decimal? _calendarImportTimeZoneOffset;
        private int? _calendarImportType;
        private string _calendarImportUser;
        private bool _calendarShowExternalInTaskList;
        private int? _calendarSyncServerVersion;
        private string _calenderSyncServerURL;
        private string _city;
        private int? _displayCurrencyID;
        private string _email;
        private int? _emailImportAction;
        private string _emailImportActionDestination;
        private bool _emailImportAllowDuplicate;
        private int _emailImportFailedLoginAttemptCount;
        private string _emailImportFolder;
        private string _emailImportPassword;
        private string _emailImportServer;
        private string _emailImportUser;
        private string _googleCalendarRefreshToken;
        private int? _interfaceLCID;
        private bool _ldapLogin;
        private string _phone1;
        private string _phoneMobile;
        /// <summary>
        /// This field holds a reference to the array. The Picture setter compares references, not
        /// contents.
        /// </summary>
        private byte[] _picture;
        private int? _reportLCID;
        private string _resourceName;
        /// <summary>
        /// The key starts at 0, so every Employee created here shares identity 0 until RessID is
        /// assigned.
        /// </summary>
        private int _ressID;
        private string _skypeAddress;
        private bool _timeEntryShowOnLogin;
        private string _userLogin;
        private string _userPW;
        private int? _weekStart;
        private string _zipCode;

        /// <summary>
        /// The constructor does no work. Strings, nullable values and the picture start as null,
        /// bools as false and ints as 0, until the setters give them values.
        /// </summary>
        public Employee()
        {
        }

        /// <summary>
        /// RoundtripOriginal keeps the value first loaded and sends it back alongside the current
        /// one on submit. ConcurrencyCheck adds this member to the values compared to detect a
        /// conflicting edit. Both attributes apply to every Employee property below that carries
        /// them.
        /// </summary>
        [RoundtripOriginal]
        [ConcurrencyCheck]
        [DataMember]
        public string Address1
        {
            get { return _address1; }
            set
            {
                // String != compares by value, so setting the same text again does nothing and the
                // entity is not marked changed. Null and "" still differ, so replacing null with
                // "" counts as an edit.
                if (_address1 != value)
                {
                    // The changing notification comes before the store, so the base class sees the
                    // entity while the field still holds the old value. Moving it after the
                    // assignment would hand it the new value instead.
                    RaiseDataMemberChanging("Address1");
                    // The value is checked against this property's validation attributes before it
                    // is written to the field.
                    ValidateProperty("Address1", value);
                    _address1 = value;
                    // The changed notification is raised after the store, so handlers that read
                    // Address1 already get the new value.
                    RaiseDataMemberChanged("Address1");
                }
            }
        }

        /// <summary>
        /// The order in which attributes are listed has no effect. Address2 carries the same three
        /// attributes as Address1.
        /// </summary>
        [ConcurrencyCheck]
        [RoundtripOriginal]
        [DataMember]
        public string Address2
        {
            get { return _address2; }
            set
            {
                if (_address2 != value)
                {
                    RaiseDataMemberChanging("Address2");
                    ValidateProperty("Address2", value);
                    _address2 = value;
                    RaiseDataMemberChanged("Address2");
                }
            }
        }

        /// <summary>
        /// Nullable int comparison treats null and null as equal, but null and 0 as different. So
        /// setting 0 on a property that holds null is a real change and raises both notifications.
        /// </summary>
        [ConcurrencyCheck]
        [RoundtripOriginal]
        [DataMember]
        public int? AppMenuReleaseState
        {
            get { return _appMenuReleaseState; }
            set
            {
                if (_appMenuReleaseState != value)
                {
                    RaiseDataMemberChanging("AppMenuReleaseState");
                    ValidateProperty("AppMenuReleaseState", value);
                    _appMenuReleaseState = value;
                    RaiseDataMemberChanged("AppMenuReleaseState");
                }
            }
        }

        [RoundtripOriginal]
        [ConcurrencyCheck]
        [DataMember]
        public string Autosign
        {
            get { return _autosign; }
            set
            {
                if (_autosign != value)
                {
                    RaiseDataMemberChanging("Autosign");
                    ValidateProperty("Autosign", value);
                    _autosign = value;
                    RaiseDataMemberChanged("Autosign");
                }
            }
        }

        /// <summary>
        /// The default is false, so assigning false to a new instance is ignored and raises
        /// nothing.
        /// </summary>
        [RoundtripOriginal]
        [DataMember]
        [ConcurrencyCheck]
        public bool CalendarImportAbsence
        {
            get { return _calendarImportAbsence; }
            set
            {
                if (_calendarImportAbsence != value)
                {
                    RaiseDataMemberChanging("CalendarImportAbsence");
                    ValidateProperty("CalendarImportAbsence", value);
                    _calendarImportAbsence = value;
                    RaiseDataMemberChanged("CalendarImportAbsence");
                }
            }
        }

        /// <summary>
        /// This property has RoundtripOriginal but no ConcurrencyCheck. Its original value still
        /// travels back on submit, but it is not one of the values compared for conflicts.
        /// </summary>
        [RoundtripOriginal]
        [DataMember]
        public string CalendarImportCalendar
        {
            get { return _calendarImportCalendar; }
            set
            {
                if (_calendarImportCalendar != value)
                {
                    RaiseDataMemberChanging("CalendarImportCalendar");
                    ValidateProperty("CalendarImportCalendar", value);
                    _calendarImportCalendar = value;
                    RaiseDataMemberChanged("CalendarImportCalendar");
                }
            }
        }

        /// <summary>
        /// A non-nullable int cannot tell "never set" from 0. Because it is marked
        /// ConcurrencyCheck, this count is part of the conflict comparison whenever the entity is
        /// submitted.
        /// </summary>
        [ConcurrencyCheck]
        [DataMember]
        [RoundtripOriginal]
        public int CalendarImportFailedLoginAttemptCount
        {
            get { return _calendarImportFailedLoginAttemptCount; }
            set
            {
                if (_calendarImportFailedLoginAttemptCount != value)
                {
                    RaiseDataMemberChanging("CalendarImportFailedLoginAttemptCount");
                    ValidateProperty("CalendarImportFailedLoginAttemptCount", value);
                    _calendarImportFailedLoginAttemptCount = value;
                    RaiseDataMemberChanged("CalendarImportFailedLoginAttemptCount");
                }
            }
        }

        /// <summary>
        /// DateTime equality compares ticks only and ignores Kind. Assigning a Utc value over a
        /// Local value with the same ticks is therefore ignored, and the stored Kind stays as it
        /// was.
        /// </summary>
        [RoundtripOriginal]
        [DataMember]
        public DateTime? CalendarImportLastSync
        {
            get { return _calendarImportLastSync; }
            set
            {
                if (_calendarImportLastSync != value)
                {
                    RaiseDataMemberChanging("CalendarImportLastSync");
                    ValidateProperty("CalendarImportLastSync", value);
                    _calendarImportLastSync = value;
                    RaiseDataMemberChanged("CalendarImportLastSync");
                }
            }
        }

        /// <summary>
        /// Like the other members without ConcurrencyCheck, this one returns its original value on
        /// submit but is left out of the conflict comparison.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        public string CalendarImportPassword
        {
            get { return _calendarImportPassword; }
            set
            {
                if (_calendarImportPassword != value)
                {
                    RaiseDataMemberChanging("CalendarImportPassword");
                    ValidateProperty("CalendarImportPassword", value);
                    _calendarImportPassword = value;
                    RaiseDataMemberChanged("CalendarImportPassword");
                }
            }
        }

        [RoundtripOriginal]
        [ConcurrencyCheck]
        [DataMember]
        public int? CalendarImportSyncAction
        {
            get { return _calendarImportSyncAction; }
            set
            {
                if (_calendarImportSyncAction != value)
                {
                    RaiseDataMemberChanging("CalendarImportSyncAction");
                    ValidateProperty("CalendarImportSyncAction", value);
                    _calendarImportSyncAction = value;
                    RaiseDataMemberChanged("CalendarImportSyncAction");
                }
            }
        }

        /// <summary>
        /// Decimal equality ignores trailing zeros. If the stored value is 1.0, assigning 1.00
        /// compares equal, so nothing is raised and the stored value keeps its single decimal
        /// place.
        /// </summary>
        [ConcurrencyCheck]
        [DataMember]
        [RoundtripOriginal]
        public decimal? CalendarImportTimeZoneOffset
        {
            get { return _calendarImportTimeZoneOffset; }
            set
            {
                if (_calendarImportTimeZoneOffset != value)
                {
                    RaiseDataMemberChanging("CalendarImportTimeZoneOffset");
                    ValidateProperty("CalendarImportTimeZoneOffset", value);
                    _calendarImportTimeZoneOffset = value;
                    RaiseDataMemberChanged("CalendarImportTimeZoneOffset");
                }
            }
        }

        /// <summary>
        /// Null and each integer are distinct values here, so clearing the property back to null
        /// counts as a change.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        public int? CalendarImportType
        {
            get { return _calendarImportType; }
            set
            {
                if (_calendarImportType != value)
                {
                    RaiseDataMemberChanging("CalendarImportType");
                    ValidateProperty("CalendarImportType", value);
                    _calendarImportType = value;
                    RaiseDataMemberChanged("CalendarImportType");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        public string CalendarImportUser
        {
            get { return _calendarImportUser; }
            set
            {
                if (_calendarImportUser != value)
                {
                    RaiseDataMemberChanging("CalendarImportUser");
                    ValidateProperty("CalendarImportUser", value);
                    _calendarImportUser = value;
                    RaiseDataMemberChanged("CalendarImportUser");
                }
            }
        }

        /// <summary>
        /// Flips between true and false always pass the guard, and each flip raises the changing
        /// and changed notifications once.
        /// </summary>
        [RoundtripOriginal]
        [ConcurrencyCheck]
        [DataMember]
        public bool CalendarShowExternalInTaskList
        {
            get { return _calendarShowExternalInTaskList; }
            set
            {
                if (_calendarShowExternalInTaskList != value)
                {
                    RaiseDataMemberChanging("CalendarShowExternalInTaskList");
                    ValidateProperty("CalendarShowExternalInTaskList", value);
                    _calendarShowExternalInTaskList = value;
                    RaiseDataMemberChanged("CalendarShowExternalInTaskList");
                }
            }
        }

        /// <summary>
        /// This is the same nullable-int pattern as the other int? members. It carries
        /// ConcurrencyCheck, unlike CalendarImportType.
        /// </summary>
        [RoundtripOriginal]
        [ConcurrencyCheck]
        [DataMember]
        public int? CalendarSyncServerVersion
        {
            get { return _calendarSyncServerVersion; }
            set
            {
                if (_calendarSyncServerVersion != value)
                {
                    RaiseDataMemberChanging("CalendarSyncServerVersion");
                    ValidateProperty("CalendarSyncServerVersion", value);
                    _calendarSyncServerVersion = value;
                    RaiseDataMemberChanged("CalendarSyncServerVersion");
                }
            }
        }

        /// <summary>
        /// The name strings passed to RaiseDataMemberChanging, ValidateProperty and
        /// RaiseDataMemberChanged must equal the property name exactly. Renaming the property
        /// without renaming those strings breaks the notifications, and the DataMember name used on
        /// the wire changes along with the property name.
        /// </summary>
        [RoundtripOriginal]
        [DataMember]
        public string CalenderSyncServerURL
        {
            get { return _calenderSyncServerURL; }
            set
            {
                if (_calenderSyncServerURL != value)
                {
                    RaiseDataMemberChanging("CalenderSyncServerURL");
                    ValidateProperty("CalenderSyncServerURL", value);
                    _calenderSyncServerURL = value;
                    RaiseDataMemberChanged("CalenderSyncServerURL");
                }
            }
        }

        /// <summary>
        /// City has RoundtripOriginal and ConcurrencyCheck, the same as the other address members.
        /// </summary>
        [RoundtripOriginal]
        [ConcurrencyCheck]
        [DataMember]
        public string City
        {
            get { return _city; }
            set
            {
                if (_city != value)
                {
                    RaiseDataMemberChanging("City");
                    ValidateProperty("City", value);
                    _city = value;
                    RaiseDataMemberChanged("City");
                }
            }
        }

        /// <summary>
        /// Null here is distinct from every id, so moving between null and a number raises both
        /// notifications.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int? DisplayCurrencyID
        {
            get { return _displayCurrencyID; }
            set
            {
                if (_displayCurrencyID != value)
                {
                    RaiseDataMemberChanging("DisplayCurrencyID");
                    ValidateProperty("DisplayCurrencyID", value);
                    _displayCurrencyID = value;
                    RaiseDataMemberChanged("DisplayCurrencyID");
                }
            }
        }

        /// <summary>
        /// Email has no format attribute, so it takes part in validation only through whatever is
        /// declared on the property.
        /// </summary>
        [ConcurrencyCheck]
        [DataMember]
        [RoundtripOriginal]
        public string Email
        {
            get { return _email; }
            set
            {
                if (_email != value)
                {
                    RaiseDataMemberChanging("Email");
                    ValidateProperty("Email", value);
                    _email = value;
                    RaiseDataMemberChanged("Email");
                }
            }
        }

        /// <summary>
        /// The email import settings from here through EmailImportUser have no ConcurrencyCheck.
        /// Their originals still round-trip on submit.
        /// </summary>
        [RoundtripOriginal]
        [DataMember]
        public int? EmailImportAction
        {
            get { return _emailImportAction; }
            set
            {
                if (_emailImportAction != value)
                {
                    RaiseDataMemberChanging("EmailImportAction");
                    ValidateProperty("EmailImportAction", value);
                    _emailImportAction = value;
                    RaiseDataMemberChanged("EmailImportAction");
                }
            }
        }

        [RoundtripOriginal]
        [DataMember]
        public string EmailImportActionDestination
        {
            get { return _emailImportActionDestination; }
            set
            {
                if (_emailImportActionDestination != value)
                {
                    RaiseDataMemberChanging("EmailImportActionDestination");
                    ValidateProperty("EmailImportActionDestination", value);
                    _emailImportActionDestination = value;
                    RaiseDataMemberChanged("EmailImportActionDestination");
                }
            }
        }

        /// <summary>
        /// For a bool, false is the default, so a new entity that is given false stays unchanged.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        public bool EmailImportAllowDuplicate
        {
            get { return _emailImportAllowDuplicate; }
            set
            {
                if (_emailImportAllowDuplicate != value)
                {
                    RaiseDataMemberChanging("EmailImportAllowDuplicate");
                    ValidateProperty("EmailImportAllowDuplicate", value);
                    _emailImportAllowDuplicate = value;
                    RaiseDataMemberChanged("EmailImportAllowDuplicate");
                }
            }
        }

        /// <summary>
        /// This counter is kept in the conflict comparison, unlike most of the other email import
        /// members.
        /// </summary>
        [ConcurrencyCheck]
        [DataMember]
        [RoundtripOriginal]
        public int EmailImportFailedLoginAttemptCount
        {
            get { return _emailImportFailedLoginAttemptCount; }
            set
            {
                if (_emailImportFailedLoginAttemptCount != value)
                {
                    RaiseDataMemberChanging("EmailImportFailedLoginAttemptCount");
                    ValidateProperty("EmailImportFailedLoginAttemptCount", value);
                    _emailImportFailedLoginAttemptCount = value;
                    RaiseDataMemberChanged("EmailImportFailedLoginAttemptCount");
                }
            }
        }

        [RoundtripOriginal]
        [DataMember]
        public string EmailImportFolder
        {
            get { return _emailImportFolder; }
            set
            {
                if (_emailImportFolder != value)
                {
                    RaiseDataMemberChanging("EmailImportFolder");
                    ValidateProperty("EmailImportFolder", value);
                    _emailImportFolder = value;
                    RaiseDataMemberChanged("EmailImportFolder");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        public string EmailImportPassword
        {
            get { return _emailImportPassword; }
            set
            {
                if (_emailImportPassword != value)
                {
                    RaiseDataMemberChanging("EmailImportPassword");
                    ValidateProperty("EmailImportPassword", value);
                    _emailImportPassword = value;
                    RaiseDataMemberChanged("EmailImportPassword");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        public string EmailImportServer
        {
            get { return _emailImportServer; }
            set
            {
                if (_emailImportServer != value)
                {
                    RaiseDataMemberChanging("EmailImportServer");
                    ValidateProperty("EmailImportServer", value);
                    _emailImportServer = value;
                    RaiseDataMemberChanged("EmailImportServer");
                }
            }
        }

        [RoundtripOriginal]
        [DataMember]
        public string EmailImportUser
        {
            get { return _emailImportUser; }
            set
            {
                if (_emailImportUser != value)
                {
                    RaiseDataMemberChanging("EmailImportUser");
                    ValidateProperty("EmailImportUser", value);
                    _emailImportUser = value;
                    RaiseDataMemberChanged("EmailImportUser");
                }
            }
        }

        /// <summary>
        /// A string member without ConcurrencyCheck. Replacing null with a value, or a value with
        /// null, counts as a change.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        public string GoogleCalendarRefreshToken
        {
            get { return _googleCalendarRefreshToken; }
            set
            {
                if (_googleCalendarRefreshToken != value)
                {
                    RaiseDataMemberChanging("GoogleCalendarRefreshToken");
                    ValidateProperty("GoogleCalendarRefreshToken", value);
                    _googleCalendarRefreshToken = value;
                    RaiseDataMemberChanged("GoogleCalendarRefreshToken");
                }
            }
        }

        /// <summary>
        /// Nullable int: assigning null to a property that already holds null is ignored.
        /// </summary>
        [RoundtripOriginal]
        [DataMember]
        public int? InterfaceLCID
        {
            get { return _interfaceLCID; }
            set
            {
                if (_interfaceLCID != value)
                {
                    RaiseDataMemberChanging("InterfaceLCID");
                    ValidateProperty("InterfaceLCID", value);
                    _interfaceLCID = value;
                    RaiseDataMemberChanged("InterfaceLCID");
                }
            }
        }

        /// <summary>
        /// The backing field name differs in case from the property name, but the notification
        /// strings use the property name, LDAPLogin.
        /// </summary>
        [ConcurrencyCheck]
        [DataMember]
        [RoundtripOriginal]
        public bool LDAPLogin
        {
            get { return _ldapLogin; }
            set
            {
                if (_ldapLogin != value)
                {
                    RaiseDataMemberChanging("LDAPLogin");
                    ValidateProperty("LDAPLogin", value);
                    _ldapLogin = value;
                    RaiseDataMemberChanged("LDAPLogin");
                }
            }
        }

        /// <summary>
        /// Phone1 and PhoneMobile carry the same three attributes.
        /// </summary>
        [RoundtripOriginal]
        [ConcurrencyCheck]
        [DataMember]
        public string Phone1
        {
            get { return _phone1; }
            set
            {
                if (_phone1 != value)
                {
                    RaiseDataMemberChanging("Phone1");
                    ValidateProperty("Phone1", value);
                    _phone1 = value;
                    RaiseDataMemberChanged("Phone1");
                }
            }
        }

        // The resource's picture (Ress.Picture), which GetEmployeeByEmpId fills and UpdateEmployee writes back.
        [DataMember]
        public byte[] Picture
        {
            get { return _picture; }
            set
            {
                // For a byte array, != compares references. A new array with identical bytes
                // counts as a change, while editing the bytes of the array already stored raises
                // nothing. Picture has neither RoundtripOriginal nor ConcurrencyCheck, so no
                // original is sent back and it is not part of the conflict comparison.
                if (_picture != value)
                {
                    RaiseDataMemberChanging("Picture");
                    ValidateProperty("Picture", value);
                    _picture = value;
                    RaiseDataMemberChanged("Picture");
                }
            }
        }

        [ConcurrencyCheck]
        [RoundtripOriginal]
        [DataMember]
        public string PhoneMobile
        {
            get { return _phoneMobile; }
            set
            {
                if (_phoneMobile != value)
                {
                    RaiseDataMemberChanging("PhoneMobile");
                    ValidateProperty("PhoneMobile", value);
                    _phoneMobile = value;
                    RaiseDataMemberChanged("PhoneMobile");
                }
            }
        }

        /// <summary>
        /// This member round-trips but has no ConcurrencyCheck, unlike DisplayCurrencyID.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        public int? ReportLCID
        {
            get { return _reportLCID; }
            set
            {
                if (_reportLCID != value)
                {
                    RaiseDataMemberChanging("ReportLCID");
                    ValidateProperty("ReportLCID", value);
                    _reportLCID = value;
                    RaiseDataMemberChanged("ReportLCID");
                }
            }
        }

        /// <summary>
        /// Required fails for null and, by default, for empty or whitespace-only strings. So a
        /// value like "   " does not pass the ValidateProperty call in this setter.
        /// </summary>
        [RoundtripOriginal]
        [ConcurrencyCheck]
        [DataMember]
        [Required]
        public string ResourceName
        {
            get { return _resourceName; }
            set
            {
                if (_resourceName != value)
                {
                    RaiseDataMemberChanging("ResourceName");
                    ValidateProperty("ResourceName", value);
                    _resourceName = value;
                    RaiseDataMemberChanged("ResourceName");
                }
            }
        }

        /// <summary>
        /// Key makes RessID the identity. Editable(false, AllowInitialValue = true) allows the
        /// value to be supplied while the entity is being created, but treats it as read-only
        /// afterwards.
        /// </summary>
        [ConcurrencyCheck]
        [RoundtripOriginal]
        [DataMember]
        [Editable(false, AllowInitialValue = true)]
        [Key]
        public int RessID
        {
            get { return _ressID; }
            set
            {
                // The equality guard still applies, so assigning the same id does nothing.
                if (_ressID != value)
                {
                    // The key setter skips RaiseDataMemberChanging and RaiseDataMemberChanged. It
                    // raises only a plain property-changed notification, so it does not go through
                    // the changing/changed path that every other Employee member uses.
                    ValidateProperty("RessID", value);
                    _ressID = value;
                    RaisePropertyChanged("RessID");
                }
            }
        }

        /// <summary>
        /// SkypeAddress round-trips its original but is not part of the conflict comparison.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        public string SkypeAddress
        {
            get { return _skypeAddress; }
            set
            {
                if (_skypeAddress != value)
                {
                    RaiseDataMemberChanging("SkypeAddress");
                    ValidateProperty("SkypeAddress", value);
                    _skypeAddress = value;
                    RaiseDataMemberChanged("SkypeAddress");
                }
            }
        }

        /// <summary>
        /// A bool that round-trips its original without ConcurrencyCheck. false is the starting
        /// value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        public bool TimeEntryShowOnLogin
        {
            get { return _timeEntryShowOnLogin; }
            set
            {
                if (_timeEntryShowOnLogin != value)
                {
                    RaiseDataMemberChanging("TimeEntryShowOnLogin");
                    ValidateProperty("TimeEntryShowOnLogin", value);
                    _timeEntryShowOnLogin = value;
                    RaiseDataMemberChanged("TimeEntryShowOnLogin");
                }
            }
        }

        /// <summary>
        /// UserLogin and UserPW both take part in the conflict comparison.
        /// </summary>
        [RoundtripOriginal]
        [ConcurrencyCheck]
        [DataMember]
        public string UserLogin
        {
            get { return _userLogin; }
            set
            {
                if (_userLogin != value)
                {
                    RaiseDataMemberChanging("UserLogin");
                    ValidateProperty("UserLogin", value);
                    _userLogin = value;
                    RaiseDataMemberChanged("UserLogin");
                }
            }
        }

        [RoundtripOriginal]
        [ConcurrencyCheck]
        [DataMember]
        public string UserPW
        {
            get { return _userPW; }
            set
            {
                if (_userPW != value)
                {
                    RaiseDataMemberChanging("UserPW");
                    ValidateProperty("UserPW", value);
                    _userPW = value;
                    RaiseDataMemberChanged("UserPW");
                }
            }
        }

        /// <summary>
        /// A nullable int marked ConcurrencyCheck. Null and 0 are treated as different values.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int? WeekStart
        {
            get { return _weekStart; }
            set
            {
                if (_weekStart != value)
                {
                    RaiseDataMemberChanging("WeekStart");
                    ValidateProperty("WeekStart", value);
                    _weekStart = value;
                    RaiseDataMemberChanged("WeekStart");
                }
            }
        }

        /// <summary>
        /// ZipCode is the last address member and carries the same attributes as City and Address1.
        /// </summary>
        [ConcurrencyCheck]
        [RoundtripOriginal]
        [DataMember]
        public string ZipCode
        {
            get { return _zipCode; }
            set
            {
                if (_zipCode != value)
                {
                    RaiseDataMemberChanging("ZipCode");
                    ValidateProperty("ZipCode", value);
                    _zipCode = value;
                    RaiseDataMemberChanged("ZipCode");
                }
            }
        }

        /// <summary>
        /// Returns the key boxed as an object. Two instances with equal RessID values produce equal
        /// identities, and a new instance without a key reports 0.
        /// </summary>
        public override object GetIdentity()
        {
            return _ressID;
        }
    }

    /// <summary>
    /// IMAPFolderStructure is a ComplexObject, so it has no key or identity of its own. Each node
    /// holds its name, a second name string, a message count and an optional list of child nodes,
    /// and the list turns the nodes into a tree.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Topbar.MySettings")]
    public sealed class IMAPFolderStructure : ComplexObject
    {
        /// <summary>
        /// All four fields start at their defaults: two null strings, a count of 0 and a null child
        /// list.
        /// </summary>
        private string _folderName;
        private string _fullFolderName;
        private int _messageCount;
        private List<IMAPFolderStructure> _subFolders;

        /// <summary>
        /// The child list is not created here, so SubFolders is null until it is assigned. Code
        /// that walks the tree has to treat null as "no children".
        /// </summary>
        public IMAPFolderStructure()
        {
        }

        [DataMember]
        public string FolderName
        {
            get { return _folderName; }
            set
            {
                if (_folderName != value)
                {
                    RaiseDataMemberChanging("FolderName");
                    ValidateProperty("FolderName", value);
                    _folderName = value;
                    RaiseDataMemberChanged("FolderName");
                }
            }
        }

        [DataMember]
        public string FullFolderName
        {
            get { return _fullFolderName; }
            set
            {
                if (_fullFolderName != value)
                {
                    RaiseDataMemberChanging("FullFolderName");
                    ValidateProperty("FullFolderName", value);
                    _fullFolderName = value;
                    RaiseDataMemberChanged("FullFolderName");
                }
            }
        }

        /// <summary>
        /// A plain int, so 0 is both the starting value and a possible real count.
        /// </summary>
        [DataMember]
        public int MessageCount
        {
            get { return _messageCount; }
            set
            {
                if (_messageCount != value)
                {
                    RaiseDataMemberChanging("MessageCount");
                    ValidateProperty("MessageCount", value);
                    _messageCount = value;
                    RaiseDataMemberChanged("MessageCount");
                }
            }
        }

        /// <summary>
        /// Display(AutoGenerateField = false) stops UI controls that generate fields automatically
        /// from creating one for the child list.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public List<IMAPFolderStructure> SubFolders
        {
            get { return _subFolders; }
            set
            {
                // This compares the list by reference. Assigning a new list with the same items
                // counts as a change, but adding to or removing from the current list raises
                // nothing.
                if (!ReferenceEquals(_subFolders, value))
                {
                    RaiseDataMemberChanging("SubFolders");
                    ValidateProperty("SubFolders", value);
                    _subFolders = value;
                    RaiseDataMemberChanged("SubFolders");
                }
            }
        }

        /// <summary>
        /// Returns FolderName as it is, so a node whose name was never set returns null from
        /// ToString.
        /// </summary>
        public override string ToString()
        {
            return FolderName;
        }
    }
}
