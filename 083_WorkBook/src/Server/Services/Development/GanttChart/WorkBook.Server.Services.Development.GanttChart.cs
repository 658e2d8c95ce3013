/*
 * Client-side data entities for a Gantt chart service, built on the RIA Services client Entity
 * base: one finance amount record, one status record with nullable amounts and a date, and one
 * Gantt row with dates, progress, indent, predecessor text and RGBA bar colour parts. Every
 * non-key setter runs the same sequence: compare, RaiseDataMemberChanging, ValidateProperty,
 * store, RaiseDataMemberChanged. The base class uses that sequence to track edits and original
 * values. The RecordId setters skip the changing/changed pair and raise only a property-change
 * notification. GetIdentity on each entity returns RecordId, so a record's key decides which
 * loaded instance it matches.
 */
namespace WorkBook.Server.Services.Development.GanttChart {
    /// <summary>
    /// The contract namespace must stay the same as the one the service serializes with. If it
    /// differs, the members of the received messages will not bind to this type.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Development.GanttChart")]
    public sealed class FinanceSituationRightNow : global::System.ServiceModel.DomainServices.Client.Entity {
        /// <summary>
        /// Default constructor for class GanttChartWebService.FinanceSituationRightNow
        /// </summary>
        public FinanceSituationRightNow() {
        }
        
        /// <summary>
        /// Gets or sets the 'Amount' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public decimal Amount {
            get {
                return this._amount;
            }
            set {
                // Decimal equality ignores scale. If the field holds 5.00m and 5.0m is assigned,
                // the two compare equal, so no events fire and the stored value keeps its scale of
                // two digits.
                if ((this._amount != value)) {
                    // The changing notice goes out while the field still holds the old value. The
                    // base class can therefore capture the original before it is overwritten, and
                    // RoundtripOriginal values are sent back for the concurrency check.
                    this.RaiseDataMemberChanging("Amount");
                    // Validation runs against the incoming value before it is stored. Any data
                    // annotation rules on the property are checked at this point, ahead of the
                    // assignment below.
                    this.ValidateProperty("Amount", value);
                    this._amount = value;
                    // The changed notice is raised only after the new value is in the field.
                    // Listeners that read Amount in response therefore see the updated number.
                    this.RaiseDataMemberChanged("Amount");
                }
            }
        }
        
        /// <summary>
        /// Holds 0m until a value arrives from the service or a setter assigns one.
        /// </summary>
        private decimal _amount;
        
        /// <summary>
        /// Gets or sets the 'AmountDue' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public decimal AmountDue {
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
        
        private decimal _amountDue;
        
