/*
 * Holds one expense-entry import record on the client, as an entity whose properties carry a
 * company, creator, employee, file and import name, status, counts and update stamps, plus a keyed
 * collection of its detail rows. Each data setter skips equal values, then signals the change,
 * validates, stores and signals again, so the entity's change tracking sees every real edit. The
 * detail collection is built on first read and is tied to this record by the shared
 * ExpenseEntryImportId value, through the filter, attach and detach methods at the end of the
 * class.
 */
namespace WorkBook.Server.Services.FinanceAdministrator {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Runtime.Serialization;


    /// <summary>
    /// The 'ExpenseEntryImport' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace=@"http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator")]
    public sealed class ExpenseEntryImport : Entity {
        
        /// <summary>
        /// Backing fields hold the current values; every change to them goes through the matching
        /// property setter, so the entity's change tracking and validation are not bypassed.
        /// </summary>
        private int? _compId;
        
        private string _createByName;
        
        private System.DateTime? _createdDate;
        
        private int? _createdResourceId;
        
        private int? _empId;
        
        private string _employeeNameDlt;
        
        private int? _errorCount;
        
        /// <summary>
        /// Stays null until ExpenseEntryImportDtls is first read, so an entity never asked for its
        /// details never builds the collection.
        /// </summary>
        private EntityCollection<ExpenseEntryImportDtl> _expenseEntryImportDtls;
        
        /// <summary>
        /// Key value that ties this record to its detail rows; it starts at 0 in a new instance
        /// until it is set.
        /// </summary>
        private int _expenseEntryImportId;
        
        private string _fileName;
        
        private System.DateTime? _importDate;
        
        private int? _importId;
        
        private string _importName;
        
        private int? _importStatus;
        
        /// <summary>
        /// Unlike most fields this one is a plain int, so it defaults to 0 rather than null and
        /// cannot be cleared.
        /// </summary>
        private int _no;
        
        private int? _recordCount;
        
        private System.DateTime? _updateDate;
        
        private int? _updateResourceId;
        
        private int? _updateType;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ExpenseEntryImport"/> class.
        /// </summary>
        public ExpenseEntryImport() {
        }
        
