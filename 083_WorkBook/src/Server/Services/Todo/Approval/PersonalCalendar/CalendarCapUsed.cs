/*
 * Holds one record of dates, hours, texts and ids as a client-side RIA Services entity, each
 * public property wrapping a private backing field. Every setter takes the same path: it compares
 * the value with the current one and stops if they are equal, then calls the Changing hook,
 * announces the change, validates, stores the value, announces completion and calls the Changed
 * hook. The two key properties, CapUsedRecId and LoginSessionId, skip the data-member
 * announcements, and GetIdentity combines them into the entity's composite key. Every data member
 * also carries ConcurrencyCheck and RoundtripOriginal, so original values can be sent back with
 * changes.
 */
namespace WorkBook.Server.Services.Todo.Approval.PersonalCalendar {
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    
    
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Todo.Approval.Pe" +
        "rsonalCalendar")]
    public sealed partial class CalendarCapUsed : Entity {
        
        /// <summary>
        /// A nullable bool has three states, and the setter treats null as different from false.
        /// The same holds for _isFromExternal.
        /// </summary>
        private bool? _allDay;
        
        /// <summary>
        /// First half of the composite identity. GetIdentity reads this field directly, not through
        /// the property.
        /// </summary>
        private int _capUsedRecId;
        
        private string _customerName;
        
        private string _description;
        
        private DateTime? _endDate;
        
        /// <summary>
        /// A nullable decimal, so null (no value) is kept apart from 0 when the setter compares
        /// values. _taskResHours works the same way.
        /// </summary>
        private decimal? _hoursUsed;
        
        private bool? _isFromExternal;
        
        /// <summary>
        /// One of two non-nullable bool fields, along with _planEtc. Both start false, so assigning
        /// false on a fresh instance changes nothing.
        /// </summary>
        private bool _isJobBillable;
        
        /// <summary>
        /// Held as a nullable int rather than a bool, so any integer or null can be stored. The
        /// class puts no range on it.
        /// </summary>
        private int? _isLocked;
        
        private int? _jobId;
        
        private string _jobText;
        
        private int? _label;
        
        private string _location;
        
        /// <summary>
        /// Second half of the composite identity. It starts at 0 like _capUsedRecId, so two new
        /// instances whose keys were never set share the identity (0, 0).
        /// </summary>
        private int _loginSessionId;
        
        private string _phaseText;
        
        private bool _planEtc;
        
        private string _recurrenceInfo;
        
        private string _reminderInfo;
        
        private int? _resourceID;
        
        /// <summary>
        /// A plain string with no length attribute. The class does not parse or check its contents,
        /// and it is stored apart from _resourceID and _resourceList.
        /// </summary>
        private string _resourceIDs;
        
        private string _resourceList;
        
        private DateTime? _startDate;
        
        private int? _status;
        
        private string _subject;

        private string _taskColorRGB;
        
        private DateTime? _taskEndDate;
        
        private int? _taskId;
        
        private decimal? _taskResHours;
        
        private int? _taskResId;
        
        private string _taskResponsible;
        
        private int? _taskResponsibleId;
        
        private DateTime? _taskStartDate;
        
        private string _taskText;
        
        private int? _type;
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// Called from the constructor. If no other part of this partial class implements it, the
        /// call does nothing.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// Each property has a Changing hook and a Changed hook. The Changing hook gets the
        /// incoming value before anything is stored, and the Changed hook runs after the store and
        /// notifications. Either may be left unimplemented, in which case its call does nothing.
        /// </summary>
        partial void OnAllDayChanging(bool? value);
        partial void OnAllDayChanged();
        partial void OnCapUsedRecIdChanging(int value);
        partial void OnCapUsedRecIdChanged();
        partial void OnCustomerNameChanging(string value);
        partial void OnCustomerNameChanged();
        partial void OnDescriptionChanging(string value);
        partial void OnDescriptionChanged();
        partial void OnEndDateChanging(DateTime? value);
        partial void OnEndDateChanged();
        partial void OnHoursUsedChanging(decimal? value);
        partial void OnHoursUsedChanged();
        partial void OnIsFromExternalChanging(bool? value);
        partial void OnIsFromExternalChanged();
        partial void OnIsJobBillableChanging(bool value);
        partial void OnIsJobBillableChanged();
        partial void OnIsLockedChanging(int? value);
        partial void OnIsLockedChanged();
        partial void OnJobIdChanging(int? value);
        partial void OnJobIdChanged();
        partial void OnJobTextChanging(string value);
        partial void OnJobTextChanged();
        partial void OnLabelChanging(int? value);
        partial void OnLabelChanged();
        partial void OnLocationChanging(string value);
        partial void OnLocationChanged();
        partial void OnLoginSessionIdChanging(int value);
        partial void OnLoginSessionIdChanged();
        partial void OnPhaseTextChanging(string value);
        partial void OnPhaseTextChanged();
        partial void OnPlanEtcChanging(bool value);
        partial void OnPlanEtcChanged();
        partial void OnRecurrenceInfoChanging(string value);
        partial void OnRecurrenceInfoChanged();
        partial void OnReminderInfoChanging(string value);
        partial void OnReminderInfoChanged();
        partial void OnResourceIDChanging(int? value);
        partial void OnResourceIDChanged();
        partial void OnResourceIDsChanging(string value);
        partial void OnResourceIDsChanged();
        partial void OnResourceListChanging(string value);
        partial void OnResourceListChanged();
        partial void OnStartDateChanging(DateTime? value);
        partial void OnStartDateChanged();
        partial void OnStatusChanging(int? value);
        partial void OnStatusChanged();
        partial void OnSubjectChanging(string value);
        partial void OnSubjectChanged();
        partial void OnTaskColorRGBChanging(string value);
        partial void OnTaskColorRGBChanged();
        partial void OnTaskEndDateChanging(DateTime? value);
        partial void OnTaskEndDateChanged();
        partial void OnTaskIdChanging(int? value);
        partial void OnTaskIdChanged();
        partial void OnTaskResHoursChanging(decimal? value);
        partial void OnTaskResHoursChanged();
        partial void OnTaskResIdChanging(int? value);
        partial void OnTaskResIdChanged();
        partial void OnTaskResponsibleChanging(string value);
        partial void OnTaskResponsibleChanged();
        partial void OnTaskResponsibleIdChanging(int? value);
        partial void OnTaskResponsibleIdChanged();
        partial void OnTaskStartDateChanging(DateTime? value);
        partial void OnTaskStartDateChanged();
        partial void OnTaskTextChanging(string value);
        partial void OnTaskTextChanged();
        partial void OnTypeChanging(int? value);
        partial void OnTypeChanged();
        
        #endregion
        
        /// <summary>
        /// Only runs OnCreated, so all fields keep their defaults. Strings and nullable fields
        /// start null, the two key ints start at 0 and the two plain bools start false.
        /// </summary>
        public CalendarCapUsed() {
            this.OnCreated();
        }
        
        /// <summary>
        /// DataMember puts the value on the wire. ConcurrencyCheck marks it for comparison when an
        /// update is checked for conflicts, and RoundtripOriginal sends its original value back
        /// with changes. Every property below carries the same three attributes.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public bool? AllDay {
            get {
                return this._allDay;
            }
            set {
                // This is a lifted comparison on bool?, so going from null to false counts as a
                // change. Setting false on a fresh entity therefore still runs the full path.
                if ((this._allDay != value)) {
                    this.OnAllDayChanging(value);
                    // This is raised before validation and before the store, so the entity is told
                    // a change is starting while the old value is still in the field and can keep
                    // it as the original.
                    this.RaiseDataMemberChanging("AllDay");
                    // Checks the incoming value against this property's validation attributes
                    // before the field is written.
                    this.ValidateProperty("AllDay", value);
                    this._allDay = value;
                    // Raised only after the store, so handlers that read AllDay here see the new
                    // value.
                    this.RaiseDataMemberChanged("AllDay");
                    this.OnAllDayChanged();
                }
            }
        }
        
        /// <summary>
        /// Editable(false, AllowInitialValue = true) allows the key to be given its first value but
        /// not to be edited afterwards. Key marks it as part of the entity key.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [KeyAttribute()]
        public int CapUsedRecId {
            get {
                return this._capUsedRecId;
            }
            set {
                if ((this._capUsedRecId != value)) {
                    this.OnCapUsedRecIdChanging(value);
                    // Unlike the data-member setters, this key setter makes no
                    // RaiseDataMemberChanging call before validation and reports completion only
                    // through RaisePropertyChanged.
                    this.ValidateProperty("CapUsedRecId", value);
                    this._capUsedRecId = value;
                    this.RaisePropertyChanged("CapUsedRecId");
                    this.OnCapUsedRecIdChanged();
                }
            }
        }
        
        /// <summary>
        /// StringLength(250) caps the text. For example, a 251-character name fails validation,
        /// while 250 characters or null pass.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(250)]
        public string CustomerName {
            get {
                return this._customerName;
            }
            set {
                // String != compares by value, so assigning an equal string that was built
                // elsewhere does nothing. A null and an empty string, however, count as different.
                if ((this._customerName != value)) {
                    this.OnCustomerNameChanging(value);
                    this.RaiseDataMemberChanging("CustomerName");
                    this.ValidateProperty("CustomerName", value);
                    this._customerName = value;
                    this.RaiseDataMemberChanged("CustomerName");
                    this.OnCustomerNameChanged();
                }
            }
        }
        
        /// <summary>
        /// There is no StringLength here, so the class puts no cap on Description. The same goes
        /// for RecurrenceInfo, ReminderInfo and ResourceIDs below.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public string Description {
            get {
                return this._description;
            }
            set {
                if ((this._description != value)) {
                    this.OnDescriptionChanging(value);
                    this.RaiseDataMemberChanging("Description");
                    this.ValidateProperty("Description", value);
                    this._description = value;
                    this.RaiseDataMemberChanged("Description");
                    this.OnDescriptionChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public DateTime? EndDate {
            get {
                return this._endDate;
            }
            set {
                // DateTime equality compares ticks only, so the same instant with a different Kind
                // is not treated as a change. Two nulls are equal.
                if ((this._endDate != value)) {
                    this.OnEndDateChanging(value);
                    this.RaiseDataMemberChanging("EndDate");
                    // Nothing here relates EndDate to StartDate; each is stored exactly as given.
                    this.ValidateProperty("EndDate", value);
                    this._endDate = value;
                    this.RaiseDataMemberChanged("EndDate");
                    this.OnEndDateChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public decimal? HoursUsed {
            get {
                return this._hoursUsed;
            }
            set {
                // Decimal equality ignores trailing zeros, so changing 1.5 to 1.50 is not a change
                // and raises nothing. Changing null to 0 is a change.
                if ((this._hoursUsed != value)) {
                    this.OnHoursUsedChanging(value);
                    this.RaiseDataMemberChanging("HoursUsed");
                    this.ValidateProperty("HoursUsed", value);
                    this._hoursUsed = value;
                    this.RaiseDataMemberChanged("HoursUsed");
                    this.OnHoursUsedChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public bool? IsFromExternal {
            get {
                return this._isFromExternal;
            }
            set {
                if ((this._isFromExternal != value)) {
                    this.OnIsFromExternalChanging(value);
                    this.RaiseDataMemberChanging("IsFromExternal");
                    this.ValidateProperty("IsFromExternal", value);
                    this._isFromExternal = value;
                    this.RaiseDataMemberChanged("IsFromExternal");
                    this.OnIsFromExternalChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public bool IsJobBillable {
            get {
                return this._isJobBillable;
            }
            set {
                // Because the field is non-nullable, the only possible change is a flip. On a new
                // instance, assigning true runs the whole path and assigning false returns at
                // once.
                if ((this._isJobBillable != value)) {
                    this.OnIsJobBillableChanging(value);
                    this.RaiseDataMemberChanging("IsJobBillable");
                    this.ValidateProperty("IsJobBillable", value);
                    this._isJobBillable = value;
                    this.RaiseDataMemberChanged("IsJobBillable");
                    this.OnIsJobBillableChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public int? IsLocked {
            get {
                return this._isLocked;
            }
            set {
                // Any int, negatives included, reaches the store here. Only equality with the
                // current value stops the setter.
                if ((this._isLocked != value)) {
                    this.OnIsLockedChanging(value);
                    this.RaiseDataMemberChanging("IsLocked");
                    this.ValidateProperty("IsLocked", value);
                    this._isLocked = value;
                    this.RaiseDataMemberChanged("IsLocked");
                    this.OnIsLockedChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public int? JobId {
            get {
                return this._jobId;
            }
            set {
                if ((this._jobId != value)) {
                    this.OnJobIdChanging(value);
                    this.RaiseDataMemberChanging("JobId");
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaiseDataMemberChanged("JobId");
                    this.OnJobIdChanged();
                }
            }
        }
        
        /// <summary>
        /// JobText, PhaseText, ResourceList, TaskResponsible and TaskText all share this
        /// 250-character limit. Location and Subject allow 128 characters and TaskColorRGB allows
        /// 20.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(250)]
        public string JobText {
            get {
                return this._jobText;
            }
            set {
                if ((this._jobText != value)) {
                    this.OnJobTextChanging(value);
                    this.RaiseDataMemberChanging("JobText");
                    this.ValidateProperty("JobText", value);
                    this._jobText = value;
                    this.RaiseDataMemberChanged("JobText");
                    this.OnJobTextChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public int? Label {
            get {
                return this._label;
            }
            set {
                if ((this._label != value)) {
                    this.OnLabelChanging(value);
                    this.RaiseDataMemberChanging("Label");
                    this.ValidateProperty("Label", value);
                    this._label = value;
                    this.RaiseDataMemberChanged("Label");
                    this.OnLabelChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(128)]
        public string Location {
            get {
                return this._location;
            }
            set {
                if ((this._location != value)) {
                    this.OnLocationChanging(value);
                    this.RaiseDataMemberChanging("Location");
                    this.ValidateProperty("Location", value);
                    this._location = value;
                    this.RaiseDataMemberChanged("Location");
                    this.OnLocationChanged();
                }
            }
        }
        
        /// <summary>
        /// This is the second key member and behaves like CapUsedRecId: it can only take an initial
        /// value, skips the data-member announcements and reports only PropertyChanged.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [KeyAttribute()]
        public int LoginSessionId {
            get {
                return this._loginSessionId;
            }
            set {
                if ((this._loginSessionId != value)) {
                    this.OnLoginSessionIdChanging(value);
                    // Validation runs before the store, so a rejected key never reaches
                    // _loginSessionId.
                    this.ValidateProperty("LoginSessionId", value);
                    this._loginSessionId = value;
                    this.RaisePropertyChanged("LoginSessionId");
                    this.OnLoginSessionIdChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(250)]
        public string PhaseText {
            get {
                return this._phaseText;
            }
            set {
                if ((this._phaseText != value)) {
                    this.OnPhaseTextChanging(value);
                    this.RaiseDataMemberChanging("PhaseText");
                    this.ValidateProperty("PhaseText", value);
                    this._phaseText = value;
                    this.RaiseDataMemberChanged("PhaseText");
                    this.OnPhaseTextChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public bool PlanEtc {
            get {
                return this._planEtc;
            }
            set {
                // Like IsJobBillable, this is a plain bool, so on a fresh instance only assigning
                // true counts as a change.
                if ((this._planEtc != value)) {
                    this.OnPlanEtcChanging(value);
                    this.RaiseDataMemberChanging("PlanEtc");
                    this.ValidateProperty("PlanEtc", value);
                    this._planEtc = value;
                    this.RaiseDataMemberChanged("PlanEtc");
                    this.OnPlanEtcChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public string RecurrenceInfo {
            get {
                return this._recurrenceInfo;
            }
            set {
                if ((this._recurrenceInfo != value)) {
                    this.OnRecurrenceInfoChanging(value);
                    this.RaiseDataMemberChanging("RecurrenceInfo");
                    this.ValidateProperty("RecurrenceInfo", value);
                    this._recurrenceInfo = value;
                    this.RaiseDataMemberChanged("RecurrenceInfo");
                    this.OnRecurrenceInfoChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public string ReminderInfo {
            get {
                return this._reminderInfo;
            }
            set {
                if ((this._reminderInfo != value)) {
                    this.OnReminderInfoChanging(value);
                    this.RaiseDataMemberChanging("ReminderInfo");
                    this.ValidateProperty("ReminderInfo", value);
                    this._reminderInfo = value;
                    this.RaiseDataMemberChanged("ReminderInfo");
                    this.OnReminderInfoChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public int? ResourceID {
            get {
                return this._resourceID;
            }
            set {
                // ResourceID (nullable int) and ResourceIDs (string) are separate members; setting
                // one leaves the other untouched.
                if ((this._resourceID != value)) {
                    this.OnResourceIDChanging(value);
                    this.RaiseDataMemberChanging("ResourceID");
                    this.ValidateProperty("ResourceID", value);
                    this._resourceID = value;
                    this.RaiseDataMemberChanged("ResourceID");
                    this.OnResourceIDChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public string ResourceIDs {
            get {
                return this._resourceIDs;
            }
            set {
                if ((this._resourceIDs != value)) {
                    this.OnResourceIDsChanging(value);
                    this.RaiseDataMemberChanging("ResourceIDs");
                    this.ValidateProperty("ResourceIDs", value);
                    this._resourceIDs = value;
                    this.RaiseDataMemberChanged("ResourceIDs");
                    this.OnResourceIDsChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(250)]
        public string ResourceList {
            get {
                return this._resourceList;
            }
            set {
                if ((this._resourceList != value)) {
                    this.OnResourceListChanging(value);
                    this.RaiseDataMemberChanging("ResourceList");
                    this.ValidateProperty("ResourceList", value);
                    this._resourceList = value;
                    this.RaiseDataMemberChanged("ResourceList");
                    this.OnResourceListChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public DateTime? StartDate {
            get {
                return this._startDate;
            }
            set {
                // StartDate is validated alone, with no comparison against EndDate or the task
                // dates.
                if ((this._startDate != value)) {
                    this.OnStartDateChanging(value);
                    this.RaiseDataMemberChanging("StartDate");
                    this.ValidateProperty("StartDate", value);
                    this._startDate = value;
                    this.RaiseDataMemberChanged("StartDate");
                    this.OnStartDateChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public int? Status {
            get {
                return this._status;
            }
            set {
                if ((this._status != value)) {
                    this.OnStatusChanging(value);
                    this.RaiseDataMemberChanging("Status");
                    this.ValidateProperty("Status", value);
                    this._status = value;
                    this.RaiseDataMemberChanged("Status");
                    this.OnStatusChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(128)]
        public string Subject {
            get {
                return this._subject;
            }
            set {
                if ((this._subject != value)) {
                    this.OnSubjectChanging(value);
                    this.RaiseDataMemberChanging("Subject");
                    this.ValidateProperty("Subject", value);
                    this._subject = value;
                    this.RaiseDataMemberChanged("Subject");
                    this.OnSubjectChanged();
                }
            }
        }
        
        /// <summary>
        /// StringLength(20) limits only the length, so a 21-character value fails validation. The
        /// class does not check the text's format.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(20)]
        public string TaskColorRGB {
            get {
                return this._taskColorRGB;
            }
            set {
                if ((this._taskColorRGB != value)) {
                    this.OnTaskColorRGBChanging(value);
                    this.RaiseDataMemberChanging("TaskColorRGB");
                    this.ValidateProperty("TaskColorRGB", value);
                    this._taskColorRGB = value;
                    this.RaiseDataMemberChanged("TaskColorRGB");
                    this.OnTaskColorRGBChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public DateTime? TaskEndDate {
            get {
                return this._taskEndDate;
            }
            set {
                // TaskStartDate and TaskEndDate are stored independently of StartDate and EndDate,
                // and nothing here copies values between them.
                if ((this._taskEndDate != value)) {
                    this.OnTaskEndDateChanging(value);
                    this.RaiseDataMemberChanging("TaskEndDate");
                    this.ValidateProperty("TaskEndDate", value);
                    this._taskEndDate = value;
                    this.RaiseDataMemberChanged("TaskEndDate");
                    this.OnTaskEndDateChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public int? TaskId {
            get {
                return this._taskId;
            }
            set {
                if ((this._taskId != value)) {
                    this.OnTaskIdChanging(value);
                    this.RaiseDataMemberChanging("TaskId");
                    this.ValidateProperty("TaskId", value);
                    this._taskId = value;
                    this.RaiseDataMemberChanged("TaskId");
                    this.OnTaskIdChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public decimal? TaskResHours {
            get {
                return this._taskResHours;
            }
            set {
                // The same decimal rules apply as for HoursUsed: 8 and 8.00 are equal, while null
                // and 0 are not.
                if ((this._taskResHours != value)) {
                    this.OnTaskResHoursChanging(value);
                    this.RaiseDataMemberChanging("TaskResHours");
                    this.ValidateProperty("TaskResHours", value);
                    this._taskResHours = value;
                    this.RaiseDataMemberChanged("TaskResHours");
                    this.OnTaskResHoursChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public int? TaskResId {
            get {
                return this._taskResId;
            }
            set {
                if ((this._taskResId != value)) {
                    this.OnTaskResIdChanging(value);
                    this.RaiseDataMemberChanging("TaskResId");
                    this.ValidateProperty("TaskResId", value);
                    this._taskResId = value;
                    this.RaiseDataMemberChanged("TaskResId");
                    this.OnTaskResIdChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(250)]
        public string TaskResponsible {
            get {
                return this._taskResponsible;
            }
            set {
                if ((this._taskResponsible != value)) {
                    this.OnTaskResponsibleChanging(value);
                    this.RaiseDataMemberChanging("TaskResponsible");
                    this.ValidateProperty("TaskResponsible", value);
                    this._taskResponsible = value;
                    this.RaiseDataMemberChanged("TaskResponsible");
                    this.OnTaskResponsibleChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public int? TaskResponsibleId {
            get {
                return this._taskResponsibleId;
            }
            set {
                if ((this._taskResponsibleId != value)) {
                    this.OnTaskResponsibleIdChanging(value);
                    this.RaiseDataMemberChanging("TaskResponsibleId");
                    this.ValidateProperty("TaskResponsibleId", value);
                    this._taskResponsibleId = value;
                    this.RaiseDataMemberChanged("TaskResponsibleId");
                    this.OnTaskResponsibleIdChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public DateTime? TaskStartDate {
            get {
                return this._taskStartDate;
            }
            set {
                if ((this._taskStartDate != value)) {
                    this.OnTaskStartDateChanging(value);
                    this.RaiseDataMemberChanging("TaskStartDate");
                    this.ValidateProperty("TaskStartDate", value);
                    this._taskStartDate = value;
                    this.RaiseDataMemberChanged("TaskStartDate");
                    this.OnTaskStartDateChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(250)]
        public string TaskText {
            get {
                return this._taskText;
            }
            set {
                if ((this._taskText != value)) {
                    this.OnTaskTextChanging(value);
                    this.RaiseDataMemberChanging("TaskText");
                    this.ValidateProperty("TaskText", value);
                    this._taskText = value;
                    this.RaiseDataMemberChanged("TaskText");
                    this.OnTaskTextChanged();
                }
            }
        }
        
        /// <summary>
        /// Because this property is named Type, a bare Type inside this class refers to it rather
        /// than to System.Type.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public int? Type {
            get {
                return this._type;
            }
            set {
                if ((this._type != value)) {
                    this.OnTypeChanging(value);
                    this.RaiseDataMemberChanging("Type");
                    this.ValidateProperty("Type", value);
                    this._type = value;
                    this.RaiseDataMemberChanged("Type");
                    this.OnTypeChanged();
                }
            }
        }
        
        /// <summary>
        /// Builds the key from the two backing fields, with CapUsedRecId first and LoginSessionId
        /// second. For example, (42, 7) and (42, 8) are different identities, while two instances
        /// that both hold (42, 7) share one.
        /// </summary>
        public override object GetIdentity() {
            return EntityKey.Create(this._capUsedRecId, this._loginSessionId);
        }
    }
}
