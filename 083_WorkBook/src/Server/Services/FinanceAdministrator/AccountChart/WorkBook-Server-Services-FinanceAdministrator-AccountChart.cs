/*
 * Client-side entity classes for the account chart, built on the WCF RIA Services client Entity
 * base: AccountType, Dimension, DimensionDetailNameList and DimensionHeadlineShow. Each one stores
 * data in private fields. Each data property setter runs the same sequence: compare, announce the
 * change, validate, store, then notify, so the entity container can track edits and keep original
 * values. Every data member carries ConcurrencyCheck and RoundtripOriginal, so its original value
 * travels back with updates for optimistic concurrency checks. Dimension and
 * DimensionDetailNameList each hold an EntityRef to FinAccountDim. A filter method on each ties
 * the reference to the matching key values, and the setters keep both sides of the link in step.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.AccountChart {
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    
    /// <summary>
    /// The two literals are joined into one contract namespace. The serializer matches on this
    /// string, so it must equal the namespace the server uses for these types, or the members will
    /// not map.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministr" +
        "ator.AccountChart")]
    public sealed class AccountType : Entity {
        
        /// <summary>
        /// Backing field for EnumDescr. Writes should go through the property, because assigning
        /// the field directly skips change tracking, validation and notifications.
        /// </summary>
        private string _enumDescr;
        
        private int _enumVal;
        
        public AccountType() {
        }
        
        /// <summary>
        /// Required makes validation reject null, empty or whitespace-only descriptions.
        /// ConcurrencyCheck with RoundtripOriginal makes the original value go back with an update
        /// so the server can compare it.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        public string EnumDescr {
            get {
                return this._enumDescr;
            }
            set {
                // String equality is by value, so setting the same text again returns early. The
                // entity is not marked changed and no events fire.
                if ((this._enumDescr != value)) {
                    // RaiseDataMemberChanging comes before the field changes, so the base class
                    // can record the original value and change state while the old value is still
                    // in place.
                    this.RaiseDataMemberChanging("EnumDescr");
                    // Validation gets the incoming value before it is stored, so Required and any
                    // other annotations are checked against the new value and not the current one.
                    this.ValidateProperty("EnumDescr", value);
                    this._enumDescr = value;
                    this.RaiseDataMemberChanged("EnumDescr");
                }
            }
        }
        
        /// <summary>
        /// EnumVal is the entity key. Editable(false, AllowInitialValue=true) lets a value be
        /// supplied when the entity is first populated but marks it as not editable afterwards.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int EnumVal {
            get {
                return this._enumVal;
            }
            set {
                // The key setter raises only PropertyChanged and skips RaiseDataMemberChanging, so
                // assigning a key is not reported to the base class as a data-member edit the way
                // other properties are.
                if ((this._enumVal != value)) {
                    this.ValidateProperty("EnumVal", value);
                    this._enumVal = value;
                    this.RaisePropertyChanged("EnumVal");
                }
            }
        }
        
        /// <summary>
        /// Returns the boxed key, which the entity container uses to tell instances apart. Two
        /// AccountType objects with the same EnumVal count as the same entity.
        /// </summary>
        public override object GetIdentity() {
            return _enumVal;
        }
    }
    
    /// <summary>
    /// Dimension uses the same contract namespace as the other types so the serializer maps it
    /// alongside them.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministr" +
        "ator.AccountChart")]
    public sealed class Dimension : Entity {
        
        private bool _companyDefaultEnable;
        
        private bool _customerDefaultEnable;
        
        private string _dimComment;
        
        private string _dimName;
        
        private int _dimNum;
        
        /// <summary>
        /// Nullable so "no display order" can be told apart from order 0. The same holds for the
        /// other Nullable&lt;int&gt; fields in this file.
        /// </summary>
        private Nullable<int> _displayOrder;
        
        private bool _employeeReportingEnable;
        
        private string _extSysRef;
        
        /// <summary>
        /// Stays null until the FinAccountDims getter first runs, which creates the EntityRef on
        /// demand.
        /// </summary>
        private EntityRef<FinAccountDim> _finAccountDims;
        
        private Nullable<int> _inheritFrom;
        
        private bool _isActive;
        
        private bool _jobEnable;
        
        private bool _jobMandatory;
        
        private bool _ledgerEnable;
        
        private bool _pipelineEnable;
        
        private bool _pipelineMandatory;
        
        /// <summary>
        /// Holds a database-computed value, not the key. Identity for this class comes from DimNum.
        /// </summary>
        private int _recordID;
        
        private string _sourceColumnDetailCompId;
        
        private string _sourceColumnDetailKeyId;
        
        private string _sourceColumnDetailName;
        
        private string _sourceColumnIsActive;
        
        private string _sourceRecordSource;
        
        private string _sourceTable;
        
        private int _sourceType;
        
        private bool _subscriptionDefaultEnable;
        
        private string _tmpCd;
        
        private Nullable<int> _tmpId;
        
        private bool _useInFinExtPosting;
        
        private bool _vouchRegIntEnable;
        
        private bool _vouchRegJobEnable;
        
        public Dimension() {
        }
        
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public bool CompanyDefaultEnable {
            get {
                return this._companyDefaultEnable;
            }
            set {
                if ((this._companyDefaultEnable != value)) {
                    this.RaiseDataMemberChanging("CompanyDefaultEnable");
                    this.ValidateProperty("CompanyDefaultEnable", value);
                    this._companyDefaultEnable = value;
                    this.RaiseDataMemberChanged("CompanyDefaultEnable");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public bool CustomerDefaultEnable {
            get {
                return this._customerDefaultEnable;
            }
            set {
                if ((this._customerDefaultEnable != value)) {
                    this.RaiseDataMemberChanging("CustomerDefaultEnable");
                    this.ValidateProperty("CustomerDefaultEnable", value);
                    this._customerDefaultEnable = value;
                    this.RaiseDataMemberChanged("CustomerDefaultEnable");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public string DimComment {
            get {
                return this._dimComment;
            }
            set {
                if ((this._dimComment != value)) {
                    this.RaiseDataMemberChanging("DimComment");
                    this.ValidateProperty("DimComment", value);
                    this._dimComment = value;
                    this.RaiseDataMemberChanged("DimComment");
                }
            }
        }
        
        /// <summary>
        /// DimName must be present and at most 255 characters. A 256-character name fails the
        /// StringLength check when ValidateProperty runs.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(255)]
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
        /// DimNum is both the key and the value that links a Dimension to its FinAccountDim through
        /// the association and FilterFinAccountDims. Changing it changes which FinAccountDim the
        /// filter accepts.
        /// </summary>
        [ConcurrencyCheck()]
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
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> DisplayOrder {
            get {
                return this._displayOrder;
            }
            set {
                // Nullable comparison is lifted. Null against 5 counts as unequal and triggers an
                // update, while null against null counts as equal and returns early.
                if ((this._displayOrder != value)) {
                    this.RaiseDataMemberChanging("DisplayOrder");
                    this.ValidateProperty("DisplayOrder", value);
                    this._displayOrder = value;
                    this.RaiseDataMemberChanged("DisplayOrder");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool EmployeeReportingEnable {
            get {
                return this._employeeReportingEnable;
            }
            set {
                if ((this._employeeReportingEnable != value)) {
                    this.RaiseDataMemberChanging("EmployeeReportingEnable");
                    this.ValidateProperty("EmployeeReportingEnable", value);
                    this._employeeReportingEnable = value;
                    this.RaiseDataMemberChanged("EmployeeReportingEnable");
                }
            }
        }
        
        /// <summary>
        /// External reference limited to 128 characters by StringLength.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(128)]
        public string ExtSysRef {
            get {
                return this._extSysRef;
            }
            set {
                if ((this._extSysRef != value)) {
                    this.RaiseDataMemberChanging("ExtSysRef");
                    this.ValidateProperty("ExtSysRef", value);
                    this._extSysRef = value;
                    this.RaiseDataMemberChanged("ExtSysRef");
                }
            }
        }
        
        /// <summary>
        /// Association on DimNum at both ends, without IsForeignKey. Dimension is the principal
        /// side, so its setter only links entities and does not copy key values into this object.
        /// </summary>
        [Association("Dimension_FinAccountDim", "DimNum", "DimNum")]
        public FinAccountDim FinAccountDims {
            get {
                // Lazy creation binds the reference to this entity, its member name and the DimNum
                // filter. Any entity it later resolves must match this Dimension's DimNum.
                if ((this._finAccountDims == null)) {
                    this._finAccountDims = new EntityRef<FinAccountDim>(this, "FinAccountDims", this.FilterFinAccountDims);
                }
                return this._finAccountDims.Entity;
            }
            set {
                // The comparison reads through the getter, not the field, so the EntityRef is
                // guaranteed to exist before the next lines dereference _finAccountDims.Entity.
                if ((this.FinAccountDims != value)) {
                    this.ValidateProperty("FinAccountDims", value);
                    // Detaches any FinAccountDim that is currently linked before the new one is
                    // attached. Without this, the old entity would still point back at this
                    // Dimension.
                    if ((this._finAccountDims.Entity != null)) {
                        FinAccountDim previousFinAccountDims = this._finAccountDims.Entity;
                        this._finAccountDims.Entity = null;
                        // This side is cleared before the old entity's back-reference is reset, so
                        // the reverse update runs while this Dimension no longer holds that
                        // entity.
                        previousFinAccountDims.Dimension = null;
                    }
                    // Stores the new entity. Null is allowed and leaves the Dimension without a
                    // linked FinAccountDim.
                    this._finAccountDims.Entity = value;
                    if ((value != null)) {
                        // Sets the reverse link so both ends agree, since the association is
                        // navigated from either entity.
                        value.Dimension = this;
                    }
                    // Only PropertyChanged is raised. The association change itself does not call
                    // RaiseDataMemberChanging on Dimension.
                    this.RaisePropertyChanged("FinAccountDims");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> InheritFrom {
            get {
                return this._inheritFrom;
            }
            set {
                if ((this._inheritFrom != value)) {
                    this.RaiseDataMemberChanging("InheritFrom");
                    this.ValidateProperty("InheritFrom", value);
                    this._inheritFrom = value;
                    this.RaiseDataMemberChanged("InheritFrom");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [DataMember()]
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
        
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public bool JobEnable {
            get {
                return this._jobEnable;
            }
            set {
                if ((this._jobEnable != value)) {
                    this.RaiseDataMemberChanging("JobEnable");
                    this.ValidateProperty("JobEnable", value);
                    this._jobEnable = value;
                    this.RaiseDataMemberChanged("JobEnable");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public bool JobMandatory {
            get {
                return this._jobMandatory;
            }
            set {
                if ((this._jobMandatory != value)) {
                    this.RaiseDataMemberChanging("JobMandatory");
                    this.ValidateProperty("JobMandatory", value);
                    this._jobMandatory = value;
                    this.RaiseDataMemberChanged("JobMandatory");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool LedgerEnable {
            get {
                return this._ledgerEnable;
            }
            set {
                if ((this._ledgerEnable != value)) {
                    this.RaiseDataMemberChanging("LedgerEnable");
                    this.ValidateProperty("LedgerEnable", value);
                    this._ledgerEnable = value;
                    this.RaiseDataMemberChanged("LedgerEnable");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public bool PipelineEnable {
            get {
                return this._pipelineEnable;
            }
            set {
                if ((this._pipelineEnable != value)) {
                    this.RaiseDataMemberChanging("PipelineEnable");
                    this.ValidateProperty("PipelineEnable", value);
                    this._pipelineEnable = value;
                    this.RaiseDataMemberChanged("PipelineEnable");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool PipelineMandatory {
            get {
                return this._pipelineMandatory;
            }
            set {
                if ((this._pipelineMandatory != value)) {
                    this.RaiseDataMemberChanging("PipelineMandatory");
                    this.ValidateProperty("PipelineMandatory", value);
                    this._pipelineMandatory = value;
                    this.RaiseDataMemberChanged("PipelineMandatory");
                }
            }
        }
        
        /// <summary>
        /// Marked Computed, so the database produces the value. A client-set value is still tracked
        /// and validated like any other member.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        [RoundtripOriginal()]
        public int RecordID {
            get {
                return this._recordID;
            }
            set {
                if ((this._recordID != value)) {
                    this.RaiseDataMemberChanging("RecordID");
                    this.ValidateProperty("RecordID", value);
                    this._recordID = value;
                    this.RaiseDataMemberChanged("RecordID");
                }
            }
        }
        
        /// <summary>
        /// This and the next three source-column names share a 128-character limit.
        /// SourceRecordSource has no length limit.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(128)]
        public string SourceColumnDetailCompId {
            get {
                return this._sourceColumnDetailCompId;
            }
            set {
                if ((this._sourceColumnDetailCompId != value)) {
                    this.RaiseDataMemberChanging("SourceColumnDetailCompId");
                    this.ValidateProperty("SourceColumnDetailCompId", value);
                    this._sourceColumnDetailCompId = value;
                    this.RaiseDataMemberChanged("SourceColumnDetailCompId");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(128)]
        public string SourceColumnDetailKeyId {
            get {
                return this._sourceColumnDetailKeyId;
            }
            set {
                if ((this._sourceColumnDetailKeyId != value)) {
                    this.RaiseDataMemberChanging("SourceColumnDetailKeyId");
                    this.ValidateProperty("SourceColumnDetailKeyId", value);
                    this._sourceColumnDetailKeyId = value;
                    this.RaiseDataMemberChanged("SourceColumnDetailKeyId");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(128)]
        public string SourceColumnDetailName {
            get {
                return this._sourceColumnDetailName;
            }
            set {
                if ((this._sourceColumnDetailName != value)) {
                    this.RaiseDataMemberChanging("SourceColumnDetailName");
                    this.ValidateProperty("SourceColumnDetailName", value);
                    this._sourceColumnDetailName = value;
                    this.RaiseDataMemberChanged("SourceColumnDetailName");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(128)]
        public string SourceColumnIsActive {
            get {
                return this._sourceColumnIsActive;
            }
            set {
                if ((this._sourceColumnIsActive != value)) {
                    this.RaiseDataMemberChanging("SourceColumnIsActive");
                    this.ValidateProperty("SourceColumnIsActive", value);
                    this._sourceColumnIsActive = value;
                    this.RaiseDataMemberChanged("SourceColumnIsActive");
                }
            }
        }
        
        /// <summary>
        /// The only source-description string here with no StringLength attribute, so only the
        /// concurrency attributes apply to it.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public string SourceRecordSource {
            get {
                return this._sourceRecordSource;
            }
            set {
                if ((this._sourceRecordSource != value)) {
                    this.RaiseDataMemberChanging("SourceRecordSource");
                    this.ValidateProperty("SourceRecordSource", value);
                    this._sourceRecordSource = value;
                    this.RaiseDataMemberChanged("SourceRecordSource");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(128)]
        public string SourceTable {
            get {
                return this._sourceTable;
            }
            set {
                if ((this._sourceTable != value)) {
                    this.RaiseDataMemberChanging("SourceTable");
                    this.ValidateProperty("SourceTable", value);
                    this._sourceTable = value;
                    this.RaiseDataMemberChanged("SourceTable");
                }
            }
        }
        
        /// <summary>
        /// Plain int with no annotation, so a new Dimension starts with SourceType 0 until it is
        /// assigned.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int SourceType {
            get {
                return this._sourceType;
            }
            set {
                if ((this._sourceType != value)) {
                    this.RaiseDataMemberChanging("SourceType");
                    this.ValidateProperty("SourceType", value);
                    this._sourceType = value;
                    this.RaiseDataMemberChanged("SourceType");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool SubscriptionDefaultEnable {
            get {
                return this._subscriptionDefaultEnable;
            }
            set {
                if ((this._subscriptionDefaultEnable != value)) {
                    this.RaiseDataMemberChanging("SubscriptionDefaultEnable");
                    this.ValidateProperty("SubscriptionDefaultEnable", value);
                    this._subscriptionDefaultEnable = value;
                    this.RaiseDataMemberChanged("SubscriptionDefaultEnable");
                }
            }
        }
        
        /// <summary>
        /// TmpCd has the tightest string limit in this class: 50 characters.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(50)]
        public string TmpCd {
            get {
                return this._tmpCd;
            }
            set {
                if ((this._tmpCd != value)) {
                    this.RaiseDataMemberChanging("TmpCd");
                    this.ValidateProperty("TmpCd", value);
                    this._tmpCd = value;
                    this.RaiseDataMemberChanged("TmpCd");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> TmpId {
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
        
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public bool UseInFinExtPosting {
            get {
                return this._useInFinExtPosting;
            }
            set {
                if ((this._useInFinExtPosting != value)) {
                    this.RaiseDataMemberChanging("UseInFinExtPosting");
                    this.ValidateProperty("UseInFinExtPosting", value);
                    this._useInFinExtPosting = value;
                    this.RaiseDataMemberChanged("UseInFinExtPosting");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool VouchRegIntEnable {
            get {
                return this._vouchRegIntEnable;
            }
            set {
                if ((this._vouchRegIntEnable != value)) {
                    this.RaiseDataMemberChanging("VouchRegIntEnable");
                    this.ValidateProperty("VouchRegIntEnable", value);
                    this._vouchRegIntEnable = value;
                    this.RaiseDataMemberChanged("VouchRegIntEnable");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public bool VouchRegJobEnable {
            get {
                return this._vouchRegJobEnable;
            }
            set {
                if ((this._vouchRegJobEnable != value)) {
                    this.RaiseDataMemberChanging("VouchRegJobEnable");
                    this.ValidateProperty("VouchRegJobEnable", value);
                    this._vouchRegJobEnable = value;
                    this.RaiseDataMemberChanged("VouchRegJobEnable");
                }
            }
        }
        /// <summary>
        /// Accepts a FinAccountDim only when its DimNum equals this Dimension's DimNum. For
        /// example, Dimension 4 resolves only the FinAccountDim whose DimNum is 4.
        /// </summary>
        private bool FilterFinAccountDims(FinAccountDim entity) {
            return (entity.DimNum == this.DimNum);
        }
        /// <summary>
        /// Identity is the DimNum key, so two Dimension objects with equal DimNum but different
        /// RecordID count as the same entity.
        /// </summary>
        public override object GetIdentity() {
            return _dimNum;
        }
    }
    
    /// <summary>
    /// Named list entry for a dimension detail, keyed by DimDtlId and tied to a FinAccountDim
    /// through a composite foreign key.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministr" +
        "ator.AccountChart")]
    public sealed class DimensionDetailNameList : Entity {
        
        /// <summary>
        /// The three Nullable&lt;int&gt; fields allow "not set", which the FinAccountDim setter
        /// relies on when it clears DimDtlId.
        /// </summary>
        private Nullable<int> _compId;
        
        private Nullable<int> _dimDtlId;
        
        private string _dimDtlName;
        
        private int _dimNum;
        
        private EntityRef<FinAccountDim> _finAccountDim;
        
        /// <summary>
        /// Stored as int, not bool, so any integer is accepted and no meaning is enforced here.
        /// </summary>
        private int _isActive;
        
        private Nullable<int> _responsibleResourceId;
        
        public DimensionDetailNameList() {
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> CompId {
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
        /// The key here is nullable and lacks Editable(false). Its setter therefore goes through
        /// RaiseDataMemberChanging, and the FinAccountDim setter can overwrite it.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [Key()]
        [RoundtripOriginal()]
        public Nullable<int> DimDtlId {
            get {
                return this._dimDtlId;
            }
            set {
                if ((this._dimDtlId != value)) {
                    this.RaiseDataMemberChanging("DimDtlId");
                    this.ValidateProperty("DimDtlId", value);
                    this._dimDtlId = value;
                    this.RaiseDataMemberChanged("DimDtlId");
                }
            }
        }
        
        /// <summary>
        /// Display name limited to 269 characters. ToString also returns this value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(269)]
        public string DimDtlName {
            get {
                return this._dimDtlName;
            }
            set {
                if ((this._dimDtlName != value)) {
                    this.RaiseDataMemberChanging("DimDtlName");
                    this.ValidateProperty("DimDtlName", value);
                    this._dimDtlName = value;
                    this.RaiseDataMemberChanged("DimDtlName");
                }
            }
        }
        
        /// <summary>
        /// Not a key in this class. Together with DimDtlId it forms the foreign key matched against
        /// FinAccountDim.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int DimNum {
            get {
                return this._dimNum;
            }
            set {
                if ((this._dimNum != value)) {
                    this.RaiseDataMemberChanging("DimNum");
                    this.ValidateProperty("DimNum", value);
                    this._dimNum = value;
                    this.RaiseDataMemberChanged("DimNum");
                }
            }
        }
        
        /// <summary>
        /// Composite foreign key. This entity's DimDtlId and DimNum must equal the FinAccountDim's
        /// DefaultDimDtlId and DimNum, in that order.
        /// </summary>
        [Association("FinAccountDim_DimensionDetailNameList", "DimDtlId,DimNum", "DefaultDimDtlId,DimNum", IsForeignKey=true)]
        public FinAccountDim FinAccountDim {
            get {
                if ((this._finAccountDim == null)) {
                    this._finAccountDim = new EntityRef<FinAccountDim>(this, "FinAccountDim", this.FilterFinAccountDim);
                }
                return this._finAccountDim.Entity;
            }
            set {
                // Reading through the getter first creates the EntityRef if needed, so the field
                // accesses below are not null.
                if ((this.FinAccountDim != value)) {
                    this.ValidateProperty("FinAccountDim", value);
                    // Unlinks the old FinAccountDim by clearing this side first, then its
                    // back-reference, so the two ends never point at different partners.
                    if ((this._finAccountDim.Entity != null)) {
                        FinAccountDim previousFinAccountDim = this._finAccountDim.Entity;
                        this._finAccountDim.Entity = null;
                        previousFinAccountDim.DimensionDetailNameList = null;
                    }
                    if ((value != null)) {
                        // Copies the foreign-key values before the reference is stored, so
                        // FilterFinAccountDim accepts the new entity. For example, DefaultDimDtlId
                        // 7 and DimNum 3 become DimDtlId 7 and DimNum 3.
                        this.DimDtlId = value.DefaultDimDtlId;
                        this.DimNum = value.DimNum;
                    }
                    else {
						// Clearing the link resets the foreign key to no detail id and DimNum 0.
						// Both go through the tracked setters, so this counts as a data-member
						// change.
						this.DimDtlId = default(Nullable<int>);
						this.DimNum = 0;
                    }
                    // The reference is stored only after the key fields match it, so the filter
                    // and the stored entity agree.
                    this._finAccountDim.Entity = value;
                    if ((value != null)) {
                        // Sets the reverse link so the FinAccountDim also points at this list
                        // entry.
                        value.DimensionDetailNameList = this;
                    }
                    this.RaisePropertyChanged("FinAccountDim");
                }
            }
        }
        
        /// <summary>
        /// Integer flag with no range check, so a value such as 2 passes validation.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int IsActive {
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
        /// Nullable, so an entry may have no responsible resource.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> ResponsibleResourceId {
            get {
                return this._responsibleResourceId;
            }
            set {
                if ((this._responsibleResourceId != value)) {
                    this.RaiseDataMemberChanging("ResponsibleResourceId");
                    this.ValidateProperty("ResponsibleResourceId", value);
                    this._responsibleResourceId = value;
                    this.RaiseDataMemberChanged("ResponsibleResourceId");
                }
            }
        }
        /// <summary>
        /// Both parts must match. A FinAccountDim with DefaultDimDtlId 7 but DimNum 5 is rejected
        /// by an entry holding 7 and 3.
        /// </summary>
        private bool FilterFinAccountDim(FinAccountDim entity) {
            return ((entity.DefaultDimDtlId == this.DimDtlId) 
                        && (entity.DimNum == this.DimNum));
        }
        /// <summary>
        /// Boxes the nullable key. An entry whose DimDtlId has no value reports a null identity.
        /// </summary>
        public override object GetIdentity() {
            return _dimDtlId;
        }
        /// <summary>
        /// Returns the detail name, so lists and bindings that call ToString show the name. The
        /// result is null while DimDtlName is unset.
        /// </summary>
        public override string ToString() {
            return DimDtlName;
        }
    }
    
    /// <summary>
    /// Pairs a dimension number with a show flag, keyed by DimNum.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministr" +
        "ator.AccountChart")]
    public sealed class DimensionHeadlineShow : Entity {
        
        private int _dimNum;
        
        private bool _show;
        
        public DimensionHeadlineShow() {
        }
        
        /// <summary>
        /// Same key rules as Dimension.DimNum. The value can be given initially, but the member is
        /// marked not editable, and its setter raises only PropertyChanged.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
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
        
        /// <summary>
        /// A tracked data member, so toggling it marks the entity changed and sends the original
        /// value back for the concurrency check.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public bool Show {
            get {
                return this._show;
            }
            set {
                if ((this._show != value)) {
                    this.RaiseDataMemberChanging("Show");
                    this.ValidateProperty("Show", value);
                    this._show = value;
                    this.RaiseDataMemberChanged("Show");
                }
            }
        }
        
        /// <summary>
        /// Identity is DimNum, so there is at most one tracked instance per dimension number.
        /// </summary>
        public override object GetIdentity() {
            return _dimNum;
        }
    }
}
