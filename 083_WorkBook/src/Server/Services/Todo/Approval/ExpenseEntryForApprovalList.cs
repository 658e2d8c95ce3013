/*
 * Holds one expense entry row for a client-side approval list, as an entity whose fields are
 * serialized by data contract and tracked through the entity base class. Every public property
 * wraps a private field. On a real change, the setter notifies the base class before and after
 * storing the value, with validation in between, so change tracking and bindings see each edit.
 * All properties keep their original values for the round trip and take part in concurrency
 * checks. RecID is the key: it is marked editable only for its initial value, skips the
 * member-changing notification, and is what GetIdentity returns to tell instances apart.
 */
namespace WorkBook.Server.Services.Todo.Approval {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'ExpenseEntryForApprovalList' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Todo.Approval" +
        "")]
    public sealed class ExpenseEntryForApprovalList : Entity {
        
        /// <summary>
        /// Backing fields start at the language defaults: null for the strings and nullable values,
        /// and 0 for the two plain ints, CompId and RecID.
        /// </summary>
        private string _activityText;
        
        private string _approvalRejectComment;
        
        private System.Nullable<int> _approverRole;
        
        private string _approverRoleText;
        
        private int _compId;
        
        private string _compInitial;
        
        private string _creditorName;
        
        private System.Nullable<decimal> _currencyAmount;
        
        private string _currencyCode;
        
        private string _custName;
        
        private string _description;
        
        private System.Nullable<int> _employeeID;
        
        private string _empName;
        
        private System.Nullable<int> _expenseEntryTypeId;
        
        private string _expenseEntryTypeTitle;
        
        private System.Nullable<int> _jobID;
        
        private string _jobName;
        
        private string _receiptFile;
        
        private string _receiptIcon;
        
        private int _recID;
        
        private string _taxCode;
        
        private System.Nullable<System.DateTime> _voucherDate;

        /// <summary>
        /// Like every property below, this one is a data member, keeps its original value for the
        /// round trip to the server, and is part of the concurrency check. If the stored row
        /// changed elsewhere since loading, an update can therefore be seen as a conflict.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ActivityText {
            get {
                return this._activityText;
            }
            // The same setter order is used by every data property: compare, announce the coming
            // change, validate, store, then announce the completed change.
            set {
                // String inequality compares by value, ordinally, so assigning an equal string
                // does nothing: no events, no validation and no stored write.
                if ((this._activityText != value)) {
                    // Announcing before storing lets the base class react while the old value is
                    // still in the field.
                    this.RaiseDataMemberChanging("ActivityText");
                    // Validation sees the incoming value before the field holds it, so the
                    // property's attributes are checked against the new value, not the current
                    // one.
                    this.ValidateProperty("ActivityText", value);
                    this._activityText = value;
                    // Raised only after the field is updated, so a handler that reads the property
                    // gets the new value.
                    this.RaiseDataMemberChanged("ActivityText");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ApprovalRejectComment {
            get {
                return this._approvalRejectComment;
            }
            set {
                if ((this._approvalRejectComment != value)) {
                    this.RaiseDataMemberChanging("ApprovalRejectComment");
                    this.ValidateProperty("ApprovalRejectComment", value);
                    this._approvalRejectComment = value;
                    this.RaiseDataMemberChanged("ApprovalRejectComment");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> ApproverRole {
            get {
                return this._approverRole;
            }
            set {
                // Nullable inequality is lifted. Null against null counts as equal and skips the
                // body, while null against 3 counts as a change and runs it.
                if ((this._approverRole != value)) {
                    this.RaiseDataMemberChanging("ApproverRole");
                    this.ValidateProperty("ApproverRole", value);
                    this._approverRole = value;
                    this.RaiseDataMemberChanged("ApproverRole");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ApproverRoleText {
            get {
                return this._approverRoleText;
            }
            set {
                if ((this._approverRoleText != value)) {
                    this.RaiseDataMemberChanging("ApproverRoleText");
                    this.ValidateProperty("ApproverRoleText", value);
                    this._approverRoleText = value;
                    this.RaiseDataMemberChanged("ApproverRoleText");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int CompId {
            get {
                return this._compId;
            }
            set {
                // CompId is a plain int starting at 0, so assigning 0 to a fresh instance is not a
                // change and raises nothing.
                if ((this._compId != value)) {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string CompInitial {
            get {
                return this._compInitial;
            }
            set {
                if ((this._compInitial != value)) {
                    this.RaiseDataMemberChanging("CompInitial");
                    this.ValidateProperty("CompInitial", value);
                    this._compInitial = value;
                    this.RaiseDataMemberChanged("CompInitial");
                }
            }
        }

        /// <summary>
        /// Required makes the validation step reject null. Because empty strings are not allowed by
        /// default, it also rejects an empty or whitespace-only name, and this check runs before
        /// the field is written.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Required()]
        public string CreditorName {
            get {
                return this._creditorName;
            }
            set {
                if ((this._creditorName != value)) {
                    this.RaiseDataMemberChanging("CreditorName");
                    this.ValidateProperty("CreditorName", value);
                    this._creditorName = value;
                    this.RaiseDataMemberChanged("CreditorName");
                }
            }
        }

        /// <summary>
        /// Null here means no amount is present, which stays distinct from an amount of 0.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> CurrencyAmount {
            get {
                return this._currencyAmount;
            }
            set {
                // Decimal equality ignores scale. With 1.0 stored, assigning 1.00 compares equal,
                // so the field keeps 1.0 and no change is raised.
                if ((this._currencyAmount != value)) {
                    this.RaiseDataMemberChanging("CurrencyAmount");
                    this.ValidateProperty("CurrencyAmount", value);
                    this._currencyAmount = value;
                    this.RaiseDataMemberChanged("CurrencyAmount");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string Description {
            get {
                return this._description;
            }
            set {
                if ((this._description != value)) {
                    this.RaiseDataMemberChanging("Description");
                    this.ValidateProperty("Description", value);
                    this._description = value;
                    this.RaiseDataMemberChanged("Description");
                }
            }
        }

        /// <summary>
        /// EmployeeID, ExpenseEntryTypeId and JobID are nullable, so an entry can carry no
        /// employee, type or job, and null is a different value from 0 for the comparison in the
        /// setter.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> EmployeeID {
            get {
                return this._employeeID;
            }
            set {
                if ((this._employeeID != value)) {
                    this.RaiseDataMemberChanging("EmployeeID");
                    this.ValidateProperty("EmployeeID", value);
                    this._employeeID = value;
                    this.RaiseDataMemberChanged("EmployeeID");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> ExpenseEntryTypeId {
            get {
                return this._expenseEntryTypeId;
            }
            set {
                if ((this._expenseEntryTypeId != value)) {
                    this.RaiseDataMemberChanging("ExpenseEntryTypeId");
                    this.ValidateProperty("ExpenseEntryTypeId", value);
                    this._expenseEntryTypeId = value;
                    this.RaiseDataMemberChanged("ExpenseEntryTypeId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ExpenseEntryTypeTitle {
            get {
                return this._expenseEntryTypeTitle;
            }
            set {
                if ((this._expenseEntryTypeTitle != value)) {
                    this.RaiseDataMemberChanging("ExpenseEntryTypeTitle");
                    this.ValidateProperty("ExpenseEntryTypeTitle", value);
                    this._expenseEntryTypeTitle = value;
                    this.RaiseDataMemberChanged("ExpenseEntryTypeTitle");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ReceiptFile {
            get {
                return this._receiptFile;
            }
            set {
                if ((this._receiptFile != value)) {
                    this.RaiseDataMemberChanging("ReceiptFile");
                    this.ValidateProperty("ReceiptFile", value);
                    this._receiptFile = value;
                    this.RaiseDataMemberChanged("ReceiptFile");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ReceiptIcon {
            get {
                return this._receiptIcon;
            }
            set {
                if ((this._receiptIcon != value)) {
                    this.RaiseDataMemberChanging("ReceiptIcon");
                    this.ValidateProperty("ReceiptIcon", value);
                    this._receiptIcon = value;
                    this.RaiseDataMemberChanged("ReceiptIcon");
                }
            }
        }

        /// <summary>
        /// Key marks RecID as the entity's identity. Editable(false, AllowInitialValue=true) lets
        /// it be given an initial value but marks it as not editable after that.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [Key()]
        [ConcurrencyCheck()]
        public int RecID {
            get {
                return this._recID;
            }
            // Unlike the data properties, this setter raises no member-changing notification and
            // ends with a plain property-changed event. A new key is therefore announced to
            // bindings without the before-and-after member notifications the other setters use.
            set {
                if ((this._recID != value)) {
                    // The key value still passes through validation before it is stored, so the
                    // attributes declared above are checked against it.
                    this.ValidateProperty("RecID", value);
                    this._recID = value;
                    this.RaisePropertyChanged("RecID");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<System.DateTime> VoucherDate {
            get {
                return this._voucherDate;
            }
            set {
                // DateTime equality compares ticks only. A value that differs just in Kind, such
                // as local versus UTC at the same tick count, is treated as unchanged and not
                // stored. Null against a date counts as a change, so clearing the date is stored
                // and announced.
                if ((this._voucherDate != value)) {
                    this.RaiseDataMemberChanging("VoucherDate");
                    this.ValidateProperty("VoucherDate", value);
                    this._voucherDate = value;
                    this.RaiseDataMemberChanged("VoucherDate");
                }
            }
        }
        
        /// <summary>
        /// Computes a key that uniquely identifies this instance.
        /// </summary>
        /// <returns>The unique identity of this 'ExpenseEntryForApprovalList' instance.</returns>
        public override object GetIdentity() {
            // The identity is the RecID value boxed as an object. Two instances with the same
            // RecID share one identity, and changing RecID changes the identity. At the default of
            // 0, every instance whose key was never set has the same identity.
            return this._recID;
        }
    }
}
