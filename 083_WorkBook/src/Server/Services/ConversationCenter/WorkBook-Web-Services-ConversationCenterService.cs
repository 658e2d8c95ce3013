/*
 * Defines three client-side entity types for a domain service context. The first is a per-debtor
 * summary of due amounts that owns a collection of detail entities matched on ArpAccId. The other
 * two are a one-to-one pair, an invoice print record and a ready-for-print invoice row, joined on
 * InvoiceId. Every scalar setter follows one sequence: skip when the value is unchanged, call a
 * partial Changing hook, raise the changing notification, validate, store, raise the changed
 * notification, call the Changed hook. Association properties build their EntityCollection or
 * EntityRef on first use and keep both ends consistent by setting the back-reference, and
 * GetIdentity returns each entity's key field.
 */
namespace WorkBook.Server.Services.ConversationCenter {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// The 'InvoiceDuePaymentDebtorSummary' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.ConversationCenter")]
    public sealed partial class InvoiceDuePaymentDebtorSummary : Entity {
        /// <summary>
        /// Backing fields start at their type defaults (null for nullable values and strings, 0 for
        /// ints), so a newly constructed summary has ArpAccId 0 and GetIdentity returns 0 until the
        /// key is assigned.
        /// </summary>
        private int? _age;
        /// <summary>
        /// Key value read by GetIdentity and by the detail filter; a detail belongs in
        /// InvoiceDuePaymentDebtorDetails only when its own ArpAccId equals this value.
        /// </summary>
        private int _arpAccId;
        private string _arpAccText;
        private decimal? _balanceInvoiceAmt;
        private decimal? _balanceOtherAmt;
        private decimal? _balanceTotalAmt;
        private string _compInitial;
        private string _contact;
        private string _contactEmail;
        private string _contactTelephone;
        private decimal? _dueAmt;
        /// <summary>
        /// Stays null until InvoiceDuePaymentDebtorDetails is first read, which creates the
        /// collection once and keeps it for the life of this entity.
        /// </summary>
        private EntityCollection<InvoiceDuePaymentDebtorDetail> _invoiceDuePaymentDebtorDetails;
        private int? _numberOfIntrestNotes;
        private int? _numberOfInvoices;
        
        public InvoiceDuePaymentDebtorSummary() {
        }
        
        /// <summary>
        /// Nullable with no range attribute, so validation accepts null and any int.
        /// RoundtripOriginal keeps the original value for sending back with updates, and
        /// ConcurrencyCheck includes it in the concurrency comparison.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int? Age {
            get {
                return this._age;
            }
            set {
                // The inequality on int? treats null and a number as different and two nulls as
                // equal, so assigning the current value (including null over null) raises no
                // notifications and calls no hooks.
                if ((this._age != value)) {
                    // The Changing hook receives the proposed value while the field still holds
                    // the old one; it is a partial method, so under C# rules the call is omitted
                    // entirely when no implementation exists.
                    this.OnAgeChanging(value);
                    // The changing notification is raised before validation, so listeners hear of
                    // a pending change even if validation then throws and the field keeps its old
                    // value.
                    this.RaiseDataMemberChanging("Age");
                    // Validation runs against the incoming value before the assignment; if it
                    // throws, the field, the changed notification and the Changed hook are all
                    // skipped.
                    this.ValidateProperty("Age", value);
                    this._age = value;
                    // Raised only after the field holds the new value, so handlers that read Age
                    // see the update.
                    this.RaiseDataMemberChanged("Age");
                    this.OnAgeChanged();
                }
            }
        }
        
