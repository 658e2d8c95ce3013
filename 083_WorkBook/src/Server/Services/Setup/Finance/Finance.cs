/*
 * Defines three client-side data entities for finance setup: two shapes of a numbering sequence,
 * and a financial year. Each derives from the RIA Services Entity base, so an entity container can
 * track, validate and submit it. Every non-key setter follows one order: skip an unchanged value,
 * announce the coming change, validate, store, then announce completion. That order lets the base
 * class keep the original value for submission. Key setters validate and store but raise only a
 * property-changed notification. FinSequence also exposes a lazily built collection of journal
 * headers, whose membership is decided by matching FinSeqId values.
 */
namespace WorkBook.Server.Services.Setup.Finance
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// The 'FinSeq' entity.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Finance")]
    public sealed class FinSeq : Entity
    {
        /// <summary>
        /// Backing fields hold the current values. Until deserialization or a setter fills them,
        /// unset ints are 0, unset nullable ints are null and unset strings are null.
        /// </summary>
        private int _compId;
        private int _finSeqId;
        private int _lastUsed;
        private string _prefix;
        private string _seqCd;
        private int _seqEnd;
        private string _seqName;
        private int _seqStart;
        private System.Nullable<int> _sequenceType;
        private string _suffix;
        private System.Nullable<int> _tempLastUsed;
        private System.Nullable<int> _tmpId;
        private bool _uninterrupted;
        
        /// <summary>
        /// Initializes a new instance of the FinSeq class.
        /// </summary>
        public FinSeq()
        {
        }
        
        /// <summary>
        /// ConcurrencyCheck and RoundtripOriginal mark this member so that its original value
        /// travels back to the server with an update, where it can be compared for optimistic
        /// concurrency.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int CompId
        {
            get
            {
                return this._compId;
            }
            set
            {
                // The inequality guard means that assigning the same value raises no events and
                // does not mark the entity as changed; setting CompId from 5 to 5 again does
                // nothing.
                if ((this._compId != value))
                {
                    // Changing is raised before the field is written so that the base class can
                    // capture the old value as the original before it is overwritten.
                    this.RaiseDataMemberChanging("CompId");
                    // Validation runs against this property's attributes while the old value is
                    // still stored, so a rejected value never replaces it.
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    // This is raised only after the store, so listeners that read CompId see the
                    // new value.
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'FinSeqId' value.
        /// </summary>
        [EditableAttribute(false, AllowInitialValue=true)]
        [DataMember()]
        [KeyAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int FinSeqId
        {
            get
            {
                return this._finSeqId;
            }
            // Unlike the other setters, the key setter skips the data-member changing and changed
            // calls. The Editable(false, AllowInitialValue=true) attribute above limits the key to
            // receiving an initial value, and ValidateProperty is where that attribute is checked.
            set
            {
                if ((this._finSeqId != value))
                {
                    this.ValidateProperty("FinSeqId", value);
                    this._finSeqId = value;
                    // RaisePropertyChanged updates bindings without recording the key as an edited
                    // data member. DatabaseGenerated Identity marks the value as assigned by the
                    // database on insert.
                    this.RaisePropertyChanged("FinSeqId");
                }
            }
        }
        
        /// <summary>
        /// The range's upper bound is int.MaxValue, so in practice it only rejects negatives:
        /// LastUsed = -1 fails and 0 passes. Required cannot fail for a non-nullable int, so Range
        /// carries the working rule.
        /// </summary>
        [DataMember()]
        [RangeAttribute(0, 2147483647, ErrorMessage="must be positive ")]
        [RequiredAttribute(ErrorMessage="LastUsed is required")]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int LastUsed
        {
            get
            {
                return this._lastUsed;
            }
            set
            {
                if ((this._lastUsed != value))
                {
                    // As in the other setters, changing comes first, then validation, then the
                    // store, then changed; reordering these would lose the captured original
                    // value.
                    this.RaiseDataMemberChanging("LastUsed");
                    this.ValidateProperty("LastUsed", value);
                    this._lastUsed = value;
                    this.RaiseDataMemberChanged("LastUsed");
                }
            }
        }
        
        /// <summary>
        /// StringLength 10 allows null and strings of up to ten characters; "ABCDEFGHIJK", at
        /// eleven characters, fails validation with this message.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [StringLengthAttribute(10, ErrorMessage="String lenght must <= 10 character")]
        [RoundtripOriginal()]
        public string Prefix
        {
            get
            {
                return this._prefix;
            }
            set
            {
                if ((this._prefix != value))
                {
                    this.RaiseDataMemberChanging("Prefix");
                    this.ValidateProperty("Prefix", value);
                    this._prefix = value;
                    this.RaiseDataMemberChanged("Prefix");
                }
            }
        }
        
        /// <summary>
        /// SeqCd must be present and at most 20 characters long. Required also rejects an empty or
        /// whitespace-only string by default, so "" fails even though its length is within the
        /// limit.
        /// </summary>
        [DataMember()]
        [RequiredAttribute(ErrorMessage="Code is required")]
        [ConcurrencyCheck()]
        [StringLengthAttribute(20, ErrorMessage="String lenght must <= 20 character")]
        [RoundtripOriginal()]
        public string SeqCd
        {
            get
            {
                return this._seqCd;
            }
            set
            {
                if ((this._seqCd != value))
                {
                    this.RaiseDataMemberChanging("SeqCd");
                    this.ValidateProperty("SeqCd", value);
                    this._seqCd = value;
                    this.RaiseDataMemberChanged("SeqCd");
                }
            }
        }
        
        /// <summary>
        /// SeqEnd, like SeqStart, has no range or ordering attribute, so validation here accepts
        /// any pair of int values, including a start above the end.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int SeqEnd
        {
            get
            {
                return this._seqEnd;
            }
            set
            {
                if ((this._seqEnd != value))
                {
                    this.RaiseDataMemberChanging("SeqEnd");
                    this.ValidateProperty("SeqEnd", value);
                    this._seqEnd = value;
                    this.RaiseDataMemberChanged("SeqEnd");
                }
            }
        }
        
        /// <summary>
        /// SeqName uses the library's default Required and StringLength messages, with a
        /// 255-character limit.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RequiredAttribute()]
        [StringLengthAttribute(255)]
        [RoundtripOriginal()]
        public string SeqName
        {
            get
            {
                return this._seqName;
            }
            set
            {
                if ((this._seqName != value))
                {
                    this.RaiseDataMemberChanging("SeqName");
                    this.ValidateProperty("SeqName", value);
                    this._seqName = value;
                    this.RaiseDataMemberChanged("SeqName");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int SeqStart
        {
            get
            {
                return this._seqStart;
            }
            set
            {
                if ((this._seqStart != value))
                {
                    this.RaiseDataMemberChanging("SeqStart");
                    this.ValidateProperty("SeqStart", value);
                    this._seqStart = value;
                    this.RaiseDataMemberChanged("SeqStart");
                }
            }
        }
        
        /// <summary>
        /// For nullable members such as SequenceType, the inequality guard compares lifted values:
        /// null to null raises nothing, while null to 0 counts as a change and goes through the
        /// full notify-and-validate sequence.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> SequenceType
        {
            get
            {
                return this._sequenceType;
            }
            set
            {
                if ((this._sequenceType != value))
                {
                    this.RaiseDataMemberChanging("SequenceType");
                    this.ValidateProperty("SequenceType", value);
                    this._sequenceType = value;
                    this.RaiseDataMemberChanged("SequenceType");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [StringLengthAttribute(10, ErrorMessage="String lenght must <= 10 character")]
        [RoundtripOriginal()]
        public string Suffix
        {
            get
            {
                return this._suffix;
            }
            set
            {
                if ((this._suffix != value))
                {
                    this.RaiseDataMemberChanging("Suffix");
                    this.ValidateProperty("Suffix", value);
                    this._suffix = value;
                    this.RaiseDataMemberChanged("Suffix");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> TempLastUsed
        {
            get
            {
                return this._tempLastUsed;
            }
            set
            {
                if ((this._tempLastUsed != value))
                {
                    this.RaiseDataMemberChanging("TempLastUsed");
                    this.ValidateProperty("TempLastUsed", value);
                    this._tempLastUsed = value;
                    this.RaiseDataMemberChanged("TempLastUsed");
                }
            }
        }
        
        /// <summary>
        /// TmpId, like TempLastUsed, is nullable and has no validation attributes of its own, so
        /// any int or null passes.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        /// A new instance starts with Uninterrupted set to false, because that is the default value
        /// of the bool field.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool Uninterrupted
        {
            get
            {
                return this._uninterrupted;
            }
            set
            {
                if ((this._uninterrupted != value))
                {
                    this.RaiseDataMemberChanging("Uninterrupted");
                    this.ValidateProperty("Uninterrupted", value);
                    this._uninterrupted = value;
                    this.RaiseDataMemberChanged("Uninterrupted");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key properties.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this instance.</returns>
        public override object GetIdentity()
        {
            // GetIdentity returns the boxed key, which the entity container uses to match
            // instances. A new entity that has not been saved reports 0 until the database assigns
            // its identity.
            return this._finSeqId;
        }
    }
    
    /// <summary>
    /// The 'FinSequence' entity.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Finance")]
    public sealed class FinSequence : Entity
    {
        /// <summary>
        /// FinSequence carries the same key, company, code and name as FinSeq, plus the journal
        /// headers linked to it, but none of the numbering fields.
        /// </summary>
        private int _compId;
        
        /// <summary>
        /// The collection is created on first read and then reused, so every caller works with the
        /// same collection instance.
        /// </summary>
        private EntityCollection<FinJournalHdr> _finJournalHdrs;
        
        private int _finSeqId;
        private string _seqCd;
        private string _seqName;
        
        /// <summary>
        /// Initializes a new instance of the FinSequence class.
        /// </summary>
        public FinSequence()
        {
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int CompId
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
        
        /// <summary>
        /// Gets the 'FinJournalHdrs' collection.
        /// </summary>
        [Association("FinSequence_FinJournalHdr", "FinSeqId", "FinSeqId")]
        public EntityCollection<FinJournalHdr> FinJournalHdrs
        {
            get
            {
                // The lazy null check defers building the collection until something asks for the
                // headers.
                if ((this._finJournalHdrs == null))
                {
                    // The collection receives three callbacks. The filter decides which loaded
                    // headers belong to it, and attach and detach update each header's FinSeq
                    // reference when a header is added or removed.
                    this._finJournalHdrs = new EntityCollection<FinJournalHdr>(this, "FinJournalHdrs", this.FilterFinJournalHdrs, this.AttachFinJournalHdrs, this.DetachFinJournalHdrs);
                }
                return this._finJournalHdrs;
            }
        }
        
        /// <summary>
        /// Gets or sets the 'FinSeqId' value.
        /// </summary>
        [EditableAttribute(false, AllowInitialValue=true)]
        [DataMember()]
        [KeyAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int FinSeqId
        {
            // The key setter below follows the same initial-value-only pattern as FinSeq.FinSeqId.
            get
            {
                return this._finSeqId;
            }
            set
            {
                if ((this._finSeqId != value))
                {
                    this.ValidateProperty("FinSeqId", value);
                    this._finSeqId = value;
                    this.RaisePropertyChanged("FinSeqId");
                }
            }
        }
        
        /// <summary>
        /// SeqCd has the same 20-character and required limits as FinSeq.SeqCd, but reports the
        /// library's default error messages.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RequiredAttribute()]
        [StringLengthAttribute(20)]
        [RoundtripOriginal()]
        public string SeqCd
        {
            get
            {
                return this._seqCd;
            }
            set
            {
                if ((this._seqCd != value))
                {
                    this.RaiseDataMemberChanging("SeqCd");
                    this.ValidateProperty("SeqCd", value);
                    this._seqCd = value;
                    this.RaiseDataMemberChanged("SeqCd");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RequiredAttribute()]
        [StringLengthAttribute(255)]
        [RoundtripOriginal()]
        public string SeqName
        {
            get
            {
                return this._seqName;
            }
            set
            {
                if ((this._seqName != value))
                {
                    this.RaiseDataMemberChanging("SeqName");
                    this.ValidateProperty("SeqName", value);
                    this._seqName = value;
                    this.RaiseDataMemberChanged("SeqName");
                }
            }
        }
        
        /// <summary>
        /// The collection calls this when a header is added; pointing the header's FinSeq at this
        /// instance links it back to this sequence.
        /// </summary>
        private void AttachFinJournalHdrs(FinJournalHdr entity)
        {
            entity.FinSeq = this;
        }
        
        /// <summary>
        /// The collection calls this when a header is removed; setting FinSeq to null breaks the
        /// header's link back to this sequence.
        /// </summary>
        private void DetachFinJournalHdrs(FinJournalHdr entity)
        {
            entity.FinSeq = null;
        }
        
        /// <summary>
        /// Returns a value that indicates whether the specified entity should be associated with this instance of EntityCollection.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <returns>true if the entity should be in the collection; otherwise, false.</returns>
        private bool FilterFinJournalHdrs(FinJournalHdr entity)
        {
            // object.Equals compares the two ids by value after boxing. A header with FinSeqId 7
            // belongs to the sequence whose FinSeqId is 7; an unsaved sequence with id 0 matches
            // only headers whose FinSeqId is also 0.
            return object.Equals(entity.FinSeqId, this.FinSeqId);
        }
        
        /// <summary>
        /// Computes a value from the key properties.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this instance.</returns>
        public override object GetIdentity()
        {
            // The identity is FinSeqId, so this entity type and FinSeq report identical identities
            // for the same key value.
            return this._finSeqId;
        }
        
        /// <summary>
        /// Returns the display format for this entity.
        /// </summary>
        /// <returns>The display format.</returns>
        public override string ToString()
        {
            // The display text is the sequence name, so a sequence whose SeqName has not yet been
            // set displays as null.
            return this.SeqName;
        }
    }
    
    /// <summary>
    /// The 'FinYear' entity.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Finance")]
    public sealed class FinYear : Entity
    {
        /// <summary>
        /// FinYear fields: until they are assigned, the two DateTime fields default to
        /// DateTime.MinValue and FinYearIdx defaults to 0.
        /// </summary>
        private int _compId;
        private System.Nullable<int> _customerFbId;
        private System.DateTime _endDate;
        private int _finYearId;
        private int _finYearIdx;
        private string _finYearNo;
        private System.DateTime _startDate;
        private System.Nullable<int> _tmpId;
        
        /// <summary>
        /// Initializes a new instance of the FinYear class.
        /// </summary>
        public FinYear()
        {
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int CompId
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
        
        /// <summary>
        /// CustomerFbId is nullable and has no validation attributes, so null and any int are
        /// accepted.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> CustomerFbId
        {
            get
            {
                return this._customerFbId;
            }
            set
            {
                if ((this._customerFbId != value))
                {
                    this.RaiseDataMemberChanging("CustomerFbId");
                    this.ValidateProperty("CustomerFbId", value);
                    this._customerFbId = value;
                    this.RaiseDataMemberChanged("CustomerFbId");
                }
            }
        }
        
        /// <summary>
        /// EndDate and StartDate have no validation attributes, and neither setter checks one date
        /// against the other.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.DateTime EndDate
        {
            get
            {
                return this._endDate;
            }
            set
            {
                if ((this._endDate != value))
                {
                    this.RaiseDataMemberChanging("EndDate");
                    this.ValidateProperty("EndDate", value);
                    this._endDate = value;
                    this.RaiseDataMemberChanged("EndDate");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'FinYearId' value.
        /// </summary>
        [EditableAttribute(false, AllowInitialValue=true)]
        [DataMember()]
        [KeyAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int FinYearId
        {
            get
            {
                return this._finYearId;
            }
            // The FinYearId key is set once, like the keys of the other two entities, and raises
            // only a property-changed notification.
            set
            {
                if ((this._finYearId != value))
                {
                    this.ValidateProperty("FinYearId", value);
                    this._finYearId = value;
                    this.RaisePropertyChanged("FinYearId");
                }
            }
        }
        
        /// <summary>
        /// FinYearIdx is an ordinary editable int, separate from the database-generated key
        /// FinYearId, with no range attribute.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int FinYearIdx
        {
            get
            {
                return this._finYearIdx;
            }
            set
            {
                if ((this._finYearIdx != value))
                {
                    this.RaiseDataMemberChanging("FinYearIdx");
                    this.ValidateProperty("FinYearIdx", value);
                    this._finYearIdx = value;
                    this.RaiseDataMemberChanged("FinYearIdx");
                }
            }
        }
        
        /// <summary>
        /// FinYearNo is required and limited to 50 characters, so both an empty string and a
        /// 51-character string fail validation.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RequiredAttribute()]
        [StringLengthAttribute(50)]
        [RoundtripOriginal()]
        public string FinYearNo
        {
            get
            {
                return this._finYearNo;
            }
            set
            {
                if ((this._finYearNo != value))
                {
                    this.RaiseDataMemberChanging("FinYearNo");
                    this.ValidateProperty("FinYearNo", value);
                    this._finYearNo = value;
                    this.RaiseDataMemberChanged("FinYearNo");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.DateTime StartDate
        {
            get
            {
                return this._startDate;
            }
            set
            {
                if ((this._startDate != value))
                {
                    this.RaiseDataMemberChanging("StartDate");
                    this.ValidateProperty("StartDate", value);
                    this._startDate = value;
                    this.RaiseDataMemberChanged("StartDate");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        /// Computes a value from the key properties.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this instance.</returns>
        public override object GetIdentity()
        {
            // The identity is FinYearId, which stays 0 for a year that has not yet been saved.
            return this._finYearId;
        }
    }
}
