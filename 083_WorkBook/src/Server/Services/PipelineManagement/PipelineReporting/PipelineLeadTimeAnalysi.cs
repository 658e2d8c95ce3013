/*
 * Holds one row of pipeline lead-time figures on the client as a RIA Services entity. Each row has
 * nullable dates, nullable day and month counts, name and stage strings, an active flag and an
 * integer status, all keyed by the integer PipelineId. Each non-key setter runs the same sequence:
 * equality check, changing notice, annotation validation, assignment and changed notice, so the
 * Entity base class can track originals and raise events. The key setter skips the tracking pair,
 * and GetIdentity hands the key to the framework. Nothing here computes one figure from another;
 * every value is stored as set.
 */
namespace WorkBook.Server.Services.PipelineManagement.PipelineReporting
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.ComponentModel;
    using global::System.ComponentModel.DataAnnotations;
    using global::System.Linq;
    using global::System.ServiceModel.DomainServices.Client;
    using global::System.Runtime.Serialization;

    /// <summary>
    /// The data contract serializes only members marked with DataMemberAttribute, under the
    /// namespace given here. The client and the service must use the same contract namespace for
    /// their payloads to map onto each other.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PipelineManagement.PipelineReporting")]
    public sealed class PipelineLeadTimeAnalysi : Entity
    {
        /// <summary>
        /// The nullable backing fields start as null, while _isActive, _pipelineId and _trackStatus
        /// start as false and 0 until assigned.
        /// </summary>
        private string _accountResourceName;
        private System.Nullable<System.DateTime> _createDate;
        private System.Nullable<System.DateTime> _expectedProjectStartDate;
        private bool _isActive;
        private System.Nullable<System.DateTime> _leadBeginDate;
        private System.Nullable<int> _leadDays;
        private System.Nullable<int> _leadMonths;
        private System.Nullable<System.DateTime> _opportunityBeginDate;
        private System.Nullable<int> _opportunityDays;
        private System.Nullable<int> _opportunityMonths;
        private int _pipelineId;
        private System.Nullable<int> _pipelineStage;
        private string _pipelineStageDescr;
        private string _pipelineTitle;
        private System.Nullable<System.DateTime> _projectBeginDate;
        private string _responsibleName;
        private System.Nullable<System.DateTime> _saleBeginDate;
        private System.Nullable<int> _saleDays;
        private System.Nullable<int> _saleMonths;
        private System.Nullable<int> _totalDays;
        private System.Nullable<int> _totalMonths;
        private int _trackStatus;

        /// <summary>
        /// The constructor sets nothing, so a fresh instance has a key of 0 and both required
        /// strings null until assigned, and it does not yet satisfy its own Required annotations.
        /// </summary>
        public PipelineLeadTimeAnalysi()
        {
        }

        /// <summary>
        /// Required and StringLength(255) are the rules ValidateProperty applies in the setter:
        /// null or empty text fails Required, and a 256-character value fails the length check
        /// while 255 characters pass. ConcurrencyCheck with RoundtripOriginal marks this as a value
        /// whose original is kept and sent back with changes.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RequiredAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(255)]
        public string AccountResourceName
        {
            get
            {
                return this._accountResourceName;
            }
            set
            {
                // String != compares contents, so assigning text equal to the current value raises
                // no events and leaves the entity unmodified.
                if ((this._accountResourceName != value))
                {
                    // The changing notice comes before the field is touched so the base class can
                    // capture the original value first; raising it after assignment would record
                    // the new text as the original.
                    this.RaiseDataMemberChanging("AccountResourceName");
                    // Validation receives the incoming value, not the field, because the field
                    // still holds the old value at this point.
                    this.ValidateProperty("AccountResourceName", value);
                    this._accountResourceName = value;
                    // The changed notice follows assignment, so handlers that read
                    // AccountResourceName see the new text.
                    this.RaiseDataMemberChanged("AccountResourceName");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<System.DateTime> CreateDate
        {
            get
            {
                return this._createDate;
            }
            set
            {
                // The comparison is lifted over Nullable: null against null counts as equal and
                // raises nothing, while null against a date, or two different dates, takes the
                // full change path. DateTime equality compares ticks only, so the same instant
                // with a different Kind counts as no change.
                if ((this._createDate != value))
                {
                    this.RaiseDataMemberChanging("CreateDate");
                    this.ValidateProperty("CreateDate", value);
                    this._createDate = value;
                    this.RaiseDataMemberChanged("CreateDate");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<System.DateTime> ExpectedProjectStartDate
        {
            get
            {
                return this._expectedProjectStartDate;
            }
            set
            {
                // Each date is validated and stored on its own; the setter does not read
                // CreateDate or any other date.
                if ((this._expectedProjectStartDate != value))
                {
                    this.RaiseDataMemberChanging("ExpectedProjectStartDate");
                    this.ValidateProperty("ExpectedProjectStartDate", value);
                    this._expectedProjectStartDate = value;
                    this.RaiseDataMemberChanged("ExpectedProjectStartDate");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public bool IsActive
        {
            get
            {
                return this._isActive;
            }
            set
            {
                // A new instance starts with _isActive false, so assigning false first is a no-op
                // and only true raises the change notices.
                if ((this._isActive != value))
                {
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<System.DateTime> LeadBeginDate
        {
            get
            {
                return this._leadBeginDate;
            }
            set
            {
                if ((this._leadBeginDate != value))
                {
                    this.RaiseDataMemberChanging("LeadBeginDate");
                    this.ValidateProperty("LeadBeginDate", value);
                    this._leadBeginDate = value;
                    this.RaiseDataMemberChanged("LeadBeginDate");
                }
            }
        }
        
        /// <summary>
        /// Null and 0 are different values here: moving from null to 0 passes the guard and is
        /// tracked as a change, while 0 to 0 is not.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<int> LeadDays
        {
            get
            {
                return this._leadDays;
            }
            set
            {
                if ((this._leadDays != value))
                {
                    this.RaiseDataMemberChanging("LeadDays");
                    this.ValidateProperty("LeadDays", value);
                    this._leadDays = value;
                    this.RaiseDataMemberChanged("LeadDays");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<int> LeadMonths
        {
            get
            {
                return this._leadMonths;
            }
            set
            {
                // LeadMonths is stored independently of LeadDays; setting one does not update the
                // other.
                if ((this._leadMonths != value))
                {
                    this.RaiseDataMemberChanging("LeadMonths");
                    this.ValidateProperty("LeadMonths", value);
                    this._leadMonths = value;
                    this.RaiseDataMemberChanged("LeadMonths");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<System.DateTime> OpportunityBeginDate
        {
            get
            {
                return this._opportunityBeginDate;
            }
            set
            {
                if ((this._opportunityBeginDate != value))
                {
                    this.RaiseDataMemberChanging("OpportunityBeginDate");
                    this.ValidateProperty("OpportunityBeginDate", value);
                    this._opportunityBeginDate = value;
                    this.RaiseDataMemberChanged("OpportunityBeginDate");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<int> OpportunityDays
        {
            get
            {
                return this._opportunityDays;
            }
            set
            {
                if ((this._opportunityDays != value))
                {
                    this.RaiseDataMemberChanging("OpportunityDays");
                    this.ValidateProperty("OpportunityDays", value);
                    this._opportunityDays = value;
                    this.RaiseDataMemberChanged("OpportunityDays");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<int> OpportunityMonths
        {
            get
            {
                return this._opportunityMonths;
            }
            set
            {
                if ((this._opportunityMonths != value))
                {
                    this.RaiseDataMemberChanging("OpportunityMonths");
                    this.ValidateProperty("OpportunityMonths", value);
                    this._opportunityMonths = value;
                    this.RaiseDataMemberChanged("OpportunityMonths");
                }
            }
        }
        
        /// <summary>
        /// Key makes PipelineId the identity member, and Editable(false, AllowInitialValue=true)
        /// lets it take its first value but marks later edits as not allowed. ConcurrencyCheck and
        /// RoundtripOriginal still keep its original value for submission.
        /// </summary>
        [DataMemberAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [KeyAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public int PipelineId
        {
            get
            {
                return this._pipelineId;
            }
            set
            {
                // Unlike the other setters, the key setter raises no changing/changed pair, so
                // assigning the key is not recorded as a data-member edit; only validation runs
                // before the field is set.
                if ((this._pipelineId != value))
                {
                    this.ValidateProperty("PipelineId", value);
                    this._pipelineId = value;
                    // RaisePropertyChanged only notifies listeners such as bindings; it carries no
                    // change-tracking meaning.
                    this.RaisePropertyChanged("PipelineId");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<int> PipelineStage
        {
            get
            {
                return this._pipelineStage;
            }
            set
            {
                // PipelineStage is a nullable integer and PipelineStageDescr is set separately;
                // neither setter updates the other.
                if ((this._pipelineStage != value))
                {
                    this.RaiseDataMemberChanging("PipelineStage");
                    this.ValidateProperty("PipelineStage", value);
                    this._pipelineStage = value;
                    this.RaiseDataMemberChanged("PipelineStage");
                }
            }
        }
        
        /// <summary>
        /// StringLength(1000) without Required: null and empty text pass, and anything up to 1000
        /// characters is accepted.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(1000)]
        public string PipelineStageDescr
        {
            get
            {
                return this._pipelineStageDescr;
            }
            set
            {
                if ((this._pipelineStageDescr != value))
                {
                    this.RaiseDataMemberChanging("PipelineStageDescr");
                    this.ValidateProperty("PipelineStageDescr", value);
                    this._pipelineStageDescr = value;
                    this.RaiseDataMemberChanged("PipelineStageDescr");
                }
            }
        }
        
        /// <summary>
        /// PipelineTitle is optional but capped at 255 characters, whereas AccountResourceName and
        /// ResponsibleName must also be non-empty.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(255)]
        public string PipelineTitle
        {
            get
            {
                return this._pipelineTitle;
            }
            set
            {
                if ((this._pipelineTitle != value))
                {
                    this.RaiseDataMemberChanging("PipelineTitle");
                    this.ValidateProperty("PipelineTitle", value);
                    this._pipelineTitle = value;
                    this.RaiseDataMemberChanged("PipelineTitle");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<System.DateTime> ProjectBeginDate
        {
            get
            {
                return this._projectBeginDate;
            }
            set
            {
                if ((this._projectBeginDate != value))
                {
                    this.RaiseDataMemberChanging("ProjectBeginDate");
                    this.ValidateProperty("ProjectBeginDate", value);
                    this._projectBeginDate = value;
                    this.RaiseDataMemberChanged("ProjectBeginDate");
                }
            }
        }
        
        /// <summary>
        /// Same rules as AccountResourceName: Required and a 255-character cap, both applied by
        /// ValidateProperty before assignment.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RequiredAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(255)]
        public string ResponsibleName
        {
            get
            {
                return this._responsibleName;
            }
            set
            {
                if ((this._responsibleName != value))
                {
                    this.RaiseDataMemberChanging("ResponsibleName");
                    this.ValidateProperty("ResponsibleName", value);
                    this._responsibleName = value;
                    this.RaiseDataMemberChanged("ResponsibleName");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<System.DateTime> SaleBeginDate
        {
            get
            {
                return this._saleBeginDate;
            }
            set
            {
                if ((this._saleBeginDate != value))
                {
                    this.RaiseDataMemberChanging("SaleBeginDate");
                    this.ValidateProperty("SaleBeginDate", value);
                    this._saleBeginDate = value;
                    this.RaiseDataMemberChanged("SaleBeginDate");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<int> SaleDays
        {
            get
            {
                return this._saleDays;
            }
            set
            {
                if ((this._saleDays != value))
                {
                    this.RaiseDataMemberChanging("SaleDays");
                    this.ValidateProperty("SaleDays", value);
                    this._saleDays = value;
                    this.RaiseDataMemberChanged("SaleDays");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<int> SaleMonths
        {
            get
            {
                return this._saleMonths;
            }
            set
            {
                if ((this._saleMonths != value))
                {
                    this.RaiseDataMemberChanging("SaleMonths");
                    this.ValidateProperty("SaleMonths", value);
                    this._saleMonths = value;
                    this.RaiseDataMemberChanged("SaleMonths");
                }
            }
        }
        
        /// <summary>
        /// TotalDays is stored as assigned; the class does not derive it from the lead, opportunity
        /// or sale day counts.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<int> TotalDays
        {
            get
            {
                return this._totalDays;
            }
            set
            {
                if ((this._totalDays != value))
                {
                    this.RaiseDataMemberChanging("TotalDays");
                    this.ValidateProperty("TotalDays", value);
                    this._totalDays = value;
                    this.RaiseDataMemberChanged("TotalDays");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<int> TotalMonths
        {
            get
            {
                return this._totalMonths;
            }
            set
            {
                if ((this._totalMonths != value))
                {
                    this.RaiseDataMemberChanging("TotalMonths");
                    this.ValidateProperty("TotalMonths", value);
                    this._totalMonths = value;
                    this.RaiseDataMemberChanged("TotalMonths");
                }
            }
        }
        
        /// <summary>
        /// TrackStatus is a plain int with no range annotation, so any value passes validation, and
        /// a new instance reads 0.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public int TrackStatus
        {
            get
            {
                return this._trackStatus;
            }
            set
            {
                if ((this._trackStatus != value))
                {
                    this.RaiseDataMemberChanging("TrackStatus");
                    this.ValidateProperty("TrackStatus", value);
                    this._trackStatus = value;
                    this.RaiseDataMemberChanged("TrackStatus");
                }
            }
        }
        
        /// <summary>
        /// Returns the key boxed as an int, which the framework uses to match instances, so two
        /// instances with the same PipelineId share one identity. An instance whose key was never
        /// set reports 0.
        /// </summary>
        public override object GetIdentity()
        {
            return this._pipelineId;
        }
    }
}
