/*
 * Defines the client-side entity types for this roles area: companies (CompNames), employees
 * (EmpNames and a second employee shape, EmpActive), per-company permission rows (EmpComp), and
 * Ress records. Every data setter follows one path: return if the value is unchanged, check it
 * with ValidateProperty against its attributes, store it, then raise change notification so the
 * Entity base class can track the edit. EmpComp joins CompNames and EmpNames. Its CompId and EmpId
 * are both its foreign keys and its composite identity. The association properties on each side
 * call into each other to keep the reference, the key and the collections in step.
 */
namespace WorkBook.Server.Services.Roles {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'CompNames' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Roles")]
    public sealed class CompNames : Entity {
        
        /// <summary>
        /// Backing store for the company key. Only the CompID setter writes it, and GetIdentity
        /// returns it directly.
        /// </summary>
        private int _compID;
        
        private string _compName;
        
        /// <summary>
        /// Created on the first read of EmpComps and reused afterwards, so every caller gets the
        /// same collection instance for this company.
        /// </summary>
        private EntityCollection<EmpComp> _empComps;
        
        public CompNames() {
        }
        
        /// <summary>
        /// Key of the company, which EmpComp rows point at through their CompId. Editable(false,
        /// AllowInitialValue=true) permits only an initial value. The setter raises a plain
        /// property-changed notification, not the data-member changing/changed pair that non-key
        /// properties use.
        /// </summary>
        [Key()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int CompID {
            get {
                return this._compID;
            }
            set {
                // Assigning the current value is a no-op: there is no validation and no
                // notification.
                if ((this._compID != value)) {
                    this.ValidateProperty("CompID", value);
                    this._compID = value;
                    this.RaisePropertyChanged("CompID");
                }
            }
        }
        
        /// <summary>
        /// RoundtripOriginal keeps the value as first loaded and sends it back with an update.
        /// ConcurrencyCheck includes this member in the concurrency comparison made on update.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(250)]
        [ConcurrencyCheck()]
        public string CompName {
            get {
                return this._compName;
            }
            set {
                // Strings compare by value, so assigning the same text again skips change
                // tracking. ValidateProperty applies Required and StringLength(250) before the
                // field changes.
                if ((this._compName != value)) {
                    // The changing call comes before the assignment and the changed call after it.
                    // Keep that bracket around the write when editing this setter.
                    this.RaiseDataMemberChanging("CompName");
                    this.ValidateProperty("CompName", value);
                    this._compName = value;
                    this.RaiseDataMemberChanged("CompName");
                }
            }
        }
        
        /// <summary>
        /// Links this company's CompID to EmpComp.CompId. FilterEmpComps decides which rows belong
        /// here. AttachEmpComps and DetachEmpComps run as rows are added or removed and set each
        /// row's CompNames reference, so both ends agree.
        /// </summary>
        [Association("CompNames_EmpComp", "CompID", "CompId")]
        public EntityCollection<EmpComp> EmpComps {
            get {
                if ((this._empComps == null)) {
                    this._empComps = new EntityCollection<EmpComp>(this, "EmpComps", this.FilterEmpComps, this.AttachEmpComps, this.DetachEmpComps);
                }
                return this._empComps;
            }
        }
        
        /// <summary>
        /// Called by the collection when an EmpComp is added. The EmpComp.CompNames setter then
        /// copies this CompID into the row's CompId.
        /// </summary>
        private void AttachEmpComps(EmpComp entity) {
            entity.CompNames = this;
        }
        
        /// <summary>
        /// Called on removal. Assigning null makes the EmpComp setter reset the row's CompId to 0.
        /// </summary>
        private void DetachEmpComps(EmpComp entity) {
            entity.CompNames = null;
        }
        
        /// <summary>
        /// A row belongs here when its foreign key equals this key. For example, CompID 7 selects
        /// every EmpComp whose CompId is 7.
        /// </summary>
        private bool FilterEmpComps(EmpComp entity) {
            return (entity.CompId == this.CompID);
        }
        
        /// <summary>
        /// Identity is the single integer key, the same value CompID returns.
        /// </summary>
        public override object GetIdentity() {
            return _compID;
        }
    }

    /// <summary>
    /// The 'EmpActive' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Roles")]
    public sealed class EmpActive : Entity {
        