        /// <summary>
        /// ConcurrencyCheck marks this value for the optimistic concurrency check, and
        /// RoundtripOriginal keeps its original value so it is sent back with an update.
        /// </summary>
        [ConcurrencyCheck()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal]
        public int? CompId {
            get {
                return this._compId;
            }
            set {
                // The lifted != treats two nulls as equal and null as different from any number,
                // so assigning the current value raises no change and leaves the entity
                // unmodified.
                if ((this._compId != value)) {
                    // Changing is raised before validation and the write, so the change tracking
                    // can act while the old value is still in place.
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        
        /// <summary>
        /// This property has no ConcurrencyCheck, so its original value is kept through
        /// RoundtripOriginal but is not part of the concurrency check.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        public string CreateByName {
            get {
                return this._createByName;
            }
            set {
                if ((this._createByName != value)) {
                    this.RaiseDataMemberChanging("CreateByName");
                    this.ValidateProperty("CreateByName", value);
                    this._createByName = value;
                    this.RaiseDataMemberChanged("CreateByName");
                }
            }
        }
        
        /// <summary>
        /// The string and date setters follow the same order as CompId: skip an equal value, raise
        /// changing, validate, store, raise changed.
        /// </summary>
        [ConcurrencyCheck()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        public System.DateTime? CreatedDate {
            get {
                return this._createdDate;
            }
            set {
                if ((this._createdDate != value)) {
                    this.RaiseDataMemberChanging("CreatedDate");
                    this.ValidateProperty("CreatedDate", value);
                    this._createdDate = value;
                    this.RaiseDataMemberChanged("CreatedDate");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        public int? CreatedResourceId {
            get {
                return this._createdResourceId;
            }
            set {
                if ((this._createdResourceId != value)) {
                    this.RaiseDataMemberChanging("CreatedResourceId");
                    this.ValidateProperty("CreatedResourceId", value);
                    this._createdResourceId = value;
                    this.RaiseDataMemberChanged("CreatedResourceId");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        public int? EmpId {
            get {
                return this._empId;
            }
            set {
                if ((this._empId != value)) {
                    this.RaiseDataMemberChanging("EmpId");
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaiseDataMemberChanged("EmpId");
                }
            }
        }
        
        /// <summary>
        /// EmployeeNameDlt, like CreateByName and No, carries no ConcurrencyCheck and only has its
        /// original value round-tripped.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        public string EmployeeNameDlt {
            get {
                return this._employeeNameDlt;
            }
            set {
                if ((this._employeeNameDlt != value)) {
                    this.RaiseDataMemberChanging("EmployeeNameDlt");
                    this.ValidateProperty("EmployeeNameDlt", value);
                    this._employeeNameDlt = value;
                    this.RaiseDataMemberChanged("EmployeeNameDlt");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        public int? ErrorCount {
            get {
                return this._errorCount;
            }
            set {
                if ((this._errorCount != value)) {
                    this.RaiseDataMemberChanging("ErrorCount");
                    this.ValidateProperty("ErrorCount", value);
                    this._errorCount = value;
                    this.RaiseDataMemberChanged("ErrorCount");
                }
            }
        }
        
        /// <summary>
        /// Gets the 'ExpenseEntryImportDtl' association.
        /// </summary>
        [Association("ExpenseEntryImport_ExpenseEntryImportDtl", "ExpenseEntryImportId", "ExpenseEntryImportId")]
        public EntityCollection<ExpenseEntryImportDtl> ExpenseEntryImportDtls {
            // The lazy null check makes every later read return the same collection instance, so
            // handlers hooked to it stay attached.
            get {
                if ((this._expenseEntryImportDtls == null)) {
                    // The collection shows only the loaded details that pass
                    // FilterExpenseEntryImportDtls, and calls the attach and detach methods as
                    // details are added or removed.
                    this._expenseEntryImportDtls = new EntityCollection<ExpenseEntryImportDtl>(this, "ExpenseEntryImportDtls", this.FilterExpenseEntryImportDtls, this.AttachExpenseEntryImportDtls, this.DetachExpenseEntryImportDtls);
                }
                return this._expenseEntryImportDtls;
            }
        }
        
        /// <summary>
        /// Identity means the store assigns this value; Editable with AllowInitialValue lets it be
        /// set once on a new entity but not edited after that, and Key makes it the value returned
        /// by GetIdentity.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int ExpenseEntryImportId {
            get {
                return this._expenseEntryImportId;
            }
            // The key setter validates and stores the value but raises only a plain property
            // change, without the data-member changing and changed calls used by the other
            // properties.
            set {
                if ((this._expenseEntryImportId != value)) {
                    this.ValidateProperty("ExpenseEntryImportId", value);
                    this._expenseEntryImportId = value;
                    this.RaisePropertyChanged("ExpenseEntryImportId");
                }
            }
        }
        
        /// <summary>
        /// StringLength limits the file name to 200 characters; ValidateProperty checks this before
        /// the field is written, so a longer name is caught before it is stored.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [StringLength(200)]
        [ConcurrencyCheck()]
        public string FileName {
            get {
                return this._fileName;
            }
            set {
                if ((this._fileName != value)) {
                    this.RaiseDataMemberChanging("FileName");
                    this.ValidateProperty("FileName", value);
                    this._fileName = value;
                    this.RaiseDataMemberChanged("FileName");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        public System.DateTime? ImportDate {
            get {
                return this._importDate;
            }
            set {
                if ((this._importDate != value)) {
                    this.RaiseDataMemberChanging("ImportDate");
                    this.ValidateProperty("ImportDate", value);
                    this._importDate = value;
                    this.RaiseDataMemberChanged("ImportDate");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        public int? ImportId {
            get {
                return this._importId;
            }
            set {
                if ((this._importId != value)) {
                    this.RaiseDataMemberChanging("ImportId");
                    this.ValidateProperty("ImportId", value);
                    this._importId = value;
                    this.RaiseDataMemberChanged("ImportId");
                }
            }
        }
        
        /// <summary>
        /// Same 200-character limit and concurrency check as FileName.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [StringLength(200)]
        [ConcurrencyCheck()]
        public string ImportName {
            get {
                return this._importName;
            }
            set {
                if ((this._importName != value)) {
                    this.RaiseDataMemberChanging("ImportName");
                    this.ValidateProperty("ImportName", value);
                    this._importName = value;
                    this.RaiseDataMemberChanged("ImportName");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        public int? ImportStatus {
            get {
                return this._importStatus;
            }
            set {
                if ((this._importStatus != value)) {
                    this.RaiseDataMemberChanging("ImportStatus");
                    this.ValidateProperty("ImportStatus", value);
                    this._importStatus = value;
                    this.RaiseDataMemberChanged("ImportStatus");
                }
            }
        }
        
        /// <summary>
        /// Because the field is a non-nullable int, the guard compares numbers only, so setting 0
        /// on a fresh instance raises nothing.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        public int No {
            get {
                return this._no;
            }
            set {
                if ((this._no != value)) {
                    this.RaiseDataMemberChanging("No");
                    this.ValidateProperty("No", value);
                    this._no = value;
                    this.RaiseDataMemberChanged("No");
                }
            }
        }
        
        /// <summary>
        /// RecordCount and ErrorCount are separate nullable counters, and this class sets neither
        /// from the other nor from the detail collection.
        /// </summary>
        [ConcurrencyCheck()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        public int? RecordCount {
            get {
                return this._recordCount;
            }
            set {
                if ((this._recordCount != value)) {
                    this.RaiseDataMemberChanging("RecordCount");
                    this.ValidateProperty("RecordCount", value);
                    this._recordCount = value;
                    this.RaiseDataMemberChanged("RecordCount");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        public System.DateTime? UpdateDate {
            get {
                return this._updateDate;
            }
            set {
                if ((this._updateDate != value)) {
                    this.RaiseDataMemberChanging("UpdateDate");
                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        public int? UpdateResourceId {
            get {
                return this._updateResourceId;
            }
            set {
                if ((this._updateResourceId != value)) {
                    this.RaiseDataMemberChanging("UpdateResourceId");
                    this.ValidateProperty("UpdateResourceId", value);
                    this._updateResourceId = value;
                    this.RaiseDataMemberChanged("UpdateResourceId");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        public int? UpdateType {
            get {
                return this._updateType;
            }
            set {
                if ((this._updateType != value)) {
                    this.RaiseDataMemberChanging("UpdateType");
                    this.ValidateProperty("UpdateType", value);
                    this._updateType = value;
                    this.RaiseDataMemberChanged("UpdateType");
                }
            }
        }
        
        /// <summary>
        /// Called when a detail is added to ExpenseEntryImportDtls; it points that detail's
        /// back-reference at this record.
        /// </summary>
        private void AttachExpenseEntryImportDtls(ExpenseEntryImportDtl entity) {
            entity.ExpenseEntryImport = this;
        }
        
        /// <summary>
        /// Called when a detail is removed from the collection; it clears that detail's
        /// back-reference.
        /// </summary>
        private void DetachExpenseEntryImportDtls(ExpenseEntryImportDtl entity) {
            entity.ExpenseEntryImport = null;
        }
        
        /// <summary>
        /// Keeps a detail only when its ExpenseEntryImportId equals this record's; with this
        /// record's key at 7, a detail holding 7 is shown and one holding 8 is left out. A new
        /// record still at 0 matches details whose key is also 0.
        /// </summary>
        private bool FilterExpenseEntryImportDtls(ExpenseEntryImportDtl entity) {
            // The comparison reads the current key each time, so after a key change the set of
            // matching details changes too.
            return (entity.ExpenseEntryImportId == this.ExpenseEntryImportId);
        }
        
        /// <summary>
        /// Gets the unique identity for the entity.
        /// </summary>
        public override object GetIdentity() {
            // Returns the key field boxed as an object, so two instances with the same
            // ExpenseEntryImportId give equal identities.
            return this._expenseEntryImportId;
        }
    }
}
