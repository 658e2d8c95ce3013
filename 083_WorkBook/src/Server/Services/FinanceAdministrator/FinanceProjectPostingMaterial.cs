/*
 * Holds one finance project posting material line on the client as a WCF RIA Services entity,
 * serialized by data contract and tracked for changes. Each data member except RecId is set
 * through one guarded sequence: skip equal values, raise DataMemberChanging, validate the incoming
 * value against its attributes, store, raise DataMemberChanged. Every member is marked
 * RoundtripOriginal and ConcurrencyCheck, so loaded values go back with an update for optimistic
 * concurrency checks. Beyond the job fields it carries two nullable decimal amounts, two flags,
 * RefResId and a required ActivityText, and its PostDate cannot be null. GetIdentity exposes RecId
 * as the key used to match instances.
 */
namespace WorkBook.Server.Services.FinanceAdministrator
{
    using System.Runtime.Serialization;
    using System;
    
    
    /// <summary>
    /// The contract namespace must match the one used when the server serializes this type, or its
    /// members would not map onto it on arrival.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator")]
    public sealed class FinanceProjectPostingMaterial : System.ServiceModel.DomainServices.Client.Entity
    {
        
        /// <summary>
        /// Backing fields are written only by the property setters, so each change goes through
        /// validation and notification; writing a field directly would skip change tracking.
        /// </summary>
        private string _activityText;
        
        private bool _allowFinPosting;
        
        private bool _allowMatReg;
        
        /// <summary>
        /// The amounts are nullable, so null is a state distinct from 0 and a new instance starts
        /// with both null.
        /// </summary>
        private System.Nullable<decimal> _amtCost;
        
        private System.Nullable<decimal> _amtSale;
        
        private int _compId;
        
        private string _custName;
        
        private System.Nullable<int> _docNum;
        
        private int _jobID;
        
        private string _jobName;
        
        private string _jobStatus;
        
        /// <summary>
        /// PostDate here is a plain DateTime, so it cannot be null and starts at DateTime.MinValue
        /// until set.
        /// </summary>
        private System.DateTime _postDate;
        
        private int _postType;
        
        /// <summary>
        /// Holds the key; 0 until a value is assigned.
        /// </summary>
        private int _recId;
        
        /// <summary>
        /// Unlike RecId this is an ordinary data member with full change tracking.
        /// </summary>
        private int _refResId;
        
        /// <summary>
        /// Leaves every field at its type default.
        /// </summary>
        public FinanceProjectPostingMaterial()
        {
        }
        
        /// <summary>
        /// Required with no StringLength, so null or empty text fails validation but any length
        /// passes.
        /// </summary>
        [DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string ActivityText
        {
            get
            {
                return this._activityText;
            }
            set
            {
                // String inequality compares contents, so an equal string from another instance is
                // ignored and nothing is raised.
                if ((this._activityText != value))
                {
                    // DataMemberChanging comes before the store so the entity can record its state
                    // ahead of the first edit; the RoundtripOriginal values depend on that, and
                    // raising it after the assignment would capture the new value.
                    this.RaiseDataMemberChanging("ActivityText");
                    // The incoming value is checked against the property's attributes before it is
                    // stored; the name must match the property exactly for those attributes to be
                    // found.
                    this.ValidateProperty("ActivityText", value);
                    this._activityText = value;
                    this.RaiseDataMemberChanged("ActivityText");
                }
            }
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
                // Equal values are skipped, so setting a flag to its current value does not mark
                // the entity as changed.
                if ((this._allowFinPosting != value))
                {
                    this.RaiseDataMemberChanging("AllowFinPosting");
                    this.ValidateProperty("AllowFinPosting", value);
                    this._allowFinPosting = value;
                    this.RaiseDataMemberChanged("AllowFinPosting");
                }
            }
        }
        
        [DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public bool AllowMatReg
        {
            get
            {
                return this._allowMatReg;
            }
            set
            {
                if ((this._allowMatReg != value))
                {
                    this.RaiseDataMemberChanging("AllowMatReg");
                    this.ValidateProperty("AllowMatReg", value);
                    this._allowMatReg = value;
                    this.RaiseDataMemberChanged("AllowMatReg");
                }
            }
        }
        
        [DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> AmtCost
        {
            get
            {
                return this._amtCost;
            }
            set
            {
                // Decimal inequality compares numeric value, not scale: holding 1.0m and assigning
                // 1.00m counts as equal and keeps 1.0m, while null against 0m is unequal and is
                // stored.
                if ((this._amtCost != value))
                {
                    this.RaiseDataMemberChanging("AmtCost");
                    this.ValidateProperty("AmtCost", value);
                    this._amtCost = value;
                    this.RaiseDataMemberChanged("AmtCost");
                }
            }
        }
        
        [DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> AmtSale
        {
            get
            {
                return this._amtSale;
            }
            set
            {
                if ((this._amtSale != value))
                {
                    this.RaiseDataMemberChanging("AmtSale");
                    this.ValidateProperty("AmtSale", value);
                    this._amtSale = value;
                    this.RaiseDataMemberChanged("AmtSale");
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
        /// Required rejects null and empty or whitespace-only text, and StringLength(250) lets 250
        /// characters pass but fails at 251.
        /// </summary>
        [DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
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
                // Lifted Nullable<int> comparison treats null against null as equal and null
                // against 0 as different, so a change from null to 0 is stored and notified.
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
        /// Same checks as CustName but with a cap of 255 characters.
        /// </summary>
        [DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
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
        /// Capped at 1000 characters without Required, so null or empty text is valid.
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
        public System.DateTime PostDate
        {
            get
            {
                return this._postDate;
            }
            set
            {
                // DateTime inequality looks only at ticks, so a value differing just in Kind is
                // treated as unchanged.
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
        /// RecId is the entity key, and Editable(false, AllowInitialValue=true) lets validation
        /// accept it only as an initial value.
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
                // This setter raises only a plain property change for bindings, with no
                // DataMemberChanging or DataMemberChanged, so setting the key is not recorded as
                // an edit the way the other members are.
                if ((this._recId != value))
                {
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaisePropertyChanged("RecId");
                }
            }
        }
        
        [DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int RefResId
        {
            get
            {
                return this._refResId;
            }
            set
            {
                // The guard skips equal values, so reassigning the same value raises no events.
                if ((this._refResId != value))
                {
                    this.RaiseDataMemberChanging("RefResId");
                    this.ValidateProperty("RefResId", value);
                    this._refResId = value;
                    this.RaiseDataMemberChanged("RefResId");
                }
            }
        }
        
        /// <summary>
        /// Returns the boxed key as the identity, so instances that share a RecId such as 42 are
        /// treated as the same entity by the entity set.
        /// </summary>
        public override object GetIdentity()
        {
            return this._recId;
        }
    }
}