        /// <summary>
        /// Plain integer on EmpActive; no association ties it to a CompNames, unlike
        /// EmpComp.CompId.
        /// </summary>
        private int _compId;
        
        private int _empId;
        
        private string _empName;
        
        private bool _isActive;
        
        public EmpActive() {
        }
        
        /// <summary>
        /// Not part of the key, so it uses the data-member change notifications and can be edited
        /// after load.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int CompId {
            get {
                return this._compId;
            }
            set {
                if ((this._compId != value)) {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        
        /// <summary>
        /// EmpId alone is the key, so two EmpActive objects with the same EmpId share one identity
        /// even if their CompId differs.
        /// </summary>
        [DataMember()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int EmpId {
            get {
                return this._empId;
            }
            set {
                if ((this._empId != value)) {
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaisePropertyChanged("EmpId");
                }
            }
        }
        
        /// <summary>
        /// ValidateProperty applies Required and StringLength(255) here before the value is stored.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(255)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string EmpName {
            get {
                return this._empName;
            }
            set {
                if ((this._empName != value)) {
                    this.RaiseDataMemberChanging("EmpName");
                    this.ValidateProperty("EmpName", value);
                    this._empName = value;
                    this.RaiseDataMemberChanged("EmpName");
                }
            }
        }
        
        /// <summary>
        /// Starts as false on a new instance, like every bool field here, until a loaded value or
        /// an assignment changes it.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool IsActive {
            get {
                return this._isActive;
            }
            set {
                if ((this._isActive != value)) {
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }
        
        public override object GetIdentity() {
            return _empId;
        }
        /// <summary>
        /// Returns the employee name wherever the entity is turned into text, such as items in a
        /// list. It returns null while EmpName is unset.
        /// </summary>
        public override string ToString()
        {
            return this.EmpName;
        }
    }

    /// <summary>
    /// The 'EmpComp' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Roles")]
    public sealed class EmpComp : Entity {
        
        /// <summary>
        /// One flag per permission. Each has a public property with the same change-tracking
        /// setter, and all start false on a new row.
        /// </summary>
        private bool _allowAll;
        
        private bool _allowEmpSetup;
        
        private bool _allowExpense;
        
        private bool _allowFinance;
        private bool _allowJobAccess;
        
        private bool _allowJobCreate;
        
        private bool _allowJobStatus0;
        
        private bool _allowJobStatus1;
        
        private bool _allowJobStatus2;
        
        private bool _allowJobStatus3;
        
        private bool _allowJobStatus4;
        
        private bool _allowJobStatus5;
        
        private bool _allowLogin;
        
        private bool _allowMaterial;
        
        private bool _allowMileage;
        
        private bool _allowSubsistence;
        
        private bool _allowTime;
        
        private bool _allowVouchReg;
        
        private int _compId;
        
        /// <summary>
        /// Lazy reference to the owning company, built on the first read of CompNames and resolved
        /// through FilterCompNames.
        /// </summary>
        private EntityRef<CompNames> _compNames;
        
        private int _empId;
        
        /// <summary>
        /// Lazy reference to the employee, built on the first read of EmpNames and resolved through
        /// FilterEmpNames.
        /// </summary>
        private EntityRef<EmpNames> _empNames;
        
        public EmpComp() {
        }
        
        /// <summary>
        /// AllowAll carries RoundtripOriginal but no ConcurrencyCheck, unlike the other permission
        /// flags in this class.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public bool AllowAll {
            get {
                return this._allowAll;
            }
            set {
                if ((this._allowAll != value)) {
                    this.RaiseDataMemberChanging("AllowAll");
                    this.ValidateProperty("AllowAll", value);
                    this._allowAll = value;
                    this.RaiseDataMemberChanged("AllowAll");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool AllowEmpSetup {
            get {
                return this._allowEmpSetup;
            }
            set {
                if ((this._allowEmpSetup != value)) {
                    this.RaiseDataMemberChanging("AllowEmpSetup");
                    this.ValidateProperty("AllowEmpSetup", value);
                    this._allowEmpSetup = value;
                    this.RaiseDataMemberChanged("AllowEmpSetup");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool AllowExpense {
            get {
                return this._allowExpense;
            }
            set {
                if ((this._allowExpense != value)) {
                    this.RaiseDataMemberChanging("AllowExpense");
                    this.ValidateProperty("AllowExpense", value);
                    this._allowExpense = value;
                    this.RaiseDataMemberChanged("AllowExpense");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool AllowFinance {
            get {
                return this._allowFinance;
            }
            set {
                if ((this._allowFinance != value)) {
                    this.RaiseDataMemberChanging("AllowFinance");
                    this.ValidateProperty("AllowFinance", value);
                    this._allowFinance = value;
                    this.RaiseDataMemberChanged("AllowFinance");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool AllowJobAccess {
            get {
                return this._allowJobAccess;
            }
            set {
                if ((this._allowJobAccess != value)) {
                    this.RaiseDataMemberChanging("AllowJobAccess");
                    this.ValidateProperty("AllowJobAccess", value);
                    this._allowJobAccess = value;
                    this.RaiseDataMemberChanged("AllowJobAccess");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool AllowJobCreate {
            get {
                return this._allowJobCreate;
            }
            set {
                if ((this._allowJobCreate != value)) {
                    this.RaiseDataMemberChanging("AllowJobCreate");
                    this.ValidateProperty("AllowJobCreate", value);
                    this._allowJobCreate = value;
                    this.RaiseDataMemberChanged("AllowJobCreate");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool AllowJobStatus0 {
            get {
                return this._allowJobStatus0;
            }
            set {
                if ((this._allowJobStatus0 != value)) {
                    this.RaiseDataMemberChanging("AllowJobStatus0");
                    this.ValidateProperty("AllowJobStatus0", value);
                    this._allowJobStatus0 = value;
                    this.RaiseDataMemberChanged("AllowJobStatus0");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool AllowJobStatus1 {
            get {
                return this._allowJobStatus1;
            }
            set {
                if ((this._allowJobStatus1 != value)) {
                    this.RaiseDataMemberChanging("AllowJobStatus1");
                    this.ValidateProperty("AllowJobStatus1", value);
                    this._allowJobStatus1 = value;
                    this.RaiseDataMemberChanged("AllowJobStatus1");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool AllowJobStatus2 {
            get {
                return this._allowJobStatus2;
            }
            set {
                if ((this._allowJobStatus2 != value)) {
                    this.RaiseDataMemberChanging("AllowJobStatus2");
                    this.ValidateProperty("AllowJobStatus2", value);
                    this._allowJobStatus2 = value;
                    this.RaiseDataMemberChanged("AllowJobStatus2");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool AllowJobStatus3 {
            get {
                return this._allowJobStatus3;
            }
            set {
                if ((this._allowJobStatus3 != value)) {
                    this.RaiseDataMemberChanging("AllowJobStatus3");
                    this.ValidateProperty("AllowJobStatus3", value);
                    this._allowJobStatus3 = value;
                    this.RaiseDataMemberChanged("AllowJobStatus3");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool AllowJobStatus4 {
            get {
                return this._allowJobStatus4;
            }
            set {
                if ((this._allowJobStatus4 != value)) {
                    this.RaiseDataMemberChanging("AllowJobStatus4");
                    this.ValidateProperty("AllowJobStatus4", value);
                    this._allowJobStatus4 = value;
                    this.RaiseDataMemberChanged("AllowJobStatus4");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool AllowJobStatus5 {
            get {
                return this._allowJobStatus5;
            }
            set {
                if ((this._allowJobStatus5 != value)) {
                    this.RaiseDataMemberChanging("AllowJobStatus5");
                    this.ValidateProperty("AllowJobStatus5", value);
                    this._allowJobStatus5 = value;
                    this.RaiseDataMemberChanged("AllowJobStatus5");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool AllowLogin {
            get {
                return this._allowLogin;
            }
            set {
                if ((this._allowLogin != value)) {
                    this.RaiseDataMemberChanging("AllowLogin");
                    this.ValidateProperty("AllowLogin", value);
                    this._allowLogin = value;
                    this.RaiseDataMemberChanged("AllowLogin");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool AllowMaterial {
            get {
                return this._allowMaterial;
            }
            set {
                if ((this._allowMaterial != value)) {
                    this.RaiseDataMemberChanging("AllowMaterial");
                    this.ValidateProperty("AllowMaterial", value);
                    this._allowMaterial = value;
                    this.RaiseDataMemberChanged("AllowMaterial");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool AllowMileage {
            get {
                return this._allowMileage;
            }
            set {
                if ((this._allowMileage != value)) {
                    this.RaiseDataMemberChanging("AllowMileage");
                    this.ValidateProperty("AllowMileage", value);
                    this._allowMileage = value;
                    this.RaiseDataMemberChanged("AllowMileage");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool AllowSubsistence {
            get {
                return this._allowSubsistence;
            }
            set {
                if ((this._allowSubsistence != value)) {
                    this.RaiseDataMemberChanging("AllowSubsistence");
                    this.ValidateProperty("AllowSubsistence", value);
                    this._allowSubsistence = value;
                    this.RaiseDataMemberChanged("AllowSubsistence");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool AllowTime {
            get {
                return this._allowTime;
            }
            set {
                if ((this._allowTime != value)) {
                    this.RaiseDataMemberChanging("AllowTime");
                    this.ValidateProperty("AllowTime", value);
                    this._allowTime = value;
                    this.RaiseDataMemberChanged("AllowTime");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool AllowVouchReg {
            get {
                return this._allowVouchReg;
            }
            set {
                if ((this._allowVouchReg != value)) {
                    this.RaiseDataMemberChanging("AllowVouchReg");
                    this.ValidateProperty("AllowVouchReg", value);
                    this._allowVouchReg = value;
                    this.RaiseDataMemberChanged("AllowVouchReg");
                }
            }
        }
        
        /// <summary>
        /// CompId and EmpId together form the key, and GetIdentity combines them. Both are also
        /// foreign keys that the CompNames and EmpNames setters rewrite. They have no
        /// Editable(false), so they use the data-member change notifications like ordinary fields.
        /// </summary>
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int CompId {
            get {
                return this._compId;
            }
            set {
                if ((this._compId != value)) {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        
        /// <summary>
        /// IsForeignKey=true marks this side as the holder of the key: CompId here matches
        /// CompNames.CompID.
        /// </summary>
        [Association("CompNames_EmpComp", "CompId", "CompID", IsForeignKey=true)]
        public CompNames CompNames {
            get {
                // The reference object is built on the first read. Its Entity is whatever was
                // assigned or matched by FilterCompNames.
                if ((this._compNames == null)) {
                    this._compNames = new EntityRef<CompNames>(this, "CompNames", this.FilterCompNames);
                }
                return this._compNames.Entity;
            }
            set {
                // An equal value means no work. This check is what lets the setter be re-entered
                // from CompNames.AttachEmpComps without looping.
                if ((this.CompNames != value)) {
                    this.ValidateProperty("CompNames", value);
                    // Detaches from the old company first: clear the reference, then remove this
                    // row from that company's EmpComps.
                    var previous = this.CompNames;
                    if ((previous != null)) {
                        this._compNames.Entity = null;
                        previous.EmpComps.Remove(this);
                    }
                    // Copies the new company's key into the foreign key. For example, assigning a
                    // company with CompID 7 sets CompId to 7, and assigning null sets CompId to 0.
                    if ((value != null)) {
                        this.CompId = value.CompID;
                    }
                    else {
                        this.CompId = default(int);
                    }
                    // The reference is set before the Add below. When Add calls AttachEmpComps and
                    // that assigns this property again, the equality check returns at once.
                    this._compNames.Entity = value;
                    if ((value != null)) {
                        value.EmpComps.Add(this);
                    }
                    // Raised once for the navigation property, after the key, the reference and
                    // both collections have been updated.
                    this.RaisePropertyChanged("CompNames");
                }
            }
        }
        
        /// <summary>
        /// Second half of the composite key and the foreign key to EmpNames. The EmpNames setter
        /// writes it, including 0 when the employee is cleared.
        /// </summary>
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int EmpId {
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
        /// Same pattern as CompNames, on the employee side: EmpId here matches EmpNames.EmpId.
        /// </summary>
        [Association("EmpNames_EmpComp", "EmpId", "EmpId", IsForeignKey=true)]
        public EmpNames EmpNames {
            get {
                if ((this._empNames == null)) {
                    this._empNames = new EntityRef<EmpNames>(this, "EmpNames", this.FilterEmpNames);
                }
                return this._empNames.Entity;
            }
            set {
                // Same steps and order as the CompNames setter. It unlinks from the previous
                // employee, copies EmpId (or 0 on null), sets the reference, and then adds this
                // row to the new employee's EmpComps.
                if ((this.EmpNames != value)) {
                    this.ValidateProperty("EmpNames", value);
                    var previous = this.EmpNames;
                    if ((previous != null)) {
                        this._empNames.Entity = null;
                        previous.EmpComps.Remove(this);
                    }
                    if ((value != null)) {
                        this.EmpId = value.EmpId;
                    }
                    else {
                        this.EmpId = default(int);
                    }
                    this._empNames.Entity = value;
                    if ((value != null)) {
                        value.EmpComps.Add(this);
                    }
                    this.RaisePropertyChanged("EmpNames");
                }
            }
        }
        
        /// <summary>
        /// Used by the lazy CompNames reference: a company matches when its CompID equals this
        /// row's current CompId.
        /// </summary>
        private bool FilterCompNames(CompNames entity) {
            return (entity.CompID == this.CompId);
        }
        
        /// <summary>
        /// Used by the lazy EmpNames reference: an employee matches when its EmpId equals this
        /// row's current EmpId.
        /// </summary>
        private bool FilterEmpNames(EmpNames entity) {
            return (entity.EmpId == this.EmpId);
        }
        
        /// <summary>
        /// Composite identity from both keys. One employee can therefore hold one EmpComp row per
        /// company, and two rows with the same pair are the same entity.
        /// </summary>
        public override object GetIdentity() {
            return EntityKey.Create(_compId, _empId);
        }
    }

    /// <summary>
    /// The 'EmpNames' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Roles")]
    public sealed class EmpNames : Entity {
        
        /// <summary>
        /// Lazily created collection of this employee's EmpComp rows, shared by all readers once
        /// built.
        /// </summary>
        private EntityCollection<EmpComp> _empComps;
        
        private int _empId;
        
        private string _empName;
        
        private bool _isActive;
        
        public EmpNames() {
        }
        
        /// <summary>
        /// Mirror of CompNames.EmpComps on the employee side. It filters by EmpId, and
        /// attach/detach set each row's EmpNames reference.
        /// </summary>
        [Association("EmpNames_EmpComp", "EmpId", "EmpId")]
        public EntityCollection<EmpComp> EmpComps {
            get {
                if ((this._empComps == null)) {
                    this._empComps = new EntityCollection<EmpComp>(this, "EmpComps", this.FilterEmpComps, this.AttachEmpComps, this.DetachEmpComps);
                }
                return this._empComps;
            }
        }
        
        /// <summary>
        /// Employee key, settable only as an initial value. Like CompNames.CompID, it raises only a
        /// plain property-changed notification.
        /// </summary>
        [DataMember()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int EmpId {
            get {
                return this._empId;
            }
            set {
                if ((this._empId != value)) {
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaisePropertyChanged("EmpId");
                }
            }
        }
        
        /// <summary>
        /// ValidateProperty checks Required and StringLength(255) before the value is stored.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(255)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string EmpName {
            get {
                return this._empName;
            }
            set {
                if ((this._empName != value)) {
                    this.RaiseDataMemberChanging("EmpName");
                    this.ValidateProperty("EmpName", value);
                    this._empName = value;
                    this.RaiseDataMemberChanged("EmpName");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool IsActive {
            get {
                return this._isActive;
            }
            set {
                if ((this._isActive != value)) {
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }
        
        /// <summary>
        /// Runs when a row is added to EmpComps. The row's EmpNames setter then copies this EmpId
        /// into the row's EmpId.
        /// </summary>
        private void AttachEmpComps(EmpComp entity) {
            entity.EmpNames = this;
        }
        
        /// <summary>
        /// Runs when a row is removed. The row's setter resets its EmpId to 0.
        /// </summary>
        private void DetachEmpComps(EmpComp entity) {
            entity.EmpNames = null;
        }
        
        /// <summary>
        /// A row belongs to this employee when its EmpId equals this EmpId.
        /// </summary>
        private bool FilterEmpComps(EmpComp entity) {
            return (entity.EmpId == this.EmpId);
        }
        
        /// <summary>
        /// Identity is the single EmpId, so EmpComp rows and this employee agree on the same
        /// integer.
        /// </summary>
        public override object GetIdentity() {
            return _empId;
        }
    }

    /// <summary>
    /// The 'Ress' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Roles")]
    public sealed class Ress : Entity {
        
        /// <summary>
        /// Nullable field, so null stays distinct from 0. The lifted != in the setter treats
        /// null-to-null as no change and null-to-0 as a change.
        /// </summary>
        private System.Nullable<int> _accessRoleId;
        
        private bool _ressAktiv;
        
        /// <summary>
        /// The database assigns this key on insert, so a new Ress holds 0 until it is saved.
        /// </summary>
        private int _ressID;
        
        private string _ressNavn;
        
        /// <summary>
        /// Stored as a 16-bit short, so a larger integer has to be narrowed before it can be
        /// assigned.
        /// </summary>
        private short _ressTypeID;
        
        private System.Nullable<int> _userAcountType;
        
        public Ress() {
        }
        
        /// <summary>
        /// No Ress member carries ConcurrencyCheck. Originals are still round-tripped through
        /// RoundtripOriginal, but none is marked for the concurrency comparison.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public System.Nullable<int> AccessRoleId {
            get {
                return this._accessRoleId;
            }
            set {
                if ((this._accessRoleId != value)) {
                    this.RaiseDataMemberChanging("AccessRoleId");
                    this.ValidateProperty("AccessRoleId", value);
                    this._accessRoleId = value;
                    this.RaiseDataMemberChanged("AccessRoleId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        public bool RessAktiv {
            get {
                return this._ressAktiv;
            }
            set {
                if ((this._ressAktiv != value)) {
                    this.RaiseDataMemberChanging("RessAktiv");
                    this.ValidateProperty("RessAktiv", value);
                    this._ressAktiv = value;
                    this.RaiseDataMemberChanged("RessAktiv");
                }
            }
        }
        
        /// <summary>
        /// Key with DatabaseGenerated(Identity) and Editable(false, AllowInitialValue=true). The
        /// value comes from the database rather than from edits, and the setter raises only a plain
        /// property-changed notification.
        /// </summary>
        [DataMember()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [RoundtripOriginal()]
        public int RessID {
            get {
                return this._ressID;
            }
            set {
                if ((this._ressID != value)) {
                    this.ValidateProperty("RessID", value);
                    this._ressID = value;
                    this.RaisePropertyChanged("RessID");
                }
            }
        }
        
        /// <summary>
        /// Required and at most 255 characters, both checked by ValidateProperty before storing.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(255)]
        [RoundtripOriginal()]
        public string RessNavn {
            get {
                return this._ressNavn;
            }
            set {
                if ((this._ressNavn != value)) {
                    this.RaiseDataMemberChanging("RessNavn");
                    this.ValidateProperty("RessNavn", value);
                    this._ressNavn = value;
                    this.RaiseDataMemberChanged("RessNavn");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        public short RessTypeID {
            get {
                return this._ressTypeID;
            }
            set {
                if ((this._ressTypeID != value)) {
                    this.RaiseDataMemberChanging("RessTypeID");
                    this.ValidateProperty("RessTypeID", value);
                    this._ressTypeID = value;
                    this.RaiseDataMemberChanged("RessTypeID");
                }
            }
        }
        
        /// <summary>
        /// Nullable like AccessRoleId, with the same lifted comparison in its setter.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public System.Nullable<int> UserAcountType {
            get {
                return this._userAcountType;
            }
            set {
                if ((this._userAcountType != value)) {
                    this.RaiseDataMemberChanging("UserAcountType");
                    this.ValidateProperty("UserAcountType", value);
                    this._userAcountType = value;
                    this.RaiseDataMemberChanged("UserAcountType");
                }
            }
        }
        
        /// <summary>
        /// Identity is the database-assigned RessID, so every unsaved Ress shares the value 0 until
        /// the insert fills it in.
        /// </summary>
        public override object GetIdentity() {
            return _ressID;
        }
    }
}
