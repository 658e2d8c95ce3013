/*
 * Holds one subsistence-allowance row for the admin follow-up view as a client-side RIA Services
 * entity, with its net amount, currency, date range, job, customer and approval or rejection
 * details. Setters skip unchanged values, and otherwise they raise the change notifications,
 * validate, store the value, then notify again. JobSubsistenceAllowanceId is the sole key and
 * identity, and its setter bypasses data-member change tracking. The DataContract namespace is the
 * one the serializer matches against, so it must stay in line with the service contract.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Followup {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'GetAdminFollowUpJobSubsistenceAllowanceResult' structural type.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Follo" +
        "wup")]
    public sealed class GetAdminFollowUpJobSubsistenceAllowanceResult : Entity {
        
        /// <summary>
        /// Backing fields that start as null, except the int key, so unset values read back as
        /// null.
        /// </summary>
        private System.Nullable<int> _approvalStatus;
        
        private string _approvalStatusText;
        
        private string _approvelIcon;
        
        private string _comment;
        
        private string _currencyCode;
        
        private string _custName;
        
        private string _empName;
        
        private System.Nullable<System.DateTime> _fromDate;
        
        private string _hasApproved;
        
        private string _hasNotApproved;
        
        private System.Nullable<int> _jobID;
        
        private string _jobName;
        
        /// <summary>
        /// Non-nullable key field that starts at 0, so fresh instances all share key 0 until a real
        /// id arrives.
        /// </summary>
        private int _jobSubsistenceAllowanceId;
        
        private System.Nullable<decimal> _netAmount;
        
        private System.Nullable<System.DateTime> _postDate;
        
        private string _rejectComment;
        
        private System.Nullable<System.DateTime> _rejectDate;
        
        private string _rejectedByEmpName;
        
        private string _subsistenceName;
        
        private System.Nullable<System.DateTime> _toDate;
        
        private string _vouchNo;
        
        /// <summary>
        /// Leaves every field at its default. Values come in through the setters.
        /// </summary>
        public GetAdminFollowUpJobSubsistenceAllowanceResult() {
        }
        
        /// <summary>
        /// Nullable int setter. A change from null to 1 counts as a change, while repeating 1 or
        /// null returns early with no notifications.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> ApprovalStatus {
            get {
                return this._approvalStatus;
            }
            set {
                // Returns early on equality, so assigning the current value never marks the entity
                // as changed.
                if ((this._approvalStatus != value)) {
                    // Called before the write so that change tracking can still see the original
                    // value.
                    this.RaiseDataMemberChanging("ApprovalStatus");
                    // Validation runs before the store. If it throws, the old value is kept, but
                    // the changing notice has already gone out.
                    this.ValidateProperty("ApprovalStatus", value);
                    this._approvalStatus = value;
                    // Fires only once the new value is in place.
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
        /// Free text compared ordinally. "dkk" and "DKK" count as different values, and nothing
        /// here ties this code to NetAmount.
        /// </summary>
        [DataMember()]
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
        
        /// <summary>
        /// FromDate and ToDate are set on their own: neither setter compares them, so a ToDate
        /// earlier than FromDate is accepted here.
        /// </summary>
        [DataMember()]
        public System.Nullable<System.DateTime> FromDate {
            get {
                return this._fromDate;
            }
            set {
                if ((this._fromDate != value)) {
                    this.RaiseDataMemberChanging("FromDate");
                    this.ValidateProperty("FromDate", value);
                    this._fromDate = value;
                    this.RaiseDataMemberChanged("FromDate");
                }
            }
        }
        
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
        /// The same key attributes as a mileage row's key, in a different order, which has no
        /// effect on how they apply.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int JobSubsistenceAllowanceId {
            get {
                return this._jobSubsistenceAllowanceId;
            }
            // The equality guard stops any work when the same id is assigned again.
            set {
                if ((this._jobSubsistenceAllowanceId != value)) {
                    // Validation is the only step before the write. There is no
                    // RaiseDataMemberChanging or RaiseDataMemberChanged, so the key change is not
                    // tracked as a data-member edit.
                    this.ValidateProperty("JobSubsistenceAllowanceId", value);
                    this._jobSubsistenceAllowanceId = value;
                    // Raises only PropertyChanged, which updates bindings outside the data-member
                    // change path.
                    this.RaisePropertyChanged("JobSubsistenceAllowanceId");
                }
            }
        }
        
        /// <summary>
        /// Decimal equality ignores scale. Setting 100.00m over 100m raises nothing and keeps 100.
        /// </summary>
        [DataMember()]
        public System.Nullable<decimal> NetAmount {
            get {
                return this._netAmount;
            }
            set {
                if ((this._netAmount != value)) {
                    this.RaiseDataMemberChanging("NetAmount");
                    this.ValidateProperty("NetAmount", value);
                    this._netAmount = value;
                    this.RaiseDataMemberChanged("NetAmount");
                }
            }
        }
        
        /// <summary>
        /// DateTime comparison uses ticks and ignores Kind, so a same-tick value with a different
        /// Kind is treated as unchanged.
        /// </summary>
        [DataMember()]
        public System.Nullable<System.DateTime> PostDate {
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
        public string SubsistenceName {
            get {
                return this._subsistenceName;
            }
            set {
                if ((this._subsistenceName != value)) {
                    this.RaiseDataMemberChanging("SubsistenceName");
                    this.ValidateProperty("SubsistenceName", value);
                    this._subsistenceName = value;
                    this.RaiseDataMemberChanged("SubsistenceName");
                }
            }
        }
        
        /// <summary>
        /// The same DateTime rule as PostDate. No range check against FromDate is made here.
        /// </summary>
        [DataMember()]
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
        
        /// <summary>
        /// The last data member. Any string, null included, passes the guard when it differs from
        /// the stored value.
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
        /// Supplies the identity the entity framework uses to tell instances apart. Two rows with
        /// equal JobSubsistenceAllowanceId, including both at 0, are the same identity.
        /// </summary>
        public override object GetIdentity()
        {
            // Reads the field directly and returns the int boxed as object, with no property logic
            // or events.
            return _jobSubsistenceAllowanceId;
        }
    }
}
