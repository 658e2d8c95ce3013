/*
 * Defines two client-side entity types for WCF RIA Services that carry finance posting summaries
 * and posting adjustment rows between client and server. Every data property uses the same setter
 * pipeline: compare old and new values, then raise the data-member changing notice, validate,
 * store the field and raise the changed notice, so edits feed the base Entity's change tracking
 * and validation. Key properties (Id and RecId) skip the changing/changed pair and raise only
 * PropertyChanged. GetIdentity returns the key field so entity sets can match instances by key.
 * ConcurrencyCheck and RoundtripOriginal on the members mark them for concurrency checks and for
 * sending original values back on update.
 */
namespace WorkBook.Server.Services.FinanceAdministrator
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    /// <summary>
    /// The two string pieces join into one constant namespace, which the data contract serializer
    /// uses to match this type against the server's contract; changing either piece breaks that
    /// mapping. FinanceProjectPosting's key is Id, and its other members are nullable values or
    /// Required strings.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdminis" +
        "trator")]
    public sealed class FinanceProjectPosting : Entity
    {
        /// <summary>
        /// Backing fields are written only by the property setters below, so every change passes
        /// through validation and change notification. A fresh instance holds null in every
        /// nullable and string field and 0 in _id.
        /// </summary>
        private decimal? _amtCost;
        private decimal? _amtSale;
        private string _comment;
        private System.Nullable<System.DateTime> _firstDate;
        private System.Nullable<bool> _firstDateRegClosed;
        private int _id;
        private System.Nullable<System.DateTime> _lastDate;
        private System.Nullable<bool> _lastDateRegClosed;
        private System.Nullable<int> _nonApprovedRecords;
        private System.Nullable<int> _postRecords;
        private System.Nullable<int> _postType;
        private string _postTypeDescription;
        private string _remark;
        private System.Nullable<bool> _running;
        private System.Nullable<decimal> _talratorValue;
        
        /// <summary>
        /// The parameterless constructor leaves all fields at their defaults. Comment,
        /// PostTypeDescription and Remark are Required and start as null, so they fail validation
        /// until they are set.
        /// </summary>
        public FinanceProjectPosting()
        {
        }
        
        /// <summary>
        /// ConcurrencyCheck plus RoundtripOriginal marks the member for concurrency checks and has
        /// its original value sent back with updates. Every property in both classes carries this
        /// pair.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public decimal? AmtCost
        {
            get
            {
                return this._amtCost;
            }
            set
            {
                decimal? oldValue = this._amtCost;
                decimal? newValue = value;
                // Two tests are needed because GetValueOrDefault maps null to 0. Old null and new
                // 0m both give 0m, so only the HasValue mismatch reports a change. Old 5m and new
                // 5m pass neither test, so no events fire and nothing is stored.
                if ((((oldValue.GetValueOrDefault() != newValue.GetValueOrDefault())) 
                            || (oldValue.HasValue != newValue.HasValue)))
                {
                    // The changing notice goes out before the field is overwritten, so the base
                    // Entity's change tracking sees the member while its old value is still in
                    // place. Moving it after the assignment would let tracking see only the new
                    // value.
                    this.RaiseDataMemberChanging("AmtCost");
                    // Runs the member's data annotation rules against the incoming value before it
                    // is stored. Here that covers ConcurrencyCheck and RoundtripOriginal, since
                    // AmtCost has no Required or range rule.
                    this.ValidateProperty("AmtCost", value);
                    this._amtCost = value;
                    // The changed notice follows the store, so listeners that read AmtCost get the
                    // new value.
                    this.RaiseDataMemberChanged("AmtCost");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public decimal? AmtSale
        {
            get
            {
                return this._amtSale;
            }
            set
            {
                decimal? oldValue = this._amtSale;
                decimal? newValue = value;
                // Decimal != compares numeric value, not scale. With 1.0m stored, setting 1.00m
                // counts as equal, so no events fire and the stored value keeps its original
                // scale.
                if ((((oldValue.GetValueOrDefault() != newValue.GetValueOrDefault())) 
                            || (oldValue.HasValue != newValue.HasValue)))
                {
                    this.RaiseDataMemberChanging("AmtSale");
                    this.ValidateProperty("AmtSale", value);
                    this._amtSale = value;
                    this.RaiseDataMemberChanged("AmtSale");
                }
            }
        }
        
        /// <summary>
        /// Required rejects null, empty and whitespace-only strings by default, so Comment must
        /// hold visible text to pass validation.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [Required()]
        public string Comment
        {
            get
            {
                return this._comment;
            }
            set
            {
                // String != is an ordinal value comparison. Assigning an equal string raises
                // nothing, while null and "" count as different and trigger the full changing,
                // validate, store and changed sequence.
                if ((this._comment != value))
                {
                    this.RaiseDataMemberChanging("Comment");
                    this.ValidateProperty("Comment", value);
                    this._comment = value;
                    this.RaiseDataMemberChanged("Comment");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<System.DateTime> FirstDate
        {
            get
            {
                return this._firstDate;
            }
            set
            {
                System.Nullable<System.DateTime> oldValue = this._firstDate;
                System.Nullable<System.DateTime> newValue = value;
                // DateTime? needs a different test because GetValueOrDefault would map null to
                // DateTime.MinValue. When HasValue matches and oldValue has a value, newValue has
                // one too, so reading newValue.Value cannot throw. DateTime equality compares
                // ticks only, so the same instant with a different Kind counts as unchanged.
                if (((oldValue.HasValue != newValue.HasValue) 
                            || ((oldValue.HasValue 
                            && (oldValue.Value != newValue.Value)))))
                {
                    this.RaiseDataMemberChanging("FirstDate");
                    this.ValidateProperty("FirstDate", value);
                    this._firstDate = value;
                    this.RaiseDataMemberChanged("FirstDate");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<bool> FirstDateRegClosed
        {
            get
            {
                return this._firstDateRegClosed;
            }
            set
            {
                System.Nullable<bool> oldValue = this._firstDateRegClosed;
                System.Nullable<bool> newValue = value;
                // Null and false both give false from GetValueOrDefault, so clearing a false value
                // to null is caught only by the HasValue test. Going from false to true is caught
                // by the first test.
                if ((((oldValue.GetValueOrDefault() != newValue.GetValueOrDefault())) 
                            || (oldValue.HasValue != newValue.HasValue)))
                {
                    this.RaiseDataMemberChanging("FirstDateRegClosed");
                    this.ValidateProperty("FirstDateRegClosed", value);
                    this._firstDateRegClosed = value;
                    this.RaiseDataMemberChanged("FirstDateRegClosed");
                }
            }
        }
        
        /// <summary>
        /// Key marks Id as the entity key. Editable(false, AllowInitialValue=true) lets the first
        /// assignment through validation but rejects later edits, so a loaded entity's identity
        /// stays fixed.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int Id
        {
            get
            {
                return this._id;
            }
            set
            {
                if ((this._id != value))
                {
                    // The key setter validates and stores but never raises the data-member
                    // changing notice. Assigning the key is therefore reported only as a plain
                    // PropertyChanged notification.
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    // Only PropertyChanged fires here, so bound UI refreshes, without the
                    // changing/changed pair that the other setters raise.
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<System.DateTime> LastDate
        {
            get
            {
                return this._lastDate;
            }
            set
            {
                System.Nullable<System.DateTime> oldValue = this._lastDate;
                System.Nullable<System.DateTime> newValue = value;
                // Same null-safe DateTime? test as FirstDate. Null to a date, a date to null, or
                // one date to another raises events; null to null or an identical date does not.
                if (((oldValue.HasValue != newValue.HasValue) 
                            || ((oldValue.HasValue 
                            && (oldValue.Value != newValue.Value)))))
                {
                    this.RaiseDataMemberChanging("LastDate");
                    this.ValidateProperty("LastDate", value);
                    this._lastDate = value;
                    this.RaiseDataMemberChanged("LastDate");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<bool> LastDateRegClosed
        {
            get
            {
                return this._lastDateRegClosed;
            }
            set
            {
                System.Nullable<bool> oldValue = this._lastDateRegClosed;
                System.Nullable<bool> newValue = value;
                if ((((oldValue.GetValueOrDefault() != newValue.GetValueOrDefault())) 
                            || (oldValue.HasValue != newValue.HasValue)))
                {
                    this.RaiseDataMemberChanging("LastDateRegClosed");
                    this.ValidateProperty("LastDateRegClosed", value);
                    this._lastDateRegClosed = value;
                    this.RaiseDataMemberChanged("LastDateRegClosed");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> NonApprovedRecords
        {
            get
            {
                return this._nonApprovedRecords;
            }
            set
            {
                System.Nullable<int> oldValue = this._nonApprovedRecords;
                System.Nullable<int> newValue = value;
                // For int? the paired tests behave like the decimal ones. Old null and new 0
                // differ only in HasValue, which still counts as a change; old 3 and new 4 differ
                // in value.
                if ((((oldValue.GetValueOrDefault() != newValue.GetValueOrDefault())) 
                            || (oldValue.HasValue != newValue.HasValue)))
                {
                    this.RaiseDataMemberChanging("NonApprovedRecords");
                    this.ValidateProperty("NonApprovedRecords", value);
                    this._nonApprovedRecords = value;
                    this.RaiseDataMemberChanged("NonApprovedRecords");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> PostRecords
        {
            get
            {
                return this._postRecords;
            }
            set
            {
                System.Nullable<int> oldValue = this._postRecords;
                System.Nullable<int> newValue = value;
                if ((((oldValue.GetValueOrDefault() != newValue.GetValueOrDefault())) 
                            || (oldValue.HasValue != newValue.HasValue)))
                {
                    this.RaiseDataMemberChanging("PostRecords");
                    this.ValidateProperty("PostRecords", value);
                    this._postRecords = value;
                    this.RaiseDataMemberChanged("PostRecords");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> PostType
        {
            get
            {
                return this._postType;
            }
            set
            {
                System.Nullable<int> oldValue = this._postType;
                System.Nullable<int> newValue = value;
                if ((((oldValue.GetValueOrDefault() != newValue.GetValueOrDefault())) 
                            || (oldValue.HasValue != newValue.HasValue)))
                {
                    this.RaiseDataMemberChanging("PostType");
                    this.ValidateProperty("PostType", value);
                    this._postType = value;
                    this.RaiseDataMemberChanged("PostType");
                }
            }
        }
        
        /// <summary>
        /// Required with the default settings, so an empty or whitespace-only description fails
        /// validation just as null does.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [Required()]
        public string PostTypeDescription
        {
            get
            {
                return this._postTypeDescription;
            }
            set
            {
                if ((this._postTypeDescription != value))
                {
                    this.RaiseDataMemberChanging("PostTypeDescription");
                    this.ValidateProperty("PostTypeDescription", value);
                    this._postTypeDescription = value;
                    this.RaiseDataMemberChanged("PostTypeDescription");
                }
            }
        }
        
        /// <summary>
        /// Same Required rule as Comment and PostTypeDescription, so a new instance has three
        /// required strings to fill before it validates.
        /// </summary>
        [Required()]
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string Remark
        {
            get
            {
                return this._remark;
            }
            set
            {
                if ((this._remark != value))
                {
                    this.RaiseDataMemberChanging("Remark");
                    this.ValidateProperty("Remark", value);
                    this._remark = value;
                    this.RaiseDataMemberChanged("Remark");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<bool> Running
        {
            get
            {
                return this._running;
            }
            set
            {
                System.Nullable<bool> oldValue = this._running;
                System.Nullable<bool> newValue = value;
                // Running is a three-state flag. Null, false and true are distinct values for the
                // setter, so moving between any two of them raises events.
                if ((((oldValue.GetValueOrDefault() != newValue.GetValueOrDefault())) 
                            || (oldValue.HasValue != newValue.HasValue)))
                {
                    this.RaiseDataMemberChanging("Running");
                    this.ValidateProperty("Running", value);
                    this._running = value;
                    this.RaiseDataMemberChanged("Running");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> TalratorValue
        {
            get
            {
                return this._talratorValue;
            }
            set
            {
                System.Nullable<decimal> oldValue = this._talratorValue;
                System.Nullable<decimal> newValue = value;
                // Same null-aware decimal comparison as AmtCost. Moving between null and 0m is a
                // change, while 2.50m to 2.5m is not.
                if ((((oldValue.GetValueOrDefault() != newValue.GetValueOrDefault())) 
                            || (oldValue.HasValue != newValue.HasValue)))
                {
                    this.RaiseDataMemberChanging("TalratorValue");
                    this.ValidateProperty("TalratorValue", value);
                    this._talratorValue = value;
                    this.RaiseDataMemberChanged("TalratorValue");
                }
            }
        }
        
        /// <summary>
        /// Returns the boxed Id value, which entity sets use to match this instance against others
        /// of the same type. Two instances with the same Id have equal identities, so Id must be
        /// set before the entity is attached.
        /// </summary>
        public override object GetIdentity()
        {
            return this._id;
        }
    }

    /// <summary>
    /// A second entity type with the same serializer namespace. Its key is RecId, and it mixes
    /// nullable amounts with non-nullable ints, bools and a DateTime.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdminis" +
        "trator")]
    public sealed class FinanceProjectPostingAdjustment : Entity
    {
        /// <summary>
        /// Non-nullable fields start at 0, false or DateTime.MinValue rather than null, so a fresh
        /// instance already holds concrete values for those members.
        /// </summary>
        private System.Nullable<int> _aid;
        private bool _allowFinPosting;
        private bool _allowReguReg;
        private System.Nullable<decimal> _amtCost;
        private int _amtCostVis;
        private System.Nullable<decimal> _amtSale;
        private int _amtSaleVis;
        private int _compId;
        private string _custName;
        private System.Nullable<int> _docNum;
        private int _jobId;
        private string _jobName;
        private System.DateTime _postDate;
        private int _postType;
        private int _recId;
        private System.Nullable<int> _refResId;
        private System.Nullable<decimal> _talratorValue;
        private int _talratorValueVis;
        
        /// <summary>
        /// Like the other entity's constructor, it sets nothing. CustName and JobName start as null
        /// and fail their Required rule until they are assigned.
        /// </summary>
        public FinanceProjectPostingAdjustment()
        {
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> Aid
        {
            get
            {
                return this._aid;
            }
            set
            {
                System.Nullable<int> oldValue = this._aid;
                System.Nullable<int> newValue = value;
                // Aid is nullable, so the same two-part test applies: null to 0 is a change
                // through HasValue, and 0 to 0 is not.
                if ((((oldValue.GetValueOrDefault() != newValue.GetValueOrDefault())) 
                            || (oldValue.HasValue != newValue.HasValue)))
                {
                    this.RaiseDataMemberChanging("Aid");
                    this.ValidateProperty("Aid", value);
                    this._aid = value;
                    this.RaiseDataMemberChanged("Aid");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable bool, so one != comparison covers every change. False and true are the only
        /// states, and the field starts as false.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool AllowFinPosting
        {
            get
            {
                return this._allowFinPosting;
            }
            set
            {
                // The guard makes a repeated assignment of the current value a no-op, so no
                // notices fire and the entity is not marked as edited.
                if ((this._allowFinPosting != value))
                {
                    this.RaiseDataMemberChanging("AllowFinPosting");
                    this.ValidateProperty("AllowFinPosting", value);
                    this._allowFinPosting = value;
                    this.RaiseDataMemberChanged("AllowFinPosting");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool AllowReguReg
        {
            get
            {
                return this._allowReguReg;
            }
            set
            {
                if ((this._allowReguReg != value))
                {
                    this.RaiseDataMemberChanging("AllowReguReg");
                    this.ValidateProperty("AllowReguReg", value);
                    this._allowReguReg = value;
                    this.RaiseDataMemberChanged("AllowReguReg");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> AmtCost
        {
            get
            {
                return this._amtCost;
            }
            set
            {
                System.Nullable<decimal> oldValue = this._amtCost;
                System.Nullable<decimal> newValue = value;
                // Identical in logic to the other entity's AmtCost, though written with
                // System.Nullable<decimal> rather than decimal?, which is the same type.
                if ((((oldValue.GetValueOrDefault() != newValue.GetValueOrDefault())) 
                            || (oldValue.HasValue != newValue.HasValue)))
                {
                    this.RaiseDataMemberChanging("AmtCost");
                    this.ValidateProperty("AmtCost", value);
                    this._amtCost = value;
                    this.RaiseDataMemberChanged("AmtCost");
                }
            }
        }
        
        /// <summary>
        /// AmtCostVis is a plain int with no range attribute, so any int value passes validation,
        /// and a new instance starts at 0.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int AmtCostVis
        {
            get
            {
                return this._amtCostVis;
            }
            set
            {
                if ((this._amtCostVis != value))
                {
                    this.RaiseDataMemberChanging("AmtCostVis");
                    this.ValidateProperty("AmtCostVis", value);
                    this._amtCostVis = value;
                    this.RaiseDataMemberChanged("AmtCostVis");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> AmtSale
        {
            get
            {
                return this._amtSale;
            }
            set
            {
                System.Nullable<decimal> oldValue = this._amtSale;
                System.Nullable<decimal> newValue = value;
                if ((((oldValue.GetValueOrDefault() != newValue.GetValueOrDefault())) 
                            || (oldValue.HasValue != newValue.HasValue)))
                {
                    this.RaiseDataMemberChanging("AmtSale");
                    this.ValidateProperty("AmtSale", value);
                    this._amtSale = value;
                    this.RaiseDataMemberChanged("AmtSale");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int AmtSaleVis
        {
            get
            {
                return this._amtSaleVis;
            }
            set
            {
                if ((this._amtSaleVis != value))
                {
                    this.RaiseDataMemberChanging("AmtSaleVis");
                    this.ValidateProperty("AmtSaleVis", value);
                    this._amtSaleVis = value;
                    this.RaiseDataMemberChanged("AmtSaleVis");
                }
            }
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
        /// StringLength(250) caps CustName at 250 characters, and Required rejects null, empty and
        /// whitespace-only text. A 251-character name fails validation in the setter.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(250)]
        [Required()]
        public string CustName
        {
            get
            {
                return this._custName;
            }
            set
            {
                // Ordinal string comparison, so a change in case alone, for example "abc" to
                // "ABC", counts as a new value and raises events.
                if ((this._custName != value))
                {
                    this.RaiseDataMemberChanging("CustName");
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    this.RaiseDataMemberChanged("CustName");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> DocNum
        {
            get
            {
                return this._docNum;
            }
            set
            {
                System.Nullable<int> oldValue = this._docNum;
                System.Nullable<int> newValue = value;
                if ((((oldValue.GetValueOrDefault() != newValue.GetValueOrDefault())) 
                            || (oldValue.HasValue != newValue.HasValue)))
                {
                    this.RaiseDataMemberChanging("DocNum");
                    this.ValidateProperty("DocNum", value);
                    this._docNum = value;
                    this.RaiseDataMemberChanged("DocNum");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int JobId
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
        
        /// <summary>
        /// JobName allows up to 255 characters, five more than CustName. A value of length 256
        /// fails, and the limit is enforced during the setter's validation.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(255)]
        [Required()]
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
        /// PostDate is non-nullable, so a new instance holds DateTime.MinValue until assigned, and
        /// there is no null state to compare against.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.DateTime PostDate
        {
            get
            {
                return this._postDate;
            }
            set
            {
                // DateTime != compares ticks only. Reassigning the same instant with a different
                // DateTimeKind raises no events and keeps the stored Kind.
                if ((this._postDate != value))
                {
                    this.RaiseDataMemberChanging("PostDate");
                    this.ValidateProperty("PostDate", value);
                    this._postDate = value;
                    this.RaiseDataMemberChanged("PostDate");
                }
            }
        }
        
        /// <summary>
        /// Unlike FinanceProjectPosting.PostType, which is int?, this PostType is a plain int, so a
        /// missing value cannot be expressed and it defaults to 0.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        /// RecId is this entity's key and is subject to the same set-once editing rule as
        /// FinanceProjectPosting.Id, through Editable(false, AllowInitialValue=true).
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int RecId
        {
            get
            {
                return this._recId;
            }
            set
            {
                if ((this._recId != value))
                {
                    // As with Id, the key change skips the data-member changing/changed pair and
                    // raises only PropertyChanged.
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaisePropertyChanged("RecId");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> RefResId
        {
            get
            {
                return this._refResId;
            }
            set
            {
                System.Nullable<int> oldValue = this._refResId;
                System.Nullable<int> newValue = value;
                if ((((oldValue.GetValueOrDefault() != newValue.GetValueOrDefault())) 
                            || (oldValue.HasValue != newValue.HasValue)))
                {
                    this.RaiseDataMemberChanging("RefResId");
                    this.ValidateProperty("RefResId", value);
                    this._refResId = value;
                    this.RaiseDataMemberChanged("RefResId");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> TalratorValue
        {
            get
            {
                return this._talratorValue;
            }
            set
            {
                System.Nullable<decimal> oldValue = this._talratorValue;
                System.Nullable<decimal> newValue = value;
                // Null-aware decimal comparison. Moving between null and 0m is a change through
                // HasValue, while 7.0m to 7.00m is treated as unchanged.
                if ((((oldValue.GetValueOrDefault() != newValue.GetValueOrDefault())) 
                            || (oldValue.HasValue != newValue.HasValue)))
                {
                    this.RaiseDataMemberChanging("TalratorValue");
                    this.ValidateProperty("TalratorValue", value);
                    this._talratorValue = value;
                    this.RaiseDataMemberChanged("TalratorValue");
                }
            }
        }
        
        /// <summary>
        /// TalratorValueVis is a non-nullable int with no validation attribute beyond the shared
        /// pair, so any int is accepted.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int TalratorValueVis
        {
            get
            {
                return this._talratorValueVis;
            }
            set
            {
                if ((this._talratorValueVis != value))
                {
                    this.RaiseDataMemberChanging("TalratorValueVis");
                    this.ValidateProperty("TalratorValueVis", value);
                    this._talratorValueVis = value;
                    this.RaiseDataMemberChanged("TalratorValueVis");
                }
            }
        }
        
        /// <summary>
        /// Returns the boxed RecId, so identity matching for adjustment rows depends only on RecId,
        /// and RecId must be set before instances are tracked together.
        /// </summary>
        public override object GetIdentity()
        {
            return this._recId;
        }
    }
}
