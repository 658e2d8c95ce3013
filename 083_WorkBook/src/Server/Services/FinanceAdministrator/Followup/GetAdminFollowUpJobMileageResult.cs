/*
 * Holds one mileage row for the admin follow-up view as a client-side RIA Services entity: each
 * trip row carries its totals, locations, job and customer names, approval fields and rejection
 * details. Each property setter follows the same pattern: it does nothing when the value is
 * unchanged, and otherwise it raises the change notifications, runs property validation, stores
 * the value, then notifies again. JobMileageId is the only key and the only identity. Its setter
 * skips the data-member change tracking that the other setters use. The DataContract name and
 * namespace are what the serializer uses to match incoming data to this type, so renaming either
 * breaks deserialization.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Followup {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'GetAdminFollowUpJobMileageResult' structural type.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Follo" +
        "wup")]
    public sealed class GetAdminFollowUpJobMileageResult : Entity {
        
        /// <summary>
        /// Backing fields for the properties below. Every reference or nullable field starts as
        /// null, so a row whose value was never set reads back as null rather than zero or empty.
        /// </summary>
        private System.Nullable<int> _approvalStatus;
        
        private string _approvalStatusText;
        
        private string _approvelIcon;
        
        private string _comment;
        
        private System.Nullable<decimal> _costTotal;
        
        private string _custName;
        
        private System.Nullable<decimal> _distanceTotal;
        
        private string _distanceUnit;
        
        private System.Nullable<int> _employeePaymentSettlementType;
        
        private string _employeePaymentSettlementTypeDescr;
        
        private string _empName;
        
        private string _endLocation;
        
        private string _hasApproved;
        
        private string _hasNotApproved;
        
        private System.Nullable<int> _jobID;
        
        /// <summary>
        /// The only non-nullable field. It starts at 0, so every new instance has key 0 and the
        /// same identity until a real id is assigned.
        /// </summary>
        private int _jobMileageId;
        
        private string _jobName;
        
        private System.Nullable<bool> _oneWay;
        
        private string _rejectComment;
        
        private System.Nullable<System.DateTime> _rejectDate;
        
        private string _rejectedByEmpName;
        
        private System.Nullable<decimal> _saleTotal;
        
        private string _startLocation;
        
        private string _taxCode;
        
        private System.Nullable<System.DateTime> _tripDate;
        
        private string _vouchNo;
        
        /// <summary>
        /// Sets nothing. The serializer or the caller fills the fields through the property
        /// setters.
        /// </summary>
        public GetAdminFollowUpJobMileageResult() {
        }
        
        /// <summary>
        /// Nullable int setter. With lifted != a change from null to 0 counts as a change and
        /// raises events, while 0 to 0 or null to null returns at once with no events.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> ApprovalStatus {
            get {
                return this._approvalStatus;
            }
            // The order of steps is fixed: the changing notice, then validation, then the write,
            // then the changed notice. Reordering them would let the tracker or the listeners see
            // the new value too early or the old value too late.
            set {
                if ((this._approvalStatus != value)) {
                    // Must run before the field is overwritten so that RIA change tracking can see
                    // the value as it was before the edit.
                    this.RaiseDataMemberChanging("ApprovalStatus");
                    // Runs before the assignment, so if validation throws, the old value stays
                    // stored, although the changing notice has already been raised.
                    this.ValidateProperty("ApprovalStatus", value);
                    this._approvalStatus = value;
                    // Raised only after the field holds the new value, so listeners that read the
                    // property get the updated value.
                    this.RaiseDataMemberChanged("ApprovalStatus");
                }
            }
        }
        
        [DataMember()]
        public string ApprovalStatusText {
            get {
                return this._approvalStatusText;
            }
            set {
                // String != compares contents ordinally, so assigning an equal string raises
                // nothing. Null and "" are different, so a change from null to "" does raise
                // events.
                if ((this._approvalStatusText != value)) {
                    this.RaiseDataMemberChanging("ApprovalStatusText");
                    this.ValidateProperty("ApprovalStatusText", value);
                    this._approvalStatusText = value;
                    this.RaiseDataMemberChanged("ApprovalStatusText");
                }
            }
        }
        
        [DataMember()]
        public string ApprovelIcon {
            get {
                return this._approvelIcon;
            }
            set {
                if ((this._approvelIcon != value)) {
                    this.RaiseDataMemberChanging("ApprovelIcon");
                    this.ValidateProperty("ApprovelIcon", value);
                    this._approvelIcon = value;
                    this.RaiseDataMemberChanged("ApprovelIcon");
                }
            }
        }
        
        [DataMember()]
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
        
        /// <summary>
        /// Decimal equality compares numeric value, not scale. Setting 1.00m over a stored 1.0m
        /// counts as no change, so the stored value keeps its old scale of 1.0.
        /// </summary>
        [DataMember()]
        public System.Nullable<decimal> CostTotal {
            get {
                return this._costTotal;
            }
            set {
                if ((this._costTotal != value)) {
                    this.RaiseDataMemberChanging("CostTotal");
                    this.ValidateProperty("CostTotal", value);
                    this._costTotal = value;
                    this.RaiseDataMemberChanged("CostTotal");
                }
            }
        }
        
        [DataMember()]
        public string CustName {
            get {
                return this._custName;
            }
            set {
                if ((this._custName != value)) {
                    this.RaiseDataMemberChanging("CustName");
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    this.RaiseDataMemberChanged("CustName");
                }
            }
        }
        
        /// <summary>
        /// Same decimal rule as CostTotal: 12.50m over 12.5m raises no events and keeps 12.5.
        /// </summary>
        [DataMember()]
        public System.Nullable<decimal> DistanceTotal {
            get {
                return this._distanceTotal;
            }
            set {
                if ((this._distanceTotal != value)) {
                    this.RaiseDataMemberChanging("DistanceTotal");
                    this.ValidateProperty("DistanceTotal", value);
                    this._distanceTotal = value;
                    this.RaiseDataMemberChanged("DistanceTotal");
                }
            }
        }
        
        /// <summary>
        /// Free text stored as given. Nothing here ties its value to DistanceTotal.
        /// </summary>
        [DataMember()]
        public string DistanceUnit {
            get {
                return this._distanceUnit;
            }
            set {
                if ((this._distanceUnit != value)) {
                    this.RaiseDataMemberChanging("DistanceUnit");
                    this.ValidateProperty("DistanceUnit", value);
                    this._distanceUnit = value;
                    this.RaiseDataMemberChanged("DistanceUnit");
                }
            }
        }
        
        [DataMember()]
        public System.Nullable<int> EmployeePaymentSettlementType {
            get {
                return this._employeePaymentSettlementType;
            }
            set {
                if ((this._employeePaymentSettlementType != value)) {
                    this.RaiseDataMemberChanging("EmployeePaymentSettlementType");
                    this.ValidateProperty("EmployeePaymentSettlementType", value);
                    this._employeePaymentSettlementType = value;
                    this.RaiseDataMemberChanged("EmployeePaymentSettlementType");
                }
            }
        }
        
        [DataMember()]
        public string EmployeePaymentSettlementTypeDescr {
            get {
                return this._employeePaymentSettlementTypeDescr;
            }
            set {
                if ((this._employeePaymentSettlementTypeDescr != value)) {
                    this.RaiseDataMemberChanging("EmployeePaymentSettlementTypeDescr");
                    this.ValidateProperty("EmployeePaymentSettlementTypeDescr", value);
                    this._employeePaymentSettlementTypeDescr = value;
                    this.RaiseDataMemberChanged("EmployeePaymentSettlementTypeDescr");
                }
            }
        }
        
        [DataMember()]
        public string EmpName {
            get {
                return this._empName;
            }
            set {
                if ((this._empName != value)) {
                    this.RaiseDataMemberChanging("EmpName");
                    this.ValidateProperty("EmpName", value);
                    this._empName = value;
                    this.RaiseDataMemberChanged("EmpName");
                }
            }
        }
        
        [DataMember()]
        public string EndLocation {
            get {
                return this._endLocation;
            }
            set {
                if ((this._endLocation != value)) {
                    this.RaiseDataMemberChanging("EndLocation");
                    this.ValidateProperty("EndLocation", value);
                    this._endLocation = value;
                    this.RaiseDataMemberChanged("EndLocation");
                }
            }
        }
        
        /// <summary>
        /// Plain string, not a bool. Any text is accepted, and the value is not checked against
        /// HasNotApproved or ApprovalStatus.
        /// </summary>
        [DataMember()]
        public string HasApproved {
            get {
                return this._hasApproved;
            }
            set {
                if ((this._hasApproved != value)) {
                    this.RaiseDataMemberChanging("HasApproved");
                    this.ValidateProperty("HasApproved", value);
                    this._hasApproved = value;
                    this.RaiseDataMemberChanged("HasApproved");
                }
            }
        }
        
        [DataMember()]
        public string HasNotApproved {
            get {
                return this._hasNotApproved;
            }
            set {
                if ((this._hasNotApproved != value)) {
                    this.RaiseDataMemberChanging("HasNotApproved");
                    this.ValidateProperty("HasNotApproved", value);
                    this._hasNotApproved = value;
                    this.RaiseDataMemberChanged("HasNotApproved");
                }
            }
        }
        
        [DataMember()]
        public System.Nullable<int> JobID {
            get {
                return this._jobID;
            }
            set {
                if ((this._jobID != value)) {
                    this.RaiseDataMemberChanging("JobID");
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    this.RaiseDataMemberChanged("JobID");
                }
            }
        }
        
        /// <summary>
        /// Editable(false, AllowInitialValue=true) makes the key read-only once its first value is
        /// set, Key marks it as the entity key, and RoundtripOriginal sends its original value back
        /// with updates.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        public int JobMileageId {
            get {
                return this._jobMileageId;
            }
            set {
                // The same equality guard as the other setters, so assigning the current id again
                // does nothing.
                if ((this._jobMileageId != value)) {
                    // There is no RaiseDataMemberChanging here and no RaiseDataMemberChanged
                    // below, so a key assignment is not recorded as a tracked data-member edit.
                    this.ValidateProperty("JobMileageId", value);
                    this._jobMileageId = value;
                    // Only PropertyChanged is raised, which keeps bindings current without going
                    // through the data-member change path.
                    this.RaisePropertyChanged("JobMileageId");
                }
            }
        }
        
        [DataMember()]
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
        /// Three states: null, true and false. A change from null to false counts as a change and
        /// raises events.
        /// </summary>
        [DataMember()]
        public System.Nullable<bool> OneWay {
            get {
                return this._oneWay;
            }
            set {
                if ((this._oneWay != value)) {
                    this.RaiseDataMemberChanging("OneWay");
                    this.ValidateProperty("OneWay", value);
                    this._oneWay = value;
                    this.RaiseDataMemberChanged("OneWay");
                }
            }
        }
        
        [DataMember()]
        public string RejectComment {
            get {
                return this._rejectComment;
            }
            set {
                if ((this._rejectComment != value)) {
                    this.RaiseDataMemberChanging("RejectComment");
                    this.ValidateProperty("RejectComment", value);
                    this._rejectComment = value;
                    this.RaiseDataMemberChanged("RejectComment");
                }
            }
        }
        
        /// <summary>
        /// DateTime equality compares ticks only, so a value with the same ticks but a different
        /// Kind counts as no change, and the stored Kind stays as it was.
        /// </summary>
        [DataMember()]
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
        
        [DataMember()]
        public string RejectedByEmpName {
            get {
                return this._rejectedByEmpName;
            }
            set {
                if ((this._rejectedByEmpName != value)) {
                    this.RaiseDataMemberChanging("RejectedByEmpName");
                    this.ValidateProperty("RejectedByEmpName", value);
                    this._rejectedByEmpName = value;
                    this.RaiseDataMemberChanged("RejectedByEmpName");
                }
            }
        }
        
        [DataMember()]
        public System.Nullable<decimal> SaleTotal {
            get {
                return this._saleTotal;
            }
            set {
                if ((this._saleTotal != value)) {
                    this.RaiseDataMemberChanging("SaleTotal");
                    this.ValidateProperty("SaleTotal", value);
                    this._saleTotal = value;
                    this.RaiseDataMemberChanged("SaleTotal");
                }
            }
        }
        
        [DataMember()]
        public string StartLocation {
            get {
                return this._startLocation;
            }
            set {
                if ((this._startLocation != value)) {
                    this.RaiseDataMemberChanging("StartLocation");
                    this.ValidateProperty("StartLocation", value);
                    this._startLocation = value;
                    this.RaiseDataMemberChanged("StartLocation");
                }
            }
        }
        
        [DataMember()]
        public string TaxCode {
            get {
                return this._taxCode;
            }
            set {
                if ((this._taxCode != value)) {
                    this.RaiseDataMemberChanging("TaxCode");
                    this.ValidateProperty("TaxCode", value);
                    this._taxCode = value;
                    this.RaiseDataMemberChanged("TaxCode");
                }
            }
        }
        
        [DataMember()]
        public System.Nullable<System.DateTime> TripDate {
            get {
                return this._tripDate;
            }
            set {
                if ((this._tripDate != value)) {
                    this.RaiseDataMemberChanging("TripDate");
                    this.ValidateProperty("TripDate", value);
                    this._tripDate = value;
                    this.RaiseDataMemberChanged("TripDate");
                }
            }
        }
        
        /// <summary>
        /// The last data member, with the same pattern as the others: any string, null included, is
        /// accepted.
        /// </summary>
        [DataMember()]
        public string VouchNo {
            get {
                return this._vouchNo;
            }
            set {
                if ((this._vouchNo != value)) {
                    this.RaiseDataMemberChanging("VouchNo");
                    this.ValidateProperty("VouchNo", value);
                    this._vouchNo = value;
                    this.RaiseDataMemberChanged("VouchNo");
                }
            }
        }

        /// <summary>
        /// Returns the value the entity framework uses to tell instances apart. Two instances with
        /// the same JobMileageId, including two unset ones at 0, have the same identity.
        /// </summary>
        public override object GetIdentity()
        {
            // Reads the field directly, so the result is the int key boxed as object, and no
            // property logic or notification runs.
            return _jobMileageId;
        }
    }
}
