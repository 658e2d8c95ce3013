/*
 * Holds one ticket-and-task row for a client-side domain context. It carries customer, category,
 * status, type, priority, subject and job text, a deadline, two hour counts, two icon file names,
 * closed and favorite flags and several resource ids. Every property except TaskId uses the same
 * setter sequence: skip an unchanged value, raise the changing notice, validate the new value
 * against the property's annotations, store it, then raise the changed notice. All properties
 * carry RoundtripOriginal and ConcurrencyCheck, so their original values go back with a submitted
 * change and take part in optimistic concurrency checks. TaskId is the key, raises only a plain
 * property-changed notice, and is what GetIdentity returns.
 */
namespace WorkBook.Server.Services.ConversationCenter
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'ConversationsTicketViewPortal' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.ConversationCenter")]
    public sealed class ConversationsTicketViewPortal : Entity
    {
        
        private string _categoryName;

        private string _custName;

        private DateTime? _deadline;

        /// <summary>
        /// Nullable, so "no hours recorded" (null) stays distinct from zero hours.
        /// </summary>
        private int? _hrs;

        private int? _hrsTimeReg;

        private string _iconFile;

        private string _iconFileSmall;

        private bool? _isClosed;

        private bool? _isFavorite;

        private string _jobText;

        private string _priorityText;

        /// <summary>
        /// Non-nullable, so a new instance reads 0 here until a value is loaded or set.
        /// </summary>
        private int _resId;

        private string _subjectText;

        /// <summary>
        /// Backs both the TaskId key and GetIdentity, so its value decides which instances count as
        /// the same entity.
        /// </summary>
        private int _taskId;

        private int? _ticketAuthorResourceId;

        private int? _ticketResponsibleResourceId;

        private string _ticketStatusName;

        /// <summary>
        /// Unlike the author and responsible resource fields, this one is non-nullable, so an
        /// absent supporter can only show up as 0.
        /// </summary>
        private int _ticketSupporterResourceId;

        private int? _ticketTypeId;

        private string _ticketTypeName;

        public ConversationsTicketViewPortal()
        {
        }

        /// <summary>
        /// Optional: with no Required attribute, null is accepted, and StringLength only rejects
        /// values longer than 128 characters.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(128)]
        public string CategoryName
        {
            get
            {
                return this._categoryName;
            }
            set
            {
                // String inequality compares contents, so assigning an equal string raises no
                // notices and does not mark the entity as changed.
                if ((this._categoryName != value))
                {
                    // The changing notice comes before the write, so the base class does its
                    // change tracking while the old value is still in the field.
                    this.RaiseDataMemberChanging("CategoryName");
                    // Validation is applied to the incoming value before it is stored; here that
                    // is the 128-character limit.
                    this.ValidateProperty("CategoryName", value);
                    this._categoryName = value;
                    this.RaiseDataMemberChanged("CategoryName");
                }
            }
        }

        /// <summary>
        /// Required with RequiredAttribute's defaults, so null, empty and whitespace-only names
        /// fail validation; longer than 250 characters also fails.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Required()]
        [StringLength(250)]
        public string CustName
        {
            get
            {
                return this._custName;
            }
            set
            {
                if ((this._custName != value))
                {
                    this.RaiseDataMemberChanging("CustName");
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    this.RaiseDataMemberChanged("CustName");
                }
            }
        }

        /// <summary>
        /// Nullable date: the lifted != operator treats null-to-null as unchanged, while
        /// null-to-date or date-to-null raises both notices.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public DateTime? Deadline
        {
            get
            {
                return this._deadline;
            }
            set
            {
                // Example: with the field null, assigning null does nothing; assigning any date
                // counts as a change and passes through validation and both notices.
                if ((this._deadline != value))
                {
                    this.RaiseDataMemberChanging("Deadline");
                    this.ValidateProperty("Deadline", value);
                    this._deadline = value;
                    this.RaiseDataMemberChanged("Deadline");
                }
            }
        }

        /// <summary>
        /// No range attribute is applied, so negative hour values pass validation.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Hrs
        {
            get
            {
                return this._hrs;
            }
            set
            {
                if ((this._hrs != value))
                {
                    this.RaiseDataMemberChanging("Hrs");
                    this.ValidateProperty("Hrs", value);
                    this._hrs = value;
                    this.RaiseDataMemberChanged("Hrs");
                }
            }
        }

        /// <summary>
        /// Validated the same way as Hrs: nullable, and with no range limit.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? HrsTimeReg
        {
            get
            {
                return this._hrsTimeReg;
            }
            set
            {
                if ((this._hrsTimeReg != value))
                {
                    this.RaiseDataMemberChanging("HrsTimeReg");
                    this.ValidateProperty("HrsTimeReg", value);
                    this._hrsTimeReg = value;
                    this.RaiseDataMemberChanged("HrsTimeReg");
                }
            }
        }

        /// <summary>
        /// Required and capped at 13 characters, so null, empty or a 14-character value fails
        /// validation.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Required()]
        [StringLength(13)]
        public string IconFile
        {
            get
            {
                return this._iconFile;
            }
            set
            {
                if ((this._iconFile != value))
                {
                    this.RaiseDataMemberChanging("IconFile");
                    this.ValidateProperty("IconFile", value);
                    this._iconFile = value;
                    this.RaiseDataMemberChanged("IconFile");
                }
            }
        }

        /// <summary>
        /// Required like IconFile but with a much looser 128-character cap.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Required()]
        [StringLength(128)]
        public string IconFileSmall
        {
            get
            {
                return this._iconFileSmall;
            }
            set
            {
                if ((this._iconFileSmall != value))
                {
                    this.RaiseDataMemberChanging("IconFileSmall");
                    this.ValidateProperty("IconFileSmall", value);
                    this._iconFileSmall = value;
                    this.RaiseDataMemberChanged("IconFileSmall");
                }
            }
        }

        /// <summary>
        /// Three-state flag: null is a separate value, not false, and moving between null and false
        /// counts as a change.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool? IsClosed
        {
            get
            {
                return this._isClosed;
            }
            set
            {
                if ((this._isClosed != value))
                {
                    this.RaiseDataMemberChanging("IsClosed");
                    this.ValidateProperty("IsClosed", value);
                    this._isClosed = value;
                    this.RaiseDataMemberChanged("IsClosed");
                }
            }
        }

        /// <summary>
        /// Three-state like IsClosed; comparisons must allow for null as well as true and false.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool? IsFavorite
        {
            get
            {
                return this._isFavorite;
            }
            set
            {
                if ((this._isFavorite != value))
                {
                    this.RaiseDataMemberChanging("IsFavorite");
                    this.ValidateProperty("IsFavorite", value);
                    this._isFavorite = value;
                    this.RaiseDataMemberChanged("IsFavorite");
                }
            }
        }

        /// <summary>
        /// Optional, with a 269-character maximum.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(269)]
        public string JobText
        {
            get
            {
                return this._jobText;
            }
            set
            {
                if ((this._jobText != value))
                {
                    this.RaiseDataMemberChanging("JobText");
                    this.ValidateProperty("JobText", value);
                    this._jobText = value;
                    this.RaiseDataMemberChanged("JobText");
                }
            }
        }

        /// <summary>
        /// Optional, with a 1014-character maximum.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(1014)]
        public string PriorityText
        {
            get
            {
                return this._priorityText;
            }
            set
            {
                if ((this._priorityText != value))
                {
                    this.RaiseDataMemberChanging("PriorityText");
                    this.ValidateProperty("PriorityText", value);
                    this._priorityText = value;
                    this.RaiseDataMemberChanged("PriorityText");
                }
            }
        }

        /// <summary>
        /// Non-nullable, with no annotations beyond change tracking, so any int value, including 0,
        /// validates.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ResId
        {
            get
            {
                return this._resId;
            }
            set
            {
                if ((this._resId != value))
                {
                    this.RaiseDataMemberChanging("ResId");
                    this.ValidateProperty("ResId", value);
                    this._resId = value;
                    this.RaiseDataMemberChanged("ResId");
                }
            }
        }

        /// <summary>
        /// Optional, with a 1037-character maximum.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(1037)]
        public string SubjectText
        {
            get
            {
                return this._subjectText;
            }
            set
            {
                if ((this._subjectText != value))
                {
                    this.RaiseDataMemberChanging("SubjectText");
                    this.ValidateProperty("SubjectText", value);
                    this._subjectText = value;
                    this.RaiseDataMemberChanged("SubjectText");
                }
            }
        }

        /// <summary>
        /// Key of the entity. Editable(false, AllowInitialValue=true) marks it as not editable
        /// apart from its initial value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        public int TaskId
        {
            get
            {
                return this._taskId;
            }
            set
            {
                // Unlike the other setters, the key setter skips the data-member changing and
                // changed pair and raises only a property-changed notice.
                if ((this._taskId != value))
                {
                    this.ValidateProperty("TaskId", value);
                    this._taskId = value;
                    this.RaisePropertyChanged("TaskId");
                }
            }
        }

        /// <summary>
        /// Nullable, unlike TicketSupporterResourceId, so a row may have no author id.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? TicketAuthorResourceId
        {
            get
            {
                return this._ticketAuthorResourceId;
            }
            set
            {
                if ((this._ticketAuthorResourceId != value))
                {
                    this.RaiseDataMemberChanging("TicketAuthorResourceId");
                    this.ValidateProperty("TicketAuthorResourceId", value);
                    this._ticketAuthorResourceId = value;
                    this.RaiseDataMemberChanged("TicketAuthorResourceId");
                }
            }
        }

        /// <summary>
        /// Nullable, so a ticket may have no responsible resource.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? TicketResponsibleResourceId
        {
            get
            {
                return this._ticketResponsibleResourceId;
            }
            set
            {
                if ((this._ticketResponsibleResourceId != value))
                {
                    this.RaiseDataMemberChanging("TicketResponsibleResourceId");
                    this.ValidateProperty("TicketResponsibleResourceId", value);
                    this._ticketResponsibleResourceId = value;
                    this.RaiseDataMemberChanged("TicketResponsibleResourceId");
                }
            }
        }

        /// <summary>
        /// Optional, with a 128-character maximum.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(128)]
        public string TicketStatusName
        {
            get
            {
                return this._ticketStatusName;
            }
            set
            {
                if ((this._ticketStatusName != value))
                {
                    this.RaiseDataMemberChanging("TicketStatusName");
                    this.ValidateProperty("TicketStatusName", value);
                    this._ticketStatusName = value;
                    this.RaiseDataMemberChanged("TicketStatusName");
                }
            }
        }

        /// <summary>
        /// A plain int with no Required attribute; 0 passes validation like any other value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int TicketSupporterResourceId
        {
            get
            {
                return this._ticketSupporterResourceId;
            }
            set
            {
                if ((this._ticketSupporterResourceId != value))
                {
                    this.RaiseDataMemberChanging("TicketSupporterResourceId");
                    this.ValidateProperty("TicketSupporterResourceId", value);
                    this._ticketSupporterResourceId = value;
                    this.RaiseDataMemberChanged("TicketSupporterResourceId");
                }
            }
        }

        /// <summary>
        /// Nullable even though TicketTypeName is required, so a valid row can carry a type name
        /// with no type id.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? TicketTypeId
        {
            get
            {
                return this._ticketTypeId;
            }
            set
            {
                if ((this._ticketTypeId != value))
                {
                    this.RaiseDataMemberChanging("TicketTypeId");
                    this.ValidateProperty("TicketTypeId", value);
                    this._ticketTypeId = value;
                    this.RaiseDataMemberChanged("TicketTypeId");
                }
            }
        }

        /// <summary>
        /// Required, so null, empty or whitespace-only fails, and the value may be at most 128
        /// characters.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Required()]
        [StringLength(128)]
        public string TicketTypeName
        {
            get
            {
                return this._ticketTypeName;
            }
            set
            {
                if ((this._ticketTypeName != value))
                {
                    this.RaiseDataMemberChanging("TicketTypeName");
                    this.ValidateProperty("TicketTypeName", value);
                    this._ticketTypeName = value;
                    this.RaiseDataMemberChanged("TicketTypeName");
                }
            }
        }

        /// <summary>
        /// Returns TaskId boxed as an int. The base class uses this to tell instances apart, so two
        /// rows with the same TaskId count as the same entity.
        /// </summary>
        public override object GetIdentity()
        {
            return this._taskId;
        }
    }
}
