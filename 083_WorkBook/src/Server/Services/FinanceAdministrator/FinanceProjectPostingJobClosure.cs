/*
 * Holds one finance project posting job closure record on the client as a WCF RIA Services entity,
 * serialized by data contract and tracked for changes. Every data member except RecId is written
 * through the same guarded sequence: compare with the current value, raise DataMemberChanging,
 * validate against the member's attributes, store, then raise DataMemberChanged. Every member
 * carries RoundtripOriginal and ConcurrencyCheck, so its first loaded value travels back with an
 * update and takes part in optimistic concurrency checks on submit. RecId is the key, and
 * GetIdentity hands it to the entity set that matches instances.
 */
namespace WorkBook.Server.Services.FinanceAdministrator
{
    using System.Runtime.Serialization;
    using System;
    
    
    /// <summary>
    /// The contract namespace has to match the one the server serializes this type with, or the
    /// members would not map onto it when received.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator")]
    public sealed class FinanceProjectPostingJobClosure : System.ServiceModel.DomainServices.Client.Entity
    {
        
        /// <summary>
        /// The backing fields are written only by the setters below, so each change passes through
        /// validation and notification; assigning a field directly would bypass change tracking.
        /// </summary>
        private bool _allowFinPosting;
        
        private bool _allowJobPosting;
        
        private int _compId;
        
        private string _custName;
        
        /// <summary>
        /// _docNum and _postDate are nullable, so a fresh instance starts with both null, while
        /// _jobCloseDate starts at DateTime.MinValue.
        /// </summary>
        private System.Nullable<int> _docNum;
        
        private System.DateTime _jobCloseDate;
        
        private int _jobID;
        
        private string _jobName;
        
        private string _jobStatus;
        
        private System.Nullable<System.DateTime> _postDate;
        
        private int _postType;
        
        /// <summary>
        /// Holds the key; it stays 0 on a new instance until a value is assigned.
        /// </summary>
        private int _recId;
        
        /// <summary>
        /// Leaves every field at its type default.
        /// </summary>
        public FinanceProjectPostingJobClosure()
        {
        }
        
