/*
 * Defines two client-side view entities for the conversation center, one for task rows and one for
 * ticket rows, on top of the WCF RIA Services Entity base. Both classes follow the same setter
 * sequence for every data member: skip the call if the value is unchanged, announce the change,
 * validate against the property's attributes, store the field, then announce completion. Every
 * property is marked for concurrency checking with its original value kept for round trips, and
 * each class reports TaskId as its identity. Warning 1591, about public members without XML
 * documentation, is turned off here and restored at the end of the file.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.ConversationCenter {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;

    /// <summary>
    /// The data contract namespace has to match the one the service serializes under. Otherwise the
    /// serializer cannot pair incoming members with these properties, and they stay at their
    /// defaults.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.ConversationCenter")]
    public sealed class ConversationsTaskView : Entity {
        /// <summary>
        /// Backing fields hold the current values. Strings and nullable types start as null, bools
        /// as false and _taskId as 0 until the entity is filled from the service.
        /// </summary>
        private string _custName;
        private DateTime? _deadline;
        private decimal? _hrs;
        private decimal? _hrsTimeReg;
        private int? _iconFile;
        private string _iconFileSmall;
        private bool _isActive;
        private bool _isActiveLater;
        private bool _isActiveToday;
        private bool _isCompleted;
        private bool _isFavorite;
        private bool _isNotActive;
        private string _jobText;
        private int? _lastConvComResourceId;
        private int? _lastPublicConvComResourceId;
        private string _priorityText;
        private int? _resId;
        private string _subjectText;
        /// <summary>
        /// This is the only non-nullable key field in the class, and GetIdentity returns it.
        /// </summary>
        private int _taskId;
        private int? _ticketTypeId;

        /// <summary>
        /// Nothing is initialized here, so a fresh instance has null CustName and IconFileSmall
        /// even though both are Required.
        /// </summary>
        public ConversationsTaskView() {
        }

        /// <summary>
        /// Required rejects null and empty strings, and StringLength(250) caps the length.
        /// ValidateProperty in the setter applies both before the value is stored. ConcurrencyCheck
        /// together with RoundtripOriginal means the value loaded from the server is kept and sent
        /// back with changes.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        [Required]
        [StringLength(250)]
        public string CustName {
            get { return _custName; }
            set {
                // String == compares by content, so assigning an equal string, or null over null,
                // raises no events and skips validation entirely.
                if (_custName == value) return;
                // The Entity base hears about the change before the field moves, so change
                // tracking can see the value held before the edit.
                RaiseDataMemberChanging("CustName");
                // Validation runs on the incoming value while the field still holds the old one.
                ValidateProperty("CustName", value);
                _custName = value;
                // Listeners are told only after assignment, so a handler that reads CustName gets
                // the new value.
                RaiseDataMemberChanged("CustName");
            }
        }

        /// <summary>
        /// Deadline has no Required or length rule, so null is an accepted value.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public DateTime? Deadline {
            get { return _deadline; }
            set {
                // Nullable equality treats two nulls as equal and null against any date as
                // different. Setting null over a stored date therefore raises both events.
                if (_deadline == value) return;
                RaiseDataMemberChanging("Deadline");
                ValidateProperty("Deadline", value);
                _deadline = value;
                RaiseDataMemberChanged("Deadline");
            }
        }

        /// <summary>
        /// Decimal equality compares numeric value and ignores scale. With 1.0 stored, assigning
        /// 1.00 returns early with no events.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public decimal? Hrs {
            get { return _hrs; }
            set {
                if (_hrs == value) return;
                RaiseDataMemberChanging("Hrs");
                ValidateProperty("Hrs", value);
                _hrs = value;
                RaiseDataMemberChanged("Hrs");
            }
        }

        /// <summary>
        /// HrsTimeReg follows the same nullable decimal rules as Hrs, and null is allowed.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public decimal? HrsTimeReg {
            get { return _hrsTimeReg; }
            set {
                if (_hrsTimeReg == value) return;
                RaiseDataMemberChanging("HrsTimeReg");
                ValidateProperty("HrsTimeReg", value);
                _hrsTimeReg = value;
                RaiseDataMemberChanged("HrsTimeReg");
            }
        }

        /// <summary>
        /// IconFile is a nullable int in this class, but a required string in
        /// ConversationsTicketView. Code that handles both views cannot treat this member as the
        /// same type.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int? IconFile {
            get { return _iconFile; }
            set {
                if (_iconFile == value) return;
                RaiseDataMemberChanging("IconFile");
                ValidateProperty("IconFile", value);
                _iconFile = value;
                RaiseDataMemberChanged("IconFile");
            }
        }

        /// <summary>
        /// IconFileSmall is required and limited to 128 characters, and it is declared identically
        /// in the ticket view.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        [Required]
        [StringLength(128)]
        public string IconFileSmall {
            get { return _iconFileSmall; }
            set {
                if (_iconFileSmall == value) return;
                RaiseDataMemberChanging("IconFileSmall");
                ValidateProperty("IconFileSmall", value);
                _iconFileSmall = value;
                RaiseDataMemberChanged("IconFileSmall");
            }
        }

        /// <summary>
        /// IsActive, IsActiveLater, IsActiveToday, IsCompleted and IsNotActive are independent
        /// bools. Nothing in this class keeps them mutually exclusive or consistent with one
        /// another.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public bool IsActive {
            get { return _isActive; }
            set {
                // For a bool the early return means only a real flip, false to true or back,
                // raises events.
                if (_isActive == value) return;
                RaiseDataMemberChanging("IsActive");
                ValidateProperty("IsActive", value);
                _isActive = value;
                RaiseDataMemberChanged("IsActive");
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public bool IsActiveLater {
            get { return _isActiveLater; }
            set {
                if (_isActiveLater == value) return;
                RaiseDataMemberChanging("IsActiveLater");
                ValidateProperty("IsActiveLater", value);
                _isActiveLater = value;
                RaiseDataMemberChanged("IsActiveLater");
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public bool IsActiveToday {
            get { return _isActiveToday; }
            set {
                if (_isActiveToday == value) return;
                RaiseDataMemberChanging("IsActiveToday");
                ValidateProperty("IsActiveToday", value);
                _isActiveToday = value;
                RaiseDataMemberChanged("IsActiveToday");
            }
        }

        /// <summary>
        /// IsCompleted is stored as given and is not derived from the other flags or from
        /// HrsTimeReg.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public bool IsCompleted {
            get { return _isCompleted; }
            set {
                if (_isCompleted == value) return;
                RaiseDataMemberChanging("IsCompleted");
                ValidateProperty("IsCompleted", value);
                _isCompleted = value;
                RaiseDataMemberChanged("IsCompleted");
            }
        }

        /// <summary>
        /// IsFavorite appears in both views with the same attributes and setter sequence.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public bool IsFavorite {
            get { return _isFavorite; }
            set {
                if (_isFavorite == value) return;
                RaiseDataMemberChanging("IsFavorite");
                ValidateProperty("IsFavorite", value);
                _isFavorite = value;
                RaiseDataMemberChanged("IsFavorite");
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public bool IsNotActive {
            get { return _isNotActive; }
            set {
                if (_isNotActive == value) return;
                RaiseDataMemberChanging("IsNotActive");
                ValidateProperty("IsNotActive", value);
                _isNotActive = value;
                RaiseDataMemberChanged("IsNotActive");
            }
        }

        /// <summary>
        /// JobText has a length limit but no Required, and StringLength accepts null. So null
        /// passes, while a 270-character string fails.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        [StringLength(269)]
        public string JobText {
            get { return _jobText; }
            set {
                if (_jobText == value) return;
                RaiseDataMemberChanging("JobText");
                ValidateProperty("JobText", value);
                _jobText = value;
                RaiseDataMemberChanged("JobText");
            }
        }

        /// <summary>
        /// LastConvComResourceId is nullable with no validation attributes, so any int or null is
        /// accepted.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int? LastConvComResourceId {
            get { return _lastConvComResourceId; }
            set {
                if (_lastConvComResourceId == value) return;
                RaiseDataMemberChanging("LastConvComResourceId");
                ValidateProperty("LastConvComResourceId", value);
                _lastConvComResourceId = value;
                RaiseDataMemberChanged("LastConvComResourceId");
            }
        }

        /// <summary>
        /// LastPublicConvComResourceId is stored separately from LastConvComResourceId, and nothing
        /// here links the two values.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int? LastPublicConvComResourceId {
            get { return _lastPublicConvComResourceId; }
            set {
                if (_lastPublicConvComResourceId == value) return;
                RaiseDataMemberChanging("LastPublicConvComResourceId");
                ValidateProperty("LastPublicConvComResourceId", value);
                _lastPublicConvComResourceId = value;
                RaiseDataMemberChanged("LastPublicConvComResourceId");
            }
        }

        /// <summary>
        /// PriorityText is optional, and values up to 1014 characters pass validation.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        [StringLength(1014)]
        public string PriorityText {
            get { return _priorityText; }
            set {
                if (_priorityText == value) return;
                RaiseDataMemberChanging("PriorityText");
                ValidateProperty("PriorityText", value);
                _priorityText = value;
                RaiseDataMemberChanged("PriorityText");
            }
        }

        /// <summary>
        /// ResId is a nullable int with no constraints beyond its type.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int? ResId {
            get { return _resId; }
            set {
                if (_resId == value) return;
                RaiseDataMemberChanging("ResId");
                ValidateProperty("ResId", value);
                _resId = value;
                RaiseDataMemberChanged("ResId");
            }
        }

        /// <summary>
        /// SubjectText is optional, and values up to 1037 characters pass validation.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        [StringLength(1037)]
        public string SubjectText {
            get { return _subjectText; }
            set {
                if (_subjectText == value) return;
                RaiseDataMemberChanging("SubjectText");
                ValidateProperty("SubjectText", value);
                _subjectText = value;
                RaiseDataMemberChanged("SubjectText");
            }
        }

        /// <summary>
        /// TaskId is the entity key. Editable(false, AllowInitialValue = true) allows the first
        /// assignment that gives the entity its identity, but not a later edit.
        /// </summary>
        [DataMember]
        [Key]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        [Editable(false, AllowInitialValue = true)]
        public int TaskId {
            get { return _taskId; }
            set {
                if (_taskId == value) return;
                // Unlike the other setters, this one skips the DataMemberChanging and
                // DataMemberChanged pair. It validates and then raises a plain PropertyChanged, so
                // the key is not announced as a data member change.
                ValidateProperty("TaskId", value);
                _taskId = value;
                RaisePropertyChanged("TaskId");
            }
        }

        /// <summary>
        /// TicketTypeId is nullable in the task view, and the ticket view carries the same member
        /// with the same rules.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int? TicketTypeId {
            get { return _ticketTypeId; }
            set {
                if (_ticketTypeId == value) return;
                RaiseDataMemberChanging("TicketTypeId");
                ValidateProperty("TicketTypeId", value);
                _ticketTypeId = value;
                RaiseDataMemberChanged("TicketTypeId");
            }
        }

        /// <summary>
        /// Returns the boxed task id as this entity's identity. Two instances with the same TaskId,
        /// for example 42, are treated as the same entity by the entity set.
        /// </summary>
        public override object GetIdentity() {
            return _taskId;
        }
    }

    /// <summary>
    /// Holds the ticket counterpart of the task view, with the same setter sequence and identity.
    /// It adds category, status, type name and author, responsible and supporter resource ids, and
    /// drops the activity and completion flags.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.ConversationCenter")]
    public sealed class ConversationsTicketView : Entity {
        /// <summary>
        /// Fields default as in the task view, with null for strings and nullables, false for
        /// _isFavorite and 0 for _taskId.
        /// </summary>
        private string _categoryName;
        private string _custName;
        private DateTime? _deadline;
        private decimal? _hrs;
        private decimal? _hrsTimeReg;
        /// <summary>
        /// _iconFile is a string here, unlike the int? field of the same name in
        /// ConversationsTaskView.
        /// </summary>
        private string _iconFile;
        private string _iconFileSmall;
        private bool _isFavorite;
        private string _jobText;
        private int? _lastConvComResourceId;
        private int? _lastPublicConvComResourceId;
        private string _priorityText;
        private int? _resId;
        private string _subjectText;
        private int _taskId;
        private int? _ticketAuthorResourceId;
        private int? _ticketResponsibleResourceId;
        private string _ticketStatusName;
        private int? _ticketSupporterResourceId;
        private int? _ticketTypeId;
        private string _ticketTypeName;

        /// <summary>
        /// The constructor leaves every field at its default, so the Required TicketTypeName,
        /// IconFile, IconFileSmall and CustName start as null.
        /// </summary>
        public ConversationsTicketView() {
        }

        /// <summary>
        /// CategoryName is optional, limited to 128 characters, and null passes.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        [StringLength(128)]
        public string CategoryName {
            get { return _categoryName; }
            set {
                if (_categoryName == value) return;
                RaiseDataMemberChanging("CategoryName");
                ValidateProperty("CategoryName", value);
                _categoryName = value;
                RaiseDataMemberChanged("CategoryName");
            }
        }

        /// <summary>
        /// CustName here carries the same Required and 250-character rules as in the task view.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        [Required]
        [StringLength(250)]
        public string CustName {
            get { return _custName; }
            set {
                if (_custName == value) return;
                RaiseDataMemberChanging("CustName");
                ValidateProperty("CustName", value);
                _custName = value;
                RaiseDataMemberChanged("CustName");
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public DateTime? Deadline {
            get { return _deadline; }
            set {
                if (_deadline == value) return;
                RaiseDataMemberChanging("Deadline");
                ValidateProperty("Deadline", value);
                _deadline = value;
                RaiseDataMemberChanged("Deadline");
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public decimal? Hrs {
            get { return _hrs; }
            set {
                if (_hrs == value) return;
                RaiseDataMemberChanging("Hrs");
                ValidateProperty("Hrs", value);
                _hrs = value;
                RaiseDataMemberChanged("Hrs");
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public decimal? HrsTimeReg {
            get { return _hrsTimeReg; }
            set {
                if (_hrsTimeReg == value) return;
                RaiseDataMemberChanging("HrsTimeReg");
                ValidateProperty("HrsTimeReg", value);
                _hrsTimeReg = value;
                RaiseDataMemberChanged("HrsTimeReg");
            }
        }

        /// <summary>
        /// IconFile here is a required string of at most 13 characters. A 14-character value or an
        /// empty string fails validation.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        [Required]
        [StringLength(13)]
        public string IconFile {
            get { return _iconFile; }
            set {
                if (_iconFile == value) return;
                RaiseDataMemberChanging("IconFile");
                ValidateProperty("IconFile", value);
                _iconFile = value;
                RaiseDataMemberChanged("IconFile");
            }
        }

        /// <summary>
        /// IconFileSmall is required and limited to 128 characters, matching the task view.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        [Required]
        [StringLength(128)]
        public string IconFileSmall {
            get { return _iconFileSmall; }
            set {
                if (_iconFileSmall == value) return;
                RaiseDataMemberChanging("IconFileSmall");
                ValidateProperty("IconFileSmall", value);
                _iconFileSmall = value;
                RaiseDataMemberChanged("IconFileSmall");
            }
        }

        /// <summary>
        /// IsFavorite is the only bool flag this view carries.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public bool IsFavorite {
            get { return _isFavorite; }
            set {
                if (_isFavorite == value) return;
                RaiseDataMemberChanging("IsFavorite");
                ValidateProperty("IsFavorite", value);
                _isFavorite = value;
                RaiseDataMemberChanged("IsFavorite");
            }
        }

        /// <summary>
        /// JobText keeps the same optional 269-character limit as in the task view.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        [StringLength(269)]
        public string JobText {
            get { return _jobText; }
            set {
                if (_jobText == value) return;
                RaiseDataMemberChanging("JobText");
                ValidateProperty("JobText", value);
                _jobText = value;
                RaiseDataMemberChanged("JobText");
            }
        }

        /// <summary>
        /// LastConvComResourceId is unconstrained apart from being a nullable int.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int? LastConvComResourceId {
            get { return _lastConvComResourceId; }
            set {
                if (_lastConvComResourceId == value) return;
                RaiseDataMemberChanging("LastConvComResourceId");
                ValidateProperty("LastConvComResourceId", value);
                _lastConvComResourceId = value;
                RaiseDataMemberChanged("LastConvComResourceId");
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int? LastPublicConvComResourceId {
            get { return _lastPublicConvComResourceId; }
            set {
                if (_lastPublicConvComResourceId == value) return;
                RaiseDataMemberChanging("LastPublicConvComResourceId");
                ValidateProperty("LastPublicConvComResourceId", value);
                _lastPublicConvComResourceId = value;
                RaiseDataMemberChanged("LastPublicConvComResourceId");
            }
        }

        /// <summary>
        /// PriorityText is optional, with the same 1014-character limit as the task view.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        [StringLength(1014)]
        public string PriorityText {
            get { return _priorityText; }
            set {
                if (_priorityText == value) return;
                RaiseDataMemberChanging("PriorityText");
                ValidateProperty("PriorityText", value);
                _priorityText = value;
                RaiseDataMemberChanged("PriorityText");
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int? ResId {
            get { return _resId; }
            set {
                if (_resId == value) return;
                RaiseDataMemberChanging("ResId");
                ValidateProperty("ResId", value);
                _resId = value;
                RaiseDataMemberChanged("ResId");
            }
        }

        /// <summary>
        /// SubjectText is optional, with the same 1037-character limit as the task view.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        [StringLength(1037)]
        public string SubjectText {
            get { return _subjectText; }
            set {
                if (_subjectText == value) return;
                RaiseDataMemberChanging("SubjectText");
                ValidateProperty("SubjectText", value);
                _subjectText = value;
                RaiseDataMemberChanged("SubjectText");
            }
        }

        /// <summary>
        /// TaskId is also the key of the ticket view, with the same write-once editing rule, so a
        /// ticket is identified by its task id.
        /// </summary>
        [DataMember]
        [Key]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        [Editable(false, AllowInitialValue = true)]
        public int TaskId {
            get { return _taskId; }
            set {
                if (_taskId == value) return;
                // As in the task view, the key setter raises only PropertyChanged and no data
                // member change events.
                ValidateProperty("TaskId", value);
                _taskId = value;
                RaisePropertyChanged("TaskId");
            }
        }

        /// <summary>
        /// TicketAuthorResourceId, TicketResponsibleResourceId and TicketSupporterResourceId are
        /// separate nullable ids. Nothing here requires them to differ or to be set.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int? TicketAuthorResourceId {
            get { return _ticketAuthorResourceId; }
            set {
                if (_ticketAuthorResourceId == value) return;
                RaiseDataMemberChanging("TicketAuthorResourceId");
                ValidateProperty("TicketAuthorResourceId", value);
                _ticketAuthorResourceId = value;
                RaiseDataMemberChanged("TicketAuthorResourceId");
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int? TicketResponsibleResourceId {
            get { return _ticketResponsibleResourceId; }
            set {
                if (_ticketResponsibleResourceId == value) return;
                RaiseDataMemberChanging("TicketResponsibleResourceId");
                ValidateProperty("TicketResponsibleResourceId", value);
                _ticketResponsibleResourceId = value;
                RaiseDataMemberChanged("TicketResponsibleResourceId");
            }
        }

        /// <summary>
        /// TicketStatusName is optional text up to 128 characters, and there is no paired status id
        /// in this view.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        [StringLength(128)]
        public string TicketStatusName {
            get { return _ticketStatusName; }
            set {
                if (_ticketStatusName == value) return;
                RaiseDataMemberChanging("TicketStatusName");
                ValidateProperty("TicketStatusName", value);
                _ticketStatusName = value;
                RaiseDataMemberChanged("TicketStatusName");
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int? TicketSupporterResourceId {
            get { return _ticketSupporterResourceId; }
            set {
                if (_ticketSupporterResourceId == value) return;
                RaiseDataMemberChanging("TicketSupporterResourceId");
                ValidateProperty("TicketSupporterResourceId", value);
                _ticketSupporterResourceId = value;
                RaiseDataMemberChanged("TicketSupporterResourceId");
            }
        }

        /// <summary>
        /// TicketTypeId is nullable, while TicketTypeName below is Required. The name must be
        /// present even when the id is null.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int? TicketTypeId {
            get { return _ticketTypeId; }
            set {
                if (_ticketTypeId == value) return;
                RaiseDataMemberChanging("TicketTypeId");
                ValidateProperty("TicketTypeId", value);
                _ticketTypeId = value;
                RaiseDataMemberChanged("TicketTypeId");
            }
        }

        /// <summary>
        /// TicketTypeName must be non-empty and at most 128 characters.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        [Required]
        [StringLength(128)]
        public string TicketTypeName {
            get { return _ticketTypeName; }
            set {
                if (_ticketTypeName == value) return;
                RaiseDataMemberChanging("TicketTypeName");
                ValidateProperty("TicketTypeName", value);
                _ticketTypeName = value;
                RaiseDataMemberChanged("TicketTypeName");
            }
        }

        /// <summary>
        /// Identity comes from _taskId alone, so a task view and a ticket view with the same number
        /// are separate only because they are different entity types.
        /// </summary>
        public override object GetIdentity() {
            return _taskId;
        }
    }
}

#pragma warning restore 1591
