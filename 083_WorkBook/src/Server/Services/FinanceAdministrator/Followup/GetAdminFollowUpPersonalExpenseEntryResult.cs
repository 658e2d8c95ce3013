/*
 * Holds one personal expense entry as a client-side RIA Services entity, filled by a DataContract
 * serializer from the server's follow-up data. Each data property keeps its value in a private
 * backing field. A setter acts only when the new value differs from the stored one: it raises the
 * changing notice, validates, stores the value and raises the changed notice, in that order. RecID
 * is the entity key. GetIdentity returns it, its original value is sent back to the server, and
 * its setter uses a lighter notification path than the other setters. No property is computed from
 * another, so paired values such as ApprovalStatus and ApprovalStatusText are each stored exactly
 * as supplied.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Followup {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;

    /// <summary>
    /// The contract namespace has to match the one the server writes, because
    /// DataContractSerializer matches each member element by both name and namespace.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Followup")]
    public sealed class GetAdminFollowUpPersonalExpenseEntryResult : Entity
    {
        /// <summary>
        /// Backing field for the key; it is 0 until assigned, and GetIdentity reads it directly.
        /// </summary>
        private int _recID;
        /// <summary>
        /// Nullable, so an entry with no amount stays null instead of reading as zero.
        /// </summary>
        private decimal? _currencyAmount;
        private string _receiptFile;
        private string _voucherNumber;
        private System.Nullable<System.DateTime> _vouchDate;
        private string _custName;
        private int? _locationId;
        private int? _jobID;
        private string _expenseDescription;
        private int? _activityID;
        private int? _expenseEntryTypeId;
        private int? _creditorID;
        private string _creditCardNo;
        /// <summary>
        /// Numeric status kept separately from the text, icon and approval-flag fields below;
        /// nothing in this class keeps them consistent.
        /// </summary>
        private int? _approvalStatus;
        private string _currencyCode;
        private string _taxCode;
        private string _empName;
        private string _rejectComment;
        private System.Nullable<System.DateTime> _rejectDate;
        private string _rejectedByEmpName;
        private string _expenseEntryTypeDescription;
        private string _creditorName;
        private string _creditorNameFull;
        private string _jobName;
        private string _approvalStatusText;
        private string _locationDescription;
        private string _approvelIcon;
        private string _hasApproved;
        private string _hasNotApproved;

        /// <summary>
        /// Leaves every field at its default: RecID is 0 and every other field is null.
        /// </summary>
        public GetAdminFollowUpPersonalExpenseEntryResult()
        {
        }

        /// <summary>
        /// Editable(false) with AllowInitialValue lets the key take a first value but marks it
        /// read-only for later edits through framework validation and editing UI.
        /// </summary>
        [Editable(false, AllowInitialValue = true)]
        [Key()]
        [DataMember()]
        [RoundtripOriginal()]
        public int RecID
        {
            get
            {
                return this._recID;
            }
            set
            {
                // Plain int comparison: assigning the current ID again skips validation and raises
                // no notification.
                if ((this._recID != value))
                {
                    // Validation runs before the field is written, so if it throws, the stored key
                    // stays unchanged.
                    this.ValidateProperty("RecID", value);
                    this._recID = value;
                    // Only a property-changed notice is raised here, so unlike every other setter
                    // in this class, the key change is not bracketed by the data-member
                    // Changing/Changed pair.
                    this.RaisePropertyChanged("RecID");
                }
            }
        }

        [DataMember()]
        public decimal? CurrencyAmount
        {
            get
            {
                return this._currencyAmount;
            }
            set
            {
                // Decimal equality ignores scale: with 12.5 stored, assigning 12.50 compares
                // equal, so nothing is raised or stored. Going from null to 0 does count as a
                // change.
                if ((this._currencyAmount != value))
                {
                    // Raised before validation and assignment so the base Entity sees the member
                    // while it still holds its current value.
                    this.RaiseDataMemberChanging("CurrencyAmount");
                    this.ValidateProperty("CurrencyAmount", value);
                    this._currencyAmount = value;
                    // Raised only after the field is written, so listeners read the new value.
                    this.RaiseDataMemberChanged("CurrencyAmount");
                }
            }
        }

        [DataMember()]
        public string ReceiptFile
        {
            get
            {
                return this._receiptFile;
            }
            set
            {
                // String inequality compares by value, not by reference, and treats null and an
                // empty string as different. Replacing null with "" therefore raises both notices.
                if ((this._receiptFile != value))
                {
                    this.RaiseDataMemberChanging("ReceiptFile");
                    this.ValidateProperty("ReceiptFile", value);
                    this._receiptFile = value;
                    this.RaiseDataMemberChanged("ReceiptFile");
                }
            }
        }

        [DataMember()]
        public string VoucherNumber
        {
            get
            {
                return this._voucherNumber;
            }
            set
            {
                // Same order as the other data members: changing notice, validation, store,
                // changed notice. Any rule added in validation runs before the value lands.
                if ((this._voucherNumber != value))
                {
                    this.RaiseDataMemberChanging("VoucherNumber");
                    this.ValidateProperty("VoucherNumber", value);
                    this._voucherNumber = value;
                    this.RaiseDataMemberChanged("VoucherNumber");
                }
            }
        }

        [DataMember()]
        public System.Nullable<System.DateTime> VouchDate
        {
            get
            {
                return this._vouchDate;
            }
            set
            {
                // Nullable DateTime equality compares only the tick count and ignores
                // DateTimeKind. A UTC value and a local value with equal ticks are treated as
                // unchanged, so the second assignment is dropped.
                if ((this._vouchDate != value))
                {
                    this.RaiseDataMemberChanging("VouchDate");
                    this.ValidateProperty("VouchDate", value);
                    this._vouchDate = value;
                    this.RaiseDataMemberChanged("VouchDate");
                }
            }
        }

        [DataMember()]
        public string CustName
        {
            get
            {
                return this._custName;
            }
            set
            {
                // Stored as given; no trimming or case folding happens before the comparison.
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
        public int? LocationId
        {
            get
            {
                return this._locationId;
            }
            set
            {
                // A lifted int? comparison: null against 0 counts as different, while null against
                // null or 5 against 5 counts as equal and skips the whole block.
                if ((this._locationId != value))
                {
                    this.RaiseDataMemberChanging("LocationId");
                    this.ValidateProperty("LocationId", value);
                    this._locationId = value;
                    this.RaiseDataMemberChanged("LocationId");
                }
            }
        }

        [DataMember()]
        public int? JobID
        {
            get
            {
                return this._jobID;
            }
            set
            {
                // The job number and JobName are set independently; changing one does not refresh
                // the other.
                if ((this._jobID != value))
                {
                    this.RaiseDataMemberChanging("JobID");
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    this.RaiseDataMemberChanged("JobID");
                }
            }
        }

        [DataMember()]
        public string ExpenseDescription
        {
            get
            {
                return this._expenseDescription;
            }
            set
            {
                if ((this._expenseDescription != value))
                {
                    this.RaiseDataMemberChanging("ExpenseDescription");
                    this.ValidateProperty("ExpenseDescription", value);
                    this._expenseDescription = value;
                    this.RaiseDataMemberChanged("ExpenseDescription");
                }
            }
        }

        [DataMember()]
        public int? ActivityID
        {
            get
            {
                return this._activityID;
            }
            set
            {
                if ((this._activityID != value))
                {
                    this.RaiseDataMemberChanging("ActivityID");
                    this.ValidateProperty("ActivityID", value);
                    this._activityID = value;
                    this.RaiseDataMemberChanged("ActivityID");
                }
            }
        }

        [DataMember()]
        public int? ExpenseEntryTypeId
        {
            get
            {
                return this._expenseEntryTypeId;
            }
            set
            {
                // Only the id is held here; ExpenseEntryTypeDescription is a separate member that
                // the caller must set to match.
                if ((this._expenseEntryTypeId != value))
                {
                    this.RaiseDataMemberChanging("ExpenseEntryTypeId");
                    this.ValidateProperty("ExpenseEntryTypeId", value);
                    this._expenseEntryTypeId = value;
                    this.RaiseDataMemberChanged("ExpenseEntryTypeId");
                }
            }
        }

        [DataMember()]
        public int? CreditorID
        {
            get
            {
                return this._creditorID;
            }
            set
            {
                // CreditorName and CreditorNameFull are not updated when this id changes.
                if ((this._creditorID != value))
                {
                    this.RaiseDataMemberChanging("CreditorID");
                    this.ValidateProperty("CreditorID", value);
                    this._creditorID = value;
                    this.RaiseDataMemberChanged("CreditorID");
                }
            }
        }

        [DataMember()]
        public string CreditCardNo
        {
            get
            {
                return this._creditCardNo;
            }
            set
            {
                // Kept as text, so leading zeros or separators survive exactly as received.
                if ((this._creditCardNo != value))
                {
                    this.RaiseDataMemberChanging("CreditCardNo");
                    this.ValidateProperty("CreditCardNo", value);
                    this._creditCardNo = value;
                    this.RaiseDataMemberChanged("CreditCardNo");
                }
            }
        }

        [DataMember()]
        public int? ApprovalStatus
        {
            get
            {
                return this._approvalStatus;
            }
            set
            {
                // Setting the numeric status does not update ApprovalStatusText, ApprovelIcon,
                // HasApproved or HasNotApproved; each of those changes only through its own
                // setter.
                if ((this._approvalStatus != value))
                {
                    this.RaiseDataMemberChanging("ApprovalStatus");
                    this.ValidateProperty("ApprovalStatus", value);
                    this._approvalStatus = value;
                    this.RaiseDataMemberChanged("ApprovalStatus");
                }
            }
        }

        [DataMember()]
        public string CurrencyCode
        {
            get
            {
                return this._currencyCode;
            }
            set
            {
                // No pairing with CurrencyAmount is enforced; either can change or be null without
                // the other.
                if ((this._currencyCode != value))
                {
                    this.RaiseDataMemberChanging("CurrencyCode");
                    this.ValidateProperty("CurrencyCode", value);
                    this._currencyCode = value;
                    this.RaiseDataMemberChanged("CurrencyCode");
                }
            }
        }

        [DataMember()]
        public string TaxCode
        {
            get
            {
                return this._taxCode;
            }
            set
            {
                // Compared and stored as plain text, with no lookup against any list of codes.
                if ((this._taxCode != value))
                {
                    this.RaiseDataMemberChanging("TaxCode");
                    this.ValidateProperty("TaxCode", value);
                    this._taxCode = value;
                    this.RaiseDataMemberChanged("TaxCode");
                }
            }
        }

        [DataMember()]
        public string EmpName
        {
            get
            {
                return this._empName;
            }
            set
            {
                if ((this._empName != value))
                {
                    this.RaiseDataMemberChanging("EmpName");
                    this.ValidateProperty("EmpName", value);
                    this._empName = value;
                    this.RaiseDataMemberChanged("EmpName");
                }
            }
        }

        [DataMember()]
        public string RejectComment
        {
            get
            {
                return this._rejectComment;
            }
            set
            {
                // The reject comment, date and rejecting name are independent members; clearing
                // one leaves the others as they were.
                if ((this._rejectComment != value))
                {
                    this.RaiseDataMemberChanging("RejectComment");
                    this.ValidateProperty("RejectComment", value);
                    this._rejectComment = value;
                    this.RaiseDataMemberChanged("RejectComment");
                }
            }
        }

        [DataMember()]
        public System.Nullable<System.DateTime> RejectDate
        {
            get
            {
                return this._rejectDate;
            }
            set
            {
                // Same tick-only DateTime comparison as VouchDate, so a change of Kind alone is
                // ignored.
                if ((this._rejectDate != value))
                {
                    this.RaiseDataMemberChanging("RejectDate");
                    this.ValidateProperty("RejectDate", value);
                    this._rejectDate = value;
                    this.RaiseDataMemberChanged("RejectDate");
                }
            }
        }

        [DataMember()]
        public string RejectedByEmpName
        {
            get
            {
                return this._rejectedByEmpName;
            }
            set
            {
                if ((this._rejectedByEmpName != value))
                {
                    this.RaiseDataMemberChanging("RejectedByEmpName");
                    this.ValidateProperty("RejectedByEmpName", value);
                    this._rejectedByEmpName = value;
                    this.RaiseDataMemberChanged("RejectedByEmpName");
                }
            }
        }

        [DataMember()]
        public string ExpenseEntryTypeDescription
        {
            get
            {
                return this._expenseEntryTypeDescription;
            }
            set
            {
                // Descriptive text for the entry type, stored as supplied rather than looked up
                // from ExpenseEntryTypeId.
                if ((this._expenseEntryTypeDescription != value))
                {
                    this.RaiseDataMemberChanging("ExpenseEntryTypeDescription");
                    this.ValidateProperty("ExpenseEntryTypeDescription", value);
                    this._expenseEntryTypeDescription = value;
                    this.RaiseDataMemberChanged("ExpenseEntryTypeDescription");
                }
            }
        }

        [DataMember()]
        public string CreditorName
        {
            get
            {
                return this._creditorName;
            }
            set
            {
                if ((this._creditorName != value))
                {
                    this.RaiseDataMemberChanging("CreditorName");
                    this.ValidateProperty("CreditorName", value);
                    this._creditorName = value;
                    this.RaiseDataMemberChanged("CreditorName");
                }
            }
        }

        [DataMember()]
        public string CreditorNameFull
        {
            get
            {
                return this._creditorNameFull;
            }
            set
            {
                // Held separately from CreditorName; neither is derived from the other.
                if ((this._creditorNameFull != value))
                {
                    this.RaiseDataMemberChanging("CreditorNameFull");
                    this.ValidateProperty("CreditorNameFull", value);
                    this._creditorNameFull = value;
                    this.RaiseDataMemberChanged("CreditorNameFull");
                }
            }
        }

        [DataMember()]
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

        [DataMember()]
        public string ApprovalStatusText
        {
            get
            {
                return this._approvalStatusText;
            }
            set
            {
                // Holds whatever text the server sends, not a value computed from ApprovalStatus.
                if ((this._approvalStatusText != value))
                {
                    this.RaiseDataMemberChanging("ApprovalStatusText");
                    this.ValidateProperty("ApprovalStatusText", value);
                    this._approvalStatusText = value;
                    this.RaiseDataMemberChanged("ApprovalStatusText");
                }
            }
        }

        [DataMember()]
        public string LocationDescription
        {
            get
            {
                return this._locationDescription;
            }
            set
            {
                if ((this._locationDescription != value))
                {
                    this.RaiseDataMemberChanging("LocationDescription");
                    this.ValidateProperty("LocationDescription", value);
                    this._locationDescription = value;
                    this.RaiseDataMemberChanged("LocationDescription");
                }
            }
        }

        [DataMember()]
        public string ApprovelIcon
        {
            get
            {
                return this._approvelIcon;
            }
            set
            {
                // The property name is used as spelled in both notification calls and in
                // validation, so a rename must change all three strings together.
                if ((this._approvelIcon != value))
                {
                    this.RaiseDataMemberChanging("ApprovelIcon");
                    this.ValidateProperty("ApprovelIcon", value);
                    this._approvelIcon = value;
                    this.RaiseDataMemberChanged("ApprovelIcon");
                }
            }
        }

        [DataMember()]
        public string HasApproved
        {
            get
            {
                return this._hasApproved;
            }
            set
            {
                // A string rather than a bool, so values are compared as text and null is a
                // distinct state.
                if ((this._hasApproved != value))
                {
                    this.RaiseDataMemberChanging("HasApproved");
                    this.ValidateProperty("HasApproved", value);
                    this._hasApproved = value;
                    this.RaiseDataMemberChanged("HasApproved");
                }
            }
        }

        [DataMember()]
        public string HasNotApproved
        {
            get
            {
                return this._hasNotApproved;
            }
            set
            {
                // Independent of HasApproved; both can hold values at once, since no setter clears
                // the other.
                if ((this._hasNotApproved != value))
                {
                    this.RaiseDataMemberChanging("HasNotApproved");
                    this.ValidateProperty("HasNotApproved", value);
                    this._hasNotApproved = value;
                    this.RaiseDataMemberChanged("HasNotApproved");
                }
            }
        }

        /// <summary>
        /// Returns the key as a boxed int, which the entity base uses to tell instances apart. Two
        /// results carrying the same RecID therefore share one identity when loaded into the same
        /// entity set.
        /// </summary>
        public override object GetIdentity()
        {
            // Reads the field directly, so calling GetIdentity triggers no validation or
            // notification.
            return this._recID;
        }
    }
}
