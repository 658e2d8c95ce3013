namespace WorkBook.Server.Services.FinanceAdministrator.Maintenance.JobDimensions {
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdmin" +
        "istrator.Maintenance.JobDimensions")]
    public sealed partial class Dimension : global::System.ServiceModel.DomainServices.Client.Entity {
        private bool _companyDefaultEnable;
        private bool _customerDefaultEnable;
        private string _dimComment;
        private string _dimName;
        private int _dimNum;
        private int? _displayOrder;
        private bool _employeeReportingEnable;
        private string _extSysRef;
        private int? _inheritFrom;
        private bool _isActive;
        private bool _jobEnable;
        private bool _jobMandatory;
        private bool _ledgerEnable;
        private bool _pipelineEnable;
        private bool _pipelineMandatory;
        private int _recordID;
        private string _sourceColumnDetailCompId;
        private string _sourceColumnDetailKeyId;
        private string _sourceColumnDetailName;
        private string _sourceColumnIsActive;
        private string _sourceRecordSource;
        private string _sourceTable;
        private string _sourceTableWhereCondition;
        private int _sourceType;
        private bool _subscriptionDefaultEnable;
        private string _tmpCd;
        private int? _tmpId;
        private bool _useInFinExtPosting;
        private bool _vouchRegIntEnable;
        private bool _vouchRegJobEnable;
        
        partial void OnCreated();
        
        partial void OnCompanyDefaultEnableChanging(bool value);
        partial void OnCompanyDefaultEnableChanged();
        
        partial void OnCustomerDefaultEnableChanging(bool value);
        partial void OnCustomerDefaultEnableChanged();
        
        partial void OnDimCommentChanging(string value);
        partial void OnDimCommentChanged();
        
        partial void OnDimNameChanging(string value);
        partial void OnDimNameChanged();
        
        partial void OnDimNumChanging(int value);
        partial void OnDimNumChanged();
        
        partial void OnDisplayOrderChanging(int? value);
        partial void OnDisplayOrderChanged();
        
        partial void OnEmployeeReportingEnableChanging(bool value);
        partial void OnEmployeeReportingEnableChanged();
        
        partial void OnExtSysRefChanging(string value);
        partial void OnExtSysRefChanged();
        
        partial void OnInheritFromChanging(int? value);
        partial void OnInheritFromChanged();
        
        partial void OnIsActiveChanging(bool value);
        partial void OnIsActiveChanged();
        
        partial void OnJobEnableChanging(bool value);
        partial void OnJobEnableChanged();
        
        partial void OnJobMandatoryChanging(bool value);
        partial void OnJobMandatoryChanged();
        
        partial void OnLedgerEnableChanging(bool value);
        partial void OnLedgerEnableChanged();
        
        partial void OnPipelineEnableChanging(bool value);
        partial void OnPipelineEnableChanged();
        
        partial void OnPipelineMandatoryChanging(bool value);
        partial void OnPipelineMandatoryChanged();
        
        partial void OnRecordIDChanging(int value);
        partial void OnRecordIDChanged();
        
        partial void OnSourceColumnDetailCompIdChanging(string value);
        partial void OnSourceColumnDetailCompIdChanged();
        
        partial void OnSourceColumnDetailKeyIdChanging(string value);
        partial void OnSourceColumnDetailKeyIdChanged();
        
        partial void OnSourceColumnDetailNameChanging(string value);
        partial void OnSourceColumnDetailNameChanged();
        
        partial void OnSourceColumnIsActiveChanging(string value);
        partial void OnSourceColumnIsActiveChanged();
        
        partial void OnSourceRecordSourceChanging(string value);
        partial void OnSourceRecordSourceChanged();
        
        partial void OnSourceTableChanging(string value);
        partial void OnSourceTableChanged();
        
        partial void OnSourceTableWhereConditionChanging(string value);
        partial void OnSourceTableWhereConditionChanged();
        
        partial void OnSourceTypeChanging(int value);
        partial void OnSourceTypeChanged();
        
        partial void OnSubscriptionDefaultEnableChanging(bool value);
        partial void OnSubscriptionDefaultEnableChanged();
        
        partial void OnTmpCdChanging(string value);
        partial void OnTmpCdChanged();
        
        partial void OnTmpIdChanging(int? value);
        partial void OnTmpIdChanged();
        
        partial void OnUseInFinExtPostingChanging(bool value);
        partial void OnUseInFinExtPostingChanged();
        
        partial void OnVouchRegIntEnableChanging(bool value);
        partial void OnVouchRegIntEnableChanged();
        
        partial void OnVouchRegJobEnableChanging(bool value);
        partial void OnVouchRegJobEnableChanged();
        
        public Dimension() {
            this.OnCreated();
        }
        [Editable(false, AllowInitialValue = true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public int DimNum {
            get {
                return this._dimNum;
            }
            set {
                if ((this._dimNum != value)) {
                    this.OnDimNumChanging(value);
                    this.ValidateProperty("DimNum", value);
                    this._dimNum = value;
                    this.RaisePropertyChanged("DimNum");
                    this.OnDimNumChanged();
                }
            }
        }

        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public int RecordID {
            get {
                return this._recordID;
            }
            set {
                if ((this._recordID != value)) {
                    this.OnRecordIDChanging(value);
                    this.RaiseDataMemberChanging("RecordID");
                    this.ValidateProperty("RecordID", value);
                    this._recordID = value;
                    this.RaiseDataMemberChanged("RecordID");
                    this.OnRecordIDChanged();
                }
            }
        }

        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public bool CustomerDefaultEnable {
            get {
                return this._customerDefaultEnable;
            }
            set {
                if ((this._customerDefaultEnable != value)) {
                    this.OnCustomerDefaultEnableChanging(value);
                    this.RaiseDataMemberChanging("CustomerDefaultEnable");
                    this.ValidateProperty("CustomerDefaultEnable", value);
                    this._customerDefaultEnable = value;
                    this.RaiseDataMemberChanged("CustomerDefaultEnable");
                    this.OnCustomerDefaultEnableChanged();
                }
            }
        }

        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public bool CompanyDefaultEnable {
            get {
                return this._companyDefaultEnable;
            }
            set {
                if ((this._companyDefaultEnable != value)) {
                    this.OnCompanyDefaultEnableChanging(value);
                    this.RaiseDataMemberChanging("CompanyDefaultEnable");
                    this.ValidateProperty("CompanyDefaultEnable", value);
                    this._companyDefaultEnable = value;
                    this.RaiseDataMemberChanged("CompanyDefaultEnable");
                    this.OnCompanyDefaultEnableChanged();
                }
            }
        }

        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public bool SubscriptionDefaultEnable {
            get {
                return this._subscriptionDefaultEnable;
            }
            set {
                if ((this._subscriptionDefaultEnable != value)) {
                    this.OnSubscriptionDefaultEnableChanging(value);
                    this.RaiseDataMemberChanging("SubscriptionDefaultEnable");
                    this.ValidateProperty("SubscriptionDefaultEnable", value);
                    this._subscriptionDefaultEnable = value;
                    this.RaiseDataMemberChanged("SubscriptionDefaultEnable");
                    this.OnSubscriptionDefaultEnableChanged();
                }
            }
        }

        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public bool EmployeeReportingEnable {
            get {
                return this._employeeReportingEnable;
            }
            set {
                if ((this._employeeReportingEnable != value)) {
                    this.OnEmployeeReportingEnableChanging(value);
                    this.RaiseDataMemberChanging("EmployeeReportingEnable");
                    this.ValidateProperty("EmployeeReportingEnable", value);
                    this._employeeReportingEnable = value;
                    this.RaiseDataMemberChanged("EmployeeReportingEnable");
                    this.OnEmployeeReportingEnableChanged();
                }
            }
        }
        
        [StringLength(128)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public string ExtSysRef {
            get {
                return this._extSysRef;
            }
            set {
                if ((this._extSysRef != value)) {
                    this.OnExtSysRefChanging(value);
                    this.RaiseDataMemberChanging("ExtSysRef");
                    this.ValidateProperty("ExtSysRef", value);
                    this._extSysRef = value;
                    this.RaiseDataMemberChanged("ExtSysRef");
                    this.OnExtSysRefChanged();
                }
            }
        }

        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public int? InheritFrom {
            get {
                return this._inheritFrom;
            }
            set {
                if ((this._inheritFrom != value)) {
                    this.OnInheritFromChanging(value);
                    this.RaiseDataMemberChanging("InheritFrom");
                    this.ValidateProperty("InheritFrom", value);
                    this._inheritFrom = value;
                    this.RaiseDataMemberChanged("InheritFrom");
                    this.OnInheritFromChanged();
                }
            }
        }
        
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public bool IsActive {
            get {
                return this._isActive;
            }
            set {
                if ((this._isActive != value)) {
                    this.OnIsActiveChanging(value);
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                    this.OnIsActiveChanged();
                }
            }
        }

        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public bool JobEnable {
            get {
                return this._jobEnable;
            }
            set {
                if ((this._jobEnable != value)) {
                    this.OnJobEnableChanging(value);
                    this.RaiseDataMemberChanging("JobEnable");
                    this.ValidateProperty("JobEnable", value);
                    this._jobEnable = value;
                    this.RaiseDataMemberChanged("JobEnable");
                    this.OnJobEnableChanged();
                }
            }
        }
        
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public bool JobMandatory {
            get {
                return this._jobMandatory;
            }
            set {
                if ((this._jobMandatory != value)) {
                    this.OnJobMandatoryChanging(value);
                    this.RaiseDataMemberChanging("JobMandatory");
                    this.ValidateProperty("JobMandatory", value);
                    this._jobMandatory = value;
                    this.RaiseDataMemberChanged("JobMandatory");
                    this.OnJobMandatoryChanged();
                }
            }
        }

        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public bool LedgerEnable {
            get {
                return this._ledgerEnable;
            }
            set {
                if ((this._ledgerEnable != value)) {
                    this.OnLedgerEnableChanging(value);
                    this.RaiseDataMemberChanging("LedgerEnable");
                    this.ValidateProperty("LedgerEnable", value);
                    this._ledgerEnable = value;
                    this.RaiseDataMemberChanged("LedgerEnable");
                    this.OnLedgerEnableChanged();
                }
            }
        }

        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public bool PipelineEnable {
            get {
                return this._pipelineEnable;
            }
            set {
                if ((this._pipelineEnable != value)) {
                    this.OnPipelineEnableChanging(value);
                    this.RaiseDataMemberChanging("PipelineEnable");
                    this.ValidateProperty("PipelineEnable", value);
                    this._pipelineEnable = value;
                    this.RaiseDataMemberChanged("PipelineEnable");
                    this.OnPipelineEnableChanged();
                }
            }
        }

        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public bool PipelineMandatory {
            get {
                return this._pipelineMandatory;
            }
            set {
                if ((this._pipelineMandatory != value)) {
                    this.OnPipelineMandatoryChanging(value);
                    this.RaiseDataMemberChanging("PipelineMandatory");
                    this.ValidateProperty("PipelineMandatory", value);
                    this._pipelineMandatory = value;
                    this.RaiseDataMemberChanged("PipelineMandatory");
                    this.OnPipelineMandatoryChanged();
                }
            }
        }

        [StringLength(128)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public string SourceColumnDetailCompId {
            get {
                return this._sourceColumnDetailCompId;
            }
            set {
                if ((this._sourceColumnDetailCompId != value)) {
                    this.OnSourceColumnDetailCompIdChanging(value);
                    this.RaiseDataMemberChanging("SourceColumnDetailCompId");
                    this.ValidateProperty("SourceColumnDetailCompId", value);
                    this._sourceColumnDetailCompId = value;
                    this.RaiseDataMemberChanged("SourceColumnDetailCompId");
                    this.OnSourceColumnDetailCompIdChanged();
                }
            }
        }

        [StringLength(128)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public string SourceColumnDetailKeyId {
            get {
                return this._sourceColumnDetailKeyId;
            }
            set {
                if ((this._sourceColumnDetailKeyId != value)) {
                    this.OnSourceColumnDetailKeyIdChanging(value);
                    this.RaiseDataMemberChanging("SourceColumnDetailKeyId");
                    this.ValidateProperty("SourceColumnDetailKeyId", value);
                    this._sourceColumnDetailKeyId = value;
                    this.RaiseDataMemberChanged("SourceColumnDetailKeyId");
                    this.OnSourceColumnDetailKeyIdChanged();
                }
            }
        }

        [StringLength(128)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public string SourceColumnDetailName {
            get {
                return this._sourceColumnDetailName;
            }
            set {
                if ((this._sourceColumnDetailName != value)) {
                    this.OnSourceColumnDetailNameChanging(value);
                    this.RaiseDataMemberChanging("SourceColumnDetailName");
                    this.ValidateProperty("SourceColumnDetailName", value);
                    this._sourceColumnDetailName = value;
                    this.RaiseDataMemberChanged("SourceColumnDetailName");
                    this.OnSourceColumnDetailNameChanged();
                }
            }
        }

        [StringLength(128)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public string SourceColumnIsActive {
            get {
                return this._sourceColumnIsActive;
            }
            set {
                if ((this._sourceColumnIsActive != value)) {
                    this.OnSourceColumnIsActiveChanging(value);
                    this.RaiseDataMemberChanging("SourceColumnIsActive");
                    this.ValidateProperty("SourceColumnIsActive", value);
                    this._sourceColumnIsActive = value;
                    this.RaiseDataMemberChanged("SourceColumnIsActive");
                    this.OnSourceColumnIsActiveChanged();
                }
            }
        }
        
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public string SourceRecordSource {
            get {
                return this._sourceRecordSource;
            }
            set {
                if ((this._sourceRecordSource != value)) {
                    this.OnSourceRecordSourceChanging(value);
                    this.RaiseDataMemberChanging("SourceRecordSource");
                    this.ValidateProperty("SourceRecordSource", value);
                    this._sourceRecordSource = value;
                    this.RaiseDataMemberChanged("SourceRecordSource");
                    this.OnSourceRecordSourceChanged();
                }
            }
        }

        [StringLength(128)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public string SourceTable {
            get {
                return this._sourceTable;
            }
            set {
                if ((this._sourceTable != value)) {
                    this.OnSourceTableChanging(value);
                    this.RaiseDataMemberChanging("SourceTable");
                    this.ValidateProperty("SourceTable", value);
                    this._sourceTable = value;
                    this.RaiseDataMemberChanged("SourceTable");
                    this.OnSourceTableChanged();
                }
            }
        }
        
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public string SourceTableWhereCondition {
            get {
                return this._sourceTableWhereCondition;
            }
            set {
                if ((this._sourceTableWhereCondition != value)) {
                    this.OnSourceTableWhereConditionChanging(value);
                    this.RaiseDataMemberChanging("SourceTableWhereCondition");
                    this.ValidateProperty("SourceTableWhereCondition", value);
                    this._sourceTableWhereCondition = value;
                    this.RaiseDataMemberChanged("SourceTableWhereCondition");
                    this.OnSourceTableWhereConditionChanged();
                }
            }
        }

        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public int SourceType {
            get {
                return this._sourceType;
            }
            set {
                if ((this._sourceType != value)) {
                    this.OnSourceTypeChanging(value);
                    this.RaiseDataMemberChanging("SourceType");
                    this.ValidateProperty("SourceType", value);
                    this._sourceType = value;
                    this.RaiseDataMemberChanged("SourceType");
                    this.OnSourceTypeChanged();
                }
            }
        }

        [StringLength(50)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public string TmpCd {
            get {
                return this._tmpCd;
            }
            set {
                if ((this._tmpCd != value)) {
                    this.OnTmpCdChanging(value);
                    this.RaiseDataMemberChanging("TmpCd");
                    this.ValidateProperty("TmpCd", value);
                    this._tmpCd = value;
                    this.RaiseDataMemberChanged("TmpCd");
                    this.OnTmpCdChanged();
                }
            }
        }

        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public int? TmpId {
            get {
                return this._tmpId;
            }
            set {
                if ((this._tmpId != value)) {
                    this.OnTmpIdChanging(value);
                    this.RaiseDataMemberChanging("TmpId");
                    this.ValidateProperty("TmpId", value);
                    this._tmpId = value;
                    this.RaiseDataMemberChanged("TmpId");
                    this.OnTmpIdChanged();
                }
            }
        }

        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public bool UseInFinExtPosting {
            get {
                return this._useInFinExtPosting;
            }
            set {
                if ((this._useInFinExtPosting != value)) {
                    this.OnUseInFinExtPostingChanging(value);
                    this.RaiseDataMemberChanging("UseInFinExtPosting");
                    this.ValidateProperty("UseInFinExtPosting", value);
                    this._useInFinExtPosting = value;
                    this.RaiseDataMemberChanged("UseInFinExtPosting");
                    this.OnUseInFinExtPostingChanged();
                }
            }
        }

        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public bool VouchRegIntEnable {
            get {
                return this._vouchRegIntEnable;
            }
            set {
                if ((this._vouchRegIntEnable != value)) {
                    this.OnVouchRegIntEnableChanging(value);
                    this.RaiseDataMemberChanging("VouchRegIntEnable");
                    this.ValidateProperty("VouchRegIntEnable", value);
                    this._vouchRegIntEnable = value;
                    this.RaiseDataMemberChanged("VouchRegIntEnable");
                    this.OnVouchRegIntEnableChanged();
                }
            }
        }

        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public bool VouchRegJobEnable {
            get {
                return this._vouchRegJobEnable;
            }
            set {
                if ((this._vouchRegJobEnable != value)) {
                    this.OnVouchRegJobEnableChanging(value);
                    this.RaiseDataMemberChanging("VouchRegJobEnable");
                    this.ValidateProperty("VouchRegJobEnable", value);
                    this._vouchRegJobEnable = value;
                    this.RaiseDataMemberChanged("VouchRegJobEnable");
                    this.OnVouchRegJobEnableChanged();
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string DimName {
            get {
                return this._dimName;
            }
            set {
                if ((this._dimName != value)) {
                    this.OnDimNameChanging(value);
                    this.RaiseDataMemberChanging("DimName");
                    this.ValidateProperty("DimName", value);
                    this._dimName = value;
                    this.RaiseDataMemberChanged("DimName");
                    this.OnDimNameChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'DimComment' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string DimComment {
            get {
                return this._dimComment;
            }
            set {
                if ((this._dimComment != value)) {
                    this.OnDimCommentChanging(value);
                    this.RaiseDataMemberChanging("DimComment");
                    this.ValidateProperty("DimComment", value);
                    this._dimComment = value;
                    this.RaiseDataMemberChanged("DimComment");
                    this.OnDimCommentChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'DisplayOrder' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? DisplayOrder {
            get {
                return this._displayOrder;
            }
            set {
                if ((this._displayOrder != value)) {
                    this.OnDisplayOrderChanging(value);
                    this.RaiseDataMemberChanging("DisplayOrder");
                    this.ValidateProperty("DisplayOrder", value);
                    this._displayOrder = value;
                    this.RaiseDataMemberChanged("DisplayOrder");
                    this.OnDisplayOrderChanged();
                }
            }
        }
        
        public override object GetIdentity() {
            return this._dimNum;
        }

        public override string ToString() {
            return string.Format("{0} - {1}", DimNum, DimName);
        }
    }

    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdmin" +
        "istrator.Maintenance.JobDimensions")]
    public sealed partial class DimensionDetailNameList : Entity {
        
        private int? _compId;
        
        private int _dimDtlId;
        
        private string _dimDtlName;
        
        private int _dimNum;
        
        private int _isActive;
        
        private int? _responsibleResourceId;
        
        partial void OnCreated();
        
        partial void OnCompIdChanging(int? value);
        partial void OnCompIdChanged();
        
        partial void OnDimDtlIdChanging(int value);
        partial void OnDimDtlIdChanged();
        
        partial void OnDimDtlNameChanging(string value);
        partial void OnDimDtlNameChanged();
        
        partial void OnDimNumChanging(int value);
        partial void OnDimNumChanged();
        
        partial void OnIsActiveChanging(int value);
        partial void OnIsActiveChanged();
        
        partial void OnResponsibleResourceIdChanging(int? value);
        partial void OnResponsibleResourceIdChanged();
        
        public DimensionDetailNameList() {
            this.OnCreated();
        }
        
        [Editable(false, AllowInitialValue = true)]
        [Key()]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int DimDtlId {
            get {
                return this._dimDtlId;
            }
            set {
                if ((this._dimDtlId != value)) {
                    this.OnDimDtlIdChanging(value);
                    this.ValidateProperty("DimDtlId", value);
                    this._dimDtlId = value;
                    this.RaisePropertyChanged("DimDtlId");
                    this.OnDimDtlIdChanged();
                }
            }
        }
        
        [DataMember()]
        [StringLength(269)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string DimDtlName {
            get {
                return this._dimDtlName;
            }
            set {
                if ((this._dimDtlName != value)) {
                    this.OnDimDtlNameChanging(value);
                    this.RaiseDataMemberChanging("DimDtlName");
                    this.ValidateProperty("DimDtlName", value);
                    this._dimDtlName = value;
                    this.RaiseDataMemberChanged("DimDtlName");
                    this.OnDimDtlNameChanged();
                }
            }
        }
        
        [Editable(false, AllowInitialValue = true)]
        [Key()]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int DimNum {
            get {
                return this._dimNum;
            }
            set {
                if ((this._dimNum != value)) {
                    this.OnDimNumChanging(value);
                    this.ValidateProperty("DimNum", value);
                    this._dimNum = value;
                    this.RaisePropertyChanged("DimNum");
                    this.OnDimNumChanged();
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int IsActive {
            get {
                return this._isActive;
            }
            set {
                if ((this._isActive != value)) {
                    this.OnIsActiveChanging(value);
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                    this.OnIsActiveChanged();
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? CompId {
            get {
                return this._compId;
            }
            set {
                if ((this._compId != value)) {
                    this.OnCompIdChanging(value);
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                    this.OnCompIdChanged();
                }
            }
        }
        
        public override object GetIdentity() {
            return EntityKey.Create(this._dimDtlId, this._dimNum);
        }

        public override string ToString() {
            return string.Concat(this.DimDtlId, " - ", this.DimDtlName);
        }
    }
}
