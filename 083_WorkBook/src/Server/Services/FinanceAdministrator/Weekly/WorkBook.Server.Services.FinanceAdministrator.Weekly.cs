/*
 * Holds two client-side data entities for a weekly debtor reminder run. The first is one reminder
 * operation per debtor, with balance and due totals, mail addresses and texts. The second is one
 * invoice row inside such an operation. Both derive from the RIA Services Entity base. Every
 * column has a property whose setter skips equal values, announces the coming change, validates
 * the new value against its annotations, stores it and then announces the finished change. Each
 * entity's identity is its RecId key. The two types share only the DebtorId and DebtorReminderId
 * values, and no association between them is declared here.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Weekly {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// The contract namespace is the XML namespace the serializer writes for this type. Both entity
    /// classes use the same string, so editing it changes the names the other end of the service
    /// has to match. The class itself is one debtor-level reminder row, keyed by RecId.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministr" +
        "ator.Weekly")]
    public sealed class DebtorReminderOperation : Entity {
        
        /// <summary>
        /// Backing fields start at their type defaults until a load or a setter fills them. That is
        /// null for the nullable amounts, the counters and the strings, and 0 for DebtorId,
        /// DebtorReminderId and RecId.
        /// </summary>
        private System.Nullable<decimal> _amountBalance;
        
        private System.Nullable<decimal> _amountCredit;
        
        private System.Nullable<decimal> _amountDebit;
        
        private System.Nullable<decimal> _amountDue;
        
        private System.Nullable<decimal> _amountReminder;
        
        private string _bodyText;
        
        private int _debtorId;
        
        private string _debtorName;
        
        private string _debtorNum;
        
        private int _debtorReminderId;
        
        private string _emailBcc;
        
        private string _emailCc;
        
        private string _emailTo;
        
        private System.Nullable<int> _mailSendtCounter;
        
        private int _recId;
        
        private System.Nullable<int> _reminderNumMax;
        
        private string _reportIntroductionText;
        
        private string _subjectText;
        
        /// <summary>
        /// Sets nothing itself. Every value arrives later through a property setter, which runs the
        /// change-notification and validation steps that a direct field write would skip.
        /// </summary>
        public DebtorReminderOperation() {
        }
        
        /// <summary>
        /// DataMember puts the value on the wire. ConcurrencyCheck together with RoundtripOriginal
        /// keeps the value as first loaded and sends it back with an update, so the server can
        /// compare it with the stored column.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> AmountBalance {
            get {
                return this._amountBalance;
            }
            set {
                // Nullable decimals compare by value with lifted equality. Null against null
                // counts as equal and does nothing, while null against 0 differs. Storing 12.5
                // over 12.50 also does nothing, because decimal equality ignores scale and the old
                // scale stays.
                if ((this._amountBalance != value)) {
                    // Raised while the field still holds the old value, so change tracking can
                    // note the entity as modified before anything is overwritten.
                    this.RaiseDataMemberChanging("AmountBalance");
                    // Validation sees the incoming value, not the field, which at this point is
                    // unchanged.
                    this.ValidateProperty("AmountBalance", value);
                    this._amountBalance = value;
                    // Fires only after the assignment, so a listener that reads AmountBalance gets
                    // the new value.
                    this.RaiseDataMemberChanged("AmountBalance");
                }
            }
        }
        
        /// <summary>
        /// Follows the same pattern as AmountBalance. A change from null to 0 counts as a change,
        /// but 0 to 0.00 does not.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> AmountCredit {
            get {
                return this._amountCredit;
            }
            set {
                if ((this._amountCredit != value)) {
                    this.RaiseDataMemberChanging("AmountCredit");
                    this.ValidateProperty("AmountCredit", value);
                    this._amountCredit = value;
                    this.RaiseDataMemberChanged("AmountCredit");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> AmountDebit {
            get {
                return this._amountDebit;
            }
            set {
                if ((this._amountDebit != value)) {
                    this.RaiseDataMemberChanging("AmountDebit");
                    this.ValidateProperty("AmountDebit", value);
                    this._amountDebit = value;
                    this.RaiseDataMemberChanged("AmountDebit");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> AmountDue {
            get {
                return this._amountDue;
            }
            set {
                if ((this._amountDue != value)) {
                    this.RaiseDataMemberChanging("AmountDue");
                    this.ValidateProperty("AmountDue", value);
                    this._amountDue = value;
                    this.RaiseDataMemberChanged("AmountDue");
                }
            }
        }
        
        /// <summary>
        /// Nullable like the other amounts. This entity does not compute it from AmountDue or the
        /// other totals; each is stored as given.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> AmountReminder {
            get {
                return this._amountReminder;
            }
            set {
                if ((this._amountReminder != value)) {
                    this.RaiseDataMemberChanging("AmountReminder");
                    this.ValidateProperty("AmountReminder", value);
                    this._amountReminder = value;
                    this.RaiseDataMemberChanged("AmountReminder");
                }
            }
        }
        
        /// <summary>
        /// Has no StringLength, unlike SubjectText (255) and ReportIntroductionText (1000), so its
        /// validation imposes no length limit.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string BodyText {
            get {
                return this._bodyText;
            }
            set {
                // String inequality compares contents, not references, so assigning an equal copy
                // of the current text raises no events.
                if ((this._bodyText != value)) {
                    this.RaiseDataMemberChanging("BodyText");
                    this.ValidateProperty("BodyText", value);
                    this._bodyText = value;
                    this.RaiseDataMemberChanged("BodyText");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable, so it cannot be cleared; a row that was never filled reads 0.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int DebtorId {
            get {
                return this._debtorId;
            }
            set {
                if ((this._debtorId != value)) {
                    this.RaiseDataMemberChanging("DebtorId");
                    this.ValidateProperty("DebtorId", value);
                    this._debtorId = value;
                    this.RaiseDataMemberChanged("DebtorId");
                }
            }
        }
        
        /// <summary>
        /// A name of 256 characters fails the StringLength check when ValidateProperty runs in the
        /// setter.
        /// </summary>
        [DataMember()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string DebtorName {
            get {
                return this._debtorName;
            }
            set {
                if ((this._debtorName != value)) {
                    this.RaiseDataMemberChanging("DebtorName");
                    this.ValidateProperty("DebtorName", value);
                    this._debtorName = value;
                    this.RaiseDataMemberChanged("DebtorName");
                }
            }
        }
        
        /// <summary>
        /// Limited to 50 characters, tighter than the 255 used for the name and mail fields. A
        /// 51-character value fails validation.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string DebtorNum {
            get {
                return this._debtorNum;
            }
            set {
                if ((this._debtorNum != value)) {
                    this.RaiseDataMemberChanging("DebtorNum");
                    this.ValidateProperty("DebtorNum", value);
                    this._debtorNum = value;
                    this.RaiseDataMemberChanged("DebtorNum");
                }
            }
        }
        
        /// <summary>
        /// The same-named int field appears on DebtorReminderOperationInvoice; matching values are
        /// the only tie between the two types in this code.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int DebtorReminderId {
            get {
                return this._debtorReminderId;
            }
            set {
                if ((this._debtorReminderId != value)) {
                    this.RaiseDataMemberChanging("DebtorReminderId");
                    this.ValidateProperty("DebtorReminderId", value);
                    this._debtorReminderId = value;
                    this.RaiseDataMemberChanged("DebtorReminderId");
                }
            }
        }
        
        /// <summary>
        /// EmailBcc, EmailCc and EmailTo each accept up to 255 characters. Only their length is
        /// checked, not their format.
        /// </summary>
        [DataMember()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string EmailBcc {
            get {
                return this._emailBcc;
            }
            set {
                if ((this._emailBcc != value)) {
                    this.RaiseDataMemberChanging("EmailBcc");
                    this.ValidateProperty("EmailBcc", value);
                    this._emailBcc = value;
                    this.RaiseDataMemberChanged("EmailBcc");
                }
            }
        }
        
        [DataMember()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string EmailCc {
            get {
                return this._emailCc;
            }
            set {
                if ((this._emailCc != value)) {
                    this.RaiseDataMemberChanging("EmailCc");
                    this.ValidateProperty("EmailCc", value);
                    this._emailCc = value;
                    this.RaiseDataMemberChanged("EmailCc");
                }
            }
        }
        
        [DataMember()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string EmailTo {
            get {
                return this._emailTo;
            }
            set {
                if ((this._emailTo != value)) {
                    this.RaiseDataMemberChanging("EmailTo");
                    this.ValidateProperty("EmailTo", value);
                    this._emailTo = value;
                    this.RaiseDataMemberChanged("EmailTo");
                }
            }
        }
        
        /// <summary>
        /// Nullable int, so null and 0 are distinct to the setter: going from null to 0 raises both
        /// change events.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> MailSendtCounter {
            get {
                return this._mailSendtCounter;
            }
            set {
                if ((this._mailSendtCounter != value)) {
                    this.RaiseDataMemberChanging("MailSendtCounter");
                    this.ValidateProperty("MailSendtCounter", value);
                    this._mailSendtCounter = value;
                    this.RaiseDataMemberChanged("MailSendtCounter");
                }
            }
        }
        
        /// <summary>
        /// Key makes RecId the entity key. Editable(false, AllowInitialValue=true) lets a new
        /// instance receive a value but marks it read-only afterwards. DatabaseGenerated(Identity)
        /// marks it as produced by the database on insert.
        /// </summary>
        [DataMember()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [RoundtripOriginal()]
        public int RecId {
            get {
                return this._recId;
            }
            set {
                // There is no RaiseDataMemberChanging call here, and the notification is
                // RaisePropertyChanged rather than RaiseDataMemberChanged. Assigning the key is
                // therefore reported only as a plain property change, not through the
                // changing/changed pair that the other members use.
                if ((this._recId != value)) {
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaisePropertyChanged("RecId");
                }
            }
        }
        
        /// <summary>
        /// Nullable, and nothing in this entity compares it with any invoice's ReminderNum; any
        /// such limit would have to be applied elsewhere.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> ReminderNumMax {
            get {
                return this._reminderNumMax;
            }
            set {
                if ((this._reminderNumMax != value)) {
                    this.RaiseDataMemberChanging("ReminderNumMax");
                    this.ValidateProperty("ReminderNumMax", value);
                    this._reminderNumMax = value;
                    this.RaiseDataMemberChanged("ReminderNumMax");
                }
            }
        }
        
        /// <summary>
        /// The widest text limit in the file, 1000 characters; 1001 fails validation.
        /// </summary>
        [DataMember()]
        [StringLength(1000)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string ReportIntroductionText {
            get {
                return this._reportIntroductionText;
            }
            set {
                if ((this._reportIntroductionText != value)) {
                    this.RaiseDataMemberChanging("ReportIntroductionText");
                    this.ValidateProperty("ReportIntroductionText", value);
                    this._reportIntroductionText = value;
                    this.RaiseDataMemberChanged("ReportIntroductionText");
                }
            }
        }
        
        /// <summary>
        /// A 255-character limit, while BodyText has none.
        /// </summary>
        [DataMember()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string SubjectText {
            get {
                return this._subjectText;
            }
            set {
                if ((this._subjectText != value)) {
                    this.RaiseDataMemberChanging("SubjectText");
                    this.ValidateProperty("SubjectText", value);
                    this._subjectText = value;
                    this.RaiseDataMemberChanged("SubjectText");
                }
            }
        }
        
        /// <summary>
        /// Returns the boxed RecId, the value the entity base uses to tell instances apart. Until
        /// an insert assigns a key, a new row reports 0.
        /// </summary>
        public override object GetIdentity() {
            return _recId;
        }
    }

    /// <summary>
    /// One invoice within a debtor reminder operation, carrying amounts, currency code, due data,
    /// reminder history and an inclusion flag. It uses the same contract namespace, setter pattern
    /// and concurrency markers as DebtorReminderOperation, and is keyed by its own RecId.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministr" +
        "ator.Weekly")]
    public sealed class DebtorReminderOperationInvoice : Entity {
        
        /// <summary>
        /// InvoiceDate and InvoiceDue are non-nullable, so they read DateTime.MinValue until set.
        /// OperationInclude starts false, and InvoiceNum, although Required, starts null.
        /// </summary>
        private System.Nullable<decimal> _amtTot;
        
        private System.Nullable<decimal> _amtTotCurr;
        
        private string _currCd;
        
        private string _debtorAttContact;
        
        private int _debtorId;
        
        private int _debtorReminderId;
        
        private System.Nullable<int> _dueDays;
        
        private System.DateTime _invoiceDate;
        
        private System.DateTime _invoiceDue;
        
        private int _invoiceId;
        
        private string _invoiceNum;
        
        private System.Nullable<int> _jobId;
        
        private string _jobName;
        
        private System.Nullable<System.DateTime> _lastReminderDate;
        
        private System.Nullable<int> _lastReminderNum;
        
        private bool _operationInclude;
        
        private int _recId;
        
        private System.Nullable<decimal> _remDueAmt;
        
        private System.Nullable<System.DateTime> _reminderDate;
        
        private System.Nullable<int> _reminderNum;
        
        public DebtorReminderOperationInvoice() {
        }
        
        /// <summary>
        /// AmtTot and AmtTotCurr are two separate nullable totals. Nothing here converts one into
        /// the other by CurrCd.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> AmtTot {
            get {
                return this._amtTot;
            }
            set {
                if ((this._amtTot != value)) {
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
        public System.Nullable<decimal> AmtTotCurr {
            get {
                return this._amtTotCurr;
            }
            set {
                if ((this._amtTotCurr != value)) {
                    this.RaiseDataMemberChanging("AmtTotCurr");
                    this.ValidateProperty("AmtTotCurr", value);
                    this._amtTotCurr = value;
                    this.RaiseDataMemberChanged("AmtTotCurr");
                }
            }
        }
        
        /// <summary>
        /// Limited to 10 characters; an 11-character code fails validation in the setter.
        /// </summary>
        [DataMember()]
        [StringLength(10)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string CurrCd {
            get {
                return this._currCd;
            }
            set {
                if ((this._currCd != value)) {
                    this.RaiseDataMemberChanging("CurrCd");
                    this.ValidateProperty("CurrCd", value);
                    this._currCd = value;
                    this.RaiseDataMemberChanged("CurrCd");
                }
            }
        }
        
        /// <summary>
        /// Optional text up to 255 characters; it is not marked Required.
        /// </summary>
        [DataMember()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string DebtorAttContact {
            get {
                return this._debtorAttContact;
            }
            set {
                if ((this._debtorAttContact != value)) {
                    this.RaiseDataMemberChanging("DebtorAttContact");
                    this.ValidateProperty("DebtorAttContact", value);
                    this._debtorAttContact = value;
                    this.RaiseDataMemberChanged("DebtorAttContact");
                }
            }
        }
        
        /// <summary>
        /// Repeats the debtor id held by the operation row. The setter does not check that the two
        /// agree.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int DebtorId {
            get {
                return this._debtorId;
            }
            set {
                if ((this._debtorId != value)) {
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
        public int DebtorReminderId {
            get {
                return this._debtorReminderId;
            }
            set {
                if ((this._debtorReminderId != value)) {
                    this.RaiseDataMemberChanging("DebtorReminderId");
                    this.ValidateProperty("DebtorReminderId", value);
                    this._debtorReminderId = value;
                    this.RaiseDataMemberChanged("DebtorReminderId");
                }
            }
        }
        
        /// <summary>
        /// Stored independently of InvoiceDate and InvoiceDue. This entity never derives one of
        /// them from the others, so they can disagree if written inconsistently.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> DueDays {
            get {
                return this._dueDays;
            }
            set {
                if ((this._dueDays != value)) {
                    this.RaiseDataMemberChanging("DueDays");
                    this.ValidateProperty("DueDays", value);
                    this._dueDays = value;
                    this.RaiseDataMemberChanged("DueDays");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.DateTime InvoiceDate {
            get {
                return this._invoiceDate;
            }
            set {
                // DateTime equality compares ticks and ignores Kind. A value with the same ticks
                // but a different Kind counts as equal, raises no events, and leaves the old Kind
                // in place.
                if ((this._invoiceDate != value)) {
                    this.RaiseDataMemberChanging("InvoiceDate");
                    this.ValidateProperty("InvoiceDate", value);
                    this._invoiceDate = value;
                    this.RaiseDataMemberChanged("InvoiceDate");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.DateTime InvoiceDue {
            get {
                return this._invoiceDue;
            }
            set {
                if ((this._invoiceDue != value)) {
                    this.RaiseDataMemberChanging("InvoiceDue");
                    this.ValidateProperty("InvoiceDue", value);
                    this._invoiceDue = value;
                    this.RaiseDataMemberChanged("InvoiceDue");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable like DebtorId, so an unfilled row reads 0.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int InvoiceId {
            get {
                return this._invoiceId;
            }
            set {
                if ((this._invoiceId != value)) {
                    this.RaiseDataMemberChanging("InvoiceId");
                    this.ValidateProperty("InvoiceId", value);
                    this._invoiceId = value;
                    this.RaiseDataMemberChanged("InvoiceId");
                }
            }
        }
        
        /// <summary>
        /// The only Required member in either class. Null fails validation here, and so does
        /// anything longer than 255 characters.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string InvoiceNum {
            get {
                return this._invoiceNum;
            }
            set {
                if ((this._invoiceNum != value)) {
                    this.RaiseDataMemberChanging("InvoiceNum");
                    this.ValidateProperty("InvoiceNum", value);
                    this._invoiceNum = value;
                    this.RaiseDataMemberChanged("InvoiceNum");
                }
            }
        }
        
        /// <summary>
        /// Nullable, so an invoice may carry no job at all; JobName is likewise optional.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> JobId {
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
        
        [DataMember()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        /// LastReminderDate and LastReminderNum are stored separately from ReminderDate and
        /// ReminderNum. No setter here copies one pair into the other.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<System.DateTime> LastReminderDate {
            get {
                return this._lastReminderDate;
            }
            set {
                if ((this._lastReminderDate != value)) {
                    this.RaiseDataMemberChanging("LastReminderDate");
                    this.ValidateProperty("LastReminderDate", value);
                    this._lastReminderDate = value;
                    this.RaiseDataMemberChanged("LastReminderDate");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> LastReminderNum {
            get {
                return this._lastReminderNum;
            }
            set {
                if ((this._lastReminderNum != value)) {
                    this.RaiseDataMemberChanging("LastReminderNum");
                    this.ValidateProperty("LastReminderNum", value);
                    this._lastReminderNum = value;
                    this.RaiseDataMemberChanged("LastReminderNum");
                }
            }
        }
        
        /// <summary>
        /// A plain bool, so only a real flip between false and true passes the inequality test and
        /// raises the change events.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool OperationInclude {
            get {
                return this._operationInclude;
            }
            set {
                if ((this._operationInclude != value)) {
                    this.RaiseDataMemberChanging("OperationInclude");
                    this.ValidateProperty("OperationInclude", value);
                    this._operationInclude = value;
                    this.RaiseDataMemberChanged("OperationInclude");
                }
            }
        }
        
        /// <summary>
        /// Same key markers as the operation's RecId, so an invoice row is identified by its own
        /// RecId, not by InvoiceId.
        /// </summary>
        [DataMember()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [RoundtripOriginal()]
        public int RecId {
            get {
                return this._recId;
            }
            set {
                // As with the other RecId, the key skips RaiseDataMemberChanging and is announced
                // through RaisePropertyChanged only.
                if ((this._recId != value)) {
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaisePropertyChanged("RecId");
                }
            }
        }
        
        /// <summary>
        /// Nullable like AmtTot, and set independently of it; this entity does not compute it from
        /// the totals.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> RemDueAmt {
            get {
                return this._remDueAmt;
            }
            set {
                if ((this._remDueAmt != value)) {
                    this.RaiseDataMemberChanging("RemDueAmt");
                    this.ValidateProperty("RemDueAmt", value);
                    this._remDueAmt = value;
                    this.RaiseDataMemberChanged("RemDueAmt");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<System.DateTime> ReminderDate {
            get {
                return this._reminderDate;
            }
            set {
                if ((this._reminderDate != value)) {
                    this.RaiseDataMemberChanging("ReminderDate");
                    this.ValidateProperty("ReminderDate", value);
                    this._reminderDate = value;
                    this.RaiseDataMemberChanged("ReminderDate");
                }
            }
        }
        
        /// <summary>
        /// Nullable, so an invoice with no reminder number yet holds null, which the setter treats
        /// as different from 0.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> ReminderNum {
            get {
                return this._reminderNum;
            }
            set {
                if ((this._reminderNum != value)) {
                    this.RaiseDataMemberChanging("ReminderNum");
                    this.ValidateProperty("ReminderNum", value);
                    this._reminderNum = value;
                    this.RaiseDataMemberChanged("ReminderNum");
                }
            }
        }
        
        /// <summary>
        /// Boxes and returns RecId, not InvoiceId, so two rows for the same invoice remain distinct
        /// entities as long as their RecId values differ.
        /// </summary>
        public override object GetIdentity() {
            return _recId;
        }
    }
}
