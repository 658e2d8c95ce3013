/*
 * Holds one sales invoice row for finance and project posting as a client-side RIA Services
 * entity, so a domain context can load it, track edits and send them back. Every property but
 * InvId uses one setter sequence: skip an unchanged value, announce the coming change, validate
 * the incoming value against the property's attributes, store it, then announce that it changed.
 * InvId is the key, and GetIdentity returns the same value, so the two share one notion of which
 * invoice this is.
 */
namespace WorkBook.Server.Services.FinanceAdministrator {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'FinanceProjectPostingSalesInvoice' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdminis" +
        "trator")]
    public sealed class FinanceProjectPostingSalesInvoice : Entity {
        
        /// <summary>
        /// Backing fields hold the current values; the base entity records originals once a change
        /// is announced, so writing these fields directly would skip change tracking, validation
        /// and notifications.
        /// </summary>
        private int? _aid;
        
        private bool _allowFinPosting;
        
        private bool _allowJobPosting;
        
        /// <summary>
        /// Cost is a nullable whole number, while the sale, net, total and VAT amounts are nullable
        /// decimals, so cost values carry no fractional part.
        /// </summary>
        private int? _amtCost;
        
        private int _amtCostVis;
        
        private decimal? _amtNet;
        
        private decimal? _amtSale;
        
        private int _amtSaleVis;
        
        private decimal? _amtTot;
        
        private decimal? _amtVat;
        
        private string _arpAccName;
        
        private string _arpAccNo;
        
        private int _compId;
        
        private string _custName;
        
        private string _docNum;
        
        /// <summary>
        /// Non-nullable, so an instance never given an invoice date reads as DateTime.MinValue.
        /// </summary>
        private System.DateTime _invDate;
        
        /// <summary>
        /// Key field; it stays 0 until set and is what GetIdentity returns.
        /// </summary>
        private int _invId;
        
        private string _invNum;
        
        private string _invoiceTypeDescr;
        
        private short _invoiceTypeId;
        
        private int _jobID;
        
        private string _jobName;
        
        /// <summary>
        /// Nullable, so a missing posting date reads as null rather than a default date.
        /// </summary>
        private System.Nullable<System.DateTime> _postDate;
        
        private int _postType;
        
        private int? _responsibleResourceId;
        
        private int? _talratorValue;
        
        private int _talratorValueVis;
        
        public FinanceProjectPostingSalesInvoice() {
        }
        
        /// <summary>
        /// ConcurrencyCheck with RoundtripOriginal keeps the value first loaded and sends it back
        /// with an update so the server can compare it with the stored one; the same pair sits on
        /// each property below.
        /// </summary>
        [ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public int? Aid {
            get {
                return this._aid;
            }
            set {
                // Lifted comparison on int?: null over null raises nothing, while null to 5 or 5
                // to null counts as a change and runs the full sequence.
                if ((this._aid != value)) {
                    // Announced before validation and the write so the entity can capture its
                    // original state and enter the modified state before the field moves.
                    this.RaiseDataMemberChanging("Aid");
                    // Validation runs against the incoming value, ahead of the write, using the
                    // attributes declared on this property.
                    this.ValidateProperty("Aid", value);
                    this._aid = value;
                    // Raised only after the field holds the new value, so listeners that read the
                    // property see the update.
                    this.RaiseDataMemberChanged("Aid");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public bool AllowFinPosting {
            get {
                return this._allowFinPosting;
            }
            set {
                // Plain bool comparison: only a true-to-false or false-to-true flip runs the
                // change sequence.
                if ((this._allowFinPosting != value)) {
                    this.RaiseDataMemberChanging("AllowFinPosting");
                    this.ValidateProperty("AllowFinPosting", value);
                    this._allowFinPosting = value;
                    this.RaiseDataMemberChanged("AllowFinPosting");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public bool AllowJobPosting {
            get {
                return this._allowJobPosting;
            }
            set {
                // Same flip-only rule as AllowFinPosting; assigning the current value again leaves
                // the entity unmodified.
                if ((this._allowJobPosting != value)) {
                    this.RaiseDataMemberChanging("AllowJobPosting");
                    this.ValidateProperty("AllowJobPosting", value);
                    this._allowJobPosting = value;
                    this.RaiseDataMemberChanged("AllowJobPosting");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public int? AmtCost {
            get {
                return this._amtCost;
            }
            set {
                // Assigning the same number, or null over null, leaves change tracking untouched.
                if ((this._amtCost != value)) {
                    this.RaiseDataMemberChanging("AmtCost");
                    this.ValidateProperty("AmtCost", value);
                    this._amtCost = value;
                    this.RaiseDataMemberChanged("AmtCost");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public int AmtCostVis {
            get {
                return this._amtCostVis;
            }
            set {
                // Non-nullable, so unlike AmtCost it cannot be cleared and starts at 0.
                if ((this._amtCostVis != value)) {
                    this.RaiseDataMemberChanging("AmtCostVis");
                    this.ValidateProperty("AmtCostVis", value);
                    this._amtCostVis = value;
                    this.RaiseDataMemberChanged("AmtCostVis");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public decimal? AmtNet {
            get {
                return this._amtNet;
            }
            set {
                // Decimal equality ignores scale: changing 10.0 to 10.00 compares equal and raises
                // nothing, while 10.0 to 10.01 runs the full sequence.
                if ((this._amtNet != value)) {
                    this.RaiseDataMemberChanging("AmtNet");
                    this.ValidateProperty("AmtNet", value);
                    this._amtNet = value;
                    this.RaiseDataMemberChanged("AmtNet");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public decimal? AmtSale {
            get {
                return this._amtSale;
            }
            set {
                // Same scale-insensitive comparison as AmtNet; null to 0 counts as a change
                // because the lifted comparison treats null as unequal to any value.
                if ((this._amtSale != value)) {
                    this.RaiseDataMemberChanging("AmtSale");
                    this.ValidateProperty("AmtSale", value);
                    this._amtSale = value;
                    this.RaiseDataMemberChanged("AmtSale");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public int AmtSaleVis {
            get {
                return this._amtSaleVis;
            }
            set {
                // Non-nullable counterpart to AmtSale, starting at 0 and never null.
                if ((this._amtSaleVis != value)) {
                    this.RaiseDataMemberChanging("AmtSaleVis");
                    this.ValidateProperty("AmtSaleVis", value);
                    this._amtSaleVis = value;
                    this.RaiseDataMemberChanged("AmtSaleVis");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public decimal? AmtTot {
            get {
                return this._amtTot;
            }
            set {
                // Nothing in this entity derives the total from AmtNet and AmtVat; each amount is
                // set on its own.
                if ((this._amtTot != value)) {
                    this.RaiseDataMemberChanging("AmtTot");
                    this.ValidateProperty("AmtTot", value);
                    this._amtTot = value;
                    this.RaiseDataMemberChanged("AmtTot");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public decimal? AmtVat {
            get {
                return this._amtVat;
            }
            set {
                if ((this._amtVat != value)) {
                    this.RaiseDataMemberChanging("AmtVat");
                    this.ValidateProperty("AmtVat", value);
                    this._amtVat = value;
                    this.RaiseDataMemberChanged("AmtVat");
                }
            }
        }
        
        /// <summary>
        /// Required plus StringLength(255): null, empty or whitespace-only text fails Required, and
        /// a 256-character name fails the length rule; ValidateProperty in the setter checks both.
        /// </summary>
        [StringLengthAttribute(255)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RequiredAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public string ArpAccName {
            get {
                return this._arpAccName;
            }
            set {
                if ((this._arpAccName != value)) {
                    this.RaiseDataMemberChanging("ArpAccName");
                    this.ValidateProperty("ArpAccName", value);
                    this._arpAccName = value;
                    this.RaiseDataMemberChanged("ArpAccName");
                }
            }
        }
        
        /// <summary>
        /// Same rules with a 50-character limit, so a 51-character account number fails.
        /// </summary>
        [StringLengthAttribute(50)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RequiredAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public string ArpAccNo {
            get {
                return this._arpAccNo;
            }
            set {
                if ((this._arpAccNo != value)) {
                    this.RaiseDataMemberChanging("ArpAccNo");
                    this.ValidateProperty("ArpAccNo", value);
                    this._arpAccNo = value;
                    this.RaiseDataMemberChanged("ArpAccNo");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public int CompId {
            get {
                return this._compId;
            }
            set {
                // Non-nullable int, so a stored 0 cannot be told apart from a value that was never
                // set.
                if ((this._compId != value)) {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        
        /// <summary>
        /// No Required attribute, so null and empty names pass; only the 250-character limit is
        /// checked.
        /// </summary>
        [StringLengthAttribute(250)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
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
        
        [StringLengthAttribute(255)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public string DocNum {
            get {
                return this._docNum;
            }
            set {
                // Optional with a 255-character limit; string comparison is by value, so assigning
                // an equal string built elsewhere raises nothing.
                if ((this._docNum != value)) {
                    this.RaiseDataMemberChanging("DocNum");
                    this.ValidateProperty("DocNum", value);
                    this._docNum = value;
                    this.RaiseDataMemberChanged("DocNum");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public System.DateTime InvDate {
            get {
                return this._invDate;
            }
            set {
                // DateTime equality compares ticks only, so assigning the same instant with a
                // different Kind counts as unchanged.
                if ((this._invDate != value)) {
                    this.RaiseDataMemberChanging("InvDate");
                    this.ValidateProperty("InvDate", value);
                    this._invDate = value;
                    this.RaiseDataMemberChanged("InvDate");
                }
            }
        }
        
        /// <summary>
        /// Key plus Editable(false, AllowInitialValue=true): the attribute allows a first value for
        /// a new entity but not later edits, which keeps the identity stable.
        /// </summary>
        [KeyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public int InvId {
            get {
                return this._invId;
            }
            set {
                // Unlike the other setters there is no changing/changed pair, only a
                // property-changed notice, so setting the key does not put the entity into the
                // modified state.
                if ((this._invId != value)) {
                    this.ValidateProperty("InvId", value);
                    this._invId = value;
                    this.RaisePropertyChanged("InvId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [StringLengthAttribute(255)]
        public string InvNum {
            get {
                return this._invNum;
            }
            set {
                // Optional with a 255-character limit; the attribute order differs from its
                // neighbours but has no effect on validation.
                if ((this._invNum != value)) {
                    this.RaiseDataMemberChanging("InvNum");
                    this.ValidateProperty("InvNum", value);
                    this._invNum = value;
                    this.RaiseDataMemberChanged("InvNum");
                }
            }
        }
        
        [StringLengthAttribute(1000)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public string InvoiceTypeDescr {
            get {
                return this._invoiceTypeDescr;
            }
            set {
                // The longest limit in the entity: up to 1000 characters, with null allowed.
                if ((this._invoiceTypeDescr != value)) {
                    this.RaiseDataMemberChanging("InvoiceTypeDescr");
                    this.ValidateProperty("InvoiceTypeDescr", value);
                    this._invoiceTypeDescr = value;
                    this.RaiseDataMemberChanged("InvoiceTypeDescr");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public short InvoiceTypeId {
            get {
                return this._invoiceTypeId;
            }
            set {
                // Stored as short, so only -32768 to 32767 fit; a wider int has to be cast before
                // it reaches this setter.
                if ((this._invoiceTypeId != value)) {
                    this.RaiseDataMemberChanging("InvoiceTypeId");
                    this.ValidateProperty("InvoiceTypeId", value);
                    this._invoiceTypeId = value;
                    this.RaiseDataMemberChanged("InvoiceTypeId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public int JobID {
            get {
                return this._jobID;
            }
            set {
                // Non-nullable job id starting at 0; it has no validation attributes, so any int
                // passes ValidateProperty.
                if ((this._jobID != value)) {
                    this.RaiseDataMemberChanging("JobID");
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    this.RaiseDataMemberChanged("JobID");
                }
            }
        }
        
        [StringLengthAttribute(255)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RequiredAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public string JobName {
            get {
                return this._jobName;
            }
            set {
                // Required with a 255-character limit, the same rules as ArpAccName.
                if ((this._jobName != value)) {
                    this.RaiseDataMemberChanging("JobName");
                    this.ValidateProperty("JobName", value);
                    this._jobName = value;
                    this.RaiseDataMemberChanged("JobName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public System.Nullable<System.DateTime> PostDate {
            get {
                return this._postDate;
            }
            set {
                // Lifted comparison: clearing a set date to null, or setting one where none was,
                // both count as changes.
                if ((this._postDate != value)) {
                    this.RaiseDataMemberChanging("PostDate");
                    this.ValidateProperty("PostDate", value);
                    this._postDate = value;
                    this.RaiseDataMemberChanged("PostDate");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public int PostType {
            get {
                return this._postType;
            }
            set {
                // Any int is accepted; no range attribute limits which posting types are valid.
                if ((this._postType != value)) {
                    this.RaiseDataMemberChanging("PostType");
                    this.ValidateProperty("PostType", value);
                    this._postType = value;
                    this.RaiseDataMemberChanged("PostType");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public int? ResponsibleResourceId {
            get {
                return this._responsibleResourceId;
            }
            set {
                // Nullable, so an absent responsible resource is held as null rather than 0.
                if ((this._responsibleResourceId != value)) {
                    this.RaiseDataMemberChanging("ResponsibleResourceId");
                    this.ValidateProperty("ResponsibleResourceId", value);
                    this._responsibleResourceId = value;
                    this.RaiseDataMemberChanged("ResponsibleResourceId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public int? TalratorValue {
            get {
                return this._talratorValue;
            }
            set {
                // Nullable whole number; TalratorValueVis below is a separate non-nullable int and
                // is not computed from this one.
                if ((this._talratorValue != value)) {
                    this.RaiseDataMemberChanging("TalratorValue");
                    this.ValidateProperty("TalratorValue", value);
                    this._talratorValue = value;
                    this.RaiseDataMemberChanged("TalratorValue");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public int TalratorValueVis {
            get {
                return this._talratorValueVis;
            }
            set {
                // Starts at 0; setting it leaves TalratorValue untouched.
                if ((this._talratorValueVis != value)) {
                    this.RaiseDataMemberChanging("TalratorValueVis");
                    this.ValidateProperty("TalratorValueVis", value);
                    this._talratorValueVis = value;
                    this.RaiseDataMemberChanged("TalratorValueVis");
                }
            }
        }
        
        /// <summary>
        /// Returns the key field boxed, and the entity set matches instances by this value, so two
        /// instances with the same InvId count as the same entity.
        /// </summary>
        public override object GetIdentity() {
            return this._invId;
        }
    }
}
