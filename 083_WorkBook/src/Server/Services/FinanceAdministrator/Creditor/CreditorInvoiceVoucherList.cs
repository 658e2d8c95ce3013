/*
 * Holds one row of a creditor invoice voucher list as a client-side Entity: amounts, invoice and
 * posting dates, bank details, hold state, voucher identifiers and a set of link ids. Every setter
 * except RecId's runs the same sequence: compare with the stored field, raise
 * RaiseDataMemberChanging, call ValidateProperty with the incoming value, write the field, then
 * raise RaiseDataMemberChanged. This lets the Entity base follow edits and apply the data
 * annotations. Every property carries RoundtripOriginal and ConcurrencyCheck, so its original
 * value travels with an update. RecId is the [Key] and is also what GetIdentity returns.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Client;
using System.Runtime.Serialization;

namespace WorkBook.Server.Services.FinanceAdministrator.Creditor
{
    /// <summary>
    /// The 'CreditorInvoiceVoucherList' entity class.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Creditor")]
    public sealed class CreditorInvoiceVoucherList : Entity
    {
        /// <summary>
        /// Backing fields, written only by the setters below. Nullable types mark values that may
        /// be absent. The plain int fields _compId, _dataSource, _journNo, _recId, _vouchStat and
        /// _vouchType have no null state and read 0 until assigned.
        /// </summary>
        private decimal? _amtNet;
        private decimal? _amtTot;
        private decimal? _amtVat;
        private string _approvalStatusDescr;
        private int? _arpAccId;
        private int? _arpPayId;
        private int? _arpPayPaymentId;
        private int? _arpPaySettleId;
        private int? _arpTransId;
        private string _bankAccNo;
        private string _bankRegNo;
        private DateTime? _chequeDate;
        private int? _chequeId;
        private string _chequeNo;
        private string _comment;
        /// <summary>
        /// _compId is a plain int, so its setter uses a simple != test rather than the two-part
        /// nullable test used for the int? fields.
        /// </summary>
        private int _compId;
        private int _dataSource;
        private string _dataSourceDescr;
        private string _ibanNo;
        private DateTime? _invDate;
        private DateTime? _invDueDate;
        private string _invNo;
        private int _journNo;
        private string _payIdentifyingNum;
        private bool? _paymentOnHold;
        private string _paymentOnHoldComment;
        private int? _paymentOnHoldStat;
        private int? _paymentOnHoldUserId;
        private DateTime? _postdate;
        /// <summary>
        /// _recId backs the key and is read directly by GetIdentity, so a write to it changes the
        /// reported identity at once.
        /// </summary>
        private int _recId;
        private decimal? _remAmt;
        private string _swiftNo;
        private int? _vendId;
        private string _voucherFileName;
        private string _vouchNo;
        private int _vouchStat;
        private int _vouchType;

        /// <summary>
        /// Sets nothing, so a new instance holds null in every nullable and string field and 0 in
        /// every int field. No change events fire until a setter receives a value that differs from
        /// these defaults. DataSourceDescr is [Required] yet starts null, so it must be assigned
        /// before it satisfies that rule.
        /// </summary>
        public CreditorInvoiceVoucherList()
        {
        }

        /// <summary>
        /// Gets or sets the 'AmtNet' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public decimal? AmtNet
        {
            get
            {
                return this._amtNet;
            }
            set
            {
                decimal? oldValue = this._amtNet;
                decimal? newValue = value;
                // Counts as a change when the underlying values differ or exactly one side is
                // null. Example: stored null and incoming 0m give equal GetValueOrDefault results
                // (0 and 0) but different HasValue, so the set proceeds. Stored 5m and incoming 5m
                // fail both tests, and the setter returns without raising anything.
                if ((!(oldValue.GetValueOrDefault() == newValue.GetValueOrDefault()) || (oldValue.HasValue != newValue.HasValue)))
                {
                    // Raised while the field still holds the old amount, so the base class is told
                    // of the edit before the value is replaced.
                    this.RaiseDataMemberChanging("AmtNet");
                    // Validation gets the incoming value, not the field, because the field has not
                    // been written yet. The field is assigned only after this call returns.
                    this.ValidateProperty("AmtNet", value);
                    this._amtNet = value;
                    // Raised after the assignment, so a handler that reads AmtNet in response sees
                    // the new value.
                    this.RaiseDataMemberChanged("AmtNet");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'AmtTot' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public decimal? AmtTot
        {
            get
            {
                return this._amtTot;
            }
            set
            {
                decimal? oldValue = this._amtTot;
                decimal? newValue = value;
                // Decimal equality ignores trailing zeros. Assigning 100m over a stored 100.00m is
                // therefore treated as no change, and the field keeps its two decimal places.
                if ((!(oldValue.GetValueOrDefault() == newValue.GetValueOrDefault()) || (oldValue.HasValue != newValue.HasValue)))
                {
                    this.RaiseDataMemberChanging("AmtTot");
                    this.ValidateProperty("AmtTot", value);
                    this._amtTot = value;
                    this.RaiseDataMemberChanged("AmtTot");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'AmtVat' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public decimal? AmtVat
        {
            get
            {
                return this._amtVat;
            }
            set
            {
                decimal? oldValue = this._amtVat;
                decimal? newValue = value;
                // Same null-aware test as AmtNet. Null to null raises nothing, and null to 0m
                // raises both events.
                if ((!(oldValue.GetValueOrDefault() == newValue.GetValueOrDefault()) || (oldValue.HasValue != newValue.HasValue)))
                {
                    this.RaiseDataMemberChanging("AmtVat");
                    this.ValidateProperty("AmtVat", value);
                    this._amtVat = value;
                    this.RaiseDataMemberChanged("AmtVat");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ApprovalStatusDescr' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        [StringLength(1000)]
        public string ApprovalStatusDescr
        {
            get
            {
                return this._approvalStatusDescr;
            }
            set
            {
                // String != compares content, so an equal string in a different instance raises
                // nothing. Null and the empty string count as different, so switching between them
                // fires both events.
                if ((this._approvalStatusDescr != value))
                {
                    this.RaiseDataMemberChanging("ApprovalStatusDescr");
                    // The incoming text is checked here against the property's attributes,
                    // including the 1000-character StringLength, before the field changes.
                    this.ValidateProperty("ApprovalStatusDescr", value);
                    this._approvalStatusDescr = value;
                    this.RaiseDataMemberChanged("ApprovalStatusDescr");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ArpAccId' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? ArpAccId
        {
            get
            {
                return this._arpAccId;
            }
            set
            {
                int? oldValue = this._arpAccId;
                int? newValue = value;
                // For int?, a move from 0 to null is a change because HasValue differs, even
                // though both read 0 through GetValueOrDefault.
                if ((!(oldValue.GetValueOrDefault() == newValue.GetValueOrDefault()) || (oldValue.HasValue != newValue.HasValue)))
                {
                    this.RaiseDataMemberChanging("ArpAccId");
                    this.ValidateProperty("ArpAccId", value);
                    this._arpAccId = value;
                    this.RaiseDataMemberChanged("ArpAccId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ArpPayId' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? ArpPayId
        {
            get
            {
                return this._arpPayId;
            }
            set
            {
                int? oldValue = this._arpPayId;
                int? newValue = value;
                // Same pattern as ArpAccId: only a different number or a switch between null and a
                // value gets past this test.
                if ((!(oldValue.GetValueOrDefault() == newValue.GetValueOrDefault()) || (oldValue.HasValue != newValue.HasValue)))
                {
                    this.RaiseDataMemberChanging("ArpPayId");
                    this.ValidateProperty("ArpPayId", value);
                    this._arpPayId = value;
                    this.RaiseDataMemberChanged("ArpPayId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ArpPayPaymentId' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? ArpPayPaymentId
        {
            get
            {
                return this._arpPayPaymentId;
            }
            set
            {
                int? oldValue = this._arpPayPaymentId;
                int? newValue = value;
                // Identical null-aware test. Repeating the stored value, null included, leaves the
                // field and events untouched.
                if ((!(oldValue.GetValueOrDefault() == newValue.GetValueOrDefault()) || (oldValue.HasValue != newValue.HasValue)))
                {
                    this.RaiseDataMemberChanging("ArpPayPaymentId");
                    this.ValidateProperty("ArpPayPaymentId", value);
                    this._arpPayPaymentId = value;
                    this.RaiseDataMemberChanged("ArpPayPaymentId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ArpPaySettleId' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? ArpPaySettleId
        {
            get
            {
                return this._arpPaySettleId;
            }
            set
            {
                int? oldValue = this._arpPaySettleId;
                int? newValue = value;
                // As with the other int? ids, null and 0 are distinct here, so clearing the id to
                // null after it held 0 raises both events.
                if ((!(oldValue.GetValueOrDefault() == newValue.GetValueOrDefault()) || (oldValue.HasValue != newValue.HasValue)))
                {
                    this.RaiseDataMemberChanging("ArpPaySettleId");
                    this.ValidateProperty("ArpPaySettleId", value);
                    this._arpPaySettleId = value;
                    this.RaiseDataMemberChanged("ArpPaySettleId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ArpTransId' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? ArpTransId
        {
            get
            {
                return this._arpTransId;
            }
            set
            {
                int? oldValue = this._arpTransId;
                int? newValue = value;
                // Same comparison as the other nullable ids. Equal values skip validation as well
                // as the events.
                if ((!(oldValue.GetValueOrDefault() == newValue.GetValueOrDefault()) || (oldValue.HasValue != newValue.HasValue)))
                {
                    this.RaiseDataMemberChanging("ArpTransId");
                    this.ValidateProperty("ArpTransId", value);
                    this._arpTransId = value;
                    this.RaiseDataMemberChanged("ArpTransId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'BankAccNo' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        [StringLength(50)]
        public string BankAccNo
        {
            get
            {
                return this._bankAccNo;
            }
            set
            {
                // Content comparison as in ApprovalStatusDescr. The StringLength(50) limit applies
                // through the ValidateProperty call below.
                if ((this._bankAccNo != value))
                {
                    this.RaiseDataMemberChanging("BankAccNo");
                    this.ValidateProperty("BankAccNo", value);
                    this._bankAccNo = value;
                    this.RaiseDataMemberChanged("BankAccNo");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'BankRegNo' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        [StringLength(20)]
        public string BankRegNo
        {
            get
            {
                return this._bankRegNo;
            }
            set
            {
                // BankRegNo has a tighter StringLength of 20 than the other bank fields, which
                // allow 50.
                if ((this._bankRegNo != value))
                {
                    this.RaiseDataMemberChanging("BankRegNo");
                    this.ValidateProperty("BankRegNo", value);
                    this._bankRegNo = value;
                    this.RaiseDataMemberChanged("BankRegNo");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ChequeDate' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public DateTime? ChequeDate
        {
            get
            {
                return this._chequeDate;
            }
            set
            {
                DateTime? oldValue = this._chequeDate;
                DateTime? newValue = value;
                // Dates use an equivalent test written differently: changed when exactly one side
                // is null, or when both have values that differ. The HasValue guard skips the
                // value comparison when both are null. DateTime != compares ticks only, so the
                // same ticks with a different Kind counts as unchanged and the old Kind is kept.
                if (((oldValue.HasValue != newValue.HasValue) 
                            || (oldValue.HasValue 
                            && (oldValue.GetValueOrDefault() != newValue.GetValueOrDefault()))))
                {
                    this.RaiseDataMemberChanging("ChequeDate");
                    this.ValidateProperty("ChequeDate", value);
                    this._chequeDate = value;
                    this.RaiseDataMemberChanged("ChequeDate");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ChequeId' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? ChequeId
        {
            get
            {
                return this._chequeId;
            }
            set
            {
                int? oldValue = this._chequeId;
                int? newValue = value;
                // Nullable id compared as elsewhere. A repeat assignment triggers neither
                // validation nor events.
                if ((!(oldValue.GetValueOrDefault() == newValue.GetValueOrDefault()) || (oldValue.HasValue != newValue.HasValue)))
                {
                    this.RaiseDataMemberChanging("ChequeId");
                    this.ValidateProperty("ChequeId", value);
                    this._chequeId = value;
                    this.RaiseDataMemberChanged("ChequeId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ChequeNo' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        [StringLength(50)]
        public string ChequeNo
        {
            get
            {
                return this._chequeNo;
            }
            set
            {
                // ChequeNo is limited to 50 characters by StringLength, and that limit applies
                // through the validation call in this block.
                if ((this._chequeNo != value))
                {
                    this.RaiseDataMemberChanging("ChequeNo");
                    this.ValidateProperty("ChequeNo", value);
                    this._chequeNo = value;
                    this.RaiseDataMemberChanged("ChequeNo");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Comment' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public string Comment
        {
            get
            {
                return this._comment;
            }
            set
            {
                // Comment has no StringLength attribute, so the validation here sets no length
                // limit on it.
                if ((this._comment != value))
                {
                    this.RaiseDataMemberChanging("Comment");
                    this.ValidateProperty("Comment", value);
                    this._comment = value;
                    this.RaiseDataMemberChanged("Comment");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'CompId' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int CompId
        {
            get
            {
                return this._compId;
            }
            set
            {
                // CompId cannot be null, so only a different number counts as a change. A new
                // instance reads 0, so assigning 0 to it raises nothing.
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
        /// Gets or sets the 'DataSource' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int DataSource
        {
            get
            {
                return this._dataSource;
            }
            set
            {
                // DataSource is a plain int like CompId. Its default 0 compares equal to an
                // assigned 0 and is left as is.
                if ((this._dataSource != value))
                {
                    this.RaiseDataMemberChanging("DataSource");
                    this.ValidateProperty("DataSource", value);
                    this._dataSource = value;
                    this.RaiseDataMemberChanged("DataSource");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'DataSourceDescr' value.
        /// </summary>
        [DataMember]
        [Required]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        [StringLength(13)]
        public string DataSourceDescr
        {
            get
            {
                return this._dataSourceDescr;
            }
            set
            {
                // DataSourceDescr is [Required] and StringLength(13). With RequiredAttribute's
                // default settings, null, empty and whitespace-only text fail it, and so does text
                // longer than 13 characters.
                if ((this._dataSourceDescr != value))
                {
                    this.RaiseDataMemberChanging("DataSourceDescr");
                    this.ValidateProperty("DataSourceDescr", value);
                    this._dataSourceDescr = value;
                    this.RaiseDataMemberChanged("DataSourceDescr");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'IbanNo' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        [StringLength(50)]
        public string IbanNo
        {
            get
            {
                return this._ibanNo;
            }
            set
            {
                // IbanNo follows the string pattern with StringLength(50).
                if ((this._ibanNo != value))
                {
                    this.RaiseDataMemberChanging("IbanNo");
                    this.ValidateProperty("IbanNo", value);
                    this._ibanNo = value;
                    this.RaiseDataMemberChanged("IbanNo");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'InvDate' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public DateTime? InvDate
        {
            get
            {
                return this._invDate;
            }
            set
            {
                DateTime? oldValue = this._invDate;
                DateTime? newValue = value;
                // Same date test as ChequeDate: null to a date, a date to null, or a different
                // tick count counts as a change.
                if (((oldValue.HasValue != newValue.HasValue) 
                            || (oldValue.HasValue 
                            && (oldValue.GetValueOrDefault() != newValue.GetValueOrDefault()))))
                {
                    this.RaiseDataMemberChanging("InvDate");
                    this.ValidateProperty("InvDate", value);
                    this._invDate = value;
                    this.RaiseDataMemberChanged("InvDate");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'InvDueDate' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public DateTime? InvDueDate
        {
            get
            {
                return this._invDueDate;
            }
            set
            {
                DateTime? oldValue = this._invDueDate;
                DateTime? newValue = value;
                // Same date test as InvDate. It sets no ordering between InvDate and InvDueDate;
                // each is compared only with its own stored value.
                if (((oldValue.HasValue != newValue.HasValue) 
                            || (oldValue.HasValue 
                            && (oldValue.GetValueOrDefault() != newValue.GetValueOrDefault()))))
                {
                    this.RaiseDataMemberChanging("InvDueDate");
                    this.ValidateProperty("InvDueDate", value);
                    this._invDueDate = value;
                    this.RaiseDataMemberChanged("InvDueDate");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'InvNo' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        [StringLength(50)]
        public string InvNo
        {
            get
            {
                return this._invNo;
            }
            set
            {
                // InvNo uses the content comparison and the StringLength(50) limit.
                if ((this._invNo != value))
                {
                    this.RaiseDataMemberChanging("InvNo");
                    this.ValidateProperty("InvNo", value);
                    this._invNo = value;
                    this.RaiseDataMemberChanged("InvNo");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'JournNo' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int JournNo
        {
            get
            {
                return this._journNo;
            }
            set
            {
                // JournNo is a plain int defaulting to 0, with the simple != test.
                if ((this._journNo != value))
                {
                    this.RaiseDataMemberChanging("JournNo");
                    this.ValidateProperty("JournNo", value);
                    this._journNo = value;
                    this.RaiseDataMemberChanged("JournNo");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'PayIdentifyingNum' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        [StringLength(50)]
        public string PayIdentifyingNum
        {
            get
            {
                return this._payIdentifyingNum;
            }
            set
            {
                // PayIdentifyingNum is limited to 50 characters, like the other reference-number
                // strings.
                if ((this._payIdentifyingNum != value))
                {
                    this.RaiseDataMemberChanging("PayIdentifyingNum");
                    this.ValidateProperty("PayIdentifyingNum", value);
                    this._payIdentifyingNum = value;
                    this.RaiseDataMemberChanged("PayIdentifyingNum");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'PaymentOnHold' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public bool? PaymentOnHold
        {
            get
            {
                return this._paymentOnHold;
            }
            set
            {
                bool? oldValue = this._paymentOnHold;
                bool? newValue = value;
                // A three-state flag: null, false or true. Null to false is a change because
                // HasValue differs, although GetValueOrDefault returns false for both.
                if ((!(oldValue.GetValueOrDefault() == newValue.GetValueOrDefault()) || (oldValue.HasValue != newValue.HasValue)))
                {
                    this.RaiseDataMemberChanging("PaymentOnHold");
                    this.ValidateProperty("PaymentOnHold", value);
                    this._paymentOnHold = value;
                    this.RaiseDataMemberChanged("PaymentOnHold");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'PaymentOnHoldComment' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public string PaymentOnHoldComment
        {
            get
            {
                return this._paymentOnHoldComment;
            }
            set
            {
                // Like Comment, this text has no StringLength attribute, so its validation sets no
                // length limit.
                if ((this._paymentOnHoldComment != value))
                {
                    this.RaiseDataMemberChanging("PaymentOnHoldComment");
                    this.ValidateProperty("PaymentOnHoldComment", value);
                    this._paymentOnHoldComment = value;
                    this.RaiseDataMemberChanged("PaymentOnHoldComment");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'PaymentOnHoldStat' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? PaymentOnHoldStat
        {
            get
            {
                return this._paymentOnHoldStat;
            }
            set
            {
                int? oldValue = this._paymentOnHoldStat;
                int? newValue = value;
                // Nullable int compared with the same two-part test as the id fields.
                if ((!(oldValue.GetValueOrDefault() == newValue.GetValueOrDefault()) || (oldValue.HasValue != newValue.HasValue)))
                {
                    this.RaiseDataMemberChanging("PaymentOnHoldStat");
                    this.ValidateProperty("PaymentOnHoldStat", value);
                    this._paymentOnHoldStat = value;
                    this.RaiseDataMemberChanged("PaymentOnHoldStat");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'PaymentOnHoldUserId' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? PaymentOnHoldUserId
        {
            get
            {
                return this._paymentOnHoldUserId;
            }
            set
            {
                int? oldValue = this._paymentOnHoldUserId;
                int? newValue = value;
                // Same null-aware comparison. Null and 0 are treated as different values.
                if ((!(oldValue.GetValueOrDefault() == newValue.GetValueOrDefault()) || (oldValue.HasValue != newValue.HasValue)))
                {
                    this.RaiseDataMemberChanging("PaymentOnHoldUserId");
                    this.ValidateProperty("PaymentOnHoldUserId", value);
                    this._paymentOnHoldUserId = value;
                    this.RaiseDataMemberChanged("PaymentOnHoldUserId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Postdate' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public DateTime? Postdate
        {
            get
            {
                return this._postdate;
            }
            set
            {
                DateTime? oldValue = this._postdate;
                DateTime? newValue = value;
                // Same date test as the other DateTime? properties.
                if (((oldValue.HasValue != newValue.HasValue) 
                            || (oldValue.HasValue 
                            && (oldValue.GetValueOrDefault() != newValue.GetValueOrDefault()))))
                {
                    this.RaiseDataMemberChanging("Postdate");
                    this.ValidateProperty("Postdate", value);
                    this._postdate = value;
                    this.RaiseDataMemberChanged("Postdate");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'RecId' value.
        /// </summary>
        [Key]
        [DataMember]
        [RoundtripOriginal]
        [Editable(false, AllowInitialValue=true)]
        [ConcurrencyCheck]
        public int RecId
        {
            get
            {
                return this._recId;
            }
            set
            {
                // This setter does not use the RaiseDataMemberChanging/RaiseDataMemberChanged
                // pair. It validates, assigns and raises only RaisePropertyChanged, so a key
                // assignment notifies listeners without the data-member events the other
                // properties raise. Editable(false, AllowInitialValue=true) marks the key as
                // settable to an initial value but not editable afterwards.
                if ((this._recId != value))
                {
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    // Raised after _recId is written, so a listener that calls GetIdentity sees
                    // the new key.
                    this.RaisePropertyChanged("RecId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'RemAmt' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public decimal? RemAmt
        {
            get
            {
                return this._remAmt;
            }
            set
            {
                decimal? oldValue = this._remAmt;
                decimal? newValue = value;
                // RemAmt follows the decimal pattern of the amount fields, including the scale
                // detail: 0.00m over a stored 0m counts as no change.
                if ((!(oldValue.GetValueOrDefault() == newValue.GetValueOrDefault()) || (oldValue.HasValue != newValue.HasValue)))
                {
                    this.RaiseDataMemberChanging("RemAmt");
                    this.ValidateProperty("RemAmt", value);
                    this._remAmt = value;
                    this.RaiseDataMemberChanged("RemAmt");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'SwiftNo' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        [StringLength(50)]
        public string SwiftNo
        {
            get
            {
                return this._swiftNo;
            }
            set
            {
                // SwiftNo uses the content comparison with a StringLength(50) limit.
                if ((this._swiftNo != value))
                {
                    this.RaiseDataMemberChanging("SwiftNo");
                    this.ValidateProperty("SwiftNo", value);
                    this._swiftNo = value;
                    this.RaiseDataMemberChanged("SwiftNo");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'VendId' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? VendId
        {
            get
            {
                return this._vendId;
            }
            set
            {
                int? oldValue = this._vendId;
                int? newValue = value;
                // Nullable id compared as elsewhere. Only a different number or a null/value
                // switch is stored.
                if ((!(oldValue.GetValueOrDefault() == newValue.GetValueOrDefault()) || (oldValue.HasValue != newValue.HasValue)))
                {
                    this.RaiseDataMemberChanging("VendId");
                    this.ValidateProperty("VendId", value);
                    this._vendId = value;
                    this.RaiseDataMemberChanged("VendId");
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
                // VoucherFileName has the largest limit among the reference strings,
                // StringLength(255).
                if ((this._voucherFileName != value))
                {
                    this.RaiseDataMemberChanging("VoucherFileName");
                    this.ValidateProperty("VoucherFileName", value);
                    this._voucherFileName = value;
                    this.RaiseDataMemberChanged("VoucherFileName");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'VouchNo' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        [StringLength(50)]
        public string VouchNo
        {
            get
            {
                return this._vouchNo;
            }
            set
            {
                // VouchNo uses the content comparison and StringLength(50), like InvNo.
                if ((this._vouchNo != value))
                {
                    this.RaiseDataMemberChanging("VouchNo");
                    this.ValidateProperty("VouchNo", value);
                    this._vouchNo = value;
                    this.RaiseDataMemberChanged("VouchNo");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'VouchStat' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int VouchStat
        {
            get
            {
                return this._vouchStat;
            }
            set
            {
                // VouchStat is a plain int defaulting to 0, so it has no "not set" state apart
                // from that value.
                if ((this._vouchStat != value))
                {
                    this.RaiseDataMemberChanging("VouchStat");
                    this.ValidateProperty("VouchStat", value);
                    this._vouchStat = value;
                    this.RaiseDataMemberChanged("VouchStat");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'VouchType' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int VouchType
        {
            get
            {
                return this._vouchType;
            }
            set
            {
                if ((this._vouchType != value))
                {
                    // VouchType is a plain int like VouchStat, compared with a simple != before
                    // the four-step update.
                    this.RaiseDataMemberChanging("VouchType");
                    this.ValidateProperty("VouchType", value);
                    this._vouchType = value;
                    this.RaiseDataMemberChanged("VouchType");
                }
            }
        }

        /// <summary>
        /// Returns the key as the entity's identity so the Entity base can tell instances apart by
        /// RecId. It reads the field directly, so it gives 0 for a new instance until RecId is set,
        /// and two instances with the same RecId report the same identity.
        /// </summary>
        public override object GetIdentity()
        {
            // The int is boxed to object here, so each call returns a new box holding the same
            // number.
            return _recId;
        }
    }
}
