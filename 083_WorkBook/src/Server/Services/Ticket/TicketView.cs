/*
 * A client-side RIA Services entity that holds one ticket row together with the customer, job,
 * resource, status, category, type and team values shown beside it. Every property setter follows
 * the same sequence: return early when the value is unchanged, raise the changing notification,
 * validate the value against the property's annotations, store it in the backing field, then raise
 * the changed notification. The base class uses those notifications to track which members were
 * modified and what their original values were. TaskId is the key, and GetIdentity returns it, so
 * the entity container treats two instances with the same TaskId as the same ticket.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Server.Services.Ticket
{
    /// <summary>
    /// The contract namespace must match the one the service uses when it serializes this type. If
    /// it differs, the DataContractSerializer will not map the incoming members onto this class.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Ticket")]
    public sealed class TicketView : Entity
    {
        /// <summary>
        /// Each backing field holds the current value of its matching property and is written only
        /// by that property's setter. Non-nullable fields such as _custId, _jobId and _taskId read
        /// as 0, and _ticketEndDate reads as DateTime.MinValue, until they are set. The nullable
        /// fields stay null, which lets callers tell that a value is absent.
        /// </summary>
        private string _allocatedDoneResources;
        private string _allocatedNotDoneResources;
        private int? _assignedResourceId;
        private string _assignedResourceInitials;
        private string _assignedResourceName;
        private int? _authorId;
        private string _authorName;
        private string _categoryName;
        private int _custId;
        private string _custName;
        private int _jobId;
        private string _jobText;
        private DateTime? _lastCommentDate;
        private int? _lastUpdateResourceId;
        private string _lastUpdateResourceName;
        private int _priorityID;
        private string _priorityText;
        private int? _serviceLineId;
        private string _supporterName;
        private int _taskId;
        private bool _taskRunning;
        private int? _ticketCategoryId;
        private int? _ticketCategorySortIndex;
        private DateTime _ticketEndDate;
        private DateTime? _ticketReceived;
        private string _ticketResponsible;
        private int? _ticketResponsibleId;
        private string _ticketResponsibleInitials;
        private DateTime? _ticketStartDate;
        private int? _ticketStatusId;
        private string _ticketStatusName;
        private int? _ticketStatusSortIndex;
        private int? _ticketTeamId;
        private string _ticketTeamName;
        private string _ticketTypeIcon;
        private int? _ticketTypeId;
        private string _ticketTypeText;
        private string _tName;
        private short _tStatus;

        /// <summary>
        /// The constructor sets nothing, so every field starts at its default. The null, 0 and
        /// DateTime.MinValue defaults described for the fields apply until properties are assigned.
        /// </summary>
        public TicketView()
        {
        }

        /// <summary>
        /// DataMember includes the property in serialization. RoundtripOriginal sends the value the
        /// entity had before local edits back with a submitted change. ConcurrencyCheck marks the
        /// member for optimistic concurrency comparison of that original value during an update.
        /// Most properties below carry the same three attributes.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public string AllocatedDoneResources
        {
            get { return _allocatedDoneResources; }
            set
            {
                // The string == here is an ordinal value comparison, and two nulls count as equal.
                // Assigning the same text again returns before any notification, so the entity is
                // not marked as modified by a no-op assignment.
                if (_allocatedDoneResources == value) return;
                // The changing notification is raised while the field still holds the old value.
                // This gives the base class a chance to record the original before it is
                // overwritten. Moving this call after the assignment would lose the value that
                // RoundtripOriginal depends on.
                RaiseDataMemberChanging("AllocatedDoneResources");
                // Validation runs against the annotations on this property, such as StringLength
                // and Required where present. It happens before the field is assigned, and the
                // stored value reflects whatever passes this step.
                ValidateProperty("AllocatedDoneResources", value);
                _allocatedDoneResources = value;
                // The changed notification comes last, so listeners that read the property see the
                // new value.
                RaiseDataMemberChanged("AllocatedDoneResources");
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public string AllocatedNotDoneResources
        {
            get { return _allocatedNotDoneResources; }
            set
            {
                // This setter follows the same unchanged-check, notify, validate, store, notify
                // sequence as AllocatedDoneResources. Keep that order if the setter is edited.
                if (_allocatedNotDoneResources == value) return;
                RaiseDataMemberChanging("AllocatedNotDoneResources");
                ValidateProperty("AllocatedNotDoneResources", value);
                _allocatedNotDoneResources = value;
                RaiseDataMemberChanged("AllocatedNotDoneResources");
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? AssignedResourceId
        {
            get { return _assignedResourceId; }
            set
            {
                // The comparison uses lifted nullable equality. With a current value of null,
                // assigning 5 raises both notifications and stores 5. Assigning 5 again returns
                // immediately. Assigning null to a field that already holds null also returns
                // immediately.
                if (_assignedResourceId == value) return;
                RaiseDataMemberChanging("AssignedResourceId");
                ValidateProperty("AssignedResourceId", value);
                _assignedResourceId = value;
                RaiseDataMemberChanged("AssignedResourceId");
            }
        }

        /// <summary>
        /// StringLength(50) caps the initials. A 50-character string passes validation, while a
        /// 51-character string fails it in ValidateProperty.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        [StringLength(50)]
        public string AssignedResourceInitials
        {
            get { return _assignedResourceInitials; }
            set
            {
                if (_assignedResourceInitials == value) return;
                RaiseDataMemberChanging("AssignedResourceInitials");
                ValidateProperty("AssignedResourceInitials", value);
                _assignedResourceInitials = value;
                RaiseDataMemberChanged("AssignedResourceInitials");
            }
        }

        /// <summary>
        /// This name is limited to 255 characters. The same limit appears on AuthorName,
        /// LastUpdateResourceName and TicketResponsible.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        [StringLength(255)]
        public string AssignedResourceName
        {
            get { return _assignedResourceName; }
            set
            {
                if (_assignedResourceName == value) return;
                RaiseDataMemberChanging("AssignedResourceName");
                ValidateProperty("AssignedResourceName", value);
                _assignedResourceName = value;
                RaiseDataMemberChanged("AssignedResourceName");
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? AuthorId
        {
            get { return _authorId; }
            set
            {
                // AuthorId is nullable like the other resource ids, so an author can be absent
                // without using a sentinel number.
                if (_authorId == value) return;
                RaiseDataMemberChanging("AuthorId");
                ValidateProperty("AuthorId", value);
                _authorId = value;
                RaiseDataMemberChanged("AuthorId");
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        [StringLength(255)]
        public string AuthorName
        {
            get { return _authorName; }
            set
            {
                if (_authorName == value) return;
                RaiseDataMemberChanging("AuthorName");
                ValidateProperty("AuthorName", value);
                _authorName = value;
                RaiseDataMemberChanged("AuthorName");
            }
        }

        /// <summary>
        /// CategoryName is limited to 128 characters, the same limit used by TicketStatusName,
        /// TicketTypeIcon and TicketTypeText.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        [StringLength(128)]
        public string CategoryName
        {
            get { return _categoryName; }
            set
            {
                if (_categoryName == value) return;
                RaiseDataMemberChanging("CategoryName");
                ValidateProperty("CategoryName", value);
                _categoryName = value;
                RaiseDataMemberChanged("CategoryName");
            }
        }

        /// <summary>
        /// CustId is a non-nullable int, so a row always carries a customer id. Before it is set,
        /// that id reads as 0.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int CustId
        {
            get { return _custId; }
            set
            {
                // For a plain int the early return is simple value equality. Setting 0 on a fresh
                // instance raises no notifications, because the field already defaults to 0.
                if (_custId == value) return;
                RaiseDataMemberChanging("CustId");
                ValidateProperty("CustId", value);
                _custId = value;
                RaiseDataMemberChanged("CustId");
            }
        }

        /// <summary>
        /// CustName is Required, so validation rejects null. RequiredAttribute by default also
        /// rejects an empty or whitespace-only string. The value is also limited to 250 characters.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        [Required]
        [StringLength(250)]
        public string CustName
        {
            get { return _custName; }
            set
            {
                if (_custName == value) return;
                RaiseDataMemberChanging("CustName");
                ValidateProperty("CustName", value);
                _custName = value;
                RaiseDataMemberChanged("CustName");
            }
        }

        /// <summary>
        /// JobId is a non-nullable int like CustId and reads as 0 until assigned.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int JobId
        {
            get { return _jobId; }
            set
            {
                if (_jobId == value) return;
                RaiseDataMemberChanging("JobId");
                ValidateProperty("JobId", value);
                _jobId = value;
                RaiseDataMemberChanged("JobId");
            }
        }

        /// <summary>
        /// JobText is limited to 269 characters by its StringLength attribute.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        [StringLength(269)]
        public string JobText
        {
            get { return _jobText; }
            set
            {
                if (_jobText == value) return;
                RaiseDataMemberChanging("JobText");
                ValidateProperty("JobText", value);
                _jobText = value;
                RaiseDataMemberChanged("JobText");
            }
        }

        /// <summary>
        /// LastCommentDate is nullable, so a ticket with no comments can carry null here instead of
        /// a placeholder date.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public DateTime? LastCommentDate
        {
            get { return _lastCommentDate; }
            set
            {
                // DateTime equality compares ticks only and ignores Kind. A value that differs
                // from the current one only in Kind is therefore treated as unchanged, and nothing
                // is raised or stored.
                if (_lastCommentDate == value) return;
                RaiseDataMemberChanging("LastCommentDate");
                ValidateProperty("LastCommentDate", value);
                _lastCommentDate = value;
                RaiseDataMemberChanged("LastCommentDate");
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? LastUpdateResourceId
        {
            get { return _lastUpdateResourceId; }
            set
            {
                // This nullable id follows the same lifted equality as AssignedResourceId: null
                // and a number are always unequal, and two nulls are equal.
                if (_lastUpdateResourceId == value) return;
                RaiseDataMemberChanging("LastUpdateResourceId");
                ValidateProperty("LastUpdateResourceId", value);
                _lastUpdateResourceId = value;
                RaiseDataMemberChanged("LastUpdateResourceId");
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        [StringLength(255)]
        public string LastUpdateResourceName
        {
            get { return _lastUpdateResourceName; }
            set
            {
                if (_lastUpdateResourceName == value) return;
                RaiseDataMemberChanging("LastUpdateResourceName");
                ValidateProperty("LastUpdateResourceName", value);
                _lastUpdateResourceName = value;
                RaiseDataMemberChanged("LastUpdateResourceName");
            }
        }

        /// <summary>
        /// PriorityID is a non-nullable int, unlike most ids in this class, so a row always has a
        /// priority id and it defaults to 0.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int PriorityID
        {
            get { return _priorityID; }
            set
            {
                if (_priorityID == value) return;
                RaiseDataMemberChanging("PriorityID");
                ValidateProperty("PriorityID", value);
                _priorityID = value;
                RaiseDataMemberChanged("PriorityID");
            }
        }

        /// <summary>
        /// PriorityText has the widest length limit in this class, at 1000 characters.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        [StringLength(1000)]
        public string PriorityText
        {
            get { return _priorityText; }
            set
            {
                if (_priorityText == value) return;
                RaiseDataMemberChanging("PriorityText");
                ValidateProperty("PriorityText", value);
                _priorityText = value;
                RaiseDataMemberChanged("PriorityText");
            }
        }

        /// <summary>
        /// ServiceLineId is nullable and carries no further validation attributes, so any int or
        /// null passes ValidateProperty.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? ServiceLineId
        {
            get { return _serviceLineId; }
            set
            {
                if (_serviceLineId == value) return;
                RaiseDataMemberChanging("ServiceLineId");
                ValidateProperty("ServiceLineId", value);
                _serviceLineId = value;
                RaiseDataMemberChanged("ServiceLineId");
            }
        }

        /// <summary>
        /// SupporterName has no StringLength attribute, unlike the other name properties, so
        /// validation puts no length limit on it.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public string SupporterName
        {
            get { return _supporterName; }
            set
            {
                if (_supporterName == value) return;
                RaiseDataMemberChanging("SupporterName");
                ValidateProperty("SupporterName", value);
                _supporterName = value;
                RaiseDataMemberChanged("SupporterName");
            }
        }

        /// <summary>
        /// Key marks TaskId as the entity's identity member. GetIdentity returns the same value, so
        /// the two must stay aligned.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        [Key]
        public int TaskId
        {
            get { return _taskId; }
            set
            {
                // Changing TaskId raises the same notifications as any other member. The field
                // assigned here is also the one GetIdentity reads.
                if (_taskId == value) return;
                RaiseDataMemberChanging("TaskId");
                ValidateProperty("TaskId", value);
                _taskId = value;
                RaiseDataMemberChanged("TaskId");
            }
        }

        /// <summary>
        /// TaskRunning is round-tripped but has no ConcurrencyCheck attribute. Its original value
        /// travels with a submitted change but is not part of the concurrency comparison.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        public bool TaskRunning
        {
            get { return _taskRunning; }
            set
            {
                if (_taskRunning == value) return;
                RaiseDataMemberChanging("TaskRunning");
                ValidateProperty("TaskRunning", value);
                _taskRunning = value;
                RaiseDataMemberChanged("TaskRunning");
            }
        }

        /// <summary>
        /// TicketCategoryId and TicketCategorySortIndex are both nullable. A ticket without a
        /// category can leave both null.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? TicketCategoryId
        {
            get { return _ticketCategoryId; }
            set
            {
                if (_ticketCategoryId == value) return;
                RaiseDataMemberChanging("TicketCategoryId");
                ValidateProperty("TicketCategoryId", value);
                _ticketCategoryId = value;
                RaiseDataMemberChanged("TicketCategoryId");
            }
        }

        /// <summary>
        /// The sort index is a nullable int, so rows lacking it carry null rather than 0, and
        /// anything that orders by it must handle null.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? TicketCategorySortIndex
        {
            get { return _ticketCategorySortIndex; }
            set
            {
                if (_ticketCategorySortIndex == value) return;
                RaiseDataMemberChanging("TicketCategorySortIndex");
                ValidateProperty("TicketCategorySortIndex", value);
                _ticketCategorySortIndex = value;
                RaiseDataMemberChanged("TicketCategorySortIndex");
            }
        }

        /// <summary>
        /// TicketEndDate is a non-nullable DateTime, unlike the other ticket dates. It reads as
        /// DateTime.MinValue until set, and assigning MinValue on a fresh instance raises nothing.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public DateTime TicketEndDate
        {
            get { return _ticketEndDate; }
            set
            {
                if (_ticketEndDate == value) return;
                RaiseDataMemberChanging("TicketEndDate");
                ValidateProperty("TicketEndDate", value);
                _ticketEndDate = value;
                RaiseDataMemberChanged("TicketEndDate");
            }
        }

        /// <summary>
        /// TicketReceived is nullable, so it can be null independently of TicketStartDate and
        /// TicketEndDate.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public DateTime? TicketReceived
        {
            get { return _ticketReceived; }
            set
            {
                if (_ticketReceived == value) return;
                RaiseDataMemberChanging("TicketReceived");
                ValidateProperty("TicketReceived", value);
                _ticketReceived = value;
                RaiseDataMemberChanged("TicketReceived");
            }
        }

        /// <summary>
        /// TicketResponsible, TicketResponsibleId and TicketResponsibleInitials each carry their
        /// own validation. Setting one does not update the others.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        [StringLength(255)]
        public string TicketResponsible
        {
            get { return _ticketResponsible; }
            set
            {
                if (_ticketResponsible == value) return;
                RaiseDataMemberChanging("TicketResponsible");
                ValidateProperty("TicketResponsible", value);
                _ticketResponsible = value;
                RaiseDataMemberChanged("TicketResponsible");
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? TicketResponsibleId
        {
            get { return _ticketResponsibleId; }
            set
            {
                if (_ticketResponsibleId == value) return;
                RaiseDataMemberChanging("TicketResponsibleId");
                ValidateProperty("TicketResponsibleId", value);
                _ticketResponsibleId = value;
                RaiseDataMemberChanged("TicketResponsibleId");
            }
        }

        /// <summary>
        /// The responsible initials share the 50-character limit used by AssignedResourceInitials.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        [StringLength(50)]
        public string TicketResponsibleInitials
        {
            get { return _ticketResponsibleInitials; }
            set
            {
                if (_ticketResponsibleInitials == value) return;
                RaiseDataMemberChanging("TicketResponsibleInitials");
                ValidateProperty("TicketResponsibleInitials", value);
                _ticketResponsibleInitials = value;
                RaiseDataMemberChanged("TicketResponsibleInitials");
            }
        }

        /// <summary>
        /// TicketStartDate is nullable, and its early return uses the same tick-only DateTime
        /// comparison described for LastCommentDate.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public DateTime? TicketStartDate
        {
            get { return _ticketStartDate; }
            set
            {
                if (_ticketStartDate == value) return;
                RaiseDataMemberChanging("TicketStartDate");
                ValidateProperty("TicketStartDate", value);
                _ticketStartDate = value;
                RaiseDataMemberChanged("TicketStartDate");
            }
        }

        /// <summary>
        /// TicketStatusId is nullable, while TicketStatusName is Required. A null id paired with a
        /// null name therefore fails validation on the name only.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? TicketStatusId
        {
            get { return _ticketStatusId; }
            set
            {
                if (_ticketStatusId == value) return;
                RaiseDataMemberChanging("TicketStatusId");
                ValidateProperty("TicketStatusId", value);
                _ticketStatusId = value;
                RaiseDataMemberChanged("TicketStatusId");
            }
        }

        /// <summary>
        /// TicketStatusName is the second Required string in this class, next to CustName.
        /// Assigning null fails validation, and the value is limited to 128 characters.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        [Required]
        [StringLength(128)]
        public string TicketStatusName
        {
            get { return _ticketStatusName; }
            set
            {
                if (_ticketStatusName == value) return;
                RaiseDataMemberChanging("TicketStatusName");
                ValidateProperty("TicketStatusName", value);
                _ticketStatusName = value;
                RaiseDataMemberChanged("TicketStatusName");
            }
        }

        /// <summary>
        /// This is a nullable sort index like TicketCategorySortIndex, with the same need to handle
        /// null when ordering.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? TicketStatusSortIndex
        {
            get { return _ticketStatusSortIndex; }
            set
            {
                if (_ticketStatusSortIndex == value) return;
                RaiseDataMemberChanging("TicketStatusSortIndex");
                ValidateProperty("TicketStatusSortIndex", value);
                _ticketStatusSortIndex = value;
                RaiseDataMemberChanged("TicketStatusSortIndex");
            }
        }

        /// <summary>
        /// TicketTeamId is nullable, so a ticket with no team keeps null here and in
        /// TicketTeamName.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? TicketTeamId
        {
            get { return _ticketTeamId; }
            set
            {
                if (_ticketTeamId == value) return;
                RaiseDataMemberChanging("TicketTeamId");
                ValidateProperty("TicketTeamId", value);
                _ticketTeamId = value;
                RaiseDataMemberChanged("TicketTeamId");
            }
        }

        /// <summary>
        /// TicketTeamName shares the 250-character limit used by CustName.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        [StringLength(250)]
        public string TicketTeamName
        {
            get { return _ticketTeamName; }
            set
            {
                if (_ticketTeamName == value) return;
                RaiseDataMemberChanging("TicketTeamName");
                ValidateProperty("TicketTeamName", value);
                _ticketTeamName = value;
                RaiseDataMemberChanged("TicketTeamName");
            }
        }

        /// <summary>
        /// TicketTypeIcon is a string limited to 128 characters. The class stores it as given and
        /// does nothing further with it.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        [StringLength(128)]
        public string TicketTypeIcon
        {
            get { return _ticketTypeIcon; }
            set
            {
                if (_ticketTypeIcon == value) return;
                RaiseDataMemberChanging("TicketTypeIcon");
                ValidateProperty("TicketTypeIcon", value);
                _ticketTypeIcon = value;
                RaiseDataMemberChanged("TicketTypeIcon");
            }
        }

        /// <summary>
        /// TicketTypeId is nullable and has no validation attributes beyond the shared three.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? TicketTypeId
        {
            get { return _ticketTypeId; }
            set
            {
                if (_ticketTypeId == value) return;
                RaiseDataMemberChanging("TicketTypeId");
                ValidateProperty("TicketTypeId", value);
                _ticketTypeId = value;
                RaiseDataMemberChanged("TicketTypeId");
            }
        }

        /// <summary>
        /// TicketTypeText goes through the same setter sequence as the other strings and is capped
        /// at 128 characters.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        [StringLength(128)]
        public string TicketTypeText
        {
            get { return _ticketTypeText; }
            set
            {
                if (_ticketTypeText == value) return;
                RaiseDataMemberChanging("TicketTypeText");
                ValidateProperty("TicketTypeText", value);
                _ticketTypeText = value;
                RaiseDataMemberChanged("TicketTypeText");
            }
        }

        /// <summary>
        /// TName is limited to 500 characters. The name is kept as it stands.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        [StringLength(500)]
        public string TName
        {
            get { return _tName; }
            set
            {
                if (_tName == value) return;
                RaiseDataMemberChanging("TName");
                ValidateProperty("TName", value);
                _tName = value;
                RaiseDataMemberChanged("TName");
            }
        }

        /// <summary>
        /// TStatus is a short. Assigning an int expression to it needs an explicit cast, and a
        /// value outside the range -32768 to 32767 cannot be stored.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public short TStatus
        {
            get { return _tStatus; }
            set
            {
                // The comparison is between two shorts, so assigning the current value raises no
                // notifications.
                if (_tStatus == value) return;
                RaiseDataMemberChanging("TStatus");
                ValidateProperty("TStatus", value);
                _tStatus = value;
                RaiseDataMemberChanged("TStatus");
            }
        }

        /// <summary>
        /// GetIdentity gives the entity container the value it uses to recognise this instance. The
        /// container matches loaded rows to existing instances on this value, so two TicketView
        /// objects with the same TaskId count as one entity.
        /// </summary>
        public override object GetIdentity()
        {
            // The value is returned as an object, so the int is boxed. The identity reads from the
            // same field the TaskId setter writes.
            return _taskId;
        }
    }
}