        /// <summary>
        /// Gets or sets the 'Descr' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string Descr {
            get {
                return this._descr;
            }
            set {
                // String != compares contents, not references. Assigning a different string
                // instance with the same characters raises no events. Going from null to "" counts
                // as a change.
                if ((this._descr != value)) {
                    this.RaiseDataMemberChanging("Descr");
                    this.ValidateProperty("Descr", value);
                    this._descr = value;
                    this.RaiseDataMemberChanged("Descr");
                }
            }
        }
        
        /// <summary>
        /// Stays null until set, because no default is given.
        /// </summary>
        private string _descr;
        
        /// <summary>
        /// Gets or sets the 'RecordId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int RecordId {
            get {
                return this._recordId;
            }
            set {
                // RecordId is the key, is generated by the database and is marked Editable(false,
                // AllowInitialValue=true). Its setter therefore skips RaiseDataMemberChanging and
                // RaiseDataMemberChanged and only raises a plain property notification after
                // validating.
                if ((this._recordId != value)) {
                    // Validation still runs here. The editable rule on the key is checked through
                    // this call together with any other annotations.
                    this.ValidateProperty("RecordId", value);
                    this._recordId = value;
                    // Only a property-change notification is sent. No data-member changing/changed
                    // pair surrounds the key assignment the way it does for the other properties.
                    this.RaisePropertyChanged("RecordId");
                }
            }
        }
        
        /// <summary>
        /// Before the service supplies a generated value, this holds the int default of 0.
        /// GetIdentity returns that 0 in the meantime.
        /// </summary>
        private int _recordId;
        
        /// <summary>
        /// Computes the value of the entity's identity.
        /// </summary>
        /// <returns>
        /// An object whose value represents the identity of this entity.
        /// </returns>
        public override object GetIdentity() {
            // The key boxed as an object is the identity. Two instances with the same RecordId
            // have equal identities, whatever their Amount, AmountDue or Descr hold.
            return this._recordId;
        }
    }

    /// <summary>
    /// Represents the status of work in progress and invoice on account
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Development.GanttChart")]
    public sealed class FinanceTalratorAndInvoiceOnAccountStatus : global::System.ServiceModel.DomainServices.Client.Entity {
        /// <summary>
        /// Default constructor for class GanttChartWebService.FinanceTalratorAndInvoiceOnAccountStatus
        /// </summary>
        public FinanceTalratorAndInvoiceOnAccountStatus() {
        }
        
        /// <summary>
        /// Gets or sets the 'InvoiceOnAccount' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<decimal> InvoiceOnAccount {
            get {
                return this._invoiceOnAccount;
            }
            set {
                // Lifted comparison on nullable decimals: null to null counts as no change, null
                // to 0m counts as a change, and 0m to 0.00m counts as no change because scale is
                // ignored.
                if ((this._invoiceOnAccount != value)) {
                    this.RaiseDataMemberChanging("InvoiceOnAccount");
                    this.ValidateProperty("InvoiceOnAccount", value);
                    this._invoiceOnAccount = value;
                    this.RaiseDataMemberChanged("InvoiceOnAccount");
                }
            }
        }
        
        /// <summary>
        /// Null until assigned, so it can carry "no value" apart from zero.
        /// </summary>
        private System.Nullable<decimal> _invoiceOnAccount;
        
        /// <summary>
        /// Gets or sets the 'RecordId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int RecordId {
            get {
                return this._recordId;
            }
            set {
                // As in the other entities, the key setter validates and then assigns without the
                // data-member changing/changed pair.
                if ((this._recordId != value)) {
                    this.ValidateProperty("RecordId", value);
                    this._recordId = value;
                    // Only a plain property-change notification follows the key update.
                    this.RaisePropertyChanged("RecordId");
                }
            }
        }
        
        private int _recordId;
        
        /// <summary>
        /// Gets or sets the 'ValidDate' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<System.DateTime> ValidDate {
            get {
                return this._validDate;
            }
            set {
                // DateTime equality compares ticks only and ignores Kind. Assigning a UTC value
                // whose ticks equal the stored local value counts as no change, so Kind is not
                // updated.
                if ((this._validDate != value)) {
                    this.RaiseDataMemberChanging("ValidDate");
                    this.ValidateProperty("ValidDate", value);
                    this._validDate = value;
                    this.RaiseDataMemberChanged("ValidDate");
                }
            }
        }
        
        /// <summary>
        /// Null until set. The nullable form lets the row carry no date at all.
        /// </summary>
        private System.Nullable<System.DateTime> _validDate;
        
        /// <summary>
        /// Gets or sets the 'Talrator' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<decimal> Talrator {
            get {
                return this._talrator;
            }
            set {
                if ((this._talrator != value)) {
                    this.RaiseDataMemberChanging("Talrator");
                    this.ValidateProperty("Talrator", value);
                    this._talrator = value;
                    this.RaiseDataMemberChanged("Talrator");
                }
            }
        }
        
        /// <summary>
        /// Null until assigned, kept apart from an explicit zero amount.
        /// </summary>
        private System.Nullable<decimal> _talrator;
        
        /// <summary>
        /// Computes the value of the entity's identity.
        /// </summary>
        /// <returns>
        /// An object whose value represents the identity of this entity.
        /// </returns>
        public override object GetIdentity() {
            // Identity comes only from RecordId. Talrator, InvoiceOnAccount and ValidDate take no part
            // in it.
            return this._recordId;
        }
    }

    /// <summary>
    /// The 'GanttViewData' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Development.GanttChart")]
    public sealed class GanttViewData : global::System.ServiceModel.DomainServices.Client.Entity {
        /// <summary>
        /// Default constructor for class GanttChartWebService.GanttViewData
        /// </summary>
        public GanttViewData() {
        }
        
        /// <summary>
        /// Gets or sets the 'AssignedResources' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string AssignedResources {
            get {
                return this._assignedResources;
            }
            set {
                // Plain string content comparison. Reassigning the same text raises nothing, while
                // a switch between null and empty does.
                if ((this._assignedResources != value)) {
                    this.RaiseDataMemberChanging("AssignedResources");
                    this.ValidateProperty("AssignedResources", value);
                    this._assignedResources = value;
                    this.RaiseDataMemberChanged("AssignedResources");
                }
            }
        }
        
        private string _assignedResources;
        
        /// <summary>
        /// Gets or sets the 'BarColourAlpha' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> BarColourAlpha {
            get {
                return this._barColourAlpha;
            }
            set {
                // Only the change check and validation stand between the caller and the field. No
                // range attribute is declared, so validation places no bound on the int, for
                // example 300 or -1.
                if ((this._barColourAlpha != value)) {
                    this.RaiseDataMemberChanging("BarColourAlpha");
                    this.ValidateProperty("BarColourAlpha", value);
                    this._barColourAlpha = value;
                    this.RaiseDataMemberChanged("BarColourAlpha");
                }
            }
        }
        
        /// <summary>
        /// Null until set. Each of the four colour parts is stored separately as its own nullable
        /// int.
        /// </summary>
        private System.Nullable<int> _barColourAlpha;
        
        /// <summary>
        /// Gets or sets the 'BarColourBlue' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> BarColourBlue {
            get {
                return this._barColourBlue;
            }
            set {
                if ((this._barColourBlue != value)) {
                    this.RaiseDataMemberChanging("BarColourBlue");
                    this.ValidateProperty("BarColourBlue", value);
                    this._barColourBlue = value;
                    this.RaiseDataMemberChanged("BarColourBlue");
                }
            }
        }
        
        private System.Nullable<int> _barColourBlue;
        
        /// <summary>
        /// Gets or sets the 'BarColourGreen' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> BarColourGreen {
            get {
                return this._barColourGreen;
            }
            set {
                if ((this._barColourGreen != value)) {
                    this.RaiseDataMemberChanging("BarColourGreen");
                    this.ValidateProperty("BarColourGreen", value);
                    this._barColourGreen = value;
                    this.RaiseDataMemberChanged("BarColourGreen");
                }
            }
        }
        
        private System.Nullable<int> _barColourGreen;
        
        /// <summary>
        /// Gets or sets the 'BarColourRed' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> BarColourRed {
            get {
                return this._barColourRed;
            }
            set {
                if ((this._barColourRed != value)) {
                    this.RaiseDataMemberChanging("BarColourRed");
                    this.ValidateProperty("BarColourRed", value);
                    this._barColourRed = value;
                    this.RaiseDataMemberChanged("BarColourRed");
                }
            }
        }
        
        private System.Nullable<int> _barColourRed;
        
        /// <summary>
        /// Gets or sets the 'Description' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string Description {
            get {
                return this._description;
            }
            set {
                // Content comparison as with the other strings, so equal text assigned again is
                // not treated as an edit.
                if ((this._description != value)) {
                    this.RaiseDataMemberChanging("Description");
                    this.ValidateProperty("Description", value);
                    this._description = value;
                    this.RaiseDataMemberChanged("Description");
                }
            }
        }
        
        private string _description;
        
        /// <summary>
        /// Gets or sets the 'EndDate' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<System.DateTime> EndDate {
            get {
                return this._endDate;
            }
            set {
                // Same tick-only DateTime comparison as the other dates, so a change that differs
                // only in Kind is not seen as an edit.
                if ((this._endDate != value)) {
                    this.RaiseDataMemberChanging("EndDate");
                    this.ValidateProperty("EndDate", value);
                    this._endDate = value;
                    this.RaiseDataMemberChanged("EndDate");
                }
            }
        }
        
        private System.Nullable<System.DateTime> _endDate;
        
        /// <summary>
        /// Gets or sets the 'GuidCode' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string GuidCode {
            get {
                return this._guidCode;
            }
            set {
                // GuidCode carries Required and StringLength(200). A null, an empty string or a
                // 201-character string is rejected when the ValidateProperty call below runs.
                if ((this._guidCode != value)) {
                    this.RaiseDataMemberChanging("GuidCode");
                    // This call applies the Required and length checks to the new value before the
                    // field is updated.
                    this.ValidateProperty("GuidCode", value);
                    this._guidCode = value;
                    this.RaiseDataMemberChanged("GuidCode");
                }
            }
        }
        
        private string _guidCode;
        
        /// <summary>
        /// Gets or sets the 'ID' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int ID {
            get {
                return this._id;
            }
            set {
                // ID is a separate int from the key. Changing it goes through normal change
                // tracking and does not change what GetIdentity returns.
                if ((this._id != value)) {
                    this.RaiseDataMemberChanging("ID");
                    this.ValidateProperty("ID", value);
                    this._id = value;
                    this.RaiseDataMemberChanged("ID");
                }
            }
        }
        
        private int _id;
        
        /// <summary>
        /// Gets or sets the 'IndentLevel' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> IndentLevel {
            get {
                return this._indentLevel;
            }
            set {
                // Nullable comparison: moving from null to 0 counts as an edit. Null means no
                // level was supplied.
                if ((this._indentLevel != value)) {
                    this.RaiseDataMemberChanging("IndentLevel");
                    this.ValidateProperty("IndentLevel", value);
                    this._indentLevel = value;
                    this.RaiseDataMemberChanged("IndentLevel");
                }
            }
        }
        
        private System.Nullable<int> _indentLevel;
        
        /// <summary>
        /// Gets or sets the 'PredecessorIndices' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(10)]
        public string PredecessorIndices {
            get {
                return this._predecessorIndices;
            }
            set {
                // StringLength(10) applies to this text. A 10-character value passes, while an
                // 11-character value such as "1,2,3,4,5,6" fails in the ValidateProperty call
                // below.
                if ((this._predecessorIndices != value)) {
                    this.RaiseDataMemberChanging("PredecessorIndices");
                    // The length limit is enforced here, after the changing notice and before
                    // assignment.
                    this.ValidateProperty("PredecessorIndices", value);
                    this._predecessorIndices = value;
                    this.RaiseDataMemberChanged("PredecessorIndices");
                }
            }
        }
        
        private string _predecessorIndices;
        
        /// <summary>
        /// Gets or sets the 'PreferredStartTime' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.DateTime PreferredStartTime {
            get {
                return this._preferredStartTime;
            }
            set {
                // Non-nullable DateTime. It holds DateTime.MinValue until set, and the tick-only
                // equality means a Kind-only difference is ignored.
                if ((this._preferredStartTime != value)) {
                    this.RaiseDataMemberChanging("PreferredStartTime");
                    this.ValidateProperty("PreferredStartTime", value);
                    this._preferredStartTime = value;
                    this.RaiseDataMemberChanged("PreferredStartTime");
                }
            }
        }
        
        /// <summary>
        /// Defaults to DateTime.MinValue because the type cannot be null.
        /// </summary>
        private System.DateTime _preferredStartTime;
        
        /// <summary>
        /// Gets or sets the 'ProgressPercent' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<double> ProgressPercent {
            get {
                return this._progressPercent;
            }
            set {
                // For nullable doubles, NaN compares unequal to itself. Assigning double.NaN while
                // NaN is already stored still passes this check and raises the events again.
                if ((this._progressPercent != value)) {
                    this.RaiseDataMemberChanging("ProgressPercent");
                    this.ValidateProperty("ProgressPercent", value);
                    this._progressPercent = value;
                    this.RaiseDataMemberChanged("ProgressPercent");
                }
            }
        }
        
        private System.Nullable<double> _progressPercent;
        
        /// <summary>
        /// Gets or sets the 'RecordId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int RecordId {
            get {
                return this._recordId;
            }
            set {
                // Key setter pattern again: validate, assign, then send only the plain
                // notification, with no data-member changing/changed pair.
                if ((this._recordId != value)) {
                    this.ValidateProperty("RecordId", value);
                    this._recordId = value;
                    // The plain notification lets bindings refresh without the key change going
                    // through the data-member tracking used by the other setters.
                    this.RaisePropertyChanged("RecordId");
                }
            }
        }
        
        private int _recordId;
        
        /// <summary>
        /// Gets or sets the 'RefId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> RefId {
            get {
                return this._refId;
            }
            set {
                // Null to any number, or a number to null, counts as a change here. Two equal ints
                // do not.
                if ((this._refId != value)) {
                    this.RaiseDataMemberChanging("RefId");
                    this.ValidateProperty("RefId", value);
                    this._refId = value;
                    this.RaiseDataMemberChanged("RefId");
                }
            }
        }
        
        private System.Nullable<int> _refId;
        
        /// <summary>
        /// Gets or sets the 'RefType' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> RefType {
            get {
                return this._refType;
            }
            set {
                if ((this._refType != value)) {
                    this.RaiseDataMemberChanging("RefType");
                    this.ValidateProperty("RefType", value);
                    this._refType = value;
                    this.RaiseDataMemberChanged("RefType");
                }
            }
        }
        
        private System.Nullable<int> _refType;
        
        /// <summary>
        /// Gets or sets the 'RowCreated' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<System.DateTime> RowCreated {
            get {
                return this._rowCreated;
            }
            set {
                // Tracked like the other dates, through the changing/changed pair, so a new value
                // is recorded as an edit of this entity.
                if ((this._rowCreated != value)) {
                    this.RaiseDataMemberChanging("RowCreated");
                    this.ValidateProperty("RowCreated", value);
                    this._rowCreated = value;
                    this.RaiseDataMemberChanged("RowCreated");
                }
            }
        }
        
        private System.Nullable<System.DateTime> _rowCreated;
        
        /// <summary>
        /// Gets or sets the 'SortOrder' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> SortOrder {
            get {
                return this._sortOrder;
            }
            set {
                // Nullable int comparison. Setting the same order value again raises no events.
                if ((this._sortOrder != value)) {
                    this.RaiseDataMemberChanging("SortOrder");
                    this.ValidateProperty("SortOrder", value);
                    this._sortOrder = value;
                    this.RaiseDataMemberChanged("SortOrder");
                }
            }
        }
        
        private System.Nullable<int> _sortOrder;
        
        /// <summary>
        /// Gets or sets the 'StartDate' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<System.DateTime> StartDate {
            get {
                return this._startDate;
            }
            set {
                // The same tick-only equality as EndDate applies, so only a difference in ticks
                // counts as a change.
                if ((this._startDate != value)) {
                    this.RaiseDataMemberChanging("StartDate");
                    this.ValidateProperty("StartDate", value);
                    this._startDate = value;
                    this.RaiseDataMemberChanged("StartDate");
                }
            }
        }
        
        private System.Nullable<System.DateTime> _startDate;
        
        /// <summary>
        /// Gets or sets the 'UserId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int UserId {
            get {
                return this._userId;
            }
            set {
                // UserId is a non-nullable int that starts at 0. It is tracked like any other data
                // member and takes no part in identity.
                if ((this._userId != value)) {
                    this.RaiseDataMemberChanging("UserId");
                    this.ValidateProperty("UserId", value);
                    this._userId = value;
                    this.RaiseDataMemberChanged("UserId");
                }
            }
        }
        
        private int _userId;
        
        /// <summary>
        /// Computes the value of the entity's identity.
        /// </summary>
        /// <returns>
        /// An object whose value represents the identity of this entity.
        /// </returns>
        public override object GetIdentity() {
            // Identity is the RecordId alone. Rows that share ID, UserId or GuidCode but differ in
            // RecordId are treated as different entities.
            return this._recordId;
        }
    }
}
