/*
 * Defines four client-side entity types on the Entity base class: a dimension setup record keyed
 * by a caller-supplied DimNum, and three name lists whose integer keys are marked as
 * database-generated. Each public property checks the incoming value against its DataAnnotations
 * attributes and raises notifications only when the value differs, so writing the same value again
 * does nothing. Non-key setters follow one fixed order: announce the change, validate, store,
 * announce completion. Key setters skip that pair and raise a plain property notification. Every
 * property is marked ConcurrencyCheck and RoundtripOriginal, and each type's GetIdentity returns
 * its key so instances can be matched by identity.
 */
namespace WorkBook.Server.Services.Setup.DimensionSettings {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'DimensionStructure' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Dimens" +
        "ionSettings")]
    public sealed class DimensionStructure : Entity {
        
        /// <summary>
        /// Nullable, so "no value" (null) stays distinct from 0; the AcGridId setter relies on
        /// lifted comparison for this.
        /// </summary>
        private Nullable<int> _acGridId;
        
        private Nullable<int> _buildNo;
        
        private string _companyIdColumn;
        
        private string _developmentComment;
        
        private string _dimName;
        
        /// <summary>
        /// Backs the key DimNum and is returned directly by GetIdentity; as a plain int it holds 0
        /// on a new instance until a value is assigned.
        /// </summary>
        private int _dimNum;
        
        private int _dimType;
        
        private bool _dimTypeIsOptional;
        
        /// <summary>
        /// Nullable backing for DisplayOrder; null and 0 are different values here.
        /// </summary>
        private Nullable<int> _displayOrder;
        
        private bool _enableEmployeeReporting;
        
        private bool _enableOnlyOnJob;
        
        private bool _enableOnSubscription;
        
        private bool _enablePipelineBudget;
        
        private bool _isCompanyDependent;
        
        private bool _jobIsOptional;
        
        private bool _ledgerEnableIsOptional;
        
        private string _refColumnDescription;
        
        private string _refColumnFinanceGenerel;
        
        private string _refColumnFinJournalEntry;
        
        private string _refColumnFinPosting;
        
        private string _refColumnId;
        
        private string _refColumnJob;
        
        private string _refColumnPipelineBudget;
        
        private string _refColumnVendInvDtl;
        
        private string _refTable;
        
        /// <summary>
        /// Backs SelectQueryString, the one property in this class allowed up to 1000 characters.
        /// </summary>
        private string _selectQueryString;
        
        private bool _vouchRegIntIsOptional;
        
        private bool _vouchRegJobIsOptional;
        
        /// <summary>
        /// The caller must supply this key: unlike the ids of the other three types it has no
        /// DatabaseGenerated attribute. Editable(false, AllowInitialValue=true) allows setting it
        /// on a new instance but not editing it afterwards.
        /// </summary>
        [DataMemberAttribute()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int DimNum {
            get {
                return this._dimNum;
            }
            set {
                // Key setters raise only PropertyChanged and do not call the
                // RaiseDataMemberChanging/RaiseDataMemberChanged pair that the other setters use
                // around their assignment.
                if ((this._dimNum != value)) {
                    this.ValidateProperty("DimNum", value);
                    this._dimNum = value;
                    this.RaisePropertyChanged("DimNum");
                }
            }
        }
        
        /// <summary>
        /// Required rejects both null and the empty string, and StringLength caps the value at 255
        /// characters, so a 256-character name fails validation.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [Required()]
        [StringLength(255)]
        [RoundtripOriginal()]
        public string DimName {
            get {
                return this._dimName;
            }
            set {
                // String != compares by value and is case-sensitive: assigning an identical string
                // skips validation and every notification, while a change only in letter case
                // counts as a change.
                if ((this._dimName != value)) {
                    // Runs before the field is overwritten so the framework's change tracking is
                    // notified while the old value is still in place; moving it below the
                    // assignment would expose only the new value.
                    this.RaiseDataMemberChanging("DimName");
                    // Validation sits after the changing notification and before the store, so a
                    // value that breaks Required or the 255-character cap is checked before it
                    // replaces _dimName.
                    this.ValidateProperty("DimName", value);
                    this._dimName = value;
                    // Closes the pair opened above and signals that DimName now holds the new
                    // value.
                    this.RaiseDataMemberChanged("DimName");
                }
            }
        }
        
        /// <summary>
        /// Required like DimName but capped at 100 characters; null and "" both fail.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [StringLength(100)]
        [Required()]
        [RoundtripOriginal()]
        public string RefTable {
            get {
                return this._refTable;
            }
            set {
                if ((this._refTable != value)) {
                    this.RaiseDataMemberChanging("RefTable");
                    this.ValidateProperty("RefTable", value);
                    this._refTable = value;
                    this.RaiseDataMemberChanged("RefTable");
                }
            }
        }
        
        /// <summary>
        /// RefColumnDescription and RefColumnId allow at most 50 characters, while the later
        /// RefColumn properties allow 128. None of them is Required, so null passes validation
        /// because StringLength accepts null.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [StringLength(50)]
        [RoundtripOriginal()]
        public string RefColumnDescription {
            get {
                return this._refColumnDescription;
            }
            set {
                if ((this._refColumnDescription != value)) {
                    this.RaiseDataMemberChanging("RefColumnDescription");
                    this.ValidateProperty("RefColumnDescription", value);
                    this._refColumnDescription = value;
                    this.RaiseDataMemberChanged("RefColumnDescription");
                }
            }
        }
        
        /// <summary>
        /// Same 50-character cap and optional status as RefColumnDescription.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [StringLength(50)]
        [RoundtripOriginal()]
        public string RefColumnId {
            get {
                return this._refColumnId;
            }
            set {
                if ((this._refColumnId != value)) {
                    this.RaiseDataMemberChanging("RefColumnId");
                    this.ValidateProperty("RefColumnId", value);
                    this._refColumnId = value;
                    this.RaiseDataMemberChanged("RefColumnId");
                }
            }
        }
        
        /// <summary>
        /// Optional with a 128-character cap, the limit shared by the remaining RefColumn
        /// properties.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [StringLength(128)]
        [RoundtripOriginal()]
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
        /// The member name is used as spelled. The same string appears in the
        /// RaiseDataMemberChanging, ValidateProperty and RaiseDataMemberChanged calls, and all
        /// three must match the property name or validation and notifications will not line up with
        /// this member.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [StringLength(128)]
        [RoundtripOriginal()]
        public string RefColumnFinanceGenerel {
            get {
                return this._refColumnFinanceGenerel;
            }
            set {
                if ((this._refColumnFinanceGenerel != value)) {
                    // Changing and changed notifications bracket the validation and the
                    // assignment, the same order as in every non-key setter.
                    this.RaiseDataMemberChanging("RefColumnFinanceGenerel");
                    this.ValidateProperty("RefColumnFinanceGenerel", value);
                    this._refColumnFinanceGenerel = value;
                    this.RaiseDataMemberChanged("RefColumnFinanceGenerel");
                }
            }
        }
        
        /// <summary>
        /// Optional, capped at 128 characters.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [StringLength(128)]
        [RoundtripOriginal()]
        public string RefColumnFinJournalEntry {
            get {
                return this._refColumnFinJournalEntry;
            }
            set {
                if ((this._refColumnFinJournalEntry != value)) {
                    this.RaiseDataMemberChanging("RefColumnFinJournalEntry");
                    this.ValidateProperty("RefColumnFinJournalEntry", value);
                    this._refColumnFinJournalEntry = value;
                    this.RaiseDataMemberChanged("RefColumnFinJournalEntry");
                }
            }
        }
        
        /// <summary>
        /// Optional, capped at 128 characters.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [StringLength(128)]
        [RoundtripOriginal()]
        public string RefColumnFinPosting {
            get {
                return this._refColumnFinPosting;
            }
            set {
                if ((this._refColumnFinPosting != value)) {
                    this.RaiseDataMemberChanging("RefColumnFinPosting");
                    this.ValidateProperty("RefColumnFinPosting", value);
                    this._refColumnFinPosting = value;
                    this.RaiseDataMemberChanged("RefColumnFinPosting");
                }
            }
        }
        
        /// <summary>
        /// Optional, capped at 128 characters.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [StringLength(128)]
        [RoundtripOriginal()]
        public string RefColumnVendInvDtl {
            get {
                return this._refColumnVendInvDtl;
            }
            set {
                if ((this._refColumnVendInvDtl != value)) {
                    this.RaiseDataMemberChanging("RefColumnVendInvDtl");
                    this.ValidateProperty("RefColumnVendInvDtl", value);
                    this._refColumnVendInvDtl = value;
                    this.RaiseDataMemberChanged("RefColumnVendInvDtl");
                }
            }
        }
        
        /// <summary>
        /// Plain int with no range attribute, so any value, including 0 and negatives, passes
        /// validation.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int DimType {
            get {
                return this._dimType;
            }
            set {
                // Integer comparison: setting the current value again raises nothing.
                if ((this._dimType != value)) {
                    this.RaiseDataMemberChanging("DimType");
                    this.ValidateProperty("DimType", value);
                    this._dimType = value;
                    this.RaiseDataMemberChanged("DimType");
                }
            }
        }
        
        /// <summary>
        /// A bool with no DataAnnotations rule. ValidateProperty still runs in the setter, but no
        /// attribute on this member can reject the value.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool LedgerEnableIsOptional {
            get {
                return this._ledgerEnableIsOptional;
            }
            set {
                // Only a real flip between true and false raises notifications.
                if ((this._ledgerEnableIsOptional != value)) {
                    this.RaiseDataMemberChanging("LedgerEnableIsOptional");
                    this.ValidateProperty("LedgerEnableIsOptional", value);
                    this._ledgerEnableIsOptional = value;
                    this.RaiseDataMemberChanged("LedgerEnableIsOptional");
                }
            }
        }
        
        /// <summary>
        /// Same bool pattern: no validation attribute, and only an actual change notifies.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool JobIsOptional {
            get {
                return this._jobIsOptional;
            }
            set {
                if ((this._jobIsOptional != value)) {
                    this.RaiseDataMemberChanging("JobIsOptional");
                    this.ValidateProperty("JobIsOptional", value);
                    this._jobIsOptional = value;
                    this.RaiseDataMemberChanged("JobIsOptional");
                }
            }
        }
        
        /// <summary>
        /// Same bool pattern as the flags above.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool VouchRegJobIsOptional {
            get {
                return this._vouchRegJobIsOptional;
            }
            set {
                if ((this._vouchRegJobIsOptional != value)) {
                    this.RaiseDataMemberChanging("VouchRegJobIsOptional");
                    this.ValidateProperty("VouchRegJobIsOptional", value);
                    this._vouchRegJobIsOptional = value;
                    this.RaiseDataMemberChanged("VouchRegJobIsOptional");
                }
            }
        }
        
        /// <summary>
        /// Same bool pattern as the flags above.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool VouchRegIntIsOptional {
            get {
                return this._vouchRegIntIsOptional;
            }
            set {
                if ((this._vouchRegIntIsOptional != value)) {
                    this.RaiseDataMemberChanging("VouchRegIntIsOptional");
                    this.ValidateProperty("VouchRegIntIsOptional", value);
                    this._vouchRegIntIsOptional = value;
                    this.RaiseDataMemberChanged("VouchRegIntIsOptional");
                }
            }
        }
        
        /// <summary>
        /// A bool flag; no shown code ties it to CompanyIdColumn, so each is validated and stored
        /// on its own.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool IsCompanyDependent {
            get {
                return this._isCompanyDependent;
            }
            set {
                if ((this._isCompanyDependent != value)) {
                    this.RaiseDataMemberChanging("IsCompanyDependent");
                    this.ValidateProperty("IsCompanyDependent", value);
                    this._isCompanyDependent = value;
                    this.RaiseDataMemberChanged("IsCompanyDependent");
                }
            }
        }
        
        /// <summary>
        /// Optional, capped at 128 characters; null passes.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [StringLength(128)]
        [RoundtripOriginal()]
        public string CompanyIdColumn {
            get {
                return this._companyIdColumn;
            }
            set {
                if ((this._companyIdColumn != value)) {
                    this.RaiseDataMemberChanging("CompanyIdColumn");
                    this.ValidateProperty("CompanyIdColumn", value);
                    this._companyIdColumn = value;
                    this.RaiseDataMemberChanged("CompanyIdColumn");
                }
            }
        }
        
        /// <summary>
        /// Required with the largest cap in the class, 1000 characters. An empty string fails
        /// Required just as null does, so a new instance is invalid until a non-empty text is set.
        /// </summary>
        [DataMemberAttribute()]
        [Required()]
        [StringLength(1000)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string SelectQueryString {
            get {
                return this._selectQueryString;
            }
            set {
                if ((this._selectQueryString != value)) {
                    this.RaiseDataMemberChanging("SelectQueryString");
                    this.ValidateProperty("SelectQueryString", value);
                    this._selectQueryString = value;
                    this.RaiseDataMemberChanged("SelectQueryString");
                }
            }
        }
        
        /// <summary>
        /// Same bool pattern: no validation attribute, and a notification only on an actual change.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool EnableEmployeeReporting {
            get {
                return this._enableEmployeeReporting;
            }
            set {
                if ((this._enableEmployeeReporting != value)) {
                    this.RaiseDataMemberChanging("EnableEmployeeReporting");
                    this.ValidateProperty("EnableEmployeeReporting", value);
                    this._enableEmployeeReporting = value;
                    this.RaiseDataMemberChanged("EnableEmployeeReporting");
                }
            }
        }
        
        /// <summary>
        /// Nullable int with no range rule, so null and any integer pass validation.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> DisplayOrder {
            get {
                return this._displayOrder;
            }
            set {
                // Lifted != treats two nulls as equal, so setting null over null does nothing.
                // Going from null to 0, or from 0 to null, counts as a change and raises both
                // notifications.
                if ((this._displayOrder != value)) {
                    this.RaiseDataMemberChanging("DisplayOrder");
                    this.ValidateProperty("DisplayOrder", value);
                    this._displayOrder = value;
                    this.RaiseDataMemberChanged("DisplayOrder");
                }
            }
        }
        
        /// <summary>
        /// Same bool pattern as the other flags.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool EnableOnlyOnJob {
            get {
                return this._enableOnlyOnJob;
            }
            set {
                if ((this._enableOnlyOnJob != value)) {
                    this.RaiseDataMemberChanging("EnableOnlyOnJob");
                    this.ValidateProperty("EnableOnlyOnJob", value);
                    this._enableOnlyOnJob = value;
                    this.RaiseDataMemberChanged("EnableOnlyOnJob");
                }
            }
        }
        
        /// <summary>
        /// Nullable int with the same null-versus-0 behaviour as DisplayOrder.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> AcGridId {
            get {
                return this._acGridId;
            }
            set {
                // null to 5 is a change; 5 to 5 and null to null are not.
                if ((this._acGridId != value)) {
                    this.RaiseDataMemberChanging("AcGridId");
                    this.ValidateProperty("AcGridId", value);
                    this._acGridId = value;
                    this.RaiseDataMemberChanged("AcGridId");
                }
            }
        }
        
        /// <summary>
        /// Nullable int; only a real change between null and a number, or between two numbers,
        /// notifies.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> BuildNo {
            get {
                return this._buildNo;
            }
            set {
                if ((this._buildNo != value)) {
                    this.RaiseDataMemberChanging("BuildNo");
                    this.ValidateProperty("BuildNo", value);
                    this._buildNo = value;
                    this.RaiseDataMemberChanged("BuildNo");
                }
            }
        }
        
        /// <summary>
        /// The only string property in this class with neither Required nor StringLength, so null
        /// and any length pass validation.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string DevelopmentComment {
            get {
                return this._developmentComment;
            }
            set {
                if ((this._developmentComment != value)) {
                    this.RaiseDataMemberChanging("DevelopmentComment");
                    this.ValidateProperty("DevelopmentComment", value);
                    this._developmentComment = value;
                    this.RaiseDataMemberChanged("DevelopmentComment");
                }
            }
        }
        
        /// <summary>
        /// Same bool pattern as the other flags.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool DimTypeIsOptional {
            get {
                return this._dimTypeIsOptional;
            }
            set {
                if ((this._dimTypeIsOptional != value)) {
                    this.RaiseDataMemberChanging("DimTypeIsOptional");
                    this.ValidateProperty("DimTypeIsOptional", value);
                    this._dimTypeIsOptional = value;
                    this.RaiseDataMemberChanged("DimTypeIsOptional");
                }
            }
        }
        
        /// <summary>
        /// Same bool pattern as the other flags.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool EnableOnSubscription {
            get {
                return this._enableOnSubscription;
            }
            set {
                if ((this._enableOnSubscription != value)) {
                    this.RaiseDataMemberChanging("EnableOnSubscription");
                    this.ValidateProperty("EnableOnSubscription", value);
                    this._enableOnSubscription = value;
                    this.RaiseDataMemberChanged("EnableOnSubscription");
                }
            }
        }
        
        /// <summary>
        /// Optional, capped at 128 characters. No shown code links it to EnablePipelineBudget; each
        /// is stored on its own.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [StringLength(128)]
        [RoundtripOriginal()]
        public string RefColumnPipelineBudget {
            get {
                return this._refColumnPipelineBudget;
            }
            set {
                if ((this._refColumnPipelineBudget != value)) {
                    this.RaiseDataMemberChanging("RefColumnPipelineBudget");
                    this.ValidateProperty("RefColumnPipelineBudget", value);
                    this._refColumnPipelineBudget = value;
                    this.RaiseDataMemberChanged("RefColumnPipelineBudget");
                }
            }
        }
        
        /// <summary>
        /// Same bool pattern as the other flags.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool EnablePipelineBudget {
            get {
                return this._enablePipelineBudget;
            }
            set {
                if ((this._enablePipelineBudget != value)) {
                    this.RaiseDataMemberChanging("EnablePipelineBudget");
                    this.ValidateProperty("EnablePipelineBudget", value);
                    this._enablePipelineBudget = value;
                    this.RaiseDataMemberChanged("EnablePipelineBudget");
                }
            }
        }
        
        /// <summary>
        /// Returns the object's identity.
        /// </summary>
        public override object GetIdentity() {
            // Returns the boxed key, so two DimensionStructure instances with DimNum 3 both report
            // identity 3. A new instance reports 0 until DimNum is assigned.
            return this._dimNum;
        }
    }
    
    /// <summary>
    /// The 'PracticeArea' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Dimens" +
        "ionSettings")]
    public sealed class PracticeArea : Entity {
        
        /// <summary>
        /// Backs the key; 0 on a new instance until a value is assigned.
        /// </summary>
        private int _practiceAreaId;
        
        private string _practiceAreaName;
        
        /// <summary>
        /// DatabaseGenerated(Identity) marks this key as produced by the database rather than by
        /// the caller. Editable(false, AllowInitialValue=true) still permits an initial value to be
        /// set.
        /// </summary>
        [DataMemberAttribute()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int PracticeAreaId {
            get {
                return this._practiceAreaId;
            }
            set {
                // Key setter: raises only PropertyChanged, without the data-member
                // changing/changed pair.
                if ((this._practiceAreaId != value)) {
                    this.ValidateProperty("PracticeAreaId", value);
                    this._practiceAreaId = value;
                    this.RaisePropertyChanged("PracticeAreaId");
                }
            }
        }
        
        /// <summary>
        /// Required with a 250-character cap; null, "" and a 251-character name all fail.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [Required()]
        [StringLength(250)]
        [RoundtripOriginal()]
        public string PracticeAreaName {
            get {
                return this._practiceAreaName;
            }
            set {
                if ((this._practiceAreaName != value)) {
                    this.RaiseDataMemberChanging("PracticeAreaName");
                    this.ValidateProperty("PracticeAreaName", value);
                    this._practiceAreaName = value;
                    this.RaiseDataMemberChanged("PracticeAreaName");
                }
            }
        }
        
        /// <summary>
        /// Returns the object's identity.
        /// </summary>
        public override object GetIdentity() {
            // Returns the boxed database-generated key for identity matching.
            return this._practiceAreaId;
        }
    }
    
    /// <summary>
    /// The 'ProfitCenter' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Dimens" +
        "ionSettings")]
    public sealed class ProfitCenter : Entity {
        
        /// <summary>
        /// Backs the key; 0 on a new instance until a value is assigned.
        /// </summary>
        private int _profitCenterId;
        
        private string _profitCenterName;
        
        /// <summary>
        /// Identity key marked as database-generated; same attributes and setter pattern as
        /// PracticeAreaId.
        /// </summary>
        [DataMemberAttribute()]
        [Key()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ProfitCenterId {
            get {
                return this._profitCenterId;
            }
            set {
                if ((this._profitCenterId != value)) {
                    this.ValidateProperty("ProfitCenterId", value);
                    this._profitCenterId = value;
                    this.RaisePropertyChanged("ProfitCenterId");
                }
            }
        }
        
        /// <summary>
        /// Required, up to 250 characters, validated between the two notifications like every
        /// non-key setter.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [Required()]
        [StringLength(250)]
        [RoundtripOriginal()]
        public string ProfitCenterName {
            get {
                return this._profitCenterName;
            }
            set {
                if ((this._profitCenterName != value)) {
                    this.RaiseDataMemberChanging("ProfitCenterName");
                    this.ValidateProperty("ProfitCenterName", value);
                    this._profitCenterName = value;
                    this.RaiseDataMemberChanged("ProfitCenterName");
                }
            }
        }
        
        /// <summary>
        /// Returns the object's identity.
        /// </summary>
        public override object GetIdentity() {
            // Returns the boxed key; instances with equal ProfitCenterId share an identity.
            return this._profitCenterId;
        }
    }
    
    /// <summary>
    /// The 'Technology' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Dimens" +
        "ionSettings")]
    public sealed class Technology : Entity {
        
        /// <summary>
        /// Backs Technology1, the required text of the record; the numeric suffix is part of the
        /// member name.
        /// </summary>
        private string _technology1;
        
        private int _technologyId;
        
        /// <summary>
        /// Identity key marked as database-generated; same attributes and setter pattern as the
        /// other two list types.
        /// </summary>
        [DataMemberAttribute()]
        [Key()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int TechnologyId {
            get {
                return this._technologyId;
            }
            set {
                if ((this._technologyId != value)) {
                    this.ValidateProperty("TechnologyId", value);
                    this._technologyId = value;
                    this.RaisePropertyChanged("TechnologyId");
                }
            }
        }
        
        /// <summary>
        /// Required, up to 250 characters. The suffix in the name must also appear in the strings
        /// passed to the notification and validation calls.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [Required()]
        [StringLength(250)]
        [RoundtripOriginal()]
        public string Technology1 {
            get {
                return this._technology1;
            }
            set {
                if ((this._technology1 != value)) {
                    this.RaiseDataMemberChanging("Technology1");
                    this.ValidateProperty("Technology1", value);
                    this._technology1 = value;
                    this.RaiseDataMemberChanged("Technology1");
                }
            }
        }
        
        /// <summary>
        /// Returns the object's identity.
        /// </summary>
        public override object GetIdentity() {
            // Returns the boxed TechnologyId, so two instances with the same id share an identity.
            return this._technologyId;
        }
    }
}
