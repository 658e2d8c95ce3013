/*
 * Holds one client-side entity for a WCF RIA Services domain context: a flat set of serializable
 * scalar members plus two links to related entities. Each scalar property keeps a private field.
 * On a real change its setter calls RaiseDataMemberChanging, ValidateProperty and
 * RaiseDataMemberChanged on the Entity base, in that order, so the base is told of the change
 * while the old value is still stored and validation attributes such as StringLength are checked
 * before the new value lands. Jobs and SubsCustInvoice wrap EntityRef objects that are built on
 * first read. Their filter methods pick the related entity by comparing JobID and InvoiceId, and
 * their setters keep the other side's back reference in step. InvoiceId is the key: GetIdentity
 * returns it, and assigning SubsCustInvoice overwrites it with the related InvId.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Subscription
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;


    /// <summary>
    /// The 'JobInvoice' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Subscription")]
    public sealed class JobInvoice : Entity
    {

        /// <summary>
        /// Null until the Jobs getter first runs, then reused for the life of the instance. It
        /// holds the Job reached through EntityRef.Entity, which FilterJobs selects by JobID.
        /// Because the field can still be null, the Jobs setter reads the property first so that
        /// this field exists before the setter assigns through it.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityRef<WorkBook.Server.Services.FinanceAdministrator.Subscription.Job> _jobs;

        /// <summary>
        /// Gets or sets the associated <see cref="Job"/> entity (the other side of 'JobInvoice_Job').
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.Association("JobInvoice_Job", "JobID", "JobID")]
        public WorkBook.Server.Services.FinanceAdministrator.Subscription.Job Jobs {
            // The association pairs this.JobID with Job.JobID and is not marked IsForeignKey.
            // Neither the getter nor the setter writes JobID; the link is found only through the
            // filter.
            get {
                if ((this._jobs == null)) {
                    // The EntityRef is bound to this entity, the member name "Jobs" and
                    // FilterJobs. Once created it is never replaced, so each later read goes
                    // through the same instance.
                    this._jobs = new global::System.ServiceModel.DomainServices.Client.EntityRef<WorkBook.Server.Services.FinanceAdministrator.Subscription.Job>(this, "Jobs", this.FilterJobs);
                }
                // Entity returns the Job the filter accepts, or null when none is linked. For a
                // new invoice JobID is still 0, so only a Job whose JobID is also 0 would pass
                // FilterJobs.
                return this._jobs.Entity;
            }
            set {
                // Reading through the property rather than the field forces the lazy EntityRef
                // into being, so the assignments to _jobs.Entity below never run on a null field.
                WorkBook.Server.Services.FinanceAdministrator.Subscription.Job previous = this.Jobs;
                // Entities are compared by reference. Assigning the Job that is already linked
                // returns at once, with no validation and no notification. The same test ends any
                // call back into this setter from the Job side, because _jobs.Entity already holds
                // the new value before the Job is told.
                if ((previous != value)) {
                    // Validation runs on the new value while the old link and the old Job's back
                    // reference are still in place.
                    this.ValidateProperty("Jobs", value);
                    if ((previous != null)) {
                        // This side is cleared before the old Job's back reference. If that Job's
                        // setter writes Jobs = null back here, the getter already returns null and
                        // the equality check stops the loop.
                        this._jobs.Entity = null;
                        previous.JobInvoice = null;
                    }
                    // The new Job is stored before its back reference is set. Moving from Job A to
                    // Job B runs: clear this side, set A.JobInvoice to null, store B, then set
                    // B.JobInvoice to this.
                    this._jobs.Entity = value;
                    // With null the invoice is simply left without a Job, and there is no other
                    // side to update.
                    if ((value != null)) {
                        value.JobInvoice = this;
                    }
                    // Jobs has no DataMember attribute and this setter changes no scalar member,
                    // so only PropertyChanged is raised and no data member notification is made.
                    this.RaisePropertyChanged("Jobs");
                }
            }
        }

        /// <summary>
        /// Predicate used by the Jobs EntityRef: a Job belongs here when its JobID equals this
        /// invoice's JobID. object.Equals boxes both values and compares them by value, so two
        /// separate boxes of 7 match, and a null on either side yields false instead of throwing
        /// unless both are null.
        /// </summary>
        private bool FilterJobs(WorkBook.Server.Services.FinanceAdministrator.Subscription.Job entity) {
            return object.Equals(entity.JobID, this.JobID);
        }

        
        /// <summary>
        /// Backing fields for the scalar properties. Each is read in its getter and written only
        /// inside its own setter, after the Changing notification and validation. Nullable fields
        /// start as null, so a fresh instance reports no value for those members.
        /// </summary>
        private int? _accountNumber;
        
        /// <summary>
        /// String fields start null. The setters' != test uses string value equality, so assigning
        /// an equal string that is a different object is ignored.
        /// </summary>
        private string _amountInWords;
        
        /// <summary>
        /// decimal? fields compare by value and ignore scale. With 1.0 stored, assigning 1.00 is
        /// seen as no change, so the stored value keeps its scale of one decimal place.
        /// </summary>
        private decimal? _amtNet;
        
        private decimal? _amtNetCurr;
        
        private decimal? _amtNetVatAttract;
        
        private decimal? _amtNetVatAttractCurr;
        
        private decimal? _amtTot;
        
        private decimal? _amtTotCurr;
        
        private decimal? _amtVat;
        
        private decimal? _amtVatCurr;
        
        /// <summary>
        /// DateTime? comparisons go by tick count and ignore Kind. Setting the same ticks with a
        /// different Kind leaves the field and its Kind as they were.
        /// </summary>
        private DateTime? _approvalDate;
        
        private int? _approvalResourceId;
        
        private int? _arpVatId;
        
        private string _bankAccNo;
        
        private string _bankName;
        
        private string _bankRegNo;
        
        private string _comment;
        
        private string _compAddressLabel;
        
        private string _compName;
        
        private string _compPayText;
        
        private int? _correctionInvoiceID;
        
        private DateTime? _currencyDate;
        
        /// <summary>
        /// A non-nullable int: a new instance holds 0 here until a value is assigned, and that 0
        /// cannot be told apart from an explicit 0.
        /// </summary>
        private int _currencyID;
        
        private decimal? _currencyRate;
        
        private string _custOrderNo;
        
        private string _custOrderNoTitle;
        
        private string _custRefAccountNo;
        
        private int? _dbPayModeId;
        
        private string _debtorAttention;
        
        private string _debtorCompanyNumber;
        
        private int? _debtorId;
        
        private string _debtorLabel;
        
        private int? _deliveryArpAccId;
        
        /// <summary>
        /// Flag fields start false. Assigning false to a new instance is therefore no change and
        /// raises nothing.
        /// </summary>
        private bool _doIndentLines;
        
        private bool _doNotCapitalize;
        
        private DateTime? _dueDate;
        
        private string _ean;
        
        private DateTime? _eTransferDate;
        
        private int? _eTransferResId;
        
        private DateTime? _exportDate;
        
        private int? _exportResourceId;
        
        private string _fileCopyDraftVersion;
        
        private string _fileCopyFinalVersion;
        
        private string _headline;
        
        private string _importCd;
        
        private string _internalComment;
        
        private string _introduction;
        
        /// <summary>
        /// A non-nullable DateTime starts at DateTime.MinValue rather than null.
        /// </summary>
        private DateTime _invoiceDate;
        
        /// <summary>
        /// The key field. It is returned by GetIdentity and can be rewritten either through
        /// InvoiceId directly or through the SubsCustInvoice setter, which copies the related InvId
        /// into it.
        /// </summary>
        private int _invoiceId;
        
        private string _invoiceNumber;
        
        private int? _invoiceNumberNumeric;
        
        /// <summary>
        /// A short holds -32768 to 32767.
        /// </summary>
        private short _invoiceTypeId;
        
        private bool _isMainInv;
        
        /// <summary>
        /// The value FilterJobs compares with Job.JobID. It is 0 on a new instance, and nothing in
        /// this class derives it from the linked Job.
        /// </summary>
        private int _jobID;
        
        private int _journalNumber;
        
        private string _kiDnum;
        
        private int _lcid;
        
        private int? _mainInvId;
        
        private decimal? _partInvExpPostCheckAmount;
        
        private bool _partInvExpPostIsApproved;
        
        private DateTime? _paymentDateRefOnly;
        
        private int? _payModeAccountNo;
        
        private short? _payModeCheckDigit;
        
        private string _payModeDebtorAnnotation;
        
        private string _payModeIdentificationLine;
        
        private string _payModeIdentificationNo;
        
        private int? _payTermId;
        
        private string _payTermText;
        
        private DateTime? _postDate;
        
        private DateTime? _printDate;
        
        private int? _reportLayoutId;
        
        private int? _responsibleResourceId;
        
        private bool _reverseCharge;
        
        private DateTime? _salesDate;
        
        private bool _showCurrency;
        
        private bool _showDecimals;
        
        private bool _showDividingLines;
        
        private bool _showLineHours;
        
        private bool _showLinePrice;
        
        /// <summary>
        /// A byte holds 0 to 255.
        /// </summary>
        private byte _showLines;
        
        private bool _showPhaseNumber;
        
        private bool _showPhasePrice;
        
        /// <summary>
        /// Unlike the bool Show fields around it, this one is a plain int with no range attribute.
        /// </summary>
        private int _showPhases;
        
        private int _stat;
        
        private int? _subsCustId;
        
        /// <summary>
        /// Null until the SubsCustInvoice getter first runs. It then tracks the SubsCustInvoice
        /// whose InvId equals this invoice's InvoiceId.
        /// </summary>
        private EntityRef<SubsCustInvoice> _subsCustInvoice;
        
        private string _title;
        
        private string _udc1;
        
        private string _udc2;
        
        private string _udc3;
        
        private string _udc4;
        
        private string _udc5;
        
        private DateTime? _updateDate;
        
        private int? _updateResId;
        
        private int? _updateType;
        
        private bool _useActGrouping;
        
        private decimal? _vatPercent;
        
        /// <summary>
        /// Leaves every field at its default: nullable and string fields null, numbers 0, flags
        /// false, InvoiceDate at DateTime.MinValue, and both EntityRef fields null until their
        /// properties are first read.
        /// </summary>
        public JobInvoice()
        {
        }
        
        /// <summary>
        /// Pattern shared by the scalar properties below. DataMember puts the value on the wire,
        /// ConcurrencyCheck includes it in the optimistic concurrency comparison, and
        /// RoundtripOriginal sends its original value back to the server with updates.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? AccountNumber
        {
            get
            {
                return this._accountNumber;
            }
            set
            {
                // Lifted != on int?: null to null is no change, while null to 0 and 0 to null are
                // changes. Writing the same value twice therefore raises one set of notifications,
                // not two.
                if ((this._accountNumber != value))
                {
                    // Order matters here. Changing runs while the field still holds the old value,
                    // validation then sees the new value, the field is assigned, and Changed
                    // reports it. Moving the assignment earlier would give the base the new value
                    // at the moment it is told a change is coming.
                    this.RaiseDataMemberChanging("AccountNumber");
                    // The property name goes in as a literal in three places in this setter.
                    // Renaming the property means editing all three strings so the notifications
                    // and validation keep naming the right member.
                    this.ValidateProperty("AccountNumber", value);
                    this._accountNumber = value;
                    this.RaiseDataMemberChanged("AccountNumber");
                }
            }
        }
        
        /// <summary>
        /// ValidateProperty checks StringLength(1024) here. A 1024-character string passes and a
        /// 1025-character one does not. Null and the empty string pass, since only an upper bound
        /// is set.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(1024)]
        public string AmountInWords
        {
            get
            {
                return this._amountInWords;
            }
            set
            {
                if ((this._amountInWords != value))
                {
                    this.RaiseDataMemberChanging("AmountInWords");
                    this.ValidateProperty("AmountInWords", value);
                    this._amountInWords = value;
                    this.RaiseDataMemberChanged("AmountInWords");
                }
            }
        }
        
        /// <summary>
        /// No range or precision attribute is present, so validation has no numeric rule to apply.
        /// Negative values, zero and null all reach the field unchanged.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public decimal? AmtNet
        {
            get
            {
                return this._amtNet;
            }
            set
            {
                if ((this._amtNet != value))
                {
                    this.RaiseDataMemberChanging("AmtNet");
                    this.ValidateProperty("AmtNet", value);
                    this._amtNet = value;
                    this.RaiseDataMemberChanged("AmtNet");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public decimal? AmtNetCurr
        {
            get
            {
                return this._amtNetCurr;
            }
            set
            {
                // As with the other decimal? members, going from null to 0 is a change, while
                // going from 0 to 0.00 is not.
                if ((this._amtNetCurr != value))
                {
                    this.RaiseDataMemberChanging("AmtNetCurr");
                    this.ValidateProperty("AmtNetCurr", value);
                    this._amtNetCurr = value;
                    this.RaiseDataMemberChanged("AmtNetCurr");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public decimal? AmtNetVatAttract
        {
            get
            {
                return this._amtNetVatAttract;
            }
            set
            {
                if ((this._amtNetVatAttract != value))
                {
                    this.RaiseDataMemberChanging("AmtNetVatAttract");
                    this.ValidateProperty("AmtNetVatAttract", value);
                    this._amtNetVatAttract = value;
                    this.RaiseDataMemberChanged("AmtNetVatAttract");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public decimal? AmtNetVatAttractCurr
        {
            get
            {
                return this._amtNetVatAttractCurr;
            }
            set
            {
                if ((this._amtNetVatAttractCurr != value))
                {
                    this.RaiseDataMemberChanging("AmtNetVatAttractCurr");
                    this.ValidateProperty("AmtNetVatAttractCurr", value);
                    this._amtNetVatAttractCurr = value;
                    this.RaiseDataMemberChanged("AmtNetVatAttractCurr");
                }
            }
        }
        
        /// <summary>
        /// Stored exactly as assigned. Nothing in this class computes it from the other amount
        /// members or checks it against them.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public decimal? AmtTot
        {
            get
            {
                return this._amtTot;
            }
            set
            {
                if ((this._amtTot != value))
                {
                    this.RaiseDataMemberChanging("AmtTot");
                    this.ValidateProperty("AmtTot", value);
                    this._amtTot = value;
                    this.RaiseDataMemberChanged("AmtTot");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public decimal? AmtTotCurr
        {
            get
            {
                return this._amtTotCurr;
            }
            set
            {
                if ((this._amtTotCurr != value))
                {
                    this.RaiseDataMemberChanging("AmtTotCurr");
                    this.ValidateProperty("AmtTotCurr", value);
                    this._amtTotCurr = value;
                    this.RaiseDataMemberChanged("AmtTotCurr");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public decimal? AmtVat
        {
            get
            {
                return this._amtVat;
            }
            set
            {
                // The comparison is done before validation, so an unchanged value is not
                // revalidated even if it would now fail a rule.
                if ((this._amtVat != value))
                {
                    this.RaiseDataMemberChanging("AmtVat");
                    this.ValidateProperty("AmtVat", value);
                    this._amtVat = value;
                    this.RaiseDataMemberChanged("AmtVat");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public decimal? AmtVatCurr
        {
            get
            {
                return this._amtVatCurr;
            }
            set
            {
                if ((this._amtVatCurr != value))
                {
                    this.RaiseDataMemberChanging("AmtVatCurr");
                    this.ValidateProperty("AmtVatCurr", value);
                    this._amtVatCurr = value;
                    this.RaiseDataMemberChanged("AmtVatCurr");
                }
            }
        }
        
        /// <summary>
        /// Independent of the other dates. No attribute or code here orders it against InvoiceDate,
        /// DueDate or any other date member.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public DateTime? ApprovalDate
        {
            get
            {
                return this._approvalDate;
            }
            set
            {
                if ((this._approvalDate != value))
                {
                    this.RaiseDataMemberChanging("ApprovalDate");
                    this.ValidateProperty("ApprovalDate", value);
                    this._approvalDate = value;
                    this.RaiseDataMemberChanged("ApprovalDate");
                }
            }
        }
        
        /// <summary>
        /// A plain int? with no association attribute, so no related entity is loaded from it.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? ApprovalResourceId
        {
            get
            {
                return this._approvalResourceId;
            }
            set
            {
                if ((this._approvalResourceId != value))
                {
                    this.RaiseDataMemberChanging("ApprovalResourceId");
                    this.ValidateProperty("ApprovalResourceId", value);
                    this._approvalResourceId = value;
                    this.RaiseDataMemberChanged("ApprovalResourceId");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? ArpVatId
        {
            get
            {
                return this._arpVatId;
            }
            set
            {
                if ((this._arpVatId != value))
                {
                    this.RaiseDataMemberChanging("ArpVatId");
                    this.ValidateProperty("ArpVatId", value);
                    this._arpVatId = value;
                    this.RaiseDataMemberChanged("ArpVatId");
                }
            }
        }
        
        /// <summary>
        /// StringLength(50): a 50-character account string passes and a 51-character one fails. The
        /// attribute counts characters only and does not look at their content.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(50)]
        public string BankAccNo
        {
            get
            {
                return this._bankAccNo;
            }
            set
            {
                if ((this._bankAccNo != value))
                {
                    this.RaiseDataMemberChanging("BankAccNo");
                    this.ValidateProperty("BankAccNo", value);
                    this._bankAccNo = value;
                    this.RaiseDataMemberChanged("BankAccNo");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(50)]
        public string BankName
        {
            get
            {
                return this._bankName;
            }
            set
            {
                if ((this._bankName != value))
                {
                    this.RaiseDataMemberChanging("BankName");
                    this.ValidateProperty("BankName", value);
                    this._bankName = value;
                    this.RaiseDataMemberChanged("BankName");
                }
            }
        }
        
        /// <summary>
        /// A tighter limit than the other bank fields: StringLength(20), so 21 characters fail
        /// validation.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(20)]
        public string BankRegNo
        {
            get
            {
                return this._bankRegNo;
            }
            set
            {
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
        /// Comment and Introduction are the two data members here without ConcurrencyCheck. They
        /// are left out of the concurrency comparison, though RoundtripOriginal still sends their
        /// original values. Neither has StringLength, so validation sets no length limit for them.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public string Comment
        {
            get
            {
                return this._comment;
            }
            set
            {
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
        /// Both company text members share StringLength(255): 255 characters pass, 256 fail.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(255)]
        public string CompAddressLabel
        {
            get
            {
                return this._compAddressLabel;
            }
            set
            {
                if ((this._compAddressLabel != value))
                {
                    this.RaiseDataMemberChanging("CompAddressLabel");
                    this.ValidateProperty("CompAddressLabel", value);
                    this._compAddressLabel = value;
                    this.RaiseDataMemberChanged("CompAddressLabel");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(255)]
        public string CompName
        {
            get
            {
                return this._compName;
            }
            set
            {
                if ((this._compName != value))
                {
                    this.RaiseDataMemberChanging("CompName");
                    this.ValidateProperty("CompName", value);
                    this._compName = value;
                    this.RaiseDataMemberChanged("CompName");
                }
            }
        }
        
        /// <summary>
        /// No StringLength here, unlike its neighbours, so strings of any length pass client-side
        /// validation.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string CompPayText
        {
            get
            {
                return this._compPayText;
            }
            set
            {
                if ((this._compPayText != value))
                {
                    this.RaiseDataMemberChanging("CompPayText");
                    this.ValidateProperty("CompPayText", value);
                    this._compPayText = value;
                    this.RaiseDataMemberChanged("CompPayText");
                }
            }
        }
        
        /// <summary>
        /// An int? with no Association attribute. Setting it links nothing; it is only a stored
        /// number.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? CorrectionInvoiceID
        {
            get
            {
                return this._correctionInvoiceID;
            }
            set
            {
                if ((this._correctionInvoiceID != value))
                {
                    this.RaiseDataMemberChanging("CorrectionInvoiceID");
                    this.ValidateProperty("CorrectionInvoiceID", value);
                    this._correctionInvoiceID = value;
                    this.RaiseDataMemberChanged("CorrectionInvoiceID");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public DateTime? CurrencyDate
        {
            get
            {
                return this._currencyDate;
            }
            set
            {
                if ((this._currencyDate != value))
                {
                    this.RaiseDataMemberChanging("CurrencyDate");
                    this.ValidateProperty("CurrencyDate", value);
                    this._currencyDate = value;
                    this.RaiseDataMemberChanged("CurrencyDate");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable, so a new invoice reports 0 until this is assigned, and null cannot be
        /// stored.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int CurrencyID
        {
            get
            {
                return this._currencyID;
            }
            set
            {
                if ((this._currencyID != value))
                {
                    this.RaiseDataMemberChanging("CurrencyID");
                    this.ValidateProperty("CurrencyID", value);
                    this._currencyID = value;
                    this.RaiseDataMemberChanged("CurrencyID");
                }
            }
        }
        
        /// <summary>
        /// No attribute restricts it. Zero, negative values and null are all accepted by the
        /// setter.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public decimal? CurrencyRate
        {
            get
            {
                return this._currencyRate;
            }
            set
            {
                if ((this._currencyRate != value))
                {
                    this.RaiseDataMemberChanging("CurrencyRate");
                    this.ValidateProperty("CurrencyRate", value);
                    this._currencyRate = value;
                    this.RaiseDataMemberChanged("CurrencyRate");
                }
            }
        }
        
        /// <summary>
        /// CustOrderNo and CustOrderNoTitle each allow up to 100 characters and are validated
        /// separately; neither limits the other.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(100)]
        public string CustOrderNo
        {
            get
            {
                return this._custOrderNo;
            }
            set
            {
                if ((this._custOrderNo != value))
                {
                    this.RaiseDataMemberChanging("CustOrderNo");
                    this.ValidateProperty("CustOrderNo", value);
                    this._custOrderNo = value;
                    this.RaiseDataMemberChanged("CustOrderNo");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(100)]
        public string CustOrderNoTitle
        {
            get
            {
                return this._custOrderNoTitle;
            }
            set
            {
                if ((this._custOrderNoTitle != value))
                {
                    this.RaiseDataMemberChanging("CustOrderNoTitle");
                    this.ValidateProperty("CustOrderNoTitle", value);
                    this._custOrderNoTitle = value;
                    this.RaiseDataMemberChanged("CustOrderNoTitle");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(50)]
        public string CustRefAccountNo
        {
            get
            {
                return this._custRefAccountNo;
            }
            set
            {
                if ((this._custRefAccountNo != value))
                {
                    this.RaiseDataMemberChanging("CustRefAccountNo");
                    this.ValidateProperty("CustRefAccountNo", value);
                    this._custRefAccountNo = value;
                    this.RaiseDataMemberChanged("CustRefAccountNo");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? DbPayModeId
        {
            get
            {
                return this._dbPayModeId;
            }
            set
            {
                if ((this._dbPayModeId != value))
                {
                    this.RaiseDataMemberChanging("DbPayModeId");
                    this.ValidateProperty("DbPayModeId", value);
                    this._dbPayModeId = value;
                    this.RaiseDataMemberChanged("DbPayModeId");
                }
            }
        }
        
        /// <summary>
        /// No StringLength is present, so any length passes validation on this side.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string DebtorAttention
        {
            get
            {
                return this._debtorAttention;
            }
            set
            {
                if ((this._debtorAttention != value))
                {
                    this.RaiseDataMemberChanging("DebtorAttention");
                    this.ValidateProperty("DebtorAttention", value);
                    this._debtorAttention = value;
                    this.RaiseDataMemberChanged("DebtorAttention");
                }
            }
        }
        
        /// <summary>
        /// StringLength(250) is checked on assignment: a 251-character value fails.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(250)]
        public string DebtorCompanyNumber
        {
            get
            {
                return this._debtorCompanyNumber;
            }
            set
            {
                if ((this._debtorCompanyNumber != value))
                {
                    this.RaiseDataMemberChanging("DebtorCompanyNumber");
                    this.ValidateProperty("DebtorCompanyNumber", value);
                    this._debtorCompanyNumber = value;
                    this.RaiseDataMemberChanged("DebtorCompanyNumber");
                }
            }
        }
        
        /// <summary>
        /// A plain int? with no association, so setting it loads no related record.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? DebtorId
        {
            get
            {
                return this._debtorId;
            }
            set
            {
                if ((this._debtorId != value))
                {
                    this.RaiseDataMemberChanging("DebtorId");
                    this.ValidateProperty("DebtorId", value);
                    this._debtorId = value;
                    this.RaiseDataMemberChanged("DebtorId");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string DebtorLabel
        {
            get
            {
                return this._debtorLabel;
            }
            set
            {
                if ((this._debtorLabel != value))
                {
                    this.RaiseDataMemberChanging("DebtorLabel");
                    this.ValidateProperty("DebtorLabel", value);
                    this._debtorLabel = value;
                    this.RaiseDataMemberChanged("DebtorLabel");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? DeliveryArpAccId
        {
            get
            {
                return this._deliveryArpAccId;
            }
            set
            {
                if ((this._deliveryArpAccId != value))
                {
                    this.RaiseDataMemberChanging("DeliveryArpAccId");
                    this.ValidateProperty("DeliveryArpAccId", value);
                    this._deliveryArpAccId = value;
                    this.RaiseDataMemberChanged("DeliveryArpAccId");
                }
            }
        }
        
        /// <summary>
        /// Each Show and Do flag is a plain bool with its own field. Nothing here links one flag to
        /// another.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool DoIndentLines
        {
            get
            {
                return this._doIndentLines;
            }
            set
            {
                if ((this._doIndentLines != value))
                {
                    this.RaiseDataMemberChanging("DoIndentLines");
                    this.ValidateProperty("DoIndentLines", value);
                    this._doIndentLines = value;
                    this.RaiseDataMemberChanged("DoIndentLines");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool DoNotCapitalize
        {
            get
            {
                return this._doNotCapitalize;
            }
            set
            {
                if ((this._doNotCapitalize != value))
                {
                    this.RaiseDataMemberChanging("DoNotCapitalize");
                    this.ValidateProperty("DoNotCapitalize", value);
                    this._doNotCapitalize = value;
                    this.RaiseDataMemberChanged("DoNotCapitalize");
                }
            }
        }
        
        /// <summary>
        /// No attribute relates this date to InvoiceDate; any value or null is stored as given.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public DateTime? DueDate
        {
            get
            {
                return this._dueDate;
            }
            set
            {
                if ((this._dueDate != value))
                {
                    this.RaiseDataMemberChanging("DueDate");
                    this.ValidateProperty("DueDate", value);
                    this._dueDate = value;
                    this.RaiseDataMemberChanged("DueDate");
                }
            }
        }
        
        /// <summary>
        /// StringLength(13) limits only the count: 13 characters pass, 14 fail. Letters or spaces
        /// also pass, since no content rule is applied.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(13)]
        public string EAN
        {
            get
            {
                return this._ean;
            }
            set
            {
                if ((this._ean != value))
                {
                    this.RaiseDataMemberChanging("EAN");
                    this.ValidateProperty("EAN", value);
                    this._ean = value;
                    this.RaiseDataMemberChanged("EAN");
                }
            }
        }
        
        /// <summary>
        /// The name begins with a lowercase letter, and the literal strings in the setter use that
        /// exact spelling. The same holds for eTransferResId below.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public DateTime? eTransferDate
        {
            get
            {
                return this._eTransferDate;
            }
            set
            {
                if ((this._eTransferDate != value))
                {
                    this.RaiseDataMemberChanging("eTransferDate");
                    this.ValidateProperty("eTransferDate", value);
                    this._eTransferDate = value;
                    this.RaiseDataMemberChanged("eTransferDate");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? eTransferResId
        {
            get
            {
                return this._eTransferResId;
            }
            set
            {
                if ((this._eTransferResId != value))
                {
                    this.RaiseDataMemberChanging("eTransferResId");
                    this.ValidateProperty("eTransferResId", value);
                    this._eTransferResId = value;
                    this.RaiseDataMemberChanged("eTransferResId");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public DateTime? ExportDate
        {
            get
            {
                return this._exportDate;
            }
            set
            {
                if ((this._exportDate != value))
                {
                    this.RaiseDataMemberChanging("ExportDate");
                    this.ValidateProperty("ExportDate", value);
                    this._exportDate = value;
                    this.RaiseDataMemberChanged("ExportDate");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? ExportResourceId
        {
            get
            {
                return this._exportResourceId;
            }
            set
            {
                if ((this._exportResourceId != value))
                {
                    this.RaiseDataMemberChanging("ExportResourceId");
                    this.ValidateProperty("ExportResourceId", value);
                    this._exportResourceId = value;
                    this.RaiseDataMemberChanged("ExportResourceId");
                }
            }
        }
        
        /// <summary>
        /// The draft and final members share StringLength(200) but are separate fields; setting one
        /// leaves the other untouched.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(200)]
        public string FileCopyDraftVersion
        {
            get
            {
                return this._fileCopyDraftVersion;
            }
            set
            {
                if ((this._fileCopyDraftVersion != value))
                {
                    this.RaiseDataMemberChanging("FileCopyDraftVersion");
                    this.ValidateProperty("FileCopyDraftVersion", value);
                    this._fileCopyDraftVersion = value;
                    this.RaiseDataMemberChanged("FileCopyDraftVersion");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(200)]
        public string FileCopyFinalVersion
        {
            get
            {
                return this._fileCopyFinalVersion;
            }
            set
            {
                if ((this._fileCopyFinalVersion != value))
                {
                    this.RaiseDataMemberChanging("FileCopyFinalVersion");
                    this.ValidateProperty("FileCopyFinalVersion", value);
                    this._fileCopyFinalVersion = value;
                    this.RaiseDataMemberChanged("FileCopyFinalVersion");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(250)]
        public string Headline
        {
            get
            {
                return this._headline;
            }
            set
            {
                if ((this._headline != value))
                {
                    this.RaiseDataMemberChanging("Headline");
                    this.ValidateProperty("Headline", value);
                    this._headline = value;
                    this.RaiseDataMemberChanged("Headline");
                }
            }
        }
        
        /// <summary>
        /// StringLength(50): a 50-character code passes and 51 characters fail validation.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(50)]
        public string ImportCd
        {
            get
            {
                return this._importCd;
            }
            set
            {
                if ((this._importCd != value))
                {
                    this.RaiseDataMemberChanging("ImportCd");
                    this.ValidateProperty("ImportCd", value);
                    this._importCd = value;
                    this.RaiseDataMemberChanged("ImportCd");
                }
            }
        }
        
        /// <summary>
        /// The longest limit among the string members: StringLength(2000). Unlike Comment, this
        /// member also carries ConcurrencyCheck.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(2000)]
        public string InternalComment
        {
            get
            {
                return this._internalComment;
            }
            set
            {
                if ((this._internalComment != value))
                {
                    this.RaiseDataMemberChanging("InternalComment");
                    this.ValidateProperty("InternalComment", value);
                    this._internalComment = value;
                    this.RaiseDataMemberChanged("InternalComment");
                }
            }
        }
        
        /// <summary>
        /// Together with Comment, one of the two data members without ConcurrencyCheck. It also has
        /// no StringLength, so any length passes.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public string Introduction
        {
            get
            {
                return this._introduction;
            }
            set
            {
                if ((this._introduction != value))
                {
                    this.RaiseDataMemberChanging("Introduction");
                    this.ValidateProperty("Introduction", value);
                    this._introduction = value;
                    this.RaiseDataMemberChanged("Introduction");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable: a new instance holds DateTime.MinValue until this is set, and null cannot
        /// be stored.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public DateTime InvoiceDate
        {
            get
            {
                return this._invoiceDate;
            }
            set
            {
                if ((this._invoiceDate != value))
                {
                    this.RaiseDataMemberChanging("InvoiceDate");
                    this.ValidateProperty("InvoiceDate", value);
                    this._invoiceDate = value;
                    this.RaiseDataMemberChanged("InvoiceDate");
                }
            }
        }
        
        /// <summary>
        /// Key marks this as the entity key. DatabaseGenerated(Identity) marks it as a value the
        /// database produces on insert, so a new instance reports 0 until one is assigned.
        /// GetIdentity and FilterSubsCustInvoice both read it, and the SubsCustInvoice setter
        /// writes it.
        /// </summary>
        [DataMember()]
        [Key()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int InvoiceId
        {
            get
            {
                return this._invoiceId;
            }
            set
            {
                // The SubsCustInvoice setter also runs through this path. Linking an entity whose
                // InvId is 42 to an invoice holding 0 passes this check and raises a full
                // Changing, validate and Changed cycle for the key.
                if ((this._invoiceId != value))
                {
                    this.RaiseDataMemberChanging("InvoiceId");
                    this.ValidateProperty("InvoiceId", value);
                    this._invoiceId = value;
                    this.RaiseDataMemberChanged("InvoiceId");
                }
            }
        }
        
        /// <summary>
        /// The text number and InvoiceNumberNumeric are independent fields. Setting one does not
        /// update or check the other.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(255)]
        public string InvoiceNumber
        {
            get
            {
                return this._invoiceNumber;
            }
            set
            {
                if ((this._invoiceNumber != value))
                {
                    this.RaiseDataMemberChanging("InvoiceNumber");
                    this.ValidateProperty("InvoiceNumber", value);
                    this._invoiceNumber = value;
                    this.RaiseDataMemberChanged("InvoiceNumber");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? InvoiceNumberNumeric
        {
            get
            {
                return this._invoiceNumberNumeric;
            }
            set
            {
                if ((this._invoiceNumberNumeric != value))
                {
                    this.RaiseDataMemberChanging("InvoiceNumberNumeric");
                    this.ValidateProperty("InvoiceNumberNumeric", value);
                    this._invoiceNumberNumeric = value;
                    this.RaiseDataMemberChanged("InvoiceNumberNumeric");
                }
            }
        }
        
        /// <summary>
        /// The setter takes a short. An int cast to short wraps in an unchecked context: 40000
        /// becomes -25536 before it ever reaches this check.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public short InvoiceTypeId
        {
            get
            {
                return this._invoiceTypeId;
            }
            set
            {
                if ((this._invoiceTypeId != value))
                {
                    this.RaiseDataMemberChanging("InvoiceTypeId");
                    this.ValidateProperty("InvoiceTypeId", value);
                    this._invoiceTypeId = value;
                    this.RaiseDataMemberChanged("InvoiceTypeId");
                }
            }
        }
        
        /// <summary>
        /// Nothing here ties IsMainInv to MainInvId; each is set and validated on its own.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool IsMainInv
        {
            get
            {
                return this._isMainInv;
            }
            set
            {
                if ((this._isMainInv != value))
                {
                    this.RaiseDataMemberChanging("IsMainInv");
                    this.ValidateProperty("IsMainInv", value);
                    this._isMainInv = value;
                    this.RaiseDataMemberChanged("IsMainInv");
                }
            }
        }
        
        /// <summary>
        /// FilterJobs compares this value with Job.JobID. Neither this setter nor the Jobs setter
        /// changes the other, so changing one does not rewrite the other.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int JobID
        {
            get
            {
                return this._jobID;
            }
            set
            {
                if ((this._jobID != value))
                {
                    this.RaiseDataMemberChanging("JobID");
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    this.RaiseDataMemberChanged("JobID");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable int, so a new invoice reports 0 here until it is assigned.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int JournalNumber
        {
            get
            {
                return this._journalNumber;
            }
            set
            {
                if ((this._journalNumber != value))
                {
                    this.RaiseDataMemberChanging("JournalNumber");
                    this.ValidateProperty("JournalNumber", value);
                    this._journalNumber = value;
                    this.RaiseDataMemberChanged("JournalNumber");
                }
            }
        }
        
        /// <summary>
        /// StringLength(25): 25 characters pass and 26 fail. The backing field is _kiDnum.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(25)]
        public string KIDnum
        {
            get
            {
                return this._kiDnum;
            }
            set
            {
                if ((this._kiDnum != value))
                {
                    this.RaiseDataMemberChanging("KIDnum");
                    this.ValidateProperty("KIDnum", value);
                    this._kiDnum = value;
                    this.RaiseDataMemberChanged("KIDnum");
                }
            }
        }
        
        /// <summary>
        /// A plain int with no range attribute, so any int, including 0, is accepted.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int LCID
        {
            get
            {
                return this._lcid;
            }
            set
            {
                if ((this._lcid != value))
                {
                    this.RaiseDataMemberChanging("LCID");
                    this.ValidateProperty("LCID", value);
                    this._lcid = value;
                    this.RaiseDataMemberChanged("LCID");
                }
            }
        }
        
        /// <summary>
        /// A plain int? with no Association attribute, so no related invoice is loaded from it.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? MainInvId
        {
            get
            {
                return this._mainInvId;
            }
            set
            {
                if ((this._mainInvId != value))
                {
                    this.RaiseDataMemberChanging("MainInvId");
                    this.ValidateProperty("MainInvId", value);
                    this._mainInvId = value;
                    this.RaiseDataMemberChanged("MainInvId");
                }
            }
        }
        
        /// <summary>
        /// The amount and the approval flag below are separate members; approving does not fill the
        /// amount, and setting the amount does not approve.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public decimal? PartInvExpPostCheckAmount
        {
            get
            {
                return this._partInvExpPostCheckAmount;
            }
            set
            {
                if ((this._partInvExpPostCheckAmount != value))
                {
                    this.RaiseDataMemberChanging("PartInvExpPostCheckAmount");
                    this.ValidateProperty("PartInvExpPostCheckAmount", value);
                    this._partInvExpPostCheckAmount = value;
                    this.RaiseDataMemberChanged("PartInvExpPostCheckAmount");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool PartInvExpPostIsApproved
        {
            get
            {
                return this._partInvExpPostIsApproved;
            }
            set
            {
                if ((this._partInvExpPostIsApproved != value))
                {
                    this.RaiseDataMemberChanging("PartInvExpPostIsApproved");
                    this.ValidateProperty("PartInvExpPostIsApproved", value);
                    this._partInvExpPostIsApproved = value;
                    this.RaiseDataMemberChanged("PartInvExpPostIsApproved");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public DateTime? PaymentDateRefOnly
        {
            get
            {
                return this._paymentDateRefOnly;
            }
            set
            {
                if ((this._paymentDateRefOnly != value))
                {
                    this.RaiseDataMemberChanging("PaymentDateRefOnly");
                    this.ValidateProperty("PaymentDateRefOnly", value);
                    this._paymentDateRefOnly = value;
                    this.RaiseDataMemberChanged("PaymentDateRefOnly");
                }
            }
        }
        
        /// <summary>
        /// Declared int?, so only whole numbers within the int range can be stored.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? PayModeAccountNo
        {
            get
            {
                return this._payModeAccountNo;
            }
            set
            {
                if ((this._payModeAccountNo != value))
                {
                    this.RaiseDataMemberChanging("PayModeAccountNo");
                    this.ValidateProperty("PayModeAccountNo", value);
                    this._payModeAccountNo = value;
                    this.RaiseDataMemberChanged("PayModeAccountNo");
                }
            }
        }
        
        /// <summary>
        /// short? accepts null or -32768 to 32767. Like InvoiceTypeId, an int cast into it wraps
        /// rather than failing.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public short? PayModeCheckDigit
        {
            get
            {
                return this._payModeCheckDigit;
            }
            set
            {
                if ((this._payModeCheckDigit != value))
                {
                    this.RaiseDataMemberChanging("PayModeCheckDigit");
                    this.ValidateProperty("PayModeCheckDigit", value);
                    this._payModeCheckDigit = value;
                    this.RaiseDataMemberChanged("PayModeCheckDigit");
                }
            }
        }
        
        /// <summary>
        /// The three PayMode text members carry different limits: 255 here, 200 for the
        /// identification line and 100 for the identification number.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(255)]
        public string PayModeDebtorAnnotation
        {
            get
            {
                return this._payModeDebtorAnnotation;
            }
            set
            {
                if ((this._payModeDebtorAnnotation != value))
                {
                    this.RaiseDataMemberChanging("PayModeDebtorAnnotation");
                    this.ValidateProperty("PayModeDebtorAnnotation", value);
                    this._payModeDebtorAnnotation = value;
                    this.RaiseDataMemberChanged("PayModeDebtorAnnotation");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(200)]
        public string PayModeIdentificationLine
        {
            get
            {
                return this._payModeIdentificationLine;
            }
            set
            {
                if ((this._payModeIdentificationLine != value))
                {
                    this.RaiseDataMemberChanging("PayModeIdentificationLine");
                    this.ValidateProperty("PayModeIdentificationLine", value);
                    this._payModeIdentificationLine = value;
                    this.RaiseDataMemberChanged("PayModeIdentificationLine");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(100)]
        public string PayModeIdentificationNo
        {
            get
            {
                return this._payModeIdentificationNo;
            }
            set
            {
                if ((this._payModeIdentificationNo != value))
                {
                    this.RaiseDataMemberChanging("PayModeIdentificationNo");
                    this.ValidateProperty("PayModeIdentificationNo", value);
                    this._payModeIdentificationNo = value;
                    this.RaiseDataMemberChanged("PayModeIdentificationNo");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? PayTermId
        {
            get
            {
                return this._payTermId;
            }
            set
            {
                if ((this._payTermId != value))
                {
                    this.RaiseDataMemberChanging("PayTermId");
                    this.ValidateProperty("PayTermId", value);
                    this._payTermId = value;
                    this.RaiseDataMemberChanged("PayTermId");
                }
            }
        }
        
        /// <summary>
        /// No StringLength is present, so any length passes client-side validation.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string PayTermText
        {
            get
            {
                return this._payTermText;
            }
            set
            {
                if ((this._payTermText != value))
                {
                    this.RaiseDataMemberChanging("PayTermText");
                    this.ValidateProperty("PayTermText", value);
                    this._payTermText = value;
                    this.RaiseDataMemberChanged("PayTermText");
                }
            }
        }
        
        /// <summary>
        /// Stored as given. No code here fills it, or any other date member, when the invoice
        /// changes state.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public DateTime? PostDate
        {
            get
            {
                return this._postDate;
            }
            set
            {
                if ((this._postDate != value))
                {
                    this.RaiseDataMemberChanging("PostDate");
                    this.ValidateProperty("PostDate", value);
                    this._postDate = value;
                    this.RaiseDataMemberChanged("PostDate");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public DateTime? PrintDate
        {
            get
            {
                return this._printDate;
            }
            set
            {
                if ((this._printDate != value))
                {
                    this.RaiseDataMemberChanging("PrintDate");
                    this.ValidateProperty("PrintDate", value);
                    this._printDate = value;
                    this.RaiseDataMemberChanged("PrintDate");
                }
            }
        }
        
        /// <summary>
        /// A plain int? reference with no Association attribute on this entity.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? ReportLayoutId
        {
            get
            {
                return this._reportLayoutId;
            }
            set
            {
                if ((this._reportLayoutId != value))
                {
                    this.RaiseDataMemberChanging("ReportLayoutId");
                    this.ValidateProperty("ReportLayoutId", value);
                    this._reportLayoutId = value;
                    this.RaiseDataMemberChanged("ReportLayoutId");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? ResponsibleResourceId
        {
            get
            {
                return this._responsibleResourceId;
            }
            set
            {
                if ((this._responsibleResourceId != value))
                {
                    this.RaiseDataMemberChanging("ResponsibleResourceId");
                    this.ValidateProperty("ResponsibleResourceId", value);
                    this._responsibleResourceId = value;
                    this.RaiseDataMemberChanged("ResponsibleResourceId");
                }
            }
        }
        
        /// <summary>
        /// A plain flag. Nothing in this class recomputes any amount member when it changes.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool ReverseCharge
        {
            get
            {
                return this._reverseCharge;
            }
            set
            {
                if ((this._reverseCharge != value))
                {
                    this.RaiseDataMemberChanging("ReverseCharge");
                    this.ValidateProperty("ReverseCharge", value);
                    this._reverseCharge = value;
                    this.RaiseDataMemberChanged("ReverseCharge");
                }
            }
        }
        
        /// <summary>
        /// Independent of the other dates; null is allowed.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public DateTime? SalesDate
        {
            get
            {
                return this._salesDate;
            }
            set
            {
                if ((this._salesDate != value))
                {
                    this.RaiseDataMemberChanging("SalesDate");
                    this.ValidateProperty("SalesDate", value);
                    this._salesDate = value;
                    this.RaiseDataMemberChanged("SalesDate");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool ShowCurrency
        {
            get
            {
                return this._showCurrency;
            }
            set
            {
                if ((this._showCurrency != value))
                {
                    this.RaiseDataMemberChanging("ShowCurrency");
                    this.ValidateProperty("ShowCurrency", value);
                    this._showCurrency = value;
                    this.RaiseDataMemberChanged("ShowCurrency");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool ShowDecimals
        {
            get
            {
                return this._showDecimals;
            }
            set
            {
                if ((this._showDecimals != value))
                {
                    this.RaiseDataMemberChanging("ShowDecimals");
                    this.ValidateProperty("ShowDecimals", value);
                    this._showDecimals = value;
                    this.RaiseDataMemberChanged("ShowDecimals");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool ShowDividingLines
        {
            get
            {
                return this._showDividingLines;
            }
            set
            {
                if ((this._showDividingLines != value))
                {
                    this.RaiseDataMemberChanging("ShowDividingLines");
                    this.ValidateProperty("ShowDividingLines", value);
                    this._showDividingLines = value;
                    this.RaiseDataMemberChanged("ShowDividingLines");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool ShowLineHours
        {
            get
            {
                return this._showLineHours;
            }
            set
            {
                if ((this._showLineHours != value))
                {
                    this.RaiseDataMemberChanging("ShowLineHours");
                    this.ValidateProperty("ShowLineHours", value);
                    this._showLineHours = value;
                    this.RaiseDataMemberChanged("ShowLineHours");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool ShowLinePrice
        {
            get
            {
                return this._showLinePrice;
            }
            set
            {
                if ((this._showLinePrice != value))
                {
                    this.RaiseDataMemberChanging("ShowLinePrice");
                    this.ValidateProperty("ShowLinePrice", value);
                    this._showLinePrice = value;
                    this.RaiseDataMemberChanged("ShowLinePrice");
                }
            }
        }
        
        /// <summary>
        /// A byte: assigning a value above 255 needs a cast, and the cast wraps, so (byte)256
        /// stores 0.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public byte ShowLines
        {
            get
            {
                return this._showLines;
            }
            set
            {
                if ((this._showLines != value))
                {
                    this.RaiseDataMemberChanging("ShowLines");
                    this.ValidateProperty("ShowLines", value);
                    this._showLines = value;
                    this.RaiseDataMemberChanged("ShowLines");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool ShowPhaseNumber
        {
            get
            {
                return this._showPhaseNumber;
            }
            set
            {
                if ((this._showPhaseNumber != value))
                {
                    this.RaiseDataMemberChanging("ShowPhaseNumber");
                    this.ValidateProperty("ShowPhaseNumber", value);
                    this._showPhaseNumber = value;
                    this.RaiseDataMemberChanged("ShowPhaseNumber");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool ShowPhasePrice
        {
            get
            {
                return this._showPhasePrice;
            }
            set
            {
                if ((this._showPhasePrice != value))
                {
                    this.RaiseDataMemberChanging("ShowPhasePrice");
                    this.ValidateProperty("ShowPhasePrice", value);
                    this._showPhasePrice = value;
                    this.RaiseDataMemberChanged("ShowPhasePrice");
                }
            }
        }
        
        /// <summary>
        /// An int rather than a bool like the other Show members, with no range attribute.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int ShowPhases
        {
            get
            {
                return this._showPhases;
            }
            set
            {
                if ((this._showPhases != value))
                {
                    this.RaiseDataMemberChanging("ShowPhases");
                    this.ValidateProperty("ShowPhases", value);
                    this._showPhases = value;
                    this.RaiseDataMemberChanged("ShowPhases");
                }
            }
        }
        
        /// <summary>
        /// A plain int with no attribute, so any value passes validation.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int Stat
        {
            get
            {
                return this._stat;
            }
            set
            {
                if ((this._stat != value))
                {
                    this.RaiseDataMemberChanging("Stat");
                    this.ValidateProperty("Stat", value);
                    this._stat = value;
                    this.RaiseDataMemberChanged("Stat");
                }
            }
        }
        
        /// <summary>
        /// Not the key used by the SubsCustInvoice association, which pairs InvoiceId with InvId.
        /// Setting this changes no link.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? SubsCustId
        {
            get
            {
                return this._subsCustId;
            }
            set
            {
                if ((this._subsCustId != value))
                {
                    this.RaiseDataMemberChanging("SubsCustId");
                    this.ValidateProperty("SubsCustId", value);
                    this._subsCustId = value;
                    this.RaiseDataMemberChanged("SubsCustId");
                }
            }
        }
        
        /// <summary>
        /// IsForeignKey=true puts the foreign key on this side: InvoiceId here pairs with InvId on
        /// SubsCustInvoice, which is why the setter copies InvId into InvoiceId. The property has
        /// no DataMember attribute, so the link itself is not serialized.
        /// </summary>
        [Association("SubsCustInvoice_JobInvoice", "InvoiceId", "InvId", IsForeignKey=true)]
        public SubsCustInvoice SubsCustInvoice
        {
            get
            {
                if ((this._subsCustInvoice == null))
                {
                    // Built the same way as _jobs, bound to this entity, the member name and
                    // FilterSubsCustInvoice, and kept for later reads.
                    this._subsCustInvoice = new EntityRef<SubsCustInvoice>(this, "SubsCustInvoice", this.FilterSubsCustInvoice);
                }
                return this._subsCustInvoice.Entity;
            }
            set
            {
                // Reading through the property guarantees _subsCustInvoice exists before its
                // Entity is assigned below.
                SubsCustInvoice previous = this.SubsCustInvoice;
                // A reference comparison. Assigning the entity already linked returns without
                // touching InvoiceId or raising anything.
                if ((previous != value))
                {
                    this.ValidateProperty("SubsCustInvoice", value);
                    if ((previous != null))
                    {
                        // This side is cleared first, then the old entity's JobInvoices reference
                        // is set to null. A call back here with null then finds null already
                        // stored and stops.
                        this._subsCustInvoice.Entity = null;
                        previous.JobInvoices = null;
                    }
                    // The key follows the related entity. Linking one whose InvId is 42 sets
                    // InvoiceId to 42, and clearing the link sets it to 0. Either way the
                    // InvoiceId setter raises its own data member notifications, and GetIdentity
                    // then returns the new number.
                    if ((value != null))
                    {
                        this.InvoiceId = value.InvId;
                    }
                    else
                    {
                        this.InvoiceId = default(int);
                    }
                    // Stored only after InvoiceId is updated, so FilterSubsCustInvoice, which
                    // compares InvId with InvoiceId, already agrees with the entity placed here.
                    this._subsCustInvoice.Entity = value;
                    if ((value != null))
                    {
                        // Completes the two-way link. The other side's JobInvoices takes this
                        // single instance, matching the null assigned to it above when a link is
                        // removed.
                        value.JobInvoices = this;
                    }
                    // Only PropertyChanged is raised for the association; the InvoiceId change
                    // above has already been reported on its own.
                    this.RaisePropertyChanged("SubsCustInvoice");
                }
            }
        }
        
        /// <summary>
        /// StringLength(100): 100 characters pass and 101 fail validation.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(100)]
        public string Title
        {
            get
            {
                return this._title;
            }
            set
            {
                if ((this._title != value))
                {
                    this.RaiseDataMemberChanging("Title");
                    this.ValidateProperty("Title", value);
                    this._title = value;
                    this.RaiseDataMemberChanged("Title");
                }
            }
        }
        
        /// <summary>
        /// UDC1 to UDC5 carry no StringLength, so any length passes here. Each has its own field,
        /// and setting one leaves the others alone.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string UDC1
        {
            get
            {
                return this._udc1;
            }
            set
            {
                if ((this._udc1 != value))
                {
                    this.RaiseDataMemberChanging("UDC1");
                    this.ValidateProperty("UDC1", value);
                    this._udc1 = value;
                    this.RaiseDataMemberChanged("UDC1");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string UDC2
        {
            get
            {
                return this._udc2;
            }
            set
            {
                if ((this._udc2 != value))
                {
                    this.RaiseDataMemberChanging("UDC2");
                    this.ValidateProperty("UDC2", value);
                    this._udc2 = value;
                    this.RaiseDataMemberChanged("UDC2");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string UDC3
        {
            get
            {
                return this._udc3;
            }
            set
            {
                if ((this._udc3 != value))
                {
                    this.RaiseDataMemberChanging("UDC3");
                    this.ValidateProperty("UDC3", value);
                    this._udc3 = value;
                    this.RaiseDataMemberChanged("UDC3");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string UDC4
        {
            get
            {
                return this._udc4;
            }
            set
            {
                if ((this._udc4 != value))
                {
                    this.RaiseDataMemberChanging("UDC4");
                    this.ValidateProperty("UDC4", value);
                    this._udc4 = value;
                    this.RaiseDataMemberChanged("UDC4");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string UDC5
        {
            get
            {
                return this._udc5;
            }
            set
            {
                if ((this._udc5 != value))
                {
                    this.RaiseDataMemberChanging("UDC5");
                    this.ValidateProperty("UDC5", value);
                    this._udc5 = value;
                    this.RaiseDataMemberChanged("UDC5");
                }
            }
        }
        
        /// <summary>
        /// UpdateDate, UpdateResId and UpdateType are set only by assignment. Nothing in this class
        /// fills them when other members change.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public DateTime? UpdateDate
        {
            get
            {
                return this._updateDate;
            }
            set
            {
                if ((this._updateDate != value))
                {
                    this.RaiseDataMemberChanging("UpdateDate");
                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? UpdateResId
        {
            get
            {
                return this._updateResId;
            }
            set
            {
                if ((this._updateResId != value))
                {
                    this.RaiseDataMemberChanging("UpdateResId");
                    this.ValidateProperty("UpdateResId", value);
                    this._updateResId = value;
                    this.RaiseDataMemberChanged("UpdateResId");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? UpdateType
        {
            get
            {
                return this._updateType;
            }
            set
            {
                if ((this._updateType != value))
                {
                    this.RaiseDataMemberChanging("UpdateType");
                    this.ValidateProperty("UpdateType", value);
                    this._updateType = value;
                    this.RaiseDataMemberChanged("UpdateType");
                }
            }
        }
        
        /// <summary>
        /// A plain flag with its own field; no other member reads it in this class.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool UseActGrouping
        {
            get
            {
                return this._useActGrouping;
            }
            set
            {
                if ((this._useActGrouping != value))
                {
                    this.RaiseDataMemberChanging("UseActGrouping");
                    this.ValidateProperty("UseActGrouping", value);
                    this._useActGrouping = value;
                    this.RaiseDataMemberChanged("UseActGrouping");
                }
            }
        }
        
        /// <summary>
        /// No attribute restricts it. 25m and 25.00m compare equal, so switching between them
        /// raises no notifications.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public decimal? VATPercent
        {
            get
            {
                return this._vatPercent;
            }
            set
            {
                if ((this._vatPercent != value))
                {
                    this.RaiseDataMemberChanging("VATPercent");
                    this.ValidateProperty("VATPercent", value);
                    this._vatPercent = value;
                    this.RaiseDataMemberChanged("VATPercent");
                }
            }
        }
        
        /// <summary>
        /// Predicate for the SubsCustInvoice EntityRef: accepts the entity whose InvId equals this
        /// invoice's key. With InvoiceId 42, an entity with InvId 42 matches and one with 41 does
        /// not. A new invoice still at 0 matches only an InvId of 0.
        /// </summary>
        private bool FilterSubsCustInvoice(SubsCustInvoice entity)
		{
			return (entity.InvId == this.InvoiceId);
		}
        
        /// <summary>
        /// Returns the boxed key field, so the identity moves with InvoiceId, including when the
        /// SubsCustInvoice setter overwrites it. A new instance reports 0 until the key is
        /// assigned.
        /// </summary>
        public override object GetIdentity()
        {
            return this._invoiceId;
        }
    }
}
