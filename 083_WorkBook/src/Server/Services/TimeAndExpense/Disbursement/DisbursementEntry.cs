/*
 * Holds one disbursement row on the client as a RIA Services Entity, with nullable amounts, ids,
 * names, dates and file references that are serialized and checked for concurrency. Every scalar
 * setter compares the incoming value with its backing field and, only on a difference, raises
 * data-member changing, validates, assigns and raises data-member changed. Three navigation
 * properties wrap related entities in lazily created EntityRef objects whose filters match by
 * foreign key, and their setters keep that key and the related DisbursementEntries collection in
 * step. ExpenseActivity and ReimbursementType share ReimbursementTypeID, so either setter rewrites
 * the key the other's filter reads.
 */
namespace WorkBook.Server.Services.TimeAndExpense.Disbursement
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;

    /// <summary>
    /// Client entity for a single disbursement entry.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TimeAndExpense.Disbursement")]
    public sealed class DisbursementEntry : Entity
    {
        /// <summary>
        /// Backing field for the Amount property.
        /// </summary>
        private decimal? _amount;

        /// <summary>
        /// Backing field for the ApprovalRejectComment property.
        /// </summary>
        private string _approvalRejectComment;

        /// <summary>
        /// Backing field for the ApprovalRejectDate property.
        /// </summary>
        private DateTime? _approvalRejectDate;

        /// <summary>
        /// Backing field for the ApprovalRejectResourceId property.
        /// </summary>
        private int? _approvalRejectResourceId;

        /// <summary>
        /// Backing field for the ApprovalRejectResourceName property.
        /// </summary>
        private string _approvalRejectResourceName;

        /// <summary>
        /// Backing field for the ApprovalStatus property.
        /// </summary>
        private int? _approvalStatus;

        /// <summary>
        /// Backing field for the CompanyCurrencyId property.
        /// </summary>
        private int? _companyCurrencyId;

        /// <summary>
        /// Backing field for the CompId property.
        /// </summary>
        private int? _compId;

        /// <summary>
        /// Backing field for the CompInitial property.
        /// </summary>
        private string _compInitial;

        /// <summary>
        /// Backing field for the CountyId property.
        /// </summary>
        private int? _countyId;

        /// <summary>
        /// Backing field for the CountyName property.
        /// </summary>
        private string _countyName;

        /// <summary>
        /// Backing field for the CreditCardNo property.
        /// </summary>
        private string _creditCardNo;

        /// <summary>
        /// Backing field for the CreditorDisplayText property.
        /// </summary>
        private string _creditorDisplayText;

        /// <summary>
        /// Backing field for the CreditorID property.
        /// </summary>
        private int? _creditorID;

        /// <summary>
        /// Backing field for the Currency property.
        /// </summary>
        private EntityRef<Currency> _currency;

        /// <summary>
        /// Backing field for the CurrencyAmount property.
        /// </summary>
        private decimal? _currencyAmount;

        /// <summary>
        /// Backing field for the CurrencyID property.
        /// </summary>
        private int? _currencyID;

        /// <summary>
        /// Backing field for the Description property.
        /// </summary>
        private string _description;

        /// <summary>
        /// Backing field for the EmployeeID property.
        /// </summary>
        private int? _employeeID;

        /// <summary>
        /// Backing field for the ErrorDescription property.
        /// </summary>
        private string _errorDescription;

        /// <summary>
        /// Backing field for the ExpenseActivity property.
        /// </summary>
        private EntityRef<ExpenseActivity> _expenseActivity;

        /// <summary>
        /// Backing field for the ExpenseEntryImportDtlId property.
        /// </summary>
        private int? _expenseEntryImportDtlId;

        /// <summary>
        /// Backing field for the ExpenseEntryTypeId property.
        /// </summary>
        private int? _expenseEntryTypeId;

        /// <summary>
        /// Backing field for the IsApproved property.
        /// </summary>
        private bool _isApproved;

        /// <summary>
        /// Backing field for the JobID property.
        /// </summary>
        private int? _jobID;

        /// <summary>
        /// Backing field for the JobName property.
        /// </summary>
        private string _jobName;

        /// <summary>
        /// Backing field for the JobNameCustom property.
        /// </summary>
        private string _jobNameCustom;

        /// <summary>
        /// Backing field for the LocationId property.
        /// </summary>
        private int? _locationId;

        /// <summary>
        /// Backing field for the LocationName property.
        /// </summary>
        private string _locationName;

        /// <summary>
        /// Backing field for the MissingApproval property.
        /// </summary>
        private string _missingApproval;

        /// <summary>
        /// Backing field for the ReadOnlyFields property.
        /// </summary>
        private string _readOnlyFields;

        /// <summary>
        /// Backing field for the ReceiptFile property.
        /// </summary>
        private string _receiptFile;

        /// <summary>
        /// Backing field for the RecID property.
        /// </summary>
        private int _recID;

        /// <summary>
        /// Backing field for the ReimbursementType property.
        /// </summary>
        private EntityRef<ReimbursementType> _reimbursementType;

        /// <summary>
        /// Backing field for the ReimbursementTypeID property.
        /// </summary>
        private int? _reimbursementTypeID;

        /// <summary>
        /// Backing field for the ReqId property.
        /// </summary>
        private int? _reqId;

        /// <summary>
        /// Backing field for the ReqText property.
        /// </summary>
        private string _reqText;

        /// <summary>
        /// Backing field for the SalesTaxMethodID property.
        /// </summary>
        private int? _salesTaxMethodID;

        /// <summary>
        /// Backing field for the StateId property.
        /// </summary>
        private int? _stateId;

        /// <summary>
        /// Backing field for the StateName property.
        /// </summary>
        private string _stateName;

        /// <summary>
        /// Backing field for the TaxCode property.
        /// </summary>
        private string _taxCode;

        /// <summary>
        /// Backing field for the TaxCodeId property.
        /// </summary>
        private int? _taxCodeId;

        /// <summary>
        /// Backing field for the VoucherDate property.
        /// </summary>
        private DateTime? _voucherDate;

        /// <summary>
        /// Backing field for the VoucherFileName property.
        /// </summary>
        private string _voucherFileName;

        /// <summary>
        /// Backing field for the VoucherNumber property.
        /// </summary>
        private string _voucherNumber;

        /// <summary>
        /// Initializes a new instance of the <see cref="DisbursementEntry" /> class.
        /// </summary>
        public DisbursementEntry()
        {
        }

        /// <summary>
        /// Gets or sets the 'Amount' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public decimal? Amount
        {
            get
            {
                return this._amount;
            }

            set
            {
                // The old value is captured before anything is raised so the comparison below sees
                // the stored amount, not one a change handler might have altered in between.
                decimal? oldValue = this._amount;
                decimal? newValue = value;
                // GetValueOrDefault alone cannot tell null from zero, so HasValue is compared too.
                // Going from null to 0 gives 0 != 0 false but HasValue false != true, so the
                // change goes through. Decimal equality ignores trailing zeros, so setting 2.50
                // when 2.5 is stored counts as no change and the stored scale stays 2.5.
                if (oldValue.GetValueOrDefault() != newValue.GetValueOrDefault() || oldValue.HasValue != newValue.HasValue)
                {
                    // Changing is raised while the old amount is still in the field, so the Entity
                    // base class is notified before anything moves. Raising it after the
                    // assignment would hand the base class the new value at a point where it
                    // expects the old one.
                    this.RaiseDataMemberChanging("Amount");
                    // Validation runs against the proposed value, not the stored one. The field is
                    // only written after this call returns, so the validation attributes on the
                    // property judge what is about to be stored.
                    this.ValidateProperty("Amount", value);
                    this._amount = value;
                    // Changed comes last so anything listening reads the new amount through the
                    // getter. Skipping it leaves bindings and the base class unaware that the
                    // field moved.
                    this.RaiseDataMemberChanged("Amount");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ApprovalRejectComment' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public string ApprovalRejectComment
        {
            get
            {
                return this._approvalRejectComment;
            }

            set
            {
                // String != compares contents ordinally and treats null and empty as different, so
                // changing null to "" counts as an edit and raises the full changing, validate and
                // changed sequence.
                if (this._approvalRejectComment != value)
                {
                    this.RaiseDataMemberChanging("ApprovalRejectComment");
                    this.ValidateProperty("ApprovalRejectComment", value);
                    this._approvalRejectComment = value;
                    this.RaiseDataMemberChanged("ApprovalRejectComment");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ApprovalRejectDate' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public DateTime? ApprovalRejectDate
        {
            get
            {
                return this._approvalRejectDate;
            }

            set
            {
                DateTime? oldValue = this._approvalRejectDate;
                DateTime? newValue = value;
                // For dates the presence check runs first, and ticks are compared only when the
                // old value exists. Null to a date, or a date to null, is a change; two dates with
                // equal ticks are not, because DateTime equality ignores Kind, so a Local and a
                // Utc value with the same ticks leave the field as it is.
                if (oldValue.HasValue != newValue.HasValue || (oldValue.HasValue && oldValue.GetValueOrDefault() != newValue.GetValueOrDefault()))
                {
                    this.RaiseDataMemberChanging("ApprovalRejectDate");
                    this.ValidateProperty("ApprovalRejectDate", value);
                    this._approvalRejectDate = value;
                    this.RaiseDataMemberChanged("ApprovalRejectDate");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ApprovalRejectResourceId' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? ApprovalRejectResourceId
        {
            get
            {
                return this._approvalRejectResourceId;
            }

            set
            {
                int? oldValue = this._approvalRejectResourceId;
                int? newValue = value;
                // Same nullable check as Amount: 0 to null is a change because HasValue differs
                // even though both defaults are 0, and 12 to 12 is skipped.
                if (oldValue.GetValueOrDefault() != newValue.GetValueOrDefault() || oldValue.HasValue != newValue.HasValue)
                {
                    this.RaiseDataMemberChanging("ApprovalRejectResourceId");
                    this.ValidateProperty("ApprovalRejectResourceId", value);
                    this._approvalRejectResourceId = value;
                    this.RaiseDataMemberChanged("ApprovalRejectResourceId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ApprovalRejectResourceName' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public string ApprovalRejectResourceName
        {
            get
            {
                return this._approvalRejectResourceName;
            }

            set
            {
                if (this._approvalRejectResourceName != value)
                {
                    this.RaiseDataMemberChanging("ApprovalRejectResourceName");
                    this.ValidateProperty("ApprovalRejectResourceName", value);
                    this._approvalRejectResourceName = value;
                    this.RaiseDataMemberChanged("ApprovalRejectResourceName");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ApprovalStatus' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? ApprovalStatus
        {
            get
            {
                return this._approvalStatus;
            }

            set
            {
                int? oldValue = this._approvalStatus;
                int? newValue = value;
                // Any int or null is accepted here. The property carries no range attribute, so
                // ValidateProperty has nothing beyond the data-member rules to check it against.
                if (oldValue.GetValueOrDefault() != newValue.GetValueOrDefault() || oldValue.HasValue != newValue.HasValue)
                {
                    this.RaiseDataMemberChanging("ApprovalStatus");
                    this.ValidateProperty("ApprovalStatus", value);
                    this._approvalStatus = value;
                    this.RaiseDataMemberChanged("ApprovalStatus");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'CompanyCurrencyId' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? CompanyCurrencyId
        {
            get
            {
                return this._companyCurrencyId;
            }

            set
            {
                int? oldValue = this._companyCurrencyId;
                int? newValue = value;
                // This id is stored on its own. Setting it does not touch CurrencyID or the
                // Currency association, and neither of those writes it.
                if (oldValue.GetValueOrDefault() != newValue.GetValueOrDefault() || oldValue.HasValue != newValue.HasValue)
                {
                    this.RaiseDataMemberChanging("CompanyCurrencyId");
                    this.ValidateProperty("CompanyCurrencyId", value);
                    this._companyCurrencyId = value;
                    this.RaiseDataMemberChanged("CompanyCurrencyId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'CompId' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? CompId
        {
            get
            {
                return this._compId;
            }

            set
            {
                int? oldValue = this._compId;
                int? newValue = value;
                if (oldValue.GetValueOrDefault() != newValue.GetValueOrDefault() || oldValue.HasValue != newValue.HasValue)
                {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'CompInitial' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public string CompInitial
        {
            get
            {
                return this._compInitial;
            }

            set
            {
                // Stored as given with no length attribute, so ValidateProperty applies no size
                // limit to this string.
                if (this._compInitial != value)
                {
                    this.RaiseDataMemberChanging("CompInitial");
                    this.ValidateProperty("CompInitial", value);
                    this._compInitial = value;
                    this.RaiseDataMemberChanged("CompInitial");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'CountyId' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? CountyId
        {
            get
            {
                return this._countyId;
            }

            set
            {
                int? oldValue = this._countyId;
                int? newValue = value;
                // The id and the matching name are independent fields. Changing CountyId leaves
                // CountyName as it was, and the same holds for the state, location, job and tax
                // code pairs further down.
                if (oldValue.GetValueOrDefault() != newValue.GetValueOrDefault() || oldValue.HasValue != newValue.HasValue)
                {
                    this.RaiseDataMemberChanging("CountyId");
                    this.ValidateProperty("CountyId", value);
                    this._countyId = value;
                    this.RaiseDataMemberChanged("CountyId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'CountyName' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public string CountyName
        {
            get
            {
                return this._countyName;
            }

            set
            {
                if (this._countyName != value)
                {
                    this.RaiseDataMemberChanging("CountyName");
                    this.ValidateProperty("CountyName", value);
                    this._countyName = value;
                    this.RaiseDataMemberChanged("CountyName");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'CreditCardNo' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        [StringLength(255)]
        public string CreditCardNo
        {
            get
            {
                return this._creditCardNo;
            }

            set
            {
                // ValidateProperty checks StringLength(255) here against the incoming string,
                // before the field changes. A 256-character value fails that rule, while 255
                // characters or null pass it.
                if (this._creditCardNo != value)
                {
                    this.RaiseDataMemberChanging("CreditCardNo");
                    this.ValidateProperty("CreditCardNo", value);
                    this._creditCardNo = value;
                    this.RaiseDataMemberChanged("CreditCardNo");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'CreditorDisplayText' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public string CreditorDisplayText
        {
            get
            {
                return this._creditorDisplayText;
            }

            set
            {
                // Display text and CreditorID are not linked in this class; updating one leaves
                // the other as it was.
                if (this._creditorDisplayText != value)
                {
                    this.RaiseDataMemberChanging("CreditorDisplayText");
                    this.ValidateProperty("CreditorDisplayText", value);
                    this._creditorDisplayText = value;
                    this.RaiseDataMemberChanged("CreditorDisplayText");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'CreditorID' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? CreditorID
        {
            get
            {
                return this._creditorID;
            }

            set
            {
                int? oldValue = this._creditorID;
                int? newValue = value;
                // The null check matters for ids: clearing the creditor by setting null when 0 was
                // stored still raises the change, because HasValue differs.
                if (oldValue.GetValueOrDefault() != newValue.GetValueOrDefault() || oldValue.HasValue != newValue.HasValue)
                {
                    this.RaiseDataMemberChanging("CreditorID");
                    this.ValidateProperty("CreditorID", value);
                    this._creditorID = value;
                    this.RaiseDataMemberChanged("CreditorID");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Currency' value.
        /// </summary>
        [Association("Currency_DisbursementEntry", "CurrencyID", "CurrencyID", IsForeignKey = true)]
        public Currency Currency
        {
            get
            {
                // The EntityRef is created on first read only, so the field stays null until the
                // getter runs.
                if ((this._currency == null))
                {
                    // The filter passed here is what the EntityRef uses to decide which Currency
                    // it points to, matching on CurrencyID.
                    this._currency = new EntityRef<Currency>(this, "Currency", this.FilterCurrency);
                }
                return this._currency.Entity;
            }

            set
            {
                // Reading through the getter rather than the field forces the EntityRef into
                // existence, so the later writes to _currency.Entity never run against a null
                // field.
                Currency previous = this.Currency;
                // This is a reference comparison, so assigning the currency already held is a
                // no-op and raises nothing.
                if ((previous != value))
                {
                    // Validation happens before the old currency is detached, so the validation
                    // step runs while the existing link is still in place.
                    this.ValidateProperty("Currency", value);
                    if ((previous != null))
                    {
                        // The reference is cleared first and the entry is then removed from the
                        // old currency's collection, so both sides drop the link before the new
                        // one is made.
                        this._currency.Entity = null;
                        previous.DisbursementEntries.Remove(this);
                    }
                    if ((value != null))
                    {
                        // The foreign key is written before the new reference is stored, so
                        // FilterCurrency, which compares against CurrencyID, matches the entity
                        // being assigned. Assigning a currency with CurrencyID 3 sets CurrencyID
                        // to 3, raising its own change sequence.
                        this.CurrencyID = value.CurrencyID;
                    }
                    else
                    {
                        // Assigning null clears the foreign key as well, leaving CurrencyID null.
                        this.CurrencyID = default(Nullable<int>);
                    }
                    this._currency.Entity = value;
                    if ((value != null))
                    {
                        // Adding the entry to the new currency's collection keeps the inverse side
                        // in step with the reference just stored.
                        value.DisbursementEntries.Add(this);
                    }
                    // Only PropertyChanged is raised for the association itself; the data-member
                    // change sequence already ran through the CurrencyID setter above.
                    this.RaisePropertyChanged("Currency");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'CurrencyAmount' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public decimal? CurrencyAmount
        {
            get
            {
                return this._currencyAmount;
            }

            set
            {
                decimal? oldValue = this._currencyAmount;
                decimal? newValue = value;
                // CurrencyAmount and Amount are kept separately. Nothing here converts one into
                // the other, so each has to be set on its own.
                if (oldValue.GetValueOrDefault() != newValue.GetValueOrDefault() || oldValue.HasValue != newValue.HasValue)
                {
                    this.RaiseDataMemberChanging("CurrencyAmount");
                    this.ValidateProperty("CurrencyAmount", value);
                    this._currencyAmount = value;
                    this.RaiseDataMemberChanged("CurrencyAmount");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'CurrencyID' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? CurrencyID
        {
            get
            {
                return this._currencyID;
            }

            set
            {
                int? oldValue = this._currencyID;
                int? newValue = value;
                // Setting CurrencyID directly does not assign the Currency property. The Currency
                // getter filters on this value through FilterCurrency.
                if (oldValue.GetValueOrDefault() != newValue.GetValueOrDefault() || oldValue.HasValue != newValue.HasValue)
                {
                    this.RaiseDataMemberChanging("CurrencyID");
                    this.ValidateProperty("CurrencyID", value);
                    this._currencyID = value;
                    this.RaiseDataMemberChanged("CurrencyID");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Description' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        [StringLength(1000)]
        public string Description
        {
            get
            {
                return this._description;
            }

            set
            {
                // StringLength(1000) is checked for the incoming text here, so a 1001-character
                // description fails that rule before the field changes.
                if (this._description != value)
                {
                    this.RaiseDataMemberChanging("Description");
                    this.ValidateProperty("Description", value);
                    this._description = value;
                    this.RaiseDataMemberChanged("Description");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'EmployeeID' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? EmployeeID
        {
            get
            {
                return this._employeeID;
            }

            set
            {
                int? oldValue = this._employeeID;
                int? newValue = value;
                // Same null-aware check as the other ids: null to 0 is recorded as a change.
                if (oldValue.GetValueOrDefault() != newValue.GetValueOrDefault() || oldValue.HasValue != newValue.HasValue)
                {
                    this.RaiseDataMemberChanging("EmployeeID");
                    this.ValidateProperty("EmployeeID", value);
                    this._employeeID = value;
                    this.RaiseDataMemberChanged("EmployeeID");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ErrorDescription' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        [StringLength(255)]
        public string ErrorDescription
        {
            get
            {
                return this._errorDescription;
            }

            set
            {
                // ValidateProperty checks this string against StringLength(255) before the field
                // is written.
                if (this._errorDescription != value)
                {
                    this.RaiseDataMemberChanging("ErrorDescription");
                    this.ValidateProperty("ErrorDescription", value);
                    this._errorDescription = value;
                    this.RaiseDataMemberChanged("ErrorDescription");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ExpenseActivity' value.
        /// </summary>
        [Association("ExpenseActivity_DisbursementEntry", "ReimbursementTypeID", "AID", IsForeignKey = true)]
        public ExpenseActivity ExpenseActivity
        {
            // Created lazily like the Currency reference, but its filter compares the related AID
            // with ReimbursementTypeID rather than a key of its own.
            get
            {
                if ((this._expenseActivity == null))
                {
                    this._expenseActivity = new EntityRef<ExpenseActivity>(this, "ExpenseActivity", this.FilterExpenseActivity);
                }
                return this._expenseActivity.Entity;
            }

            set
            {
                // Going through the getter makes sure _expenseActivity exists before the writes
                // below.
                ExpenseActivity previous = this.ExpenseActivity;
                if ((previous != value))
                {
                    this.ValidateProperty("ExpenseActivity", value);
                    if ((previous != null))
                    {
                        this._expenseActivity.Entity = null;
                        // The old activity loses its link from both sides before the key changes.
                        previous.DisbursementEntries.Remove(this);
                    }
                    if ((value != null))
                    {
                        // The activity's AID becomes ReimbursementTypeID. Assigning an activity
                        // with AID 7 sets ReimbursementTypeID to 7, which is also the value
                        // FilterReimbursementType compares MatID against, so this key is shared
                        // with the ReimbursementType association.
                        this.ReimbursementTypeID = value.AID;
                    }
                    else
                    {
                        // Clearing the activity nulls ReimbursementTypeID, the same key the
                        // ReimbursementType association filters on.
                        this.ReimbursementTypeID = default(Nullable<int>);
                    }
                    this._expenseActivity.Entity = value;
                    if ((value != null))
                    {
                        value.DisbursementEntries.Add(this);
                    }
                    // As with Currency, only PropertyChanged is raised here; the
                    // ReimbursementTypeID setter already raised the data-member change sequence.
                    this.RaisePropertyChanged("ExpenseActivity");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ExpenseEntryImportDtlId' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? ExpenseEntryImportDtlId
        {
            get
            {
                return this._expenseEntryImportDtlId;
            }

            set
            {
                int? oldValue = this._expenseEntryImportDtlId;
                int? newValue = value;
                // Null-aware comparison as for the other ids, so a null import detail id is
                // distinct from 0.
                if (oldValue.GetValueOrDefault() != newValue.GetValueOrDefault() || oldValue.HasValue != newValue.HasValue)
                {
                    this.RaiseDataMemberChanging("ExpenseEntryImportDtlId");
                    this.ValidateProperty("ExpenseEntryImportDtlId", value);
                    this._expenseEntryImportDtlId = value;
                    this.RaiseDataMemberChanged("ExpenseEntryImportDtlId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ExpenseEntryTypeId' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? ExpenseEntryTypeId
        {
            get
            {
                return this._expenseEntryTypeId;
            }

            set
            {
                int? oldValue = this._expenseEntryTypeId;
                int? newValue = value;
                // Stored with no range check in this class; any int or null is accepted.
                if (oldValue.GetValueOrDefault() != newValue.GetValueOrDefault() || oldValue.HasValue != newValue.HasValue)
                {
                    this.RaiseDataMemberChanging("ExpenseEntryTypeId");
                    this.ValidateProperty("ExpenseEntryTypeId", value);
                    this._expenseEntryTypeId = value;
                    this.RaiseDataMemberChanged("ExpenseEntryTypeId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'IsApproved' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public bool IsApproved
        {
            get
            {
                return this._isApproved;
            }

            set
            {
                // A plain bool has no null state, so a direct comparison is enough. Nothing in
                // this class keeps it in step with ApprovalStatus.
                if (this._isApproved != value)
                {
                    this.RaiseDataMemberChanging("IsApproved");
                    this.ValidateProperty("IsApproved", value);
                    this._isApproved = value;
                    this.RaiseDataMemberChanged("IsApproved");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'JobID' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? JobID
        {
            get
            {
                return this._jobID;
            }

            set
            {
                int? oldValue = this._jobID;
                int? newValue = value;
                // The job id is stored separately from JobName and JobNameCustom; changing it
                // leaves both names as they were.
                if (oldValue.GetValueOrDefault() != newValue.GetValueOrDefault() || oldValue.HasValue != newValue.HasValue)
                {
                    this.RaiseDataMemberChanging("JobID");
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    this.RaiseDataMemberChanged("JobID");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'JobName' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public string JobName
        {
            get
            {
                return this._jobName;
            }

            set
            {
                if (this._jobName != value)
                {
                    this.RaiseDataMemberChanging("JobName");
                    this.ValidateProperty("JobName", value);
                    this._jobName = value;
                    this.RaiseDataMemberChanged("JobName");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'JobNameCustom' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        [Required()]
        public string JobNameCustom
        {
            get
            {
                return this._jobNameCustom;
            }

            set
            {
                // JobNameCustom carries Required, which by default rejects null, empty and
                // whitespace-only strings, so ValidateProperty checks the incoming value against
                // that rule before it is stored.
                if (this._jobNameCustom != value)
                {
                    this.RaiseDataMemberChanging("JobNameCustom");
                    this.ValidateProperty("JobNameCustom", value);
                    this._jobNameCustom = value;
                    this.RaiseDataMemberChanged("JobNameCustom");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'LocationId' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? LocationId
        {
            get
            {
                return this._locationId;
            }

            set
            {
                int? oldValue = this._locationId;
                int? newValue = value;
                // Same null-aware id check: 0 and null are treated as different values.
                if (oldValue.GetValueOrDefault() != newValue.GetValueOrDefault() || oldValue.HasValue != newValue.HasValue)
                {
                    this.RaiseDataMemberChanging("LocationId");
                    this.ValidateProperty("LocationId", value);
                    this._locationId = value;
                    this.RaiseDataMemberChanged("LocationId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'LocationName' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public string LocationName
        {
            get
            {
                return this._locationName;
            }

            set
            {
                if (this._locationName != value)
                {
                    this.RaiseDataMemberChanging("LocationName");
                    this.ValidateProperty("LocationName", value);
                    this._locationName = value;
                    this.RaiseDataMemberChanged("LocationName");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'MissingApproval' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public string MissingApproval
        {
            get
            {
                return this._missingApproval;
            }

            set
            {
                // Stored as given; nothing in this class parses or interprets this string.
                if (this._missingApproval != value)
                {
                    this.RaiseDataMemberChanging("MissingApproval");
                    this.ValidateProperty("MissingApproval", value);
                    this._missingApproval = value;
                    this.RaiseDataMemberChanged("MissingApproval");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ReadOnlyFields' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public string ReadOnlyFields
        {
            get
            {
                return this._readOnlyFields;
            }

            set
            {
                // Kept as a plain string. No member of this class reads it, so on its own it does
                // not make any property read-only.
                if (this._readOnlyFields != value)
                {
                    this.RaiseDataMemberChanging("ReadOnlyFields");
                    this.ValidateProperty("ReadOnlyFields", value);
                    this._readOnlyFields = value;
                    this.RaiseDataMemberChanged("ReadOnlyFields");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ReceiptFile' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        [StringLength(250)]
        public string ReceiptFile
        {
            get
            {
                return this._receiptFile;
            }

            set
            {
                // The limit here is StringLength(250), five characters lower than the 255 used for
                // VoucherFileName and VoucherNumber.
                if (this._receiptFile != value)
                {
                    this.RaiseDataMemberChanging("ReceiptFile");
                    this.ValidateProperty("ReceiptFile", value);
                    this._receiptFile = value;
                    this.RaiseDataMemberChanged("ReceiptFile");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'RecID' value.
        /// </summary>
        [DataMember]
        [Key()]
        [Editable(false, AllowInitialValue = true)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int RecID
        {
            get
            {
                return this._recID;
            }

            set
            {
                // The key is compared as a plain int, with no null state to account for.
                if (this._recID != value)
                {
                    // RecID is marked Editable(false, AllowInitialValue = true), and
                    // ValidateProperty is called with the incoming value before it is written.
                    this.ValidateProperty("RecID", value);
                    this._recID = value;
                    // Unlike the other scalars, only PropertyChanged is raised here, not the
                    // data-member changing and changed pair, so setting the key skips that part of
                    // the sequence.
                    this.RaisePropertyChanged("RecID");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ReimbursementType' value.
        /// </summary>
        [Association("ReimbursementType_DisbursementEntry", "ReimbursementTypeID", "MatID", IsForeignKey = true)]
        public ReimbursementType ReimbursementType
        {
            get
            {
                if ((this._reimbursementType == null))
                {
                    // Lazily created; the filter compares MatID with the shared
                    // ReimbursementTypeID key.
                    this._reimbursementType = new EntityRef<ReimbursementType>(this, "ReimbursementType", this.FilterReimbursementType);
                }
                return this._reimbursementType.Entity;
            }

            set
            {
                // Reading through the getter creates _reimbursementType before the writes that
                // follow.
                ReimbursementType previous = this.ReimbursementType;
                if ((previous != value))
                {
                    this.ValidateProperty("ReimbursementType", value);
                    if ((previous != null))
                    {
                        this._reimbursementType.Entity = null;
                        previous.DisbursementEntries.Remove(this);
                    }
                    if ((value != null))
                    {
                        // MatID becomes ReimbursementTypeID, the same key ExpenseActivity's filter
                        // reads. A type with MatID 4 sets the key to 4, so FilterExpenseActivity
                        // then compares AID against 4.
                        this.ReimbursementTypeID = value.MatID;
                    }
                    else
                    {
                        this.ReimbursementTypeID = default(Nullable<int>);
                    }
                    // The key is set before the reference is stored so FilterReimbursementType
                    // matches the entity being assigned.
                    this._reimbursementType.Entity = value;
                    if ((value != null))
                    {
                        value.DisbursementEntries.Add(this);
                    }
                    // Only PropertyChanged is raised for the association; the key's setter handled
                    // the data-member change sequence.
                    this.RaisePropertyChanged("ReimbursementType");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ReimbursementTypeID' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? ReimbursementTypeID
        {
            get
            {
                return this._reimbursementTypeID;
            }

            set
            {
                int? oldValue = this._reimbursementTypeID;
                int? newValue = value;
                // Both FilterExpenseActivity and FilterReimbursementType compare against this
                // value, so a direct write changes what each of those filters matches.
                if (oldValue.GetValueOrDefault() != newValue.GetValueOrDefault() || oldValue.HasValue != newValue.HasValue)
                {
                    this.RaiseDataMemberChanging("ReimbursementTypeID");
                    this.ValidateProperty("ReimbursementTypeID", value);
                    this._reimbursementTypeID = value;
                    this.RaiseDataMemberChanged("ReimbursementTypeID");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ReqId' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? ReqId
        {
            get
            {
                return this._reqId;
            }

            set
            {
                int? oldValue = this._reqId;
                int? newValue = value;
                // Null-aware id check as elsewhere; ReqText is not updated with it.
                if (oldValue.GetValueOrDefault() != newValue.GetValueOrDefault() || oldValue.HasValue != newValue.HasValue)
                {
                    this.RaiseDataMemberChanging("ReqId");
                    this.ValidateProperty("ReqId", value);
                    this._reqId = value;
                    this.RaiseDataMemberChanged("ReqId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ReqText' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public string ReqText
        {
            get
            {
                return this._reqText;
            }

            set
            {
                // Stored as given, with no length or required attribute checked by
                // ValidateProperty.
                if (this._reqText != value)
                {
                    this.RaiseDataMemberChanging("ReqText");
                    this.ValidateProperty("ReqText", value);
                    this._reqText = value;
                    this.RaiseDataMemberChanged("ReqText");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'SalesTaxMethodID' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? SalesTaxMethodID
        {
            get
            {
                return this._salesTaxMethodID;
            }

            set
            {
                int? oldValue = this._salesTaxMethodID;
                int? newValue = value;
                // Accepted as any int or null; the class applies no range to it.
                if (oldValue.GetValueOrDefault() != newValue.GetValueOrDefault() || oldValue.HasValue != newValue.HasValue)
                {
                    this.RaiseDataMemberChanging("SalesTaxMethodID");
                    this.ValidateProperty("SalesTaxMethodID", value);
                    this._salesTaxMethodID = value;
                    this.RaiseDataMemberChanged("SalesTaxMethodID");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'StateId' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? StateId
        {
            get
            {
                return this._stateId;
            }

            set
            {
                int? oldValue = this._stateId;
                int? newValue = value;
                // StateName is not updated when this id changes.
                if (oldValue.GetValueOrDefault() != newValue.GetValueOrDefault() || oldValue.HasValue != newValue.HasValue)
                {
                    this.RaiseDataMemberChanging("StateId");
                    this.ValidateProperty("StateId", value);
                    this._stateId = value;
                    this.RaiseDataMemberChanged("StateId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'StateName' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public string StateName
        {
            get
            {
                return this._stateName;
            }

            set
            {
                if (this._stateName != value)
                {
                    this.RaiseDataMemberChanging("StateName");
                    this.ValidateProperty("StateName", value);
                    this._stateName = value;
                    this.RaiseDataMemberChanged("StateName");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'TaxCode' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public string TaxCode
        {
            get
            {
                return this._taxCode;
            }

            set
            {
                // TaxCode and TaxCodeId are stored independently.
                if (this._taxCode != value)
                {
                    this.RaiseDataMemberChanging("TaxCode");
                    this.ValidateProperty("TaxCode", value);
                    this._taxCode = value;
                    this.RaiseDataMemberChanged("TaxCode");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'TaxCodeId' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? TaxCodeId
        {
            get
            {
                return this._taxCodeId;
            }

            set
            {
                int? oldValue = this._taxCodeId;
                int? newValue = value;
                // Changing TaxCodeId leaves the TaxCode string as it was.
                if (oldValue.GetValueOrDefault() != newValue.GetValueOrDefault() || oldValue.HasValue != newValue.HasValue)
                {
                    this.RaiseDataMemberChanging("TaxCodeId");
                    this.ValidateProperty("TaxCodeId", value);
                    this._taxCodeId = value;
                    this.RaiseDataMemberChanged("TaxCodeId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'VoucherDate' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public DateTime? VoucherDate
        {
            get
            {
                return this._voucherDate;
            }

            set
            {
                DateTime? oldValue = this._voucherDate;
                DateTime? newValue = value;
                // Same date check as ApprovalRejectDate: presence first, then ticks, so dates
                // differing only in Kind count as unchanged.
                if (oldValue.HasValue != newValue.HasValue || (oldValue.HasValue && oldValue.GetValueOrDefault() != newValue.GetValueOrDefault()))
                {
                    this.RaiseDataMemberChanging("VoucherDate");
                    this.ValidateProperty("VoucherDate", value);
                    this._voucherDate = value;
                    this.RaiseDataMemberChanged("VoucherDate");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'VoucherFileName' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        [StringLength(255)]
        public string VoucherFileName
        {
            get
            {
                return this._voucherFileName;
            }

            set
            {
                // StringLength(255) is checked against the incoming name here, before the field is
                // written.
                if (this._voucherFileName != value)
                {
                    this.RaiseDataMemberChanging("VoucherFileName");
                    this.ValidateProperty("VoucherFileName", value);
                    this._voucherFileName = value;
                    this.RaiseDataMemberChanged("VoucherFileName");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'VoucherNumber' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        [StringLength(255)]
        public string VoucherNumber
        {
            get
            {
                return this._voucherNumber;
            }

            set
            {
                // ValidateProperty applies StringLength(255) to the voucher number before it is
                // stored.
                if (this._voucherNumber != value)
                {
                    this.RaiseDataMemberChanging("VoucherNumber");
                    this.ValidateProperty("VoucherNumber", value);
                    this._voucherNumber = value;
                    this.RaiseDataMemberChanged("VoucherNumber");
                }
            }
        }

        /// <summary>
        /// Determines whether a currency entity belongs to this entry.
        /// </summary>
        /// <param name="entity">The currency entity to check.</param>
        private bool FilterCurrency(Currency entity)
        {
            // With CurrencyID null, the lifted == comparison is false for any currency whose key
            // has a value, so that currency is not matched.
            return (entity.CurrencyID == this.CurrencyID);
        }

        /// <summary>
        /// Determines whether an ExpenseActivity entity belongs to this entry.
        /// </summary>
        /// <param name="entity">The ExpenseActivity entity to check.</param>
        private bool FilterExpenseActivity(ExpenseActivity entity)
        {
            // AID is compared with ReimbursementTypeID, the key both this association and
            // ReimbursementType use.
            return (entity.AID == this.ReimbursementTypeID);
        }

        /// <summary>
        /// Determines whether a ReimbursementType entity belongs to this entry.
        /// </summary>
        /// <param name="entity">The ReimbursementType entity to check.</param>
        private bool FilterReimbursementType(ReimbursementType entity)
        {
            // MatID is compared with the same ReimbursementTypeID that FilterExpenseActivity
            // reads, so one key value drives both matches.
            return (entity.MatID == this.ReimbursementTypeID);
        }

        /// <summary>
        /// Gets the identity of the entity.
        /// </summary>
        public override object GetIdentity()
        {
            // Returns the boxed RecID. Until a value is assigned it is the field default 0, which
            // every entry whose RecID has not been set shares.
            return this._recID;
        }
    }
}
