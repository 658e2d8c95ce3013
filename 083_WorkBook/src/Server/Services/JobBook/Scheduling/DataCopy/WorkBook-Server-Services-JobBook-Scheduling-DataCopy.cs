/*
 * Defines two client-side WCF RIA Services entities: rows for copying a job plan from a price, and
 * job price rows. Every public property wraps one private field. Its setter returns early when the
 * new value equals the stored one. Otherwise it raises the data-member changing notification,
 * validates the value against the property's data annotations, stores it and raises the changed
 * notification, in that order. The key properties RecordId and PriceId skip the changing
 * notification and only raise a property change. Each entity hands its key field to the framework
 * through GetIdentity.
 */
namespace WorkBook.Server.Services.JobBook.Scheduling.DataCopy {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows;
    
    
    /// <summary>
    /// The 'JobPlanCopyFromPriceTmp' entity.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.Sche" +
        "duling.DataCopy")]
    public sealed class JobPlanCopyFromPriceTmp : Entity {
        
        /// <summary>
        /// Nullable fields such as this one start as null, so a new entity reports no value until
        /// the server or a setter supplies one.
        /// </summary>
        private System.Nullable<int> _aId;
        
        /// <summary>
        /// Kept as decimal rather than double, so hour amounts keep their exact decimal digits.
        /// </summary>
        private System.Nullable<decimal> _bookingHours;
        
        private System.Nullable<System.DateTime> _endDate;
        
        /// <summary>
        /// A plain int, so a new entity reads 0 here until a value is assigned; unlike the nullable
        /// ids there is no way to mark it as absent.
        /// </summary>
        private int _loginSessionId;
        
        private string _phaseDescription;
        
        private string _phaseName;
        
        private System.Nullable<int> _phaseNo;
        
        private System.Nullable<int> _planId;
        
        /// <summary>
        /// Backing field for the entity key; it reads 0 until a value arrives, and GetIdentity
        /// returns it directly.
        /// </summary>
        private int _recordId;
        
        private System.Nullable<int> _resourceId;
        
        private string _resourceName;
        
        /// <summary>
        /// Defaults to false; as a non-nullable bool it can only be true or false.
        /// </summary>
        private bool _selectRecord;
        
        private System.Nullable<System.DateTime> _startDate;
        
        private System.Nullable<int> _suggestedResourceId;
        
        private string _taskName;
        
        private System.Nullable<int> _taskNo;
        
        private int _userId;
        
        private System.Nullable<int> _workDays;

        /// <summary>
        /// RoundtripOriginal sends the original value back with updates. ConcurrencyCheck makes
        /// that original value part of the optimistic concurrency comparison on submit.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> AId {
            get {
                return this._aId;
            }
            set {
                // Lifted Nullable comparison: null against null counts as equal, so nothing
                // happens; null against 5, or 5 against null, counts as a change.
                if ((this._aId != value)) {
                    // The changing notification comes before validation and assignment, so the
                    // entity can record its pre-change state while the old value is still in the
                    // field.
                    this.RaiseDataMemberChanging("AId");
                    this.ValidateProperty("AId", value);
                    this._aId = value;
                    // Raised only after the field holds the new value, so listeners reading AId
                    // see the updated value.
                    this.RaiseDataMemberChanged("AId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> BookingHours {
            get {
                return this._bookingHours;
            }
            set {
                // Decimal equality ignores scale, so setting 8.00 when 8.0 is stored counts as no
                // change: no events are raised and the stored representation stays 8.0.
                if ((this._bookingHours != value)) {
                    this.RaiseDataMemberChanging("BookingHours");
                    this.ValidateProperty("BookingHours", value);
                    this._bookingHours = value;
                    this.RaiseDataMemberChanged("BookingHours");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<System.DateTime> EndDate {
            get {
                return this._endDate;
            }
            set {
                // DateTime equality compares ticks and ignores Kind, so the same clock time given
                // as Utc instead of Local is treated as unchanged and is not stored.
                if ((this._endDate != value)) {
                    this.RaiseDataMemberChanging("EndDate");
                    this.ValidateProperty("EndDate", value);
                    this._endDate = value;
                    this.RaiseDataMemberChanged("EndDate");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int LoginSessionId {
            get {
                return this._loginSessionId;
            }
            set {
                // Non-nullable ints compare directly; with the field at its default 0, setting 0
                // raises no notifications.
                if ((this._loginSessionId != value)) {
                    this.RaiseDataMemberChanging("LoginSessionId");
                    this.ValidateProperty("LoginSessionId", value);
                    this._loginSessionId = value;
                    this.RaiseDataMemberChanged("LoginSessionId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string PhaseDescription {
            get {
                return this._phaseDescription;
            }
            set {
                // String != compares contents ordinally, so an equal string in a different
                // instance is no change, while a case difference such as "Design" versus "design"
                // is one; null and empty also count as different.
                if ((this._phaseDescription != value)) {
                    this.RaiseDataMemberChanging("PhaseDescription");
                    this.ValidateProperty("PhaseDescription", value);
                    this._phaseDescription = value;
                    this.RaiseDataMemberChanged("PhaseDescription");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string PhaseName {
            get {
                return this._phaseName;
            }
            set {
                if ((this._phaseName != value)) {
                    this.RaiseDataMemberChanging("PhaseName");
                    this.ValidateProperty("PhaseName", value);
                    this._phaseName = value;
                    this.RaiseDataMemberChanged("PhaseName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> PhaseNo {
            get {
                return this._phaseNo;
            }
            set {
                // Same guard and notification order as the other nullable members; going from 3 to
                // null is a change and runs the full sequence.
                if ((this._phaseNo != value)) {
                    this.RaiseDataMemberChanging("PhaseNo");
                    this.ValidateProperty("PhaseNo", value);
                    this._phaseNo = value;
                    this.RaiseDataMemberChanged("PhaseNo");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> PlanId {
            get {
                return this._planId;
            }
            set {
                // Follows the same order, so validation always sees the incoming value before it
                // replaces the old one.
                if ((this._planId != value)) {
                    this.RaiseDataMemberChanging("PlanId");
                    this.ValidateProperty("PlanId", value);
                    this._planId = value;
                    this.RaiseDataMemberChanged("PlanId");
                }
            }
        }
        
        /// <summary>
        /// Marks RecordId as the identity key, filled in by the database. Editable(false,
        /// AllowInitialValue=true) allows an initial value but treats the key as read-only
        /// afterwards.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        public int RecordId {
            get {
                return this._recordId;
            }
            set {
                // Unlike the other members there is no RaiseDataMemberChanging call, so a key
                // change does not go through the data-member change path.
                if ((this._recordId != value)) {
                    // Validation here applies the key's attributes, including the Editable(false)
                    // rule with its allowance for an initial value.
                    this.ValidateProperty("RecordId", value);
                    this._recordId = value;
                    // Only a plain property-changed notification, enough for bindings to refresh
                    // the key display.
                    this.RaisePropertyChanged("RecordId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> ResourceId {
            get {
                return this._resourceId;
            }
            set {
                if ((this._resourceId != value)) {
                    // The change guard keeps repeated assignments of the same resource id from
                    // raising events or re-running validation.
                    this.RaiseDataMemberChanging("ResourceId");
                    this.ValidateProperty("ResourceId", value);
                    this._resourceId = value;
                    this.RaiseDataMemberChanged("ResourceId");
                }
            }
        }
        
        /// <summary>
        /// This member has RoundtripOriginal but no ConcurrencyCheck, so a changed ResourceName
        /// does not take part in the concurrency comparison the other members do.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string ResourceName {
            get {
                return this._resourceName;
            }
            set {
                // Reference-typed string, so assigning null to a null field is equal and skipped,
                // while null to "" is a change.
                if ((this._resourceName != value)) {
                    this.RaiseDataMemberChanging("ResourceName");
                    this.ValidateProperty("ResourceName", value);
                    this._resourceName = value;
                    this.RaiseDataMemberChanged("ResourceName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public bool SelectRecord {
            get {
                return this._selectRecord;
            }
            set {
                // Toggling true to false or false to true always raises the full notification
                // sequence; reassigning the current value does nothing.
                if ((this._selectRecord != value)) {
                    this.RaiseDataMemberChanging("SelectRecord");
                    this.ValidateProperty("SelectRecord", value);
                    this._selectRecord = value;
                    this.RaiseDataMemberChanged("SelectRecord");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<System.DateTime> StartDate {
            get {
                return this._startDate;
            }
            set {
                // Same tick-based comparison as EndDate; nothing here checks StartDate against
                // EndDate.
                if ((this._startDate != value)) {
                    this.RaiseDataMemberChanging("StartDate");
                    this.ValidateProperty("StartDate", value);
                    this._startDate = value;
                    this.RaiseDataMemberChanged("StartDate");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> SuggestedResourceId {
            get {
                return this._suggestedResourceId;
            }
            set {
                // Nullable id with the same lifted comparison as ResourceId; the two are stored
                // independently with no link between them.
                if ((this._suggestedResourceId != value)) {
                    this.RaiseDataMemberChanging("SuggestedResourceId");
                    this.ValidateProperty("SuggestedResourceId", value);
                    this._suggestedResourceId = value;
                    this.RaiseDataMemberChanged("SuggestedResourceId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string TaskName {
            get {
                return this._taskName;
            }
            set {
                // Ordinal string comparison again, so only a real content change triggers
                // validation and notifications.
                if ((this._taskName != value)) {
                    this.RaiseDataMemberChanging("TaskName");
                    this.ValidateProperty("TaskName", value);
                    this._taskName = value;
                    this.RaiseDataMemberChanged("TaskName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> TaskNo {
            get {
                return this._taskNo;
            }
            set {
                // Same guard and ordering as the other nullable ints; null to 0 counts as a change
                // because null is not equal to 0.
                if ((this._taskNo != value)) {
                    this.RaiseDataMemberChanging("TaskNo");
                    this.ValidateProperty("TaskNo", value);
                    this._taskNo = value;
                    this.RaiseDataMemberChanged("TaskNo");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int UserId {
            get {
                return this._userId;
            }
            set {
                // Default 0, so the first assignment of a nonzero user id is a change and raises
                // both notifications.
                if ((this._userId != value)) {
                    this.RaiseDataMemberChanging("UserId");
                    this.ValidateProperty("UserId", value);
                    this._userId = value;
                    this.RaiseDataMemberChanged("UserId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> WorkDays {
            get {
                return this._workDays;
            }
            set {
                // Nothing here limits the number: negative or zero day counts pass unless
                // validation rejects them.
                if ((this._workDays != value)) {
                    this.RaiseDataMemberChanging("WorkDays");
                    this.ValidateProperty("WorkDays", value);
                    this._workDays = value;
                    this.RaiseDataMemberChanged("WorkDays");
                }
            }
        }

        /// <summary>
        /// Boxes _recordId as the entity's identity, so two instances with the same RecordId share
        /// one identity. Before the database assigns a key, every new instance reports 0.
        /// </summary>
        public override object GetIdentity() {
            return _recordId;
        }
    }

    /// <summary>
    /// The 'JobPrice' entity.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.Sche" +
        "duling.DataCopy")]
    public sealed class JobPrice : Entity {
        
        /// <summary>
        /// Non-nullable, so a JobPrice always carries a job id, 0 until assigned.
        /// </summary>
        private int _jobId;
        
        /// <summary>
        /// Non-nullable DateTime, so an unassigned price reads as DateTime.MinValue rather than
        /// null.
        /// </summary>
        private System.DateTime _priceDate;
        
        private int _priceId;
        
        private string _priceStatusDescr;
        
        private string _priceTitle;
        
        /// <summary>
        /// Plain int status value that starts at 0 until the server or a setter assigns it.
        /// </summary>
        private int _stat;

        /// <summary>
        /// Same change guard and notification order as the JobPlanCopyFromPriceTmp members.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int JobId {
            get {
                return this._jobId;
            }
            set {
                if ((this._jobId != value)) {
                    this.RaiseDataMemberChanging("JobId");
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaiseDataMemberChanged("JobId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.DateTime PriceDate {
            get {
                return this._priceDate;
            }
            set {
                // Tick comparison, so the same moment in a different DateTimeKind is not stored.
                if ((this._priceDate != value)) {
                    this.RaiseDataMemberChanging("PriceDate");
                    this.ValidateProperty("PriceDate", value);
                    this._priceDate = value;
                    this.RaiseDataMemberChanged("PriceDate");
                }
            }
        }
        
        /// <summary>
        /// PriceId is the database-generated key for JobPrice. Like RecordId, only an initial value
        /// is allowed and the field is read-only afterwards.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        public int PriceId {
            get {
                return this._priceId;
            }
            set {
                // Key setter: it validates and stores the value, then raises only a
                // property-changed notification, with no data-member changing step.
                if ((this._priceId != value)) {
                    this.ValidateProperty("PriceId", value);
                    this._priceId = value;
                    this.RaisePropertyChanged("PriceId");
                }
            }
        }
        
        /// <summary>
        /// Required makes ValidateProperty reject null, and by that attribute's default also empty
        /// strings, for this member.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        public string PriceStatusDescr {
            get {
                return this._priceStatusDescr;
            }
            set {
                if ((this._priceStatusDescr != value)) {
                    this.RaiseDataMemberChanging("PriceStatusDescr");
                    // Validation runs here, before assignment, with the Required rule applied to
                    // the incoming value.
                    this.ValidateProperty("PriceStatusDescr", value);
                    this._priceStatusDescr = value;
                    this.RaiseDataMemberChanged("PriceStatusDescr");
                }
            }
        }
        
        /// <summary>
        /// StringLength(255) caps the title: 255 characters pass, 256 fail validation. Null is not
        /// checked by this attribute.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string PriceTitle {
            get {
                return this._priceTitle;
            }
            set {
                if ((this._priceTitle != value)) {
                    this.RaiseDataMemberChanging("PriceTitle");
                    // The length check runs on the incoming string before the field changes.
                    this.ValidateProperty("PriceTitle", value);
                    this._priceTitle = value;
                    this.RaiseDataMemberChanged("PriceTitle");
                }
            }
        }
        
        /// <summary>
        /// Stat is stored as a bare int; this class gives no meaning to its values.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int Stat {
            get {
                return this._stat;
            }
            set {
                // Equal values are skipped, so reassigning the current status raises nothing.
                if ((this._stat != value)) {
                    this.RaiseDataMemberChanging("Stat");
                    this.ValidateProperty("Stat", value);
                    this._stat = value;
                    this.RaiseDataMemberChanged("Stat");
                }
            }
        }

        /// <summary>
        /// Uses _priceId as the identity in the same way as the other entity's RecordId, so it is 0
        /// for every new price until the key is assigned.
        /// </summary>
        public override object GetIdentity() {
            return _priceId;
        }
    }
}
