/*
 * Defines client-side entity types for job properties: an employee list row, a financial account,
 * a posting specification linked to a job, a dimension default-value row and a job price-list row.
 * Each class derives from the domain-services Entity base and stores its data in private fields
 * behind properties. A setter does nothing when the new value equals the current one. Otherwise it
 * validates the value against the property's data annotations, stores it and raises change
 * notifications. GetIdentity returns each type's key field, and an entity container can use that
 * value to tell instances apart. FinPostSpec is the only type with an association: its Job
 * property lazily builds an EntityRef that finds the job by matching key values, and its setter
 * keeps the foreign-key fields and the job's back-reference in step.
 */
namespace WorkBook.Server.Services.Topbar.JobProperty {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// Employee row identified by EmpId. Its ToString combines the name and the initials.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Topbar.JobProperty")]
    public sealed class EmpListBasic : Entity {
        
        /// <summary>
        /// Backing field for the key. GetIdentity returns this value directly, not through the
        /// property.
        /// </summary>
        private int _empId;
        
        private string _empName;
        
        private bool _isActive;
        
        private string _resIni;
        
        private int _sortOrder;
        
        private System.Nullable<int> _userAcountType;
        
        /// <summary>
        /// Editable(false, AllowInitialValue=true) lets the key be given a value while the entity
        /// is new but not edited afterwards. ConcurrencyCheck together with RoundtripOriginal sends
        /// the original value back with updates so it can be compared.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int EmpId {
            get {
                return this._empId;
            }
            set {
                // Unlike the other properties, the key setter raises only RaisePropertyChanged,
                // not the RaiseDataMemberChanging/Changed pair. ValidateProperty still runs first,
                // so the Editable rule is checked before the field changes.
                if ((this._empId != value)) {
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaisePropertyChanged("EmpId");
                }
            }
        }
        