        /// <summary>
        /// Primary key of the summary. Editable(false, AllowInitialValue=true) allows an initial
        /// value but marks the property as not editable afterwards.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int ArpAccId {
            get {
                return this._arpAccId;
            }
            set {
                if ((this._arpAccId != value)) {
                    this.OnArpAccIdChanging(value);
                    // Unlike the other setters here, no RaiseDataMemberChanging call precedes
                    // validation, and after the store only RaisePropertyChanged fires, so the key
                    // change is announced through the plain property-changed path rather than the
                    // data-member pair.
                    this.ValidateProperty("ArpAccId", value);
                    // The detail filter reads ArpAccId live, so after changing it from 5 to 6 the
                    // filter accepts only details whose ArpAccId is 6.
                    this._arpAccId = value;
                    this.RaisePropertyChanged("ArpAccId");
                    this.OnArpAccIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Required rejects null and empty text, and StringLength(308) caps the value at 308
        /// characters, so a 309-character string fails validation and is not stored.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(308)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string ArpAccText {
            get {
                return this._arpAccText;
            }
            set {
                // String inequality compares contents, so assigning a different string instance
                // with the same characters is treated as no change.
                if ((this._arpAccText != value)) {
                    this.OnArpAccTextChanging(value);
                    this.RaiseDataMemberChanging("ArpAccText");
                    this.ValidateProperty("ArpAccText", value);
                    this._arpAccText = value;
                    this.RaiseDataMemberChanged("ArpAccText");
                    this.OnArpAccTextChanged();
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal with no range check; negative amounts and null both pass validation.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public decimal? BalanceInvoiceAmt {
            get {
                return this._balanceInvoiceAmt;
            }
            set {
                // Decimal equality ignores scale: 1.0m equals 1.00m, so assigning 1.00m when 1.0m
                // is stored does nothing and the stored value keeps its original scale.
                if ((this._balanceInvoiceAmt != value)) {
                    this.OnBalanceInvoiceAmtChanging(value);
                    this.RaiseDataMemberChanging("BalanceInvoiceAmt");
                    this.ValidateProperty("BalanceInvoiceAmt", value);
                    this._balanceInvoiceAmt = value;
                    this.RaiseDataMemberChanged("BalanceInvoiceAmt");
                    this.OnBalanceInvoiceAmtChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public decimal? BalanceOtherAmt {
            get {
                return this._balanceOtherAmt;
            }
            set {
                if ((this._balanceOtherAmt != value)) {
                    this.OnBalanceOtherAmtChanging(value);
                    this.RaiseDataMemberChanging("BalanceOtherAmt");
                    this.ValidateProperty("BalanceOtherAmt", value);
                    this._balanceOtherAmt = value;
                    this.RaiseDataMemberChanged("BalanceOtherAmt");
                    this.OnBalanceOtherAmtChanged();
                }
            }
        }
        
        /// <summary>
        /// BalanceTotalAmt is stored as given; nothing here derives it from BalanceInvoiceAmt and
        /// BalanceOtherAmt, so setting those to 100 and 20 leaves the total at whatever value it
        /// already held.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public decimal? BalanceTotalAmt {
            get {
                return this._balanceTotalAmt;
            }
            set {
                if ((this._balanceTotalAmt != value)) {
                    this.OnBalanceTotalAmtChanging(value);
                    this.RaiseDataMemberChanging("BalanceTotalAmt");
                    this.ValidateProperty("BalanceTotalAmt", value);
                    this._balanceTotalAmt = value;
                    this.RaiseDataMemberChanged("BalanceTotalAmt");
                    this.OnBalanceTotalAmtChanged();
                }
            }
        }
        
        /// <summary>
        /// StringLength(50) without Required, so null and empty pass while a value longer than 50
        /// characters fails.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string CompInitial {
            get {
                return this._compInitial;
            }
            set {
                if ((this._compInitial != value)) {
                    this.OnCompInitialChanging(value);
                    this.RaiseDataMemberChanging("CompInitial");
                    this.ValidateProperty("CompInitial", value);
                    this._compInitial = value;
                    this.RaiseDataMemberChanged("CompInitial");
                    this.OnCompInitialChanged();
                }
            }
        }
        
        /// <summary>
        /// Optional text capped at 255 characters; null passes validation.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string Contact {
            get {
                return this._contact;
            }
            set {
                if ((this._contact != value)) {
                    this.OnContactChanging(value);
                    this.RaiseDataMemberChanging("Contact");
                    this.ValidateProperty("Contact", value);
                    this._contact = value;
                    this.RaiseDataMemberChanged("Contact");
                    this.OnContactChanged();
                }
            }
        }
        
        /// <summary>
        /// Only the length (at most 250 characters) is validated; no format attribute applies, so
        /// any text within that length is accepted.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string ContactEmail {
            get {
                return this._contactEmail;
            }
            set {
                if ((this._contactEmail != value)) {
                    this.OnContactEmailChanging(value);
                    this.RaiseDataMemberChanging("ContactEmail");
                    this.ValidateProperty("ContactEmail", value);
                    this._contactEmail = value;
                    this.RaiseDataMemberChanged("ContactEmail");
                    this.OnContactEmailChanged();
                }
            }
        }
        
        /// <summary>
        /// Optional text with a 513-character limit.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(513)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string ContactTelephone {
            get {
                return this._contactTelephone;
            }
            set {
                if ((this._contactTelephone != value)) {
                    this.OnContactTelephoneChanging(value);
                    this.RaiseDataMemberChanging("ContactTelephone");
                    this.ValidateProperty("ContactTelephone", value);
                    this._contactTelephone = value;
                    this.RaiseDataMemberChanged("ContactTelephone");
                    this.OnContactTelephoneChanged();
                }
            }
        }
        
        /// <summary>
        /// Null and 0m are distinct here, so assigning 0 when the field holds null counts as a
        /// change and raises notifications.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public decimal? DueAmt {
            get {
                return this._dueAmt;
            }
            set {
                if ((this._dueAmt != value)) {
                    this.OnDueAmtChanging(value);
                    this.RaiseDataMemberChanging("DueAmt");
                    this.ValidateProperty("DueAmt", value);
                    this._dueAmt = value;
                    this.RaiseDataMemberChanged("DueAmt");
                    this.OnDueAmtChanged();
                }
            }
        }
        
        /// <summary>
        /// The association pairs this entity's ArpAccId with the detail's ArpAccId. With no
        /// IsForeignKey flag this side is the principal, and the detail carries the matching key.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("InvoiceDuePaymentDebtorSummary_InvoiceDuePaymentDebtorDetail", "ArpAccId", "ArpAccId")]
        public EntityCollection<InvoiceDuePaymentDebtorDetail> InvoiceDuePaymentDebtorDetails {
            get {
                // The collection is created on first access, with this entity as owner plus the
                // filter, attach and detach callbacks defined below.
                if ((this._invoiceDuePaymentDebtorDetails == null)) {
                    this._invoiceDuePaymentDebtorDetails = new EntityCollection<InvoiceDuePaymentDebtorDetail>(this, "InvoiceDuePaymentDebtorDetails", this.FilterInvoiceDuePaymentDebtorDetails, this.AttachInvoiceDuePaymentDebtorDetails, this.DetachInvoiceDuePaymentDebtorDetails);
                }
                // There is no setter, so the same collection instance is always returned and
                // membership changes go through the collection itself.
                return this._invoiceDuePaymentDebtorDetails;
            }
        }
        
        /// <summary>
        /// Nullable count with no range attribute, so negative values pass validation.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int? NumberOfIntrestNotes {
            get {
                return this._numberOfIntrestNotes;
            }
            set {
                if ((this._numberOfIntrestNotes != value)) {
                    this.OnNumberOfIntrestNotesChanging(value);
                    this.RaiseDataMemberChanging("NumberOfIntrestNotes");
                    this.ValidateProperty("NumberOfIntrestNotes", value);
                    this._numberOfIntrestNotes = value;
                    this.RaiseDataMemberChanged("NumberOfIntrestNotes");
                    this.OnNumberOfIntrestNotesChanged();
                }
            }
        }
        
