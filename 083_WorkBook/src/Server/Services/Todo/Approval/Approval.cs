/*
 * Client-side data shapes for an approval to-do list: two entity types describe invoice rows and
 * job subsistence rows that await approval, and two complex types each carry a pair of integer
 * identifiers. Every non-key setter follows one path: compare the new value with the stored one,
 * and only on a real change raise the changing notice, validate, store, then raise the changed
 * notice. Key setters skip the changing and changed calls and raise only a property notification.
 * Each entity returns its integer key from GetIdentity, which an entity set uses to tell rows
 * apart; the complex types have no identity of their own.
 */
namespace WorkBook.Server.Services.Todo.Approval {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows;


    /// <summary>
    /// The 'GetJobInvoiceForApprovalResult' structural type.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Todo.Approval")]
    public sealed class GetJobInvoiceForApprovalResult : Entity {
        
        /// <summary>
        /// Net, total and VAT amounts are nullable, so a row may carry no amount at all, and
        /// nothing here checks that AmtTot equals AmtNet plus AmtVat.
        /// </summary>
        private decimal? _amtNet;
        
        private decimal? _amtTot;
        
        private decimal? _amtVat;
        
        private string _compName;
        
        private string _currencyCode;
        
        private string _custName;
        
        private string _headline;
        
        private DateTime? _invoiceDate;
        
        private int _invoiceId;
        
        private string _invoiceResponsible;
        
        private string _invoiceType;
        
        private int? _jobID;
        
        private string _jobText;
        
        private string _roleDescr;
        
        [DataMemberAttribute()]
        public decimal? AmtNet {
            get {
                return this._amtNet;
            }
            set {
                // The lifted decimal? comparison treats null as equal only to null and compares
                // numerically, so writing 1.00 over a stored 1.0 is not a change: nothing is
                // raised and the old scale is kept.
                if ((this._amtNet != value)) {
                    // The changing notice comes before validation and assignment; if
                    // ValidateProperty throws, the assignment below never runs and the field keeps
                    // its old value.
                    this.RaiseDataMemberChanging("AmtNet");
                    this.ValidateProperty("AmtNet", value);
                    this._amtNet = value;
                    // The changed notice is raised only after the field is assigned, so a listener
                    // that reads AmtNet inside the notification already sees the new value.
                    this.RaiseDataMemberChanged("AmtNet");
                }
            }
        }
        
        [DataMemberAttribute()]
        public decimal? AmtTot {
            get {
                return this._amtTot;
            }
            set {
                // Setting AmtTot to null when it is already null compares equal, so no
                // notification is raised.
                if ((this._amtTot != value)) {
                    this.RaiseDataMemberChanging("AmtTot");
                    this.ValidateProperty("AmtTot", value);
                    this._amtTot = value;
                    this.RaiseDataMemberChanged("AmtTot");
                }
            }
        }
        