        [DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public bool AllowFinPosting
        {
            get
            {
                return this._allowFinPosting;
            }
            set
            {
                // The guard skips equal values, so reassigning the current value raises no events
                // and does not mark the entity as changed.
                if ((this._allowFinPosting != value))
                {
                    // Raising DataMemberChanging before the store lets the entity record its state
                    // ahead of the first edit, which is what the RoundtripOriginal values come
                    // from; moving it after the assignment would capture the new value instead.
                    this.RaiseDataMemberChanging("AllowFinPosting");
                    // Validation runs on the incoming value before it is stored, and the name
                    // string must match the property exactly for its attributes to be found.
                    this.ValidateProperty("AllowFinPosting", value);
                    this._allowFinPosting = value;
                    this.RaiseDataMemberChanged("AllowFinPosting");
                }
            }
        }
        
        [DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public bool AllowJobPosting
        {
            get
            {
                return this._allowJobPosting;
            }
            set
            {
                if ((this._allowJobPosting != value))
                {
                    this.RaiseDataMemberChanging("AllowJobPosting");
                    this.ValidateProperty("AllowJobPosting", value);
                    this._allowJobPosting = value;
                    this.RaiseDataMemberChanged("AllowJobPosting");
                }
            }
        }
        
        [DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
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
        /// Required rejects null and empty or whitespace-only text, and StringLength(250) rejects
        /// longer text: a 250-character value passes, a 251-character one fails.
        /// </summary>
        [DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        public string CustName
        {
            get
            {
                return this._custName;
            }
            set
            {
                // String inequality compares contents, so assigning an equal string held in a
                // different instance is ignored.
                if ((this._custName != value))
                {
                    this.RaiseDataMemberChanging("CustName");
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    this.RaiseDataMemberChanged("CustName");
                }
            }
        }
        
        [DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> DocNum
        {
            get
            {
                return this._docNum;
            }
            set
            {
                // The lifted comparison on Nullable<int> treats null against null as equal but
                // null against any number, 0 included, as different, so going from null to 0 does
                // store and notify.
                if ((this._docNum != value))
                {
                    this.RaiseDataMemberChanging("DocNum");
                    this.ValidateProperty("DocNum", value);
                    this._docNum = value;
                    this.RaiseDataMemberChanged("DocNum");
                }
            }
        }
        
        [DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.DateTime JobCloseDate
        {
            get
            {
                return this._jobCloseDate;
            }
            set
            {
                // DateTime inequality compares ticks only, so a value that differs just in Kind
                // counts as equal and is not stored.
                if ((this._jobCloseDate != value))
                {
                    this.RaiseDataMemberChanging("JobCloseDate");
                    this.ValidateProperty("JobCloseDate", value);
                    this._jobCloseDate = value;
                    this.RaiseDataMemberChanged("JobCloseDate");
                }
            }
        }
        
        [DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int JobID
        {
            get
            {
                return this._jobID;
            }
            set
            {
                if ((this._jobID != value))
                {
                    this.RaiseDataMemberChanging("JobID");
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    this.RaiseDataMemberChanged("JobID");
                }
            }
        }
        
        /// <summary>
        /// Same validation as CustName, but the length cap is 255 characters.
        /// </summary>
        [DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string JobName
        {
            get
            {
                return this._jobName;
            }
            set
            {
                if ((this._jobName != value))
                {
                    this.RaiseDataMemberChanging("JobName");
                    this.ValidateProperty("JobName", value);
                    this._jobName = value;
                    this.RaiseDataMemberChanged("JobName");
                }
            }
        }
        
        /// <summary>
        /// Capped at 1000 characters but not Required, so null or empty text passes validation.
        /// </summary>
        [DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(1000)]
        public string JobStatus
        {
            get
            {
                return this._jobStatus;
            }
            set
            {
                if ((this._jobStatus != value))
                {
                    this.RaiseDataMemberChanging("JobStatus");
                    this.ValidateProperty("JobStatus", value);
                    this._jobStatus = value;
                    this.RaiseDataMemberChanged("JobStatus");
                }
            }
        }
        
        [DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<System.DateTime> PostDate
        {
            get
            {
                return this._postDate;
            }
            set
            {
                // Null against a date is unequal, so clearing a set PostDate to null is stored and
                // notified.
                if ((this._postDate != value))
                {
                    this.RaiseDataMemberChanging("PostDate");
                    this.ValidateProperty("PostDate", value);
                    this._postDate = value;
                    this.RaiseDataMemberChanged("PostDate");
                }
            }
        }
        
        [DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int PostType
        {
            get
            {
                return this._postType;
            }
            set
            {
                if ((this._postType != value))
                {
                    this.RaiseDataMemberChanging("PostType");
                    this.ValidateProperty("PostType", value);
                    this._postType = value;
                    this.RaiseDataMemberChanged("PostType");
                }
            }
        }
        
        /// <summary>
        /// RecId is the entity key. Editable(false, AllowInitialValue=true) lets validation accept
        /// it only as an initial value.
        /// </summary>
        [DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        public int RecId
        {
            get
            {
                return this._recId;
            }
            set
            {
                // Unlike the other setters this one raises no DataMemberChanging or
                // DataMemberChanged, only a plain property change for bindings, so setting the key
                // is not recorded as an edit of a data member.
                if ((this._recId != value))
                {
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaisePropertyChanged("RecId");
                }
            }
        }
        
        /// <summary>
        /// Returns the boxed key as the identity, so two instances both holding RecId 42 are
        /// treated by the entity set as the same entity.
        /// </summary>
        public override object GetIdentity()
        {
            return this._recId;
        }
    }
}