        /// <summary>
        /// No check ties this count to the number of entries in InvoiceDuePaymentDebtorDetails;
        /// each holds whatever value it was given.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int? NumberOfInvoices {
            get {
                return this._numberOfInvoices;
            }
            set {
                if ((this._numberOfInvoices != value)) {
                    this.OnNumberOfInvoicesChanging(value);
                    this.RaiseDataMemberChanging("NumberOfInvoices");
                    this.ValidateProperty("NumberOfInvoices", value);
                    this._numberOfInvoices = value;
                    this.RaiseDataMemberChanged("NumberOfInvoices");
                    this.OnNumberOfInvoicesChanged();
                }
            }
        }
        
        /// <summary>
        /// Changed/Changing hook pairs for each scalar property; the Changing variant receives the
        /// proposed value typed like the property, and a partial void method with no implementation
        /// is removed together with its calls.
        /// </summary>
        partial void OnAgeChanged();
        
        partial void OnAgeChanging(int? value);
        
        partial void OnArpAccIdChanged();
        
        partial void OnArpAccIdChanging(int value);
        
        partial void OnArpAccTextChanged();
        
        partial void OnArpAccTextChanging(string value);
        
        partial void OnBalanceInvoiceAmtChanged();
        
        partial void OnBalanceInvoiceAmtChanging(decimal? value);
        
        partial void OnBalanceOtherAmtChanged();
        
        partial void OnBalanceOtherAmtChanging(decimal? value);
        
        partial void OnBalanceTotalAmtChanged();
        
        partial void OnBalanceTotalAmtChanging(decimal? value);
        
        partial void OnCompInitialChanged();
        
        partial void OnCompInitialChanging(string value);
        
        partial void OnContactChanged();
        
        partial void OnContactChanging(string value);
        
        partial void OnContactEmailChanged();
        
        partial void OnContactEmailChanging(string value);
        
        partial void OnContactTelephoneChanged();
        
        partial void OnContactTelephoneChanging(string value);
        
        partial void OnDueAmtChanged();
        
        partial void OnDueAmtChanging(decimal? value);
        
        partial void OnNumberOfIntrestNotesChanged();
        
        partial void OnNumberOfIntrestNotesChanging(int? value);
        
        partial void OnNumberOfInvoicesChanged();
        
        partial void OnNumberOfInvoicesChanging(int? value);
        
        /// <summary>
        /// Invoked by the collection when a detail is added; it sets the detail's back-reference so
        /// both ends point at each other.
        /// </summary>
        private void AttachInvoiceDuePaymentDebtorDetails(InvoiceDuePaymentDebtorDetail entity) {
            entity.InvoiceDuePaymentDebtorSummary = this;
        }
        
        /// <summary>
        /// Invoked when a detail is removed from the collection; it clears the back-reference so
        /// the detail no longer points at this summary.
        /// </summary>
        private void DetachInvoiceDuePaymentDebtorDetails(InvoiceDuePaymentDebtorDetail entity) {
            entity.InvoiceDuePaymentDebtorSummary = null;
        }
        
        /// <summary>
        /// Membership predicate for the collection: with ArpAccId 42, a detail with ArpAccId 42 is
        /// included and one with 41 is not. The key is read at each call, not captured when the
        /// collection is created.
        /// </summary>
        private bool FilterInvoiceDuePaymentDebtorDetails(InvoiceDuePaymentDebtorDetail entity) {
            return (entity.ArpAccId == this.ArpAccId);
        }
        
        /// <summary>
        /// Returns the boxed key, so two summaries with the same ArpAccId have equal identities and
        /// every unsaved summary still at 0 shares identity 0.
        /// </summary>
        public override object GetIdentity() {
            return this._arpAccId;
        }
    }
    
    /// <summary>
    /// The 'JobInvoice' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.ConversationCenter")]
    public sealed partial class JobInvoice : Entity {
        /// <summary>
        /// Key of the print record and also the foreign key to JobInvoicesReadyForPrint; the
        /// association setter overwrites it with the partner's InvoiceId, or with 0 on detach.
        /// </summary>
        private int _invoiceId;
        /// <summary>
        /// Created on first read or write of JobInvoicesReadyForPrint; the setter relies on the
        /// getter having created it.
        /// </summary>
        private EntityRef<JobInvoicesReadyForPrint> _jobInvoicesReadyForPrint;
        private DateTime? _printDate;
        
        public JobInvoice() {
        }
        
        /// <summary>
        /// Key marked DatabaseGenerated(Identity). Unlike the summary key, this setter raises the
        /// data-member changing/changed pair and carries no Editable restriction.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int InvoiceId {
            get {
                return this._invoiceId;
            }
            set {
                // Assignments from the association setter go through this same path, so they also
                // run the hooks, notifications and validation.
                if ((this._invoiceId != value)) {
                    this.OnInvoiceIdChanging(value);
                    this.RaiseDataMemberChanging("InvoiceId");
                    this.ValidateProperty("InvoiceId", value);
                    this._invoiceId = value;
                    this.RaiseDataMemberChanged("InvoiceId");
                    this.OnInvoiceIdChanged();
                }
            }
        }
        
        /// <summary>
        /// IsForeignKey=true marks this side's InvoiceId as the foreign key that points at
        /// JobInvoicesReadyForPrint.InvoiceId.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("JobInvoicesReadyForPrint_JobInvoice", "InvoiceId", "InvoiceId", IsForeignKey=true)]
        public JobInvoicesReadyForPrint JobInvoicesReadyForPrint {
            get {
                // The reference is built on first use with the InvoiceId filter, which it uses to
                // match the associated entity.
                if ((this._jobInvoicesReadyForPrint == null)) {
                    this._jobInvoicesReadyForPrint = new EntityRef<JobInvoicesReadyForPrint>(this, "JobInvoicesReadyForPrint", this.FilterJobInvoicesReadyForPrint);
                }
                // Returns the currently associated entity, or null when none matches or none has
                // been set.
                return this._jobInvoicesReadyForPrint.Entity;
            }
            set {
                // Reading through the getter rather than the field both gets the old partner and
                // guarantees _jobInvoicesReadyForPrint exists, because the assignments below
                // dereference it without a null check.
                JobInvoicesReadyForPrint previousValue = this.JobInvoicesReadyForPrint;
                // Reference comparison: setting the same partner again, or null when none is
                // linked, changes nothing and raises nothing.
                if ((previousValue != value)) {
                    // Validation runs before any link or key is touched, so a thrown exception
                    // leaves both ends as they were.
                    this.ValidateProperty("JobInvoicesReadyForPrint", value);
                    if ((previousValue != null)) {
                        // Clearing this side before notifying the old partner is what stops the
                        // two setters from recursing without end.
                        this._jobInvoicesReadyForPrint.Entity = null;
                        // The old partner's JobInvoice setter sees this entity, clears its own
                        // reference, then sets this.JobInvoicesReadyForPrint to null; our getter
                        // already returns null, so that inner call exits immediately.
                        previousValue.JobInvoice = null;
                    }
                    if ((value != null)) {
                        // Keeps the foreign key in step: linking a partner whose InvoiceId is 7
                        // sets this InvoiceId to 7 through its setter, with notifications.
                        this.InvoiceId = value.InvoiceId;
                    }
                    else {
                        // Detaching resets the foreign key to 0.
                        this.InvoiceId = default(int);
                    }
                    // The new partner is stored before calling back, so when the partner's setter
                    // assigns this property in return, the getter already returns it and the call
                    // is a no-op.
                    this._jobInvoicesReadyForPrint.Entity = value;
                    if ((value != null)) {
                        // The partner's JobInvoice setter first unlinks any other JobInvoice it
                        // held, stores this entity, then calls back here, which ends at the
                        // equality check.
                        value.JobInvoice = this;
                    }
                    // The association announces only a plain property change; the data change
                    // itself surfaces through the InvoiceId setter above.
                    this.RaisePropertyChanged("JobInvoicesReadyForPrint");
                }
            }
        }
        
        /// <summary>
        /// Nullable date with no range validation; null and any DateTime are accepted.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public DateTime? PrintDate {
            get {
                return this._printDate;
            }
            set {
                if ((this._printDate != value)) {
                    this.OnPrintDateChanging(value);
                    this.RaiseDataMemberChanging("PrintDate");
                    this.ValidateProperty("PrintDate", value);
                    this._printDate = value;
                    this.RaiseDataMemberChanged("PrintDate");
                    this.OnPrintDateChanged();
                }
            }
        }
        
        partial void OnInvoiceIdChanged();
        
        partial void OnInvoiceIdChanging(int value);
        
        partial void OnPrintDateChanged();
        
        partial void OnPrintDateChanging(DateTime? value);
        
        /// <summary>
        /// Matches on InvoiceId equality; because the setter copies the partner's InvoiceId first,
        /// the stored reference and this filter agree after a link is made.
        /// </summary>
        private bool FilterJobInvoicesReadyForPrint(JobInvoicesReadyForPrint entity) {
            return (entity.InvoiceId == this.InvoiceId);
        }
        
        /// <summary>
        /// The identity follows InvoiceId, so linking to a partner whose key is 7 changes it to 7
        /// and detaching returns it to 0.
        /// </summary>
        public override object GetIdentity() {
            return this._invoiceId;
        }
    }
    
    /// <summary>
    /// The 'JobInvoicesReadyForPrint' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.ConversationCenter")]
    public sealed partial class JobInvoicesReadyForPrint : Entity {
        /// <summary>
        /// Every id field except ResponsibleResourceId is a non-nullable int, so those ids default
        /// to 0 and cannot hold null; only ResponsibleResourceId can be absent.
        /// </summary>
        private int _accountingOperationsResponsibleId;
        private decimal? _amtTotCurr;
        private string _currencyCode;
        private int _custId;
        private string _custName;
        private string _debtor;
        private DateTime _invoiceDate;
        /// <summary>
        /// Key of this entity and the principal value that JobInvoice.InvoiceId is copied from when
        /// the two are linked.
        /// </summary>
        private int _invoiceId;
        private string _invoiceNumber;
        private string _invoiceResponsibleName;
        private int _jobID;
        /// <summary>
        /// Created on first read or write of JobInvoice; the setter relies on the getter having
        /// created it.
        /// </summary>
        private EntityRef<JobInvoice> _jobInvoice;
        private string _jobName;
        private int _jobProjectManagerId;
        private string _jobProjectManagerName;
        private int _jobStatusID;
        private int? _responsibleResourceId;
        
        public JobInvoicesReadyForPrint() {
        }
        
        /// <summary>
        /// Non-nullable with no range attribute, so 0 and negative values pass validation.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int AccountingOperationsResponsibleId {
            get {
                return this._accountingOperationsResponsibleId;
            }
            set {
                if ((this._accountingOperationsResponsibleId != value)) {
                    this.OnAccountingOperationsResponsibleIdChanging(value);
                    this.RaiseDataMemberChanging("AccountingOperationsResponsibleId");
                    this.ValidateProperty("AccountingOperationsResponsibleId", value);
                    this._accountingOperationsResponsibleId = value;
                    this.RaiseDataMemberChanged("AccountingOperationsResponsibleId");
                    this.OnAccountingOperationsResponsibleIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal with no range; nothing validates it against CurrencyCode.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public decimal? AmtTotCurr {
            get {
                return this._amtTotCurr;
            }
            set {
                if ((this._amtTotCurr != value)) {
                    this.OnAmtTotCurrChanging(value);
                    this.RaiseDataMemberChanging("AmtTotCurr");
                    this.ValidateProperty("AmtTotCurr", value);
                    this._amtTotCurr = value;
                    this.RaiseDataMemberChanged("AmtTotCurr");
                    this.OnAmtTotCurrChanged();
                }
            }
        }
        
        /// <summary>
        /// Optional text of at most 10 characters.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(10)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string CurrencyCode {
            get {
                return this._currencyCode;
            }
            set {
                if ((this._currencyCode != value)) {
                    this.OnCurrencyCodeChanging(value);
                    this.RaiseDataMemberChanging("CurrencyCode");
                    this.ValidateProperty("CurrencyCode", value);
                    this._currencyCode = value;
                    this.RaiseDataMemberChanged("CurrencyCode");
                    this.OnCurrencyCodeChanged();
                }
            }
        }
        
        /// <summary>
        /// Non-nullable id; an unset value reads as 0 rather than null.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int CustId {
            get {
                return this._custId;
            }
            set {
                if ((this._custId != value)) {
                    this.OnCustIdChanging(value);
                    this.RaiseDataMemberChanging("CustId");
                    this.ValidateProperty("CustId", value);
                    this._custId = value;
                    this.RaiseDataMemberChanged("CustId");
                    this.OnCustIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Required and capped at 250 characters, so null, empty or a 251-character name is
        /// rejected before storage.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string CustName {
            get {
                return this._custName;
            }
            set {
                if ((this._custName != value)) {
                    this.OnCustNameChanging(value);
                    this.RaiseDataMemberChanging("CustName");
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    this.RaiseDataMemberChanged("CustName");
                    this.OnCustNameChanged();
                }
            }
        }
        
        /// <summary>
        /// Required, with the same 308-character limit as ArpAccText on the summary.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(308)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string Debtor {
            get {
                return this._debtor;
            }
            set {
                if ((this._debtor != value)) {
                    this.OnDebtorChanging(value);
                    this.RaiseDataMemberChanging("Debtor");
                    this.ValidateProperty("Debtor", value);
                    this._debtor = value;
                    this.RaiseDataMemberChanged("Debtor");
                    this.OnDebtorChanged();
                }
            }
        }
        
        /// <summary>
        /// Non-nullable, so an unset date is DateTime.MinValue. DateTime equality compares ticks
        /// only and ignores Kind, so a value that differs only in Kind counts as unchanged.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public DateTime InvoiceDate {
            get {
                return this._invoiceDate;
            }
            set {
                if ((this._invoiceDate != value)) {
                    this.OnInvoiceDateChanging(value);
                    this.RaiseDataMemberChanging("InvoiceDate");
                    this.ValidateProperty("InvoiceDate", value);
                    this._invoiceDate = value;
                    this.RaiseDataMemberChanged("InvoiceDate");
                    this.OnInvoiceDateChanged();
                }
            }
        }
        
        /// <summary>
        /// Primary key, allowed an initial value but marked not editable afterwards, in the same
        /// way as ArpAccId on the summary.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int InvoiceId {
            get {
                return this._invoiceId;
            }
            set {
                if ((this._invoiceId != value)) {
                    this.OnInvoiceIdChanging(value);
                    // No RaiseDataMemberChanging precedes validation here; after the store only
                    // RaisePropertyChanged fires, as in the summary key setter.
                    this.ValidateProperty("InvoiceId", value);
                    // The linked JobInvoice's InvoiceId is not updated here; the filter reads both
                    // values live, so changing this key can leave the reference's filter matching
                    // nothing.
                    this._invoiceId = value;
                    this.RaisePropertyChanged("InvoiceId");
                    this.OnInvoiceIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Optional text up to 255 characters; not Required, so null passes.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string InvoiceNumber {
            get {
                return this._invoiceNumber;
            }
            set {
                if ((this._invoiceNumber != value)) {
                    this.OnInvoiceNumberChanging(value);
                    this.RaiseDataMemberChanging("InvoiceNumber");
                    this.ValidateProperty("InvoiceNumber", value);
                    this._invoiceNumber = value;
                    this.RaiseDataMemberChanged("InvoiceNumber");
                    this.OnInvoiceNumberChanged();
                }
            }
        }
        
        /// <summary>
        /// Required and limited to 255 characters.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string InvoiceResponsibleName {
            get {
                return this._invoiceResponsibleName;
            }
            set {
                if ((this._invoiceResponsibleName != value)) {
                    this.OnInvoiceResponsibleNameChanging(value);
                    this.RaiseDataMemberChanging("InvoiceResponsibleName");
                    this.ValidateProperty("InvoiceResponsibleName", value);
                    this._invoiceResponsibleName = value;
                    this.RaiseDataMemberChanged("InvoiceResponsibleName");
                    this.OnInvoiceResponsibleNameChanged();
                }
            }
        }
        
        /// <summary>
        /// Non-nullable id with no range check.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int JobID {
            get {
                return this._jobID;
            }
            set {
                if ((this._jobID != value)) {
                    this.OnJobIDChanging(value);
                    this.RaiseDataMemberChanging("JobID");
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    this.RaiseDataMemberChanged("JobID");
                    this.OnJobIDChanged();
                }
            }
        }
        
        /// <summary>
        /// This end has no IsForeignKey flag, so it is the principal; JobInvoice holds the foreign
        /// key and copies InvoiceId from here.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("JobInvoicesReadyForPrint_JobInvoice", "InvoiceId", "InvoiceId")]
        public JobInvoice JobInvoice {
            get {
                if ((this._jobInvoice == null)) {
                    this._jobInvoice = new EntityRef<JobInvoice>(this, "JobInvoice", this.FilterJobInvoice);
                }
                return this._jobInvoice.Entity;
            }
            set {
                // Going through the getter guarantees _jobInvoice exists before the assignments
                // below dereference it.
                JobInvoice previousValue = this.JobInvoice;
                // Reference comparison, so reassigning the current partner or null over null does
                // nothing.
                if ((previousValue != value)) {
                    this.ValidateProperty("JobInvoice", value);
                    if ((previousValue != null)) {
                        // Cleared first so that, when the old JobInvoice is told to unlink, its
                        // callback to this property finds null and stops. That old JobInvoice ends
                        // up with InvoiceId 0.
                        this._jobInvoice.Entity = null;
                        previousValue.JobInvoicesReadyForPrint = null;
                    }
                    // This side never changes its own InvoiceId; key synchronisation happens in
                    // the partner's setter during the next call.
                    this._jobInvoice.Entity = value;
                    if ((value != null)) {
                        // With this InvoiceId at 7, the partner's setter copies 7 into its
                        // InvoiceId, stores this entity, then calls back here, which exits because
                        // the getter already returns the partner.
                        value.JobInvoicesReadyForPrint = this;
                    }
                    // Only a plain property-changed notification is raised for the association.
                    this.RaisePropertyChanged("JobInvoice");
                }
            }
        }
        
        /// <summary>
        /// Optional text capped at 269 characters.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(269)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string JobName {
            get {
                return this._jobName;
            }
            set {
                if ((this._jobName != value)) {
                    this.OnJobNameChanging(value);
                    this.RaiseDataMemberChanging("JobName");
                    this.ValidateProperty("JobName", value);
                    this._jobName = value;
                    this.RaiseDataMemberChanged("JobName");
                    this.OnJobNameChanged();
                }
            }
        }
        
        /// <summary>
        /// Non-nullable id; unset reads as 0.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int JobProjectManagerId {
            get {
                return this._jobProjectManagerId;
            }
            set {
                if ((this._jobProjectManagerId != value)) {
                    this.OnJobProjectManagerIdChanging(value);
                    this.RaiseDataMemberChanging("JobProjectManagerId");
                    this.ValidateProperty("JobProjectManagerId", value);
                    this._jobProjectManagerId = value;
                    this.RaiseDataMemberChanged("JobProjectManagerId");
                    this.OnJobProjectManagerIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Required and limited to 255 characters, the same rule as InvoiceResponsibleName.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string JobProjectManagerName {
            get {
                return this._jobProjectManagerName;
            }
            set {
                if ((this._jobProjectManagerName != value)) {
                    this.OnJobProjectManagerNameChanging(value);
                    this.RaiseDataMemberChanging("JobProjectManagerName");
                    this.ValidateProperty("JobProjectManagerName", value);
                    this._jobProjectManagerName = value;
                    this.RaiseDataMemberChanged("JobProjectManagerName");
                    this.OnJobProjectManagerNameChanged();
                }
            }
        }
        
        /// <summary>
        /// Plain int with no range or allowed-values check, so any number passes validation.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int JobStatusID {
            get {
                return this._jobStatusID;
            }
            set {
                if ((this._jobStatusID != value)) {
                    this.OnJobStatusIDChanging(value);
                    this.RaiseDataMemberChanging("JobStatusID");
                    this.ValidateProperty("JobStatusID", value);
                    this._jobStatusID = value;
                    this.RaiseDataMemberChanged("JobStatusID");
                    this.OnJobStatusIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Only nullable id on this entity, so null and 0 are different values to the setter's
        /// guard.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int? ResponsibleResourceId {
            get {
                return this._responsibleResourceId;
            }
            set {
                if ((this._responsibleResourceId != value)) {
                    this.OnResponsibleResourceIdChanging(value);
                    this.RaiseDataMemberChanging("ResponsibleResourceId");
                    this.ValidateProperty("ResponsibleResourceId", value);
                    this._responsibleResourceId = value;
                    this.RaiseDataMemberChanged("ResponsibleResourceId");
                    this.OnResponsibleResourceIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Changed/Changing hook pairs for each scalar property; unimplemented partial methods are
        /// dropped along with their calls.
        /// </summary>
        partial void OnAccountingOperationsResponsibleIdChanged();
        
        partial void OnAccountingOperationsResponsibleIdChanging(int value);
        
        partial void OnAmtTotCurrChanged();
        
        partial void OnAmtTotCurrChanging(decimal? value);
        
        partial void OnCurrencyCodeChanged();
        
        partial void OnCurrencyCodeChanging(string value);
        
        partial void OnCustIdChanged();
        
        partial void OnCustIdChanging(int value);
        
        partial void OnCustNameChanged();
        
        partial void OnCustNameChanging(string value);
        
        partial void OnDebtorChanged();
        
        partial void OnDebtorChanging(string value);
        
        partial void OnInvoiceDateChanged();
        
        partial void OnInvoiceDateChanging(DateTime value);
        
        partial void OnInvoiceIdChanged();
        
        partial void OnInvoiceIdChanging(int value);
        
        partial void OnInvoiceNumberChanged();
        
        partial void OnInvoiceNumberChanging(string value);
        
        partial void OnInvoiceResponsibleNameChanged();
        
        partial void OnInvoiceResponsibleNameChanging(string value);
        
        partial void OnJobIDChanged();
        
        partial void OnJobIDChanging(int value);
        
        partial void OnJobNameChanged();
        
        partial void OnJobNameChanging(string value);
        
        partial void OnJobProjectManagerIdChanged();
        
        partial void OnJobProjectManagerIdChanging(int value);
        
        partial void OnJobProjectManagerNameChanged();
        
        partial void OnJobProjectManagerNameChanging(string value);
        
        partial void OnJobStatusIDChanged();
        
        partial void OnJobStatusIDChanging(int value);
        
        partial void OnResponsibleResourceIdChanged();
        
        partial void OnResponsibleResourceIdChanging(int? value);
        
        /// <summary>
        /// Association predicate: a JobInvoice with InvoiceId 7 matches only this entity when its
        /// InvoiceId is also 7.
        /// </summary>
        private bool FilterJobInvoice(JobInvoice entity) {
            return (entity.InvoiceId == this.InvoiceId);
        }
        
        /// <summary>
        /// Returns the boxed key, so the identity changes whenever InvoiceId is reassigned.
        /// </summary>
        public override object GetIdentity() {
            return this._invoiceId;
        }
    }
}