        [DataMemberAttribute()]
        public decimal? AmtVat {
            get {
                return this._amtVat;
            }
            set {
                // AmtVat is stored as given; it is not recomputed from AmtNet, and AmtNet is not
                // updated when it changes.
                if ((this._amtVat != value)) {
                    this.RaiseDataMemberChanging("AmtVat");
                    this.ValidateProperty("AmtVat", value);
                    this._amtVat = value;
                    this.RaiseDataMemberChanged("AmtVat");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string CompName {
            get {
                return this._compName;
            }
            set {
                // String inequality is ordinal and case-sensitive, so changing only letter case
                // counts as an edit, and null and the empty string are treated as different
                // values.
                if ((this._compName != value)) {
                    this.RaiseDataMemberChanging("CompName");
                    this.ValidateProperty("CompName", value);
                    this._compName = value;
                    this.RaiseDataMemberChanged("CompName");
                }
            }
        }
        
        [DataMemberAttribute()]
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
        
        [DataMemberAttribute()]
        public string CustName {
            get {
                return this._custName;
            }
            set {
                // Trailing spaces make a different string, so "Acme " over "Acme" raises both
                // notices and runs validation.
                if ((this._custName != value)) {
                    this.RaiseDataMemberChanging("CustName");
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    this.RaiseDataMemberChanged("CustName");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Headline {
            get {
                return this._headline;
            }
            set {
                if ((this._headline != value)) {
                    this.RaiseDataMemberChanging("Headline");
                    this.ValidateProperty("Headline", value);
                    this._headline = value;
                    this.RaiseDataMemberChanged("Headline");
                }
            }
        }
        
        [DataMemberAttribute()]
        public DateTime? InvoiceDate {
            get {
                return this._invoiceDate;
            }
            set {
                // DateTime? equality compares ticks and ignores Kind, so replacing a local value
                // with a UTC value of the same ticks is not a change and the old Kind stays.
                if ((this._invoiceDate != value)) {
                    this.RaiseDataMemberChanging("InvoiceDate");
                    this.ValidateProperty("InvoiceDate", value);
                    this._invoiceDate = value;
                    this.RaiseDataMemberChanged("InvoiceDate");
                }
            }
        }
        
        /// <summary>
        /// The key may receive an initial value but is marked not editable afterwards, and its
        /// original value is round-tripped with the entity.
        /// </summary>
        [DataMemberAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [KeyAttribute()]
        [RoundtripOriginalAttribute()]
        public int InvoiceId {
            get {
                return this._invoiceId;
            }
            set {
                // Unlike the other setters, the key setter raises neither the changing nor the
                // changed data member notice, only a plain property notification, so assigning it
                // is not routed through the same change hooks as the other members.
                if ((this._invoiceId != value)) {
                    this.ValidateProperty("InvoiceId", value);
                    this._invoiceId = value;
                    this.RaisePropertyChanged("InvoiceId");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string InvoiceResponsible {
            get {
                return this._invoiceResponsible;
            }
            set {
                if ((this._invoiceResponsible != value)) {
                    this.RaiseDataMemberChanging("InvoiceResponsible");
                    this.ValidateProperty("InvoiceResponsible", value);
                    this._invoiceResponsible = value;
                    this.RaiseDataMemberChanged("InvoiceResponsible");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string InvoiceType {
            get {
                return this._invoiceType;
            }
            set {
                if ((this._invoiceType != value)) {
                    this.RaiseDataMemberChanging("InvoiceType");
                    this.ValidateProperty("InvoiceType", value);
                    this._invoiceType = value;
                    this.RaiseDataMemberChanged("InvoiceType");
                }
            }
        }
        
        /// <summary>
        /// JobID is nullable, so an invoice row may belong to no job; JobText is a separate string
        /// and nothing here keeps it in step with JobID.
        /// </summary>
        [DataMemberAttribute()]
        public int? JobID {
            get {
                return this._jobID;
            }
            set {
                // For int? the comparison is lifted as well: 5 over null is a change, and null
                // over null is not.
                if ((this._jobID != value)) {
                    this.RaiseDataMemberChanging("JobID");
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    this.RaiseDataMemberChanged("JobID");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string JobText {
            get {
                return this._jobText;
            }
            set {
                if ((this._jobText != value)) {
                    this.RaiseDataMemberChanging("JobText");
                    this.ValidateProperty("JobText", value);
                    this._jobText = value;
                    this.RaiseDataMemberChanged("JobText");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string RoleDescr {
            get {
                return this._roleDescr;
            }
            set {
                if ((this._roleDescr != value)) {
                    this.RaiseDataMemberChanging("RoleDescr");
                    this.ValidateProperty("RoleDescr", value);
                    this._roleDescr = value;
                    this.RaiseDataMemberChanged("RoleDescr");
                }
            }
        }

        /// <summary>
        /// The boxed invoice id is the identity, so two results with the same InvoiceId are treated
        /// as the same entity by an entity set, even if their other fields differ.
        /// </summary>
        public override object GetIdentity() {
            return _invoiceId;
        }
    }
    
    /// <summary>
    /// The 'GetJobSubsistenceForApproval' structural type.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Todo.Approval")]
    public sealed class GetJobSubsistenceForApproval : Entity {
        
        /// <summary>
        /// Every member of this entity carries the concurrency and round-trip attributes, so the
        /// original value of each field is kept alongside its current value for comparison on
        /// submit.
        /// </summary>
        private string _comment;
        
        private string _currencyCode;
        
        private string _custName;
        
        private string _employeeName;
        
        /// <summary>
        /// FromDate and ToDate are independent nullable values; nothing here keeps FromDate at or
        /// before ToDate.
        /// </summary>
        private DateTime? _fromDate;
        
        private int _jobSubsistenceAllowanceId;
        
        private string _jobText;
        
        private string _subsistenceType;
        
        private DateTime? _toDate;
        
        /// <summary>
        /// TotalCost, TotalSale and Units are set independently, so none is derived from the
        /// others, and a change to Units leaves both totals as they were.
        /// </summary>
        private decimal? _totalCost;
        
        private decimal? _totalSale;
        
        private decimal? _units;
        
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public string Comment {
            get {
                return this._comment;
            }
            set {
                // Editing Comment changes only the current value; its round-tripped original stays
                // behind for the concurrency comparison.
                if ((this._comment != value)) {
                    this.RaiseDataMemberChanging("Comment");
                    this.ValidateProperty("Comment", value);
                    this._comment = value;
                    this.RaiseDataMemberChanged("Comment");
                }
            }
        }
        
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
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
        
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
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
        
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public string EmployeeName {
            get {
                return this._employeeName;
            }
            set {
                if ((this._employeeName != value)) {
                    this.RaiseDataMemberChanging("EmployeeName");
                    this.ValidateProperty("EmployeeName", value);
                    this._employeeName = value;
                    this.RaiseDataMemberChanged("EmployeeName");
                }
            }
        }
        
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public DateTime? FromDate {
            get {
                return this._fromDate;
            }
            set {
                // As with the invoice date, a FromDate that differs from the stored value only in
                // Kind is ignored.
                if ((this._fromDate != value)) {
                    this.RaiseDataMemberChanging("FromDate");
                    this.ValidateProperty("FromDate", value);
                    this._fromDate = value;
                    this.RaiseDataMemberChanged("FromDate");
                }
            }
        }
        
        /// <summary>
        /// This key is also a concurrency member, may be set only as an initial value, and
        /// identifies the row through GetIdentity below.
        /// </summary>
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [KeyAttribute()]
        [RoundtripOriginalAttribute()]
        public int JobSubsistenceAllowanceId {
            get {
                return this._jobSubsistenceAllowanceId;
            }
            set {
                // The key setter validates and stores the value and raises only a property
                // notification, so it does not raise the changing and changed data member notices.
                if ((this._jobSubsistenceAllowanceId != value)) {
                    this.ValidateProperty("JobSubsistenceAllowanceId", value);
                    this._jobSubsistenceAllowanceId = value;
                    this.RaisePropertyChanged("JobSubsistenceAllowanceId");
                }
            }
        }
        
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public string JobText {
            get {
                return this._jobText;
            }
            set {
                if ((this._jobText != value)) {
                    this.RaiseDataMemberChanging("JobText");
                    this.ValidateProperty("JobText", value);
                    this._jobText = value;
                    this.RaiseDataMemberChanged("JobText");
                }
            }
        }
        
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public string SubsistenceType {
            get {
                return this._subsistenceType;
            }
            set {
                if ((this._subsistenceType != value)) {
                    this.RaiseDataMemberChanging("SubsistenceType");
                    this.ValidateProperty("SubsistenceType", value);
                    this._subsistenceType = value;
                    this.RaiseDataMemberChanged("SubsistenceType");
                }
            }
        }
        
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public DateTime? ToDate {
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
        
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public decimal? TotalCost {
            get {
                return this._totalCost;
            }
            set {
                // Comparison is numeric, so 10m over a stored 10.00m is not a change and TotalCost
                // keeps its two-decimal scale.
                if ((this._totalCost != value)) {
                    this.RaiseDataMemberChanging("TotalCost");
                    this.ValidateProperty("TotalCost", value);
                    this._totalCost = value;
                    this.RaiseDataMemberChanged("TotalCost");
                }
            }
        }
        
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public decimal? TotalSale {
            get {
                return this._totalSale;
            }
            set {
                if ((this._totalSale != value)) {
                    this.RaiseDataMemberChanging("TotalSale");
                    this.ValidateProperty("TotalSale", value);
                    this._totalSale = value;
                    this.RaiseDataMemberChanged("TotalSale");
                }
            }
        }
        
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public decimal? Units {
            get {
                return this._units;
            }
            set {
                // Units may be null, zero or negative; no range is enforced here beyond whatever
                // ValidateProperty applies.
                if ((this._units != value)) {
                    this.RaiseDataMemberChanging("Units");
                    this.ValidateProperty("Units", value);
                    this._units = value;
                    this.RaiseDataMemberChanged("Units");
                }
            }
        }

        /// <summary>
        /// Rows are told apart only by JobSubsistenceAllowanceId, so two rows with the same id
        /// count as one entity in an entity set.
        /// </summary>
        public override object GetIdentity() {
            return _jobSubsistenceAllowanceId;
        }
    }
    
    /// <summary>
    /// The 'Item' structural type.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Todo.Approval")]
    public sealed class Item : ComplexObject {
        
        /// <summary>
        /// Both members are non-nullable ints defaulting to 0, so an unset CompId or JournalNo
        /// cannot be told apart from a real zero.
        /// </summary>
        private int _compId;
        
        private int _journalNo;
        
        [DataMemberAttribute()]
        public int CompId {
            get {
                return this._compId;
            }
            set {
                // A complex object uses the same changing, validate, store, changed sequence as
                // the entities, so a change to CompId is announced to listeners, while setting the
                // same number again does nothing.
                if ((this._compId != value)) {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        
        [DataMemberAttribute()]
        public int JournalNo {
            get {
                return this._journalNo;
            }
            set {
                // If validation of JournalNo throws, the changing notice has already been raised
                // but the stored number stays as it was.
                if ((this._journalNo != value)) {
                    this.RaiseDataMemberChanging("JournalNo");
                    this.ValidateProperty("JournalNo", value);
                    this._journalNo = value;
                    this.RaiseDataMemberChanged("JournalNo");
                }
            }
        }
    }
    
    /// <summary>
    /// The 'ItemP' structural type.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Todo.Approval")]
    public sealed class ItemP : ComplexObject {
        
        /// <summary>
        /// Like Item, ItemP has no GetIdentity, so two ItemP objects holding equal ReqId and
        /// ResourceId values remain separate objects.
        /// </summary>
        private int _reqId;
        
        private int _resourceId;
        
        [DataMemberAttribute()]
        public int ReqId {
            get {
                return this._reqId;
            }
            set {
                // Assigning the ReqId it already holds, including the default 0 on a new object,
                // raises nothing and skips validation.
                if ((this._reqId != value)) {
                    this.RaiseDataMemberChanging("ReqId");
                    this.ValidateProperty("ReqId", value);
                    this._reqId = value;
                    this.RaiseDataMemberChanged("ReqId");
                }
            }
        }
        
        [DataMemberAttribute()]
        public int ResourceId {
            get {
                return this._resourceId;
            }
            set {
                // ResourceId follows the same path; a new value such as 7 over the default 0
                // raises changing, is validated, is stored and then raises changed.
                if ((this._resourceId != value)) {
                    this.RaiseDataMemberChanging("ResourceId");
                    this.ValidateProperty("ResourceId", value);
                    this._resourceId = value;
                    this.RaiseDataMemberChanged("ResourceId");
                }
            }
        }
    }
}
