/*
 * A client-side data entity that holds one job valuation record: its approval state, the people
 * and dates for creation, update and approval, the period it covers, and the regulation amounts.
 * Every public property follows the same setter pattern. The value is compared with the stored
 * field, and only on a real change does the setter raise DataMemberChanging, call
 * ValidateProperty, assign the field and raise DataMemberChanged, so the Entity base class sees
 * each change in that order. ValuationId is the single exception; it is the key, and GetIdentity
 * returns its field. Warning 1591 (missing XML documentation) is suppressed from here to the
 * matching restore at the end.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.JobBook.JobExpenditure {
    /// <summary>
    /// Original name: JobValuationOverview
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobExpend" +
        "iture")]
    public sealed class JobValuationOverview : global::System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Value-type fields such as this int start at 0 on a new instance. Setting ApprovalStatus
        /// to 0 before any other assignment therefore fails the inequality test and raises no
        /// change events.
        /// </summary>
        private int _approvalStatus;
        private string _approvalStatusText;
        private string _approvedByEmpName;
        private string _createdByEmpName;
        /// <summary>
        /// Nullable fields start as null. The setter's != treats null and null as equal, so
        /// assigning null to an unset date raises nothing, while null to any date counts as a
        /// change.
        /// </summary>
        private System.Nullable<System.DateTime> _createdDate;
        private System.Nullable<decimal> _externalExpRegulation;
        private System.Nullable<System.DateTime> _fromDate;
        private System.Nullable<decimal> _hoursRegulation;
        private int _jobId;
        private System.Nullable<int> _jobValuationNumber;
        private int _journalNo;
        private System.Nullable<decimal> _materialRegulation;
        private System.Nullable<int> _recordScope;
        private string _recordScopeDescr;
        private System.Nullable<System.DateTime> _toDate;
        private System.Nullable<decimal> _totalRegulation;
        private System.Nullable<System.DateTime> _updateDate;
        private string _updatedByEmpName;
        /// <summary>
        /// Backing field for the key. GetIdentity reads it directly, not through the ValuationId
        /// property.
        /// </summary>
        private int _valuationId;
        private string _valuationType;

        /// <summary>
        /// The constructor sets nothing, so every field keeps its default (0 or null) until a
        /// loader or caller assigns the properties.
        /// </summary>
        public JobValuationOverview() {
        }

        /// <summary>
        /// The data-contract namespace on the class and DataMember on each property decide what is
        /// serialized. ConcurrencyCheck together with RoundtripOriginal marks every property in
        /// this class for original-value tracking, not just the key.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int ApprovalStatus {
            get {
                return this._approvalStatus;
            }
            set {
                // The guard makes repeated assignments of the same value free. Setting 3 when the
                // field already holds 3 skips validation and every notification.
                if ((this._approvalStatus != value)) {
                    // The changing notification comes before validation and assignment, so the
                    // base class can still see the old value at that moment.
                    this.RaiseDataMemberChanging("ApprovalStatus");
                    // Validation runs against the incoming value before the field is overwritten.
                    // The stored value is assigned only after this call returns.
                    this.ValidateProperty("ApprovalStatus", value);
                    this._approvalStatus = value;
                    // The changed notification comes last, so listeners reading ApprovalStatus see
                    // the new value.
                    this.RaiseDataMemberChanged("ApprovalStatus");
                }
            }
        }
        
        /// <summary>
        /// StringLength(1000) gives ValidateProperty a limit. A 1000-character text is within it; a
        /// 1001-character one is not.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(1000)]
        public string ApprovalStatusText {
            get {
                return this._approvalStatusText;
            }
            set {
                // String != compares contents, not references. A different string object with the
                // same characters is no change and raises nothing.
                if ((this._approvalStatusText != value)) {
                    this.RaiseDataMemberChanging("ApprovalStatusText");
                    this.ValidateProperty("ApprovalStatusText", value);
                    this._approvalStatusText = value;
                    this.RaiseDataMemberChanged("ApprovalStatusText");
                }
            }
        }
        
        /// <summary>
        /// The limit here is 255, not the 1000 used for the status text. A 256-character name
        /// exceeds it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string ApprovedByEmpName {
            get {
                return this._approvedByEmpName;
            }
            set {
                if ((this._approvedByEmpName != value)) {
                    this.RaiseDataMemberChanging("ApprovedByEmpName");
                    this.ValidateProperty("ApprovedByEmpName", value);
                    this._approvedByEmpName = value;
                    this.RaiseDataMemberChanged("ApprovedByEmpName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string CreatedByEmpName {
            get {
                return this._createdByEmpName;
            }
            set {
                if ((this._createdByEmpName != value)) {
                    this.RaiseDataMemberChanging("CreatedByEmpName");
                    this.ValidateProperty("CreatedByEmpName", value);
                    this._createdByEmpName = value;
                    this.RaiseDataMemberChanged("CreatedByEmpName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<System.DateTime> CreatedDate {
            get {
                return this._createdDate;
            }
            set {
                // Nullable DateTime comparison also compares values. Assigning the same date and
                // time again, even from another source, is not a change.
                if ((this._createdDate != value)) {
                    this.RaiseDataMemberChanging("CreatedDate");
                    this.ValidateProperty("CreatedDate", value);
                    this._createdDate = value;
                    this.RaiseDataMemberChanged("CreatedDate");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<decimal> ExternalExpRegulation {
            get {
                return this._externalExpRegulation;
            }
            set {
                // Nullable decimal comparison uses decimal equality, so 1.0m and 1.00m are equal.
                // Replacing one with the other leaves the field and its notifications untouched.
                if ((this._externalExpRegulation != value)) {
                    this.RaiseDataMemberChanging("ExternalExpRegulation");
                    this.ValidateProperty("ExternalExpRegulation", value);
                    this._externalExpRegulation = value;
                    this.RaiseDataMemberChanged("ExternalExpRegulation");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<System.DateTime> FromDate {
            get {
                return this._fromDate;
            }
            set {
                // Each date is validated on its own. Nothing in this class compares FromDate with
                // ToDate.
                if ((this._fromDate != value)) {
                    this.RaiseDataMemberChanging("FromDate");
                    this.ValidateProperty("FromDate", value);
                    this._fromDate = value;
                    this.RaiseDataMemberChanged("FromDate");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<decimal> HoursRegulation {
            get {
                return this._hoursRegulation;
            }
            set {
                if ((this._hoursRegulation != value)) {
                    this.RaiseDataMemberChanging("HoursRegulation");
                    this.ValidateProperty("HoursRegulation", value);
                    this._hoursRegulation = value;
                    this.RaiseDataMemberChanged("HoursRegulation");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int JobId {
            get {
                return this._jobId;
            }
            set {
                // JobId is a plain int, so it always has a value; 0 is what an unset record
                // reports.
                if ((this._jobId != value)) {
                    this.RaiseDataMemberChanging("JobId");
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaiseDataMemberChanged("JobId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> JobValuationNumber {
            get {
                return this._jobValuationNumber;
            }
            set {
                // JobValuationNumber is nullable, unlike JobId and JournalNo, so null is a valid
                // "no number" state that is distinct from 0.
                if ((this._jobValuationNumber != value)) {
                    this.RaiseDataMemberChanging("JobValuationNumber");
                    this.ValidateProperty("JobValuationNumber", value);
                    this._jobValuationNumber = value;
                    this.RaiseDataMemberChanged("JobValuationNumber");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int JournalNo {
            get {
                return this._journalNo;
            }
            set {
                // Same change-guard pattern as the other int properties. Writing the current
                // journal number again is ignored.
                if ((this._journalNo != value)) {
                    this.RaiseDataMemberChanging("JournalNo");
                    this.ValidateProperty("JournalNo", value);
                    this._journalNo = value;
                    this.RaiseDataMemberChanged("JournalNo");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<decimal> MaterialRegulation {
            get {
                return this._materialRegulation;
            }
            set {
                if ((this._materialRegulation != value)) {
                    this.RaiseDataMemberChanging("MaterialRegulation");
                    this.ValidateProperty("MaterialRegulation", value);
                    this._materialRegulation = value;
                    this.RaiseDataMemberChanged("MaterialRegulation");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> RecordScope {
            get {
                return this._recordScope;
            }
            set {
                // RecordScope and RecordScopeDescr are separate fields. Setting one never updates
                // the other.
                if ((this._recordScope != value)) {
                    this.RaiseDataMemberChanging("RecordScope");
                    this.ValidateProperty("RecordScope", value);
                    this._recordScope = value;
                    this.RaiseDataMemberChanged("RecordScope");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(1000)]
        public string RecordScopeDescr {
            get {
                return this._recordScopeDescr;
            }
            set {
                // Length limit 1000, the same as ApprovalStatusText and ValuationType.
                if ((this._recordScopeDescr != value)) {
                    this.RaiseDataMemberChanging("RecordScopeDescr");
                    this.ValidateProperty("RecordScopeDescr", value);
                    this._recordScopeDescr = value;
                    this.RaiseDataMemberChanged("RecordScopeDescr");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<System.DateTime> ToDate {
            get {
                return this._toDate;
            }
            set {
                if ((this._toDate != value)) {
                    this.RaiseDataMemberChanging("ToDate");
                    this.ValidateProperty("ToDate", value);
                    this._toDate = value;
                    this.RaiseDataMemberChanged("ToDate");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<decimal> TotalRegulation {
            get {
                return this._totalRegulation;
            }
            set {
                // TotalRegulation is stored exactly as assigned. No code here derives it from
                // HoursRegulation, MaterialRegulation or ExternalExpRegulation, so all four can be
                // set independently.
                if ((this._totalRegulation != value)) {
                    this.RaiseDataMemberChanging("TotalRegulation");
                    this.ValidateProperty("TotalRegulation", value);
                    this._totalRegulation = value;
                    this.RaiseDataMemberChanged("TotalRegulation");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<System.DateTime> UpdateDate {
            get {
                return this._updateDate;
            }
            set {
                if ((this._updateDate != value)) {
                    this.RaiseDataMemberChanging("UpdateDate");
                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string UpdatedByEmpName {
            get {
                return this._updatedByEmpName;
            }
            set {
                // Same 255-character limit as the other employee-name properties.
                if ((this._updatedByEmpName != value)) {
                    this.RaiseDataMemberChanging("UpdatedByEmpName");
                    this.ValidateProperty("UpdatedByEmpName", value);
                    this._updatedByEmpName = value;
                    this.RaiseDataMemberChanged("UpdatedByEmpName");
                }
            }
        }
        
        /// <summary>
        /// Key marks this property as the entity's identity. Editable(false,
        /// AllowInitialValue=true) allows the initial value to be set but no edits after that.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int ValuationId {
            get {
                return this._valuationId;
            }
            set {
                // Unlike the other setters, this one raises no
                // DataMemberChanging/DataMemberChanged pair. It validates, assigns and raises only
                // RaisePropertyChanged, so the key is not reported as an ordinary data-member
                // edit.
                if ((this._valuationId != value)) {
                    this.ValidateProperty("ValuationId", value);
                    this._valuationId = value;
                    this.RaisePropertyChanged("ValuationId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(1000)]
        public string ValuationType {
            get {
                return this._valuationType;
            }
            set {
                // Length limit 1000, enforced through ValidateProperty before assignment.
                if ((this._valuationType != value)) {
                    this.RaiseDataMemberChanging("ValuationType");
                    this.ValidateProperty("ValuationType", value);
                    this._valuationType = value;
                    this.RaiseDataMemberChanged("ValuationType");
                }
            }
        }

        /// <summary>
        /// Returns the ValuationId field boxed as an object, so the entity's identity is the key
        /// value alone. For example, two instances with ValuationId 42 report equal identities even
        /// if every other field differs.
        /// </summary>
        public override object GetIdentity() {
            return _valuationId;
        }
    }
}

#pragma warning restore 1591