        /// <summary>
        /// Required rejects null and, by default, empty strings. StringLength caps the value at 257
        /// characters. Both are checked by ValidateProperty before the field is stored.
        /// </summary>
        [DataMember()]
        [Required()]
        [ConcurrencyCheck()]
        [StringLength(257)]
        [RoundtripOriginal()]
        public string EmpName {
            get {
                return this._empName;
            }
            set {
                // String inequality compares content, so assigning the same text again skips
                // validation and raises no events.
                if ((this._empName != value)) {
                    // Changing is raised before validation and storage, and Changed only after the
                    // field is updated. If validation throws, the Changing notice has already gone
                    // out but the field keeps its old value.
                    this.RaiseDataMemberChanging("EmpName");
                    this.ValidateProperty("EmpName", value);
                    this._empName = value;
                    this.RaiseDataMemberChanged("EmpName");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        /// Not Required, so null is accepted. Any non-null value may have at most 7 characters.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [StringLength(7)]
        [RoundtripOriginal()]
        public string ResIni {
            get {
                return this._resIni;
            }
            set {
                if ((this._resIni != value)) {
                    this.RaiseDataMemberChanging("ResIni");
                    this.ValidateProperty("ResIni", value);
                    this._resIni = value;
                    this.RaiseDataMemberChanged("ResIni");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int SortOrder {
            get {
                return this._sortOrder;
            }
            set {
                if ((this._sortOrder != value)) {
                    this.RaiseDataMemberChanging("SortOrder");
                    this.ValidateProperty("SortOrder", value);
                    this._sortOrder = value;
                    this.RaiseDataMemberChanged("SortOrder");
                }
            }
        }
        
        /// <summary>
        /// Nullable comparison: null against 3 counts as a change, while null against null does
        /// not, so clearing an already-null value raises nothing.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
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
        /// Computes the value that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>
        /// An object that uniquely identifies this entity instance.
        /// </returns>
        public override object GetIdentity() {
            // Returns the key boxed as an int, so two instances with the same EmpId have equal
            // identities.
            return this._empId;
        }
        
        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>
        /// A string that represents the current object.
        /// </returns>
        public override string ToString() {
            // String concatenation treats null as empty. EmpName "X" with ResIni "Y" gives "X
            // (Y)", and a null ResIni gives "X ()".
            return (this.EmpName + (" (" 
                        + (this.ResIni + ")")));
        }
    }
    
    /// <summary>
    /// Financial account identified by AccId, with required number and description fields.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Topbar.JobProperty")]
    public sealed class FinAccount : Entity {
        
        private string _accDesc;
        
        private int _accId;
        
        private string _accNo;
        
        private int _accType;
        
        private bool _automatic;
        
        private int _compId;
        
        private bool _isBlocked;
        
        /// <summary>
        /// Nullable, so an account may carry no line number at all.
        /// </summary>
        private System.Nullable<int> _lineNum;
        
        [DataMember()]
        [Required()]
        [ConcurrencyCheck()]
        [StringLength(200)]
        [RoundtripOriginal()]
        public string AccDesc {
            get {
                return this._accDesc;
            }
            set {
                if ((this._accDesc != value)) {
                    this.RaiseDataMemberChanging("AccDesc");
                    this.ValidateProperty("AccDesc", value);
                    this._accDesc = value;
                    this.RaiseDataMemberChanged("AccDesc");
                }
            }
        }
        
        /// <summary>
        /// DatabaseGenerated(Identity) marks the key as produced by the database. The Editable rule
        /// allows an initial value on a new entity but no later edits.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int AccId {
            get {
                return this._accId;
            }
            set {
                if ((this._accId != value)) {
                    this.ValidateProperty("AccId", value);
                    this._accId = value;
                    this.RaisePropertyChanged("AccId");
                }
            }
        }
        
        /// <summary>
        /// Required and at most 50 characters. AccNo is the first part of the ToString text.
        /// </summary>
        [DataMember()]
        [Required()]
        [ConcurrencyCheck()]
        [StringLength(50)]
        [RoundtripOriginal()]
        public string AccNo {
            get {
                return this._accNo;
            }
            set {
                if ((this._accNo != value)) {
                    this.RaiseDataMemberChanging("AccNo");
                    this.ValidateProperty("AccNo", value);
                    this._accNo = value;
                    this.RaiseDataMemberChanged("AccNo");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int AccType {
            get {
                return this._accType;
            }
            set {
                if ((this._accType != value)) {
                    this.RaiseDataMemberChanging("AccType");
                    this.ValidateProperty("AccType", value);
                    this._accType = value;
                    this.RaiseDataMemberChanged("AccType");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool Automatic {
            get {
                return this._automatic;
            }
            set {
                if ((this._automatic != value)) {
                    this.RaiseDataMemberChanging("Automatic");
                    this.ValidateProperty("Automatic", value);
                    this._automatic = value;
                    this.RaiseDataMemberChanged("Automatic");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool IsBlocked {
            get {
                return this._isBlocked;
            }
            set {
                if ((this._isBlocked != value)) {
                    this.RaiseDataMemberChanging("IsBlocked");
                    this.ValidateProperty("IsBlocked", value);
                    this._isBlocked = value;
                    this.RaiseDataMemberChanged("IsBlocked");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> LineNum {
            get {
                return this._lineNum;
            }
            set {
                if ((this._lineNum != value)) {
                    this.RaiseDataMemberChanging("LineNum");
                    this.ValidateProperty("LineNum", value);
                    this._lineNum = value;
                    this.RaiseDataMemberChanged("LineNum");
                }
            }
        }
        
        /// <summary>
        /// Computes the value that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>
        /// An object that uniquely identifies this entity instance.
        /// </returns>
        public override object GetIdentity() {
            // Returns the generated key boxed as an int.
            return this._accId;
        }
        
        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>
        /// A string that represents the current object.
        /// </returns>
        public override string ToString() {
            // AccNo "4000" with AccDesc "Sales" gives "4000 - Sales".
            return (this.AccNo + (" - " 
                        + this.AccDesc));
        }
    }
    
    /// <summary>
    /// Posting specification identified by a nullable PostSpecId and linked one-to-one to a Job
    /// through CompId and PostSpecId.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Topbar.JobProperty")]
    public sealed class FinPostSpec : Entity {
        
        private bool _capitalize;
        
        private int _compId;
        
        /// <summary>
        /// Created on first read of the Job property. It stays null until then, so code must go
        /// through the property rather than this field.
        /// </summary>
        private EntityRef<Job> _job;
        
        private int _matMethod;
        
        private System.Nullable<int> _postSpecId;
        
        private string _postSpecNo;
        
        private int _purMethod;
        
        private int _timeMethod;
        
        private string _title;
        
        private System.Nullable<int> _tmpId;
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool Capitalize {
            get {
                return this._capitalize;
            }
            set {
                if ((this._capitalize != value)) {
                    this.RaiseDataMemberChanging("Capitalize");
                    this.ValidateProperty("Capitalize", value);
                    this._capitalize = value;
                    this.RaiseDataMemberChanged("Capitalize");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        /// This entity's CompId and PostSpecId are matched to the job's SelID and PostSpecId.
        /// IsForeignKey marks this side as holding the key values.
        /// </summary>
        [Association("Job_FinPostSpec", "CompId,PostSpecId", "SelID,PostSpecId", IsForeignKey=true)]
        public Job Job {
            get {
                // Lazily builds the reference with FilterJob as its predicate, so the related job
                // is found by key equality.
                if ((this._job == null)) {
                    this._job = new EntityRef<Job>(this, "Job", this.FilterJob);
                }
                return this._job.Entity;
            }
            set {
                // Reading through the getter guarantees _job exists before the lines below
                // dereference it.
                var previousValue = this.Job;
                if ((previousValue != value)) {
                    this.ValidateProperty("Job", value);
                    // Detaches the old job by clearing this side's reference and then the old
                    // job's FinPostSpec, so the old job no longer points here.
                    if ((previousValue != null)) {
                        this._job.Entity = null;
                        previousValue.FinPostSpec = null;
                    }
                    // Copies the job's keys into this entity's foreign-key fields. For example, a
                    // job with SelID 5 and PostSpecId 12 sets CompId 5 and PostSpecId 12. These go
                    // through the setters, so each raises its own change events.
                    if ((value != null)) {
                        this.CompId = value.SelID;
                        this.PostSpecId = value.PostSpecId;
                    }
                    else {
                        // With no job, the keys reset to 0 and null, which FilterJob then matches
                        // only against a job with SelID 0 and a null PostSpecId.
                        this.CompId = 0;
                        this.PostSpecId = default(System.Nullable<int>);
                    }
                    // Assigned after the keys are copied, so the stored entity agrees with the
                    // values FilterJob tests.
                    this._job.Entity = value;
                    if ((value != null)) {
                        // Sets the back-reference so the new job's FinPostSpec points at this
                        // specification and both ends agree.
                        value.FinPostSpec = this;
                    }
                    this.RaisePropertyChanged("Job");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int MatMethod {
            get {
                return this._matMethod;
            }
            set {
                if ((this._matMethod != value)) {
                    this.RaiseDataMemberChanging("MatMethod");
                    this.ValidateProperty("MatMethod", value);
                    this._matMethod = value;
                    this.RaiseDataMemberChanged("MatMethod");
                }
            }
        }
        
        /// <summary>
        /// A nullable, database-generated key. Unlike the other keys in this file, it is not marked
        /// Editable(false) and raises the data-member events, and the Job setter writes to it.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Key()]
        [RoundtripOriginal()]
        public System.Nullable<int> PostSpecId {
            get {
                return this._postSpecId;
            }
            set {
                if ((this._postSpecId != value)) {
                    this.RaiseDataMemberChanging("PostSpecId");
                    this.ValidateProperty("PostSpecId", value);
                    this._postSpecId = value;
                    this.RaiseDataMemberChanged("PostSpecId");
                }
            }
        }
        
        /// <summary>
        /// Required and at most 50 characters, so null, empty or longer values fail validation.
        /// </summary>
        [DataMember()]
        [Required()]
        [ConcurrencyCheck()]
        [StringLength(50)]
        [RoundtripOriginal()]
        public string PostSpecNo {
            get {
                return this._postSpecNo;
            }
            set {
                if ((this._postSpecNo != value)) {
                    this.RaiseDataMemberChanging("PostSpecNo");
                    this.ValidateProperty("PostSpecNo", value);
                    this._postSpecNo = value;
                    this.RaiseDataMemberChanged("PostSpecNo");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int PurMethod {
            get {
                return this._purMethod;
            }
            set {
                if ((this._purMethod != value)) {
                    this.RaiseDataMemberChanging("PurMethod");
                    this.ValidateProperty("PurMethod", value);
                    this._purMethod = value;
                    this.RaiseDataMemberChanged("PurMethod");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int TimeMethod {
            get {
                return this._timeMethod;
            }
            set {
                if ((this._timeMethod != value)) {
                    this.RaiseDataMemberChanging("TimeMethod");
                    this.ValidateProperty("TimeMethod", value);
                    this._timeMethod = value;
                    this.RaiseDataMemberChanged("TimeMethod");
                }
            }
        }
        
        /// <summary>
        /// Required and at most 255 characters.
        /// </summary>
        [DataMember()]
        [Required()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        [RoundtripOriginal()]
        public string Title {
            get {
                return this._title;
            }
            set {
                if ((this._title != value)) {
                    this.RaiseDataMemberChanging("Title");
                    this.ValidateProperty("Title", value);
                    this._title = value;
                    this.RaiseDataMemberChanged("Title");
                }
            }
        }
        
        /// <summary>
        /// Nullable and independent of the association. Nothing in this class sets it.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> TmpId {
            get {
                return this._tmpId;
            }
            set {
                if ((this._tmpId != value)) {
                    this.RaiseDataMemberChanging("TmpId");
                    this.ValidateProperty("TmpId", value);
                    this._tmpId = value;
                    this.RaiseDataMemberChanged("TmpId");
                }
            }
        }
        
        /// <summary>
        /// Returns true only when both keys match. Nullable equality treats two nulls as equal, so
        /// CompId 5 with a null PostSpecId matches a job with SelID 5 and a null PostSpecId.
        /// </summary>
        private bool FilterJob(Job entity) {
            if ((entity.SelID == this.CompId)) {
                return (entity.PostSpecId == this.PostSpecId);
            }
            return false;
        }
        
        /// <summary>
        /// Computes the value that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>
        /// An object that uniquely identifies this entity instance.
        /// </returns>
        public override object GetIdentity() {
            // Can return null when PostSpecId has not been set, for example on a newly created
            // specification.
            return this._postSpecId;
        }
    }
    
    /// <summary>
    /// Row keyed by DimNum. Its non-key members carry only DataMember, with no concurrency,
    /// round-trip or validation annotations, so ValidateProperty has no annotation rules to apply
    /// to them.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Topbar.JobProperty")]
    public sealed class GetDimensionDefaultJobValueListResult : Entity {
        
        /// <summary>
        /// Nullable, so a dimension may have no default value.
        /// </summary>
        private System.Nullable<int> _defaultValueId;
        
        private string _dimName;
        
        private int _dimNum;
        
        private string _refColumnJob;
        
        [DataMember()]
        public System.Nullable<int> DefaultValueId {
            get {
                return this._defaultValueId;
            }
            set {
                if ((this._defaultValueId != value)) {
                    this.RaiseDataMemberChanging("DefaultValueId");
                    this.ValidateProperty("DefaultValueId", value);
                    this._defaultValueId = value;
                    this.RaiseDataMemberChanged("DefaultValueId");
                }
            }
        }
        
        [DataMember()]
        public string DimName {
            get {
                return this._dimName;
            }
            set {
                if ((this._dimName != value)) {
                    this.RaiseDataMemberChanging("DimName");
                    this.ValidateProperty("DimName", value);
                    this._dimName = value;
                    this.RaiseDataMemberChanged("DimName");
                }
            }
        }
        
        /// <summary>
        /// The key. It can be set only initially and notifies through RaisePropertyChanged alone.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int DimNum {
            get {
                return this._dimNum;
            }
            set {
                if ((this._dimNum != value)) {
                    this.ValidateProperty("DimNum", value);
                    this._dimNum = value;
                    this.RaisePropertyChanged("DimNum");
                }
            }
        }
        
        [DataMember()]
        public string RefColumnJob {
            get {
                return this._refColumnJob;
            }
            set {
                if ((this._refColumnJob != value)) {
                    this.RaiseDataMemberChanging("RefColumnJob");
                    this.ValidateProperty("RefColumnJob", value);
                    this._refColumnJob = value;
                    this.RaiseDataMemberChanged("RefColumnJob");
                }
            }
        }
        
        /// <summary>
        /// Computes the value that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>
        /// An object that uniquely identifies this entity instance.
        /// </returns>
        public override object GetIdentity() {
            // Identity is the dimension number, so two rows with the same DimNum count as the same
            // entity.
            return this._dimNum;
        }
    }
    
    /// <summary>
    /// Price-list row for a job, keyed by PriceListId rather than RowId.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Topbar.JobProperty")]
    public sealed class GetJobPricelistsResult : Entity {
        
        /// <summary>
        /// A nullable bool gives three states: true, false and null (unknown).
        /// </summary>
        private System.Nullable<bool> _isBlocked;
        
        private int _priceListId;
        
        private string _pricelistName;
        
        private int _rowId;
        
        [DataMember()]
        public System.Nullable<bool> IsBlocked {
            get {
                return this._isBlocked;
            }
            set {
                if ((this._isBlocked != value)) {
                    this.RaiseDataMemberChanging("IsBlocked");
                    this.ValidateProperty("IsBlocked", value);
                    this._isBlocked = value;
                    this.RaiseDataMemberChanged("IsBlocked");
                }
            }
        }
        
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int PriceListId {
            get {
                return this._priceListId;
            }
            set {
                if ((this._priceListId != value)) {
                    this.ValidateProperty("PriceListId", value);
                    this._priceListId = value;
                    this.RaisePropertyChanged("PriceListId");
                }
            }
        }
        
        [DataMember()]
        public string PricelistName {
            get {
                return this._pricelistName;
            }
            set {
                if ((this._pricelistName != value)) {
                    this.RaiseDataMemberChanging("PricelistName");
                    this.ValidateProperty("PricelistName", value);
                    this._pricelistName = value;
                    this.RaiseDataMemberChanged("PricelistName");
                }
            }
        }
        
        /// <summary>
        /// Not part of the identity. Rows that differ only in RowId share one identity value.
        /// </summary>
        [DataMember()]
        public int RowId {
            get {
                return this._rowId;
            }
            set {
                if ((this._rowId != value)) {
                    this.RaiseDataMemberChanging("RowId");
                    this.ValidateProperty("RowId", value);
                    this._rowId = value;
                    this.RaiseDataMemberChanged("RowId");
                }
            }
        }
        
        /// <summary>
        /// Computes the value that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>
        /// An object that uniquely identifies this entity instance.
        /// </returns>
        public override object GetIdentity() {
            // Returns PriceListId boxed as an int.
            return this._priceListId;
        }
        
        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>
        /// A string that represents the current object.
        /// </returns>
        public override string ToString() {
            // Returns the name as is, so an unset name yields null rather than an empty string.
            return this.PricelistName;
        }
    }
}
