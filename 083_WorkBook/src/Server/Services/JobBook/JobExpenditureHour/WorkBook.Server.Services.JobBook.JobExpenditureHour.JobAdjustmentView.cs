/*
 * Holds one adjustment row on the client as a RIA Services entity. Each data member is a private
 * backing field behind a property whose setter ignores equal values, then raises the changing
 * notification, validates the value against its annotations, writes the field and raises the
 * changed notification. Every data member is marked for concurrency checking and for
 * round-tripping its original value, so the values loaded from the server travel back with a
 * submit. AdjustmentId is both the entity key returned by GetIdentity and the foreign key of the
 * link to a JobAdjustment, which the JobAdjustment property keeps in step on both ends through a
 * lazily created EntityRef.
 */
namespace WorkBook.Server.Services.JobBook.JobExpenditureHour {
    /// <summary>
    /// The contract namespace has to equal the one the service side serializes this type under, so
    /// that incoming rows map onto these data members by name.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobExpenditu" +
        "reHour")]
    public sealed class JobAdjustmentView : System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Non-nullable, so it holds DateTime.MinValue until a value is loaded or set.
        /// </summary>
        private System.DateTime _adjustmentDate;
        
        /// <summary>
        /// Backs both the entity key and the foreign key to JobAdjustment; it is 0 until set, and
        /// the JobAdjustment setter puts it back to 0 when the association is cleared.
        /// </summary>
        private int _adjustmentId;
        
        private int _adjustmentType;
        
        private string _adjustmentTypeTooltip;
        
        private int _approvalStatus;
        
        private System.Nullable<System.DateTime> _approvedDate;
        
        private System.Nullable<int> _approvedResourceId;
        
        private string _approvedResourceName;
        
        private string _comment;
        
        private System.Nullable<int> _cplId;
        
        private System.Nullable<int> _createdResouceId;
        
        private string _createdResouceName;
        
        private string _currencyCode;
        
        private int _customerId;
        
        private string _customerName;
        
        private System.Nullable<decimal> _externalExpenceAmount;
        
        private System.Nullable<bool> _isApproved;
        
        /// <summary>
        /// Stays null until the JobAdjustment getter first runs; the setter reads that getter
        /// before touching this field, so it is never null where the setter assigns to it.
        /// </summary>
        private System.ServiceModel.DomainServices.Client.EntityRef<JobAdjustment> _jobAdjustment;
        
        private int _jobID;
        
        private string _jobName;
        
        private int _journNo;
        
        private System.Nullable<int> _journNoDisplay;
        
        private System.Nullable<decimal> _materialAmount;
        
        private string _partInvoiceNumber;
        
        private System.DateTime _postDate;
        
        private System.Nullable<System.DateTime> _rejectDate;
        
        private System.Nullable<int> _resvApprovedRessID;
        
        private System.Nullable<int> _retainerId;
        
        private string _sourceDescr;
        
        /// <summary>
        /// Nullable byte, so a value is either null or in the range 0 to 255.
        /// </summary>
        private System.Nullable<byte> _sourceRefId;
        
        private System.Nullable<decimal> _timeAmout;
        
        private System.Nullable<decimal> _totalAmount;
        
        /// <summary>
        /// Leaves every field at its default: ints 0, DateTimes MinValue, nullables and strings
        /// null, until the entity is filled by loading or by the setters.
        /// </summary>
        public JobAdjustmentView() {
        }
        
        /// <summary>
        /// ConcurrencyCheck together with RoundtripOriginal keeps the loaded value and sends it
        /// back on submit, so the server can compare it with the stored row; the same pair sits on
        /// every data member below.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.DateTime AdjustmentDate {
            get {
                return this._adjustmentDate;
            }
            set {
                // DateTime equality compares ticks only, so a value that differs from the stored
                // one only in its Kind counts as equal and raises no change.
                if ((this._adjustmentDate != value)) {
                    // Raised before validation and the write so that change tracking can capture
                    // the entity's state as it was before this property moves.
                    this.RaiseDataMemberChanging("AdjustmentDate");
                    // Checks the value against this property's annotations before the field is
                    // written.
                    this.ValidateProperty("AdjustmentDate", value);
                    this._adjustmentDate = value;
                    // Raised only after the field holds the new value, so listeners reading
                    // AdjustmentDate see the updated date.
                    this.RaiseDataMemberChanged("AdjustmentDate");
                }
            }
        }
        
        /// <summary>
        /// Key marks this as the entity's identity; GetIdentity returns the same field, and the
        /// JobAdjustment association also joins on it.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int AdjustmentId {
            get {
                return this._adjustmentId;
            }
            set {
                // Setting AdjustmentId directly changes the value FilterJobAdjustment compares
                // against, but does not itself touch the entity held in the EntityRef.
                if ((this._adjustmentId != value)) {
                    this.RaiseDataMemberChanging("AdjustmentId");
                    this.ValidateProperty("AdjustmentId", value);
                    this._adjustmentId = value;
                    this.RaiseDataMemberChanged("AdjustmentId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int AdjustmentType {
            get {
                return this._adjustmentType;
            }
            set {
                // Plain int comparison; setting the same number again raises no notifications and
                // leaves the entity unmodified.
                if ((this._adjustmentType != value)) {
                    this.RaiseDataMemberChanging("AdjustmentType");
                    this.ValidateProperty("AdjustmentType", value);
                    this._adjustmentType = value;
                    this.RaiseDataMemberChanged("AdjustmentType");
                }
            }
        }
        
        /// <summary>
        /// StringLength(1000) means a value longer than 1000 characters fails the validation step
        /// in the setter.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(1000)]
        public string AdjustmentTypeTooltip {
            get {
                return this._adjustmentTypeTooltip;
            }
            set {
                // String inequality compares content, so assigning an equal string held in another
                // instance is a no-op, while null and an empty string count as different.
                if ((this._adjustmentTypeTooltip != value)) {
                    this.RaiseDataMemberChanging("AdjustmentTypeTooltip");
                    this.ValidateProperty("AdjustmentTypeTooltip", value);
                    this._adjustmentTypeTooltip = value;
                    this.RaiseDataMemberChanged("AdjustmentTypeTooltip");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int ApprovalStatus {
            get {
                return this._approvalStatus;
            }
            set {
                if ((this._approvalStatus != value)) {
                    this.RaiseDataMemberChanging("ApprovalStatus");
                    this.ValidateProperty("ApprovalStatus", value);
                    this._approvalStatus = value;
                    this.RaiseDataMemberChanged("ApprovalStatus");
                }
            }
        }
        
        /// <summary>
        /// Nullable comparison: null to null is no change, while null to a date or a date to null
        /// is a change and runs the full setter sequence.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<System.DateTime> ApprovedDate {
            get {
                return this._approvedDate;
            }
            set {
                // Lifted inequality on Nullable<DateTime> returns true when exactly one side is
                // null, or when both have values with different ticks.
                if ((this._approvedDate != value)) {
                    this.RaiseDataMemberChanging("ApprovedDate");
                    this.ValidateProperty("ApprovedDate", value);
                    this._approvedDate = value;
                    this.RaiseDataMemberChanged("ApprovedDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> ApprovedResourceId {
            get {
                return this._approvedResourceId;
            }
            set {
                if ((this._approvedResourceId != value)) {
                    this.RaiseDataMemberChanging("ApprovedResourceId");
                    this.ValidateProperty("ApprovedResourceId", value);
                    this._approvedResourceId = value;
                    this.RaiseDataMemberChanged("ApprovedResourceId");
                }
            }
        }
        
        /// <summary>
        /// Limited to 255 characters by the StringLength annotation, checked in the setter's
        /// validation step.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string ApprovedResourceName {
            get {
                return this._approvedResourceName;
            }
            set {
                if ((this._approvedResourceName != value)) {
                    this.RaiseDataMemberChanging("ApprovedResourceName");
                    this.ValidateProperty("ApprovedResourceName", value);
                    this._approvedResourceName = value;
                    this.RaiseDataMemberChanged("ApprovedResourceName");
                }
            }
        }
        
        /// <summary>
        /// Carries no length or Required annotation, so the setter's validation applies no size
        /// limit to this text.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string Comment {
            get {
                return this._comment;
            }
            set {
                if ((this._comment != value)) {
                    this.RaiseDataMemberChanging("Comment");
                    this.ValidateProperty("Comment", value);
                    this._comment = value;
                    this.RaiseDataMemberChanged("Comment");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> CplId {
            get {
                return this._cplId;
            }
            set {
                if ((this._cplId != value)) {
                    this.RaiseDataMemberChanging("CplId");
                    this.ValidateProperty("CplId", value);
                    this._cplId = value;
                    this.RaiseDataMemberChanged("CplId");
                }
            }
        }
        
        /// <summary>
        /// Nullable int; null and 0 are distinct values here, and switching between them is
        /// reported as a change.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> CreatedResouceId {
            get {
                return this._createdResouceId;
            }
            set {
                if ((this._createdResouceId != value)) {
                    this.RaiseDataMemberChanging("CreatedResouceId");
                    this.ValidateProperty("CreatedResouceId", value);
                    this._createdResouceId = value;
                    this.RaiseDataMemberChanged("CreatedResouceId");
                }
            }
        }
        
        /// <summary>
        /// Same 255-character limit as ApprovedResourceName, enforced through the setter's
        /// validation step.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string CreatedResouceName {
            get {
                return this._createdResouceName;
            }
            set {
                if ((this._createdResouceName != value)) {
                    this.RaiseDataMemberChanging("CreatedResouceName");
                    this.ValidateProperty("CreatedResouceName", value);
                    this._createdResouceName = value;
                    this.RaiseDataMemberChanged("CreatedResouceName");
                }
            }
        }
        
        /// <summary>
        /// StringLength(10): for example an 11-character value fails validation, while a
        /// 3-character code passes.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(10)]
        public string CurrencyCode {
            get {
                return this._currencyCode;
            }
            set {
                if ((this._currencyCode != value)) {
                    this.RaiseDataMemberChanging("CurrencyCode");
                    this.ValidateProperty("CurrencyCode", value);
                    this._currencyCode = value;
                    this.RaiseDataMemberChanged("CurrencyCode");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable, so an unset customer reads as 0 rather than null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int CustomerId {
            get {
                return this._customerId;
            }
            set {
                if ((this._customerId != value)) {
                    this.RaiseDataMemberChanging("CustomerId");
                    this.ValidateProperty("CustomerId", value);
                    this._customerId = value;
                    this.RaiseDataMemberChanged("CustomerId");
                }
            }
        }
        
        /// <summary>
        /// Required plus StringLength(250): a null name fails validation, as does one longer than
        /// 250 characters.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        public string CustomerName {
            get {
                return this._customerName;
            }
            set {
                if ((this._customerName != value)) {
                    this.RaiseDataMemberChanging("CustomerName");
                    // Required and length rules are both applied here, before the field is
                    // written.
                    this.ValidateProperty("CustomerName", value);
                    this._customerName = value;
                    this.RaiseDataMemberChanged("CustomerName");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal; null means no amount was supplied, as opposed to 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> ExternalExpenceAmount {
            get {
                return this._externalExpenceAmount;
            }
            set {
                // Decimal equality ignores scale, so replacing 1.0 with 1.00 counts as equal and
                // raises no change.
                if ((this._externalExpenceAmount != value)) {
                    this.RaiseDataMemberChanging("ExternalExpenceAmount");
                    this.ValidateProperty("ExternalExpenceAmount", value);
                    this._externalExpenceAmount = value;
                    this.RaiseDataMemberChanged("ExternalExpenceAmount");
                }
            }
        }
        
        /// <summary>
        /// Nullable bool has three states; moving from false to null is a change even though
        /// neither is true.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<bool> IsApproved {
            get {
                return this._isApproved;
            }
            set {
                if ((this._isApproved != value)) {
                    this.RaiseDataMemberChanging("IsApproved");
                    this.ValidateProperty("IsApproved", value);
                    this._isApproved = value;
                    this.RaiseDataMemberChanged("IsApproved");
                }
            }
        }
        
        /// <summary>
        /// Joins this entity's AdjustmentId to JobAdjustment.JobAdjustmentId; IsForeignKey places
        /// the reference on this side. The property has no DataMember attribute, so the linked
        /// entity itself is not serialized with this row.
        /// </summary>
        [System.ComponentModel.DataAnnotations.AssociationAttribute("JobAdjustment_JobAdjustmentView", "AdjustmentId", "JobAdjustmentId", IsForeignKey=true)]
        public JobAdjustment JobAdjustment {
            get {
                // The EntityRef is created on first access with FilterJobAdjustment as its match
                // rule, so reading the property before any assignment still works.
                if ((this._jobAdjustment == null)) {
                    this._jobAdjustment = new System.ServiceModel.DomainServices.Client.EntityRef<JobAdjustment>(this, "JobAdjustment", this.FilterJobAdjustment);
                }
                // Yields the related JobAdjustment the EntityRef resolves through the filter, or
                // null when none is held or found.
                return this._jobAdjustment.Entity;
            }
            set {
                // Going through the getter instead of the field makes sure _jobAdjustment exists
                // before the assignments further down use it.
                JobAdjustment previousValue = this.JobAdjustment;
                // Reference comparison: assigning the instance already held does nothing, not even
                // validation.
                if ((previousValue != value)) {
                    // Validation runs before either end of the link is altered, so nothing has
                    // been detached when it is checked.
                    this.ValidateProperty("JobAdjustment", value);
                    // The old partner is detached on both ends first, so it no longer points back
                    // at this view once a new value is stored.
                    if ((previousValue != null)) {
                        this._jobAdjustment.Entity = null;
                        previousValue.JobAdjustmentView = null;
                    }
                    // Copying the key makes AdjustmentId agree with the new partner; for example
                    // assigning a JobAdjustment whose JobAdjustmentId is 42 sets AdjustmentId to
                    // 42 through its own setter and notifications.
                    if ((value != null)) {
                        this.AdjustmentId = value.JobAdjustmentId;
                    }
                    else {
                        // Clearing the association sets AdjustmentId to 0, which also changes the
                        // value GetIdentity returns.
                        this.AdjustmentId = default(int);
                    }
                    // Stored only after the key is updated, so FilterJobAdjustment and the held
                    // entity agree on the same id.
                    this._jobAdjustment.Entity = value;
                    if ((value != null)) {
                        // Sets the back-reference so the JobAdjustment side also points at this
                        // view.
                        value.JobAdjustmentView = this;
                    }
                    // Uses a plain property-changed notification because the association is not a
                    // data member; the key change was already announced by the AdjustmentId
                    // setter.
                    this.RaisePropertyChanged("JobAdjustment");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int JobID {
            get {
                return this._jobID;
            }
            set {
                // Non-nullable int; a job id of 0 is stored like any other value, since no range
                // annotation applies.
                if ((this._jobID != value)) {
                    this.RaiseDataMemberChanging("JobID");
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    this.RaiseDataMemberChanged("JobID");
                }
            }
        }
        
        /// <summary>
        /// Required plus StringLength(255): null fails validation, as does a name of 256 characters
        /// or more.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string JobName {
            get {
                return this._jobName;
            }
            set {
                if ((this._jobName != value)) {
                    this.RaiseDataMemberChanging("JobName");
                    this.ValidateProperty("JobName", value);
                    this._jobName = value;
                    this.RaiseDataMemberChanged("JobName");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable, unlike JournNoDisplay below; the two are stored independently and neither
        /// setter changes the other.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int JournNo {
            get {
                return this._journNo;
            }
            set {
                if ((this._journNo != value)) {
                    this.RaiseDataMemberChanging("JournNo");
                    this.ValidateProperty("JournNo", value);
                    this._journNo = value;
                    this.RaiseDataMemberChanged("JournNo");
                }
            }
        }
        
        /// <summary>
        /// Nullable int kept separately from JournNo; nothing in this class derives one from the
        /// other.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> JournNoDisplay {
            get {
                return this._journNoDisplay;
            }
            set {
                if ((this._journNoDisplay != value)) {
                    this.RaiseDataMemberChanging("JournNoDisplay");
                    this.ValidateProperty("JournNoDisplay", value);
                    this._journNoDisplay = value;
                    this.RaiseDataMemberChanged("JournNoDisplay");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal; null and 0 are distinct and switching between them is a change.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> MaterialAmount {
            get {
                return this._materialAmount;
            }
            set {
                if ((this._materialAmount != value)) {
                    this.RaiseDataMemberChanging("MaterialAmount");
                    this.ValidateProperty("MaterialAmount", value);
                    this._materialAmount = value;
                    this.RaiseDataMemberChanged("MaterialAmount");
                }
            }
        }
        
        /// <summary>
        /// Capped at 255 characters by its StringLength annotation.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string PartInvoiceNumber {
            get {
                return this._partInvoiceNumber;
            }
            set {
                if ((this._partInvoiceNumber != value)) {
                    this.RaiseDataMemberChanging("PartInvoiceNumber");
                    this.ValidateProperty("PartInvoiceNumber", value);
                    this._partInvoiceNumber = value;
                    this.RaiseDataMemberChanged("PartInvoiceNumber");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable, so it reads DateTime.MinValue until loaded; as with AdjustmentDate,
        /// equality ignores Kind.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.DateTime PostDate {
            get {
                return this._postDate;
            }
            set {
                if ((this._postDate != value)) {
                    this.RaiseDataMemberChanging("PostDate");
                    this.ValidateProperty("PostDate", value);
                    this._postDate = value;
                    this.RaiseDataMemberChanged("PostDate");
                }
            }
        }
        
        /// <summary>
        /// Nullable date; this class sets no rule tying it to ApprovedDate or IsApproved, each is
        /// written on its own.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<System.DateTime> RejectDate {
            get {
                return this._rejectDate;
            }
            set {
                if ((this._rejectDate != value)) {
                    this.RaiseDataMemberChanging("RejectDate");
                    this.ValidateProperty("RejectDate", value);
                    this._rejectDate = value;
                    this.RaiseDataMemberChanged("RejectDate");
                }
            }
        }
        
        /// <summary>
        /// Nullable int, written independently of ApprovedResourceId; the setter does not compare
        /// or sync the two.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> ResvApprovedRessID {
            get {
                return this._resvApprovedRessID;
            }
            set {
                if ((this._resvApprovedRessID != value)) {
                    this.RaiseDataMemberChanging("ResvApprovedRessID");
                    this.ValidateProperty("ResvApprovedRessID", value);
                    this._resvApprovedRessID = value;
                    this.RaiseDataMemberChanged("ResvApprovedRessID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> RetainerId {
            get {
                return this._retainerId;
            }
            set {
                if ((this._retainerId != value)) {
                    this.RaiseDataMemberChanging("RetainerId");
                    this.ValidateProperty("RetainerId", value);
                    this._retainerId = value;
                    this.RaiseDataMemberChanged("RetainerId");
                }
            }
        }
        
        /// <summary>
        /// StringLength(1000): values over 1000 characters fail the setter's validation.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(1000)]
        public string SourceDescr {
            get {
                return this._sourceDescr;
            }
            set {
                if ((this._sourceDescr != value)) {
                    this.RaiseDataMemberChanging("SourceDescr");
                    this.ValidateProperty("SourceDescr", value);
                    this._sourceDescr = value;
                    this.RaiseDataMemberChanged("SourceDescr");
                }
            }
        }
        
        /// <summary>
        /// Values outside 0 to 255 cannot be assigned at all, since the type is a nullable byte.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<byte> SourceRefId {
            get {
                return this._sourceRefId;
            }
            set {
                if ((this._sourceRefId != value)) {
                    this.RaiseDataMemberChanging("SourceRefId");
                    this.ValidateProperty("SourceRefId", value);
                    this._sourceRefId = value;
                    this.RaiseDataMemberChanged("SourceRefId");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal; like the other amounts, a change of scale alone, such as 2.5 to 2.50,
        /// raises no notifications.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> TimeAmout {
            get {
                return this._timeAmout;
            }
            set {
                if ((this._timeAmout != value)) {
                    this.RaiseDataMemberChanging("TimeAmout");
                    this.ValidateProperty("TimeAmout", value);
                    this._timeAmout = value;
                    this.RaiseDataMemberChanged("TimeAmout");
                }
            }
        }
        
        /// <summary>
        /// Stored as given; this class does not compute it from TimeAmout, MaterialAmount or
        /// ExternalExpenceAmount.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> TotalAmount {
            get {
                return this._totalAmount;
            }
            set {
                // Nullable decimal comparison, so null to 0 is a change while 0 to 0.00 is not.
                if ((this._totalAmount != value)) {
                    this.RaiseDataMemberChanging("TotalAmount");
                    this.ValidateProperty("TotalAmount", value);
                    this._totalAmount = value;
                    this.RaiseDataMemberChanged("TotalAmount");
                }
            }
        }
        
        /// <summary>
        /// Match rule for the EntityRef: an entity qualifies when its JobAdjustmentId equals this
        /// view's AdjustmentId at the moment of the call, so it follows later changes to
        /// AdjustmentId.
        /// </summary>
        private bool FilterJobAdjustment(JobAdjustment entity) {
            return (entity.JobAdjustmentId == this.AdjustmentId);
        }
        
        /// <summary>
        /// Returns the key field boxed as an object, read directly without going through the
        /// property, so two views with the same AdjustmentId share one identity within the client's
        /// entity sets.
        /// </summary>
        public override object GetIdentity() {
            return this._adjustmentId;
        }
    }
}
