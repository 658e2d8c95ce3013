/*
 * Represents a rejected entry as a RIA Services client entity, keyed by an entry reference, an
 * entry type and the id of the rejecting resource. The three key properties can take only an
 * initial value and notify through plain property-change events. Every other property wraps
 * validation and the field write in the data-member changing and changed notifications that drive
 * change tracking. Every property is marked to round-trip its original value and to take part in
 * concurrency checks. GetIdentity combines the three key fields into one key and returns null
 * until the rejecting resource id is set.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;


namespace WorkBook.Server.Services.Todo.Approval
{
    /// <summary>
    /// Summary of reject for use in todo list
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Todo.Approval")]
    public sealed class RejectionSummary : Entity
    {
        
        /// <summary>
        /// Backing fields for the properties below; nullable types let each optional column carry
        /// no value, while the two int key fields default to 0 until assigned.
        /// </summary>
        private int? _authorResourceId;
        private string _authorResourceName;
        private int? _compId;
        private decimal? _costValue;
        private string _currencyCode;
        private DateTime? _entryDate;
        private string _entryDescription;
        private string _entryIcon;
        private string _entryIconMouseOverText;
        private int _entryRefId;
        private int _entryType;
        private string _enumDescr;
        private int? _jobId;
        private decimal? _numberOfUnits;
        private string _rejectComment;
        private DateTime? _rejectDate;
        private string _rejectedByResourceName;
        private int? _rejectResourceId;
        private decimal? _salesValue;
        private int? _taskId;
        
        /// <summary>
        /// Leaves every field at its default, so the key parts start at 0 and 0 and
        /// RejectResourceId starts null, which makes GetIdentity return null until that id is set.
        /// </summary>
        public RejectionSummary()
        {
        }
        
        /// <summary>
        /// First of three key parts; Editable(false, AllowInitialValue=true) allows a value while
        /// the entity is new or being loaded but not as a later edit, and the value feeds
        /// GetIdentity.
        /// </summary>
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int EntryRefId
        {
            get
            {
                return this._entryRefId;
            }
            set
            {
                // Assigning the current value is a no-op: no validation runs and no notification
                // is raised.
                if ((this._entryRefId != value))
                {
                    // Validation runs against the new value before the field is written.
                    this.ValidateProperty("EntryRefId", value);
                    this._entryRefId = value;
                    // Key properties raise only a plain property-change notification, so they do
                    // not go through the data-member changing and changed tracking that the
                    // non-key setters use.
                    this.RaisePropertyChanged("EntryRefId");
                }
            }
        }
        
        /// <summary>
        /// Second key part, combined with EntryRefId and RejectResourceId in GetIdentity; like
        /// EntryRefId it can only receive an initial value.
        /// </summary>
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int EntryType
        {
            get
            {
                return this._entryType;
            }
            set
            {
                if ((this._entryType != value))
                {
                    this.ValidateProperty("EntryType", value);
                    this._entryType = value;
                    this.RaisePropertyChanged("EntryType");
                }
            }
        }
        
        /// <summary>
        /// Resource id of the one that rejected
        /// </summary>
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? RejectResourceId
        {
            // Third key part and the only nullable one; while it is null GetIdentity returns null
            // even if EntryRefId and EntryType are set.
            get
            {
                return this._rejectResourceId;
            }
            set
            {
                // Lifted nullable comparison: null against null counts as equal and skips the
                // update, while null against 7, or 7 against null, counts as a change.
                if ((this._rejectResourceId != value))
                {
                    this.ValidateProperty("RejectResourceId", value);
                    this._rejectResourceId = value;
                    this.RaisePropertyChanged("RejectResourceId");
                }
            }
        }
        
        /// <summary>
        /// Required makes validation reject a null or empty string; as a non-key member it uses the
        /// changing and changed pair instead of the plain property-change notification.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string EntryIcon
        {
            get
            {
                return this._entryIcon;
            }
            set
            {
                if ((this._entryIcon != value))
                {
                    // The changing notification comes before validation and the write, so change
                    // tracking sees the member as about to change before its stored value is
                    // replaced; the changed notification follows the write.
                    this.RaiseDataMemberChanging("EntryIcon");
                    this.ValidateProperty("EntryIcon", value);
                    this._entryIcon = value;
                    this.RaiseDataMemberChanged("EntryIcon");
                }
            }
        }
        
        /// <summary>
        /// No Required attribute applies, so null is an accepted value here.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? AuthorResourceId
        {
            get
            {
                return this._authorResourceId;
            }
            set
            {
                if ((this._authorResourceId != value))
                {
                    this.RaiseDataMemberChanging("AuthorResourceId");
                    this.ValidateProperty("AuthorResourceId", value);
                    this._authorResourceId = value;
                    this.RaiseDataMemberChanged("AuthorResourceId");
                }
            }
        }
        
        /// <summary>
        /// StringLength(255) bounds the length checked by ValidateProperty; a null value passes,
        /// since only Required rejects null.
        /// </summary>
        [DataMember()]
        [StringLength(255)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string AuthorResourceName
        {
            get
            {
                return this._authorResourceName;
            }
            set
            {
                if ((this._authorResourceName != value))
                {
                    this.RaiseDataMemberChanging("AuthorResourceName");
                    this.ValidateProperty("AuthorResourceName", value);
                    this._authorResourceName = value;
                    this.RaiseDataMemberChanged("AuthorResourceName");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? CompId
        {
            get
            {
                return this._compId;
            }
            set
            {
                if ((this._compId != value))
                {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public decimal? CostValue
        {
            get
            {
                return this._costValue;
            }
            set
            {
                // Decimal equality ignores scale, so replacing 10.0 with 10.00 counts as unchanged
                // and raises nothing.
                if ((this._costValue != value))
                {
                    this.RaiseDataMemberChanging("CostValue");
                    this.ValidateProperty("CostValue", value);
                    this._costValue = value;
                    this.RaiseDataMemberChanged("CostValue");
                }
            }
        }
        
        /// <summary>
        /// Validation enforces a 10-character limit; for example, an 11-character code fails the
        /// StringLength check.
        /// </summary>
        [DataMember()]
        [StringLength(10)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string CurrencyCode
        {
            get
            {
                return this._currencyCode;
            }
            set
            {
                if ((this._currencyCode != value))
                {
                    this.RaiseDataMemberChanging("CurrencyCode");
                    this.ValidateProperty("CurrencyCode", value);
                    this._currencyCode = value;
                    this.RaiseDataMemberChanged("CurrencyCode");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public DateTime? EntryDate
        {
            get
            {
                return this._entryDate;
            }
            set
            {
                // DateTime equality compares ticks only, so the same clock time with a different
                // Kind counts as unchanged.
                if ((this._entryDate != value))
                {
                    this.RaiseDataMemberChanging("EntryDate");
                    this.ValidateProperty("EntryDate", value);
                    this._entryDate = value;
                    this.RaiseDataMemberChanged("EntryDate");
                }
            }
        }
        
        /// <summary>
        /// No StringLength applies, so validation places no length bound on the description.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string EntryDescription
        {
            get
            {
                return this._entryDescription;
            }
            set
            {
                if ((this._entryDescription != value))
                {
                    this.RaiseDataMemberChanging("EntryDescription");
                    this.ValidateProperty("EntryDescription", value);
                    this._entryDescription = value;
                    this.RaiseDataMemberChanged("EntryDescription");
                }
            }
        }
        
        /// <summary>
        /// Bounded at 1000 characters, four times the 255 limit on the resource-name strings.
        /// </summary>
        [DataMember()]
        [StringLength(1000)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string EntryIconMouseOverText
        {
            get
            {
                return this._entryIconMouseOverText;
            }
            set
            {
                if ((this._entryIconMouseOverText != value))
                {
                    this.RaiseDataMemberChanging("EntryIconMouseOverText");
                    this.ValidateProperty("EntryIconMouseOverText", value);
                    this._entryIconMouseOverText = value;
                    this.RaiseDataMemberChanged("EntryIconMouseOverText");
                }
            }
        }
        
        /// <summary>
        /// Shares the 1000-character limit and is validated the same way as the other bounded
        /// strings.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [StringLength(1000)]
        [RoundtripOriginal()]
        public string EnumDescr
        {
            get
            {
                return this._enumDescr;
            }
            set
            {
                if ((this._enumDescr != value))
                {
                    this.RaiseDataMemberChanging("EnumDescr");
                    this.ValidateProperty("EnumDescr", value);
                    this._enumDescr = value;
                    this.RaiseDataMemberChanged("EnumDescr");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? JobId
        {
            get
            {
                return this._jobId;
            }
            set
            {
                if ((this._jobId != value))
                {
                    this.RaiseDataMemberChanging("JobId");
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaiseDataMemberChanged("JobId");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public decimal? NumberOfUnits
        {
            get
            {
                return this._numberOfUnits;
            }
            set
            {
                if ((this._numberOfUnits != value))
                {
                    this.RaiseDataMemberChanging("NumberOfUnits");
                    this.ValidateProperty("NumberOfUnits", value);
                    this._numberOfUnits = value;
                    this.RaiseDataMemberChanged("NumberOfUnits");
                }
            }
        }
        
        /// <summary>
        /// Neither a length limit nor Required applies, so any string, including null or empty,
        /// passes validation.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string RejectComment
        {
            get
            {
                return this._rejectComment;
            }
            set
            {
                if ((this._rejectComment != value))
                {
                    this.RaiseDataMemberChanging("RejectComment");
                    this.ValidateProperty("RejectComment", value);
                    this._rejectComment = value;
                    this.RaiseDataMemberChanged("RejectComment");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public DateTime? RejectDate
        {
            get
            {
                return this._rejectDate;
            }
            set
            {
                if ((this._rejectDate != value))
                {
                    this.RaiseDataMemberChanging("RejectDate");
                    this.ValidateProperty("RejectDate", value);
                    this._rejectDate = value;
                    this.RaiseDataMemberChanged("RejectDate");
                }
            }
        }
        
        /// <summary>
        /// Limited to 255 characters, the same bound as AuthorResourceName.
        /// </summary>
        [DataMember()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string RejectedByResourceName
        {
            get
            {
                return this._rejectedByResourceName;
            }
            set
            {
                if ((this._rejectedByResourceName != value))
                {
                    this.RaiseDataMemberChanging("RejectedByResourceName");
                    this.ValidateProperty("RejectedByResourceName", value);
                    this._rejectedByResourceName = value;
                    this.RaiseDataMemberChanged("RejectedByResourceName");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public decimal? SalesValue
        {
            get
            {
                return this._salesValue;
            }
            set
            {
                if ((this._salesValue != value))
                {
                    this.RaiseDataMemberChanging("SalesValue");
                    this.ValidateProperty("SalesValue", value);
                    this._salesValue = value;
                    this.RaiseDataMemberChanged("SalesValue");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? TaskId
        {
            get
            {
                return this._taskId;
            }
            set
            {
                if ((this._taskId != value))
                {
                    this.RaiseDataMemberChanging("TaskId");
                    this.ValidateProperty("TaskId", value);
                    this._taskId = value;
                    this.RaiseDataMemberChanged("TaskId");
                }
            }
        }
        
        /// <summary>
        /// Builds the identity from the three key fields in the order EntryRefId, EntryType,
        /// RejectResourceId; for example, the values 42, 3 and 7 give a key made of (42, 3, 7).
        /// </summary>
        public override object GetIdentity()
        {
            // Without a rejecting resource id the entity has no identity and null is returned,
            // whatever EntryRefId and EntryType hold.
            if ((this._rejectResourceId.HasValue == false))
            {
                return null;
            }
            // The nullable field is passed as is; because HasValue was checked above, it carries a
            // value at this point.
            return EntityKey.Create(this._entryRefId, this._entryType, this._rejectResourceId);
        }
    }
}
