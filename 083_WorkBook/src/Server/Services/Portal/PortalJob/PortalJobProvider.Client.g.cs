namespace WorkBook.Server.Services.Portal.PortalJob {
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using WorkBook.Server.CustomAttributes;
    
    
    /// <summary>
    /// The 'PortalJobList01Result' entity class.
    /// </summary>
    [GridDefaultVisibility(false)]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Portal.Port" +
        "alJob")]
    public sealed class PortalJobList01Result : Entity {
        
        private int _compId;
        
        private string _compInitial;
        
        private float? _completeCalculated;
        
        private float _completeEvaluated;
        
        private int _custId;
        
        private string _custName;
        
        private string _customerContactName;
        
        private short _custTypeId;
        
        private System.DateTime? _deliveryDate;

        private string _jobBeskrivelse;
        
        private int _jobID;
        
        private string _jobName;
        
        private System.DateTime _jobStartDate;
        
        private int _jobStatusID;
        
        private string _jobStatusText;
        
        private float? _priceGpProgress;
        
        private float? _priceTOProgress;
        
        private int _projectId;
        
        private string _projectManagerEmpName;
        
        private string _projectName;
        
        [ColumnDisplayIndex(14)]
        [ColumnHeader("IDS_COLUMNHEADER_COMPID")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.ReadOnlyAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false)]
        [ColumnVisible(false)]
        public int CompId {
            get {
                return this._compId;
            }
            set {
                if ((this._compId != value)) {
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaisePropertyChanged("CompId");
                }
            }
        }
        
        [ColumnDisplayIndex(15)]
        [ColumnHeader("IDS_COLUMNHEADER_COMPANY")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.ReadOnlyAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false)]
        public string CompInitial {
            get {
                return this._compInitial;
            }
            set {
                if ((this._compInitial != value)) {
                    this.ValidateProperty("CompInitial", value);
                    this._compInitial = value;
                    this.RaisePropertyChanged("CompInitial");
                }
            }
        }
        
        [ColumnDisplayIndex(10)]
        [ColumnHeader("IDS_COLUMNHEADER_CALCULATEDPROGRESS")]
        [ColumnName("colCompleteCalculated")]
        [ColumnTextWrap(false, WrapText=true)]
        [ColumnWidth("80", MaxWidth=double.PositiveInfinity)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.ReadOnlyAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false)]
        [ProgressBarColumn()]
        public float? CompleteCalculated {
            get {
                return this._completeCalculated;
            }
            set {
                if ((this._completeCalculated != value)) {
                    this.ValidateProperty("CompleteCalculated", value);
                    this._completeCalculated = value;
                    this.RaisePropertyChanged("CompleteCalculated");
                }
            }
        }
        
        [ColumnDisplayIndex(11)]
        [ColumnHeader("IDS_COLUMNHEADER_EVALUATEDPROGRESS")]
        [ColumnName("colCompleteEvaluated")]
        [ColumnTextWrap(false, WrapText=true)]
        [ColumnWidth("80", MaxWidth=double.PositiveInfinity)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.ReadOnlyAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false)]
        [ProgressBarColumn()]
        public float CompleteEvaluated {
            get {
                return this._completeEvaluated;
            }
            set {
                if ((this._completeEvaluated != value)) {
                    this.ValidateProperty("CompleteEvaluated", value);
                    this._completeEvaluated = value;
                    this.RaisePropertyChanged("CompleteEvaluated");
                }
            }
        }
        
        [ColumnDisplayIndex(1)]
        [ColumnHeader("IDS_COLUMNHEADER_CUSTID")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.ReadOnlyAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false)]
        [ColumnVisible(false)]
        public int CustId {
            get {
                return this._custId;
            }
            set {
                if ((this._custId != value)) {
                    this.ValidateProperty("CustId", value);
                    this._custId = value;
                    this.RaisePropertyChanged("CustId");
                }
            }
        }
        
        [ColumnDisplayIndex(2)]
        [ColumnHeader("IDS_COLUMNHEADER_CUSTOMER")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.ReadOnlyAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false)]
        public string CustName {
            get {
                return this._custName;
            }
            set {
                if ((this._custName != value)) {
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    this.RaisePropertyChanged("CustName");
                }
            }
        }
        
        [ColumnDisplayIndex(9)]
        [ColumnHeader("IDS_COLUMNHEADER_CONTACTNAME2")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.ReadOnlyAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false)]
        public string CustomerContactName {
            get {
                return this._customerContactName;
            }
            set {
                if ((this._customerContactName != value)) {
                    this.ValidateProperty("CustomerContactName", value);
                    this._customerContactName = value;
                    this.RaisePropertyChanged("CustomerContactName");
                }
            }
        }
        
        [ColumnDisplayIndex(3)]
        [ColumnHeader("IDS_COLUMNHEADER_CUSTTYPEID")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.ReadOnlyAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false)]
        [ColumnVisible(false)]
        public short CustTypeId {
            get {
                return this._custTypeId;
            }
            set {
                if ((this._custTypeId != value)) {
                    this.ValidateProperty("CustTypeId", value);
                    this._custTypeId = value;
                    this.RaisePropertyChanged("CustTypeId");
                }
            }
        }
        
        [ColumnDisplayIndex(7)]
        [ColumnHeader("IDS_COLUMNHEADER_DELIVERYDATE")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.ReadOnlyAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false)]
        public System.Nullable<System.DateTime> DeliveryDate {
            get {
                return this._deliveryDate;
            }
            set {
                if ((this._deliveryDate != value)) {
                    this.ValidateProperty("DeliveryDate", value);
                    this._deliveryDate = value;
                    this.RaisePropertyChanged("DeliveryDate");
                }
            }
        }
        
        [ColumnDisplayIndex(17)]
        [ColumnHeader("IDS_COLUMNHEADER_JOBBESKRIVELSE")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ColumnVisible(false)]
        [global::System.ComponentModel.ReadOnlyAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false)]
        public string JobBeskrivelse {
            get {
                return this._jobBeskrivelse;
            }
            set {
                if ((this._jobBeskrivelse != value)) {
                    this.ValidateProperty("JobBeskrivelse", value);
                    this._jobBeskrivelse = value;
                    this.RaisePropertyChanged("JobBeskrivelse");
                }
            }
        }
        
        [ColumnHeader("IDS_COLUMNHEADER_JOBNO")]
        [ColumnDisplayIndex(4)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.ReadOnlyAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        public int JobID {
            get {
                return this._jobID;
            }
            set {
                if ((this._jobID != value)) {
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    this.RaisePropertyChanged("JobID");
                }
            }
        }
        
        [ColumnDisplayIndex(5)]
        [ColumnHeader("IDS_COLUMNHEADER_JOBNAME")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.ReadOnlyAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false)]
        public string JobName {
            get {
                return this._jobName;
            }
            set {
                if ((this._jobName != value)) {
                    this.ValidateProperty("JobName", value);
                    this._jobName = value;
                    this.RaisePropertyChanged("JobName");
                }
            }
        }
        
        [ColumnDisplayIndex(6)]
        [ColumnHeader("IDS_COLUMNHEADER_STARTDATE")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.ReadOnlyAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false)]
        public System.DateTime JobStartDate {
            get {
                return this._jobStartDate;
            }
            set {
                if ((this._jobStartDate != value)) {
                    this.ValidateProperty("JobStartDate", value);
                    this._jobStartDate = value;
                    this.RaisePropertyChanged("JobStartDate");
                }
            }
        }
        
        [ColumnDisplayIndex(0)]
        [ColumnHeaderStyle("JobStatusHeader")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.ReadOnlyAttribute(false)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [TemplateColumn("IconTemplate")]
        public int JobStatusID {
            get {
                return this._jobStatusID;
            }
            set {
                if ((this._jobStatusID != value)) {
                    this.RaiseDataMemberChanging("JobStatusID");
                    this.ValidateProperty("JobStatusID", value);
                    this._jobStatusID = value;
                    this.RaiseDataMemberChanged("JobStatusID");
                }
            }
        }
        
        [ColumnDisplayIndex(16)]
        [ColumnHeader("IDS_COLUMNHEADER_JOBSTATUSTEXT")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ColumnVisible(false)]
        [global::System.ComponentModel.ReadOnlyAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false)]
        public string JobStatusText {
            get {
                return this._jobStatusText;
            }
            set {
                if ((this._jobStatusText != value)) {
                    this.ValidateProperty("JobStatusText", value);
                    this._jobStatusText = value;
                    this.RaisePropertyChanged("JobStatusText");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public float? PriceGpProgress {
            get {
                return this._priceGpProgress;
            }
            set {
                if ((this._priceGpProgress != value)) {
                    this.RaiseDataMemberChanging("PriceGpProgress");
                    this.ValidateProperty("PriceGpProgress", value);
                    this._priceGpProgress = value;
                    this.RaiseDataMemberChanged("PriceGpProgress");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public float? PriceTOProgress {
            get {
                return this._priceTOProgress;
            }
            set {
                if ((this._priceTOProgress != value)) {
                    this.RaiseDataMemberChanging("PriceTOProgress");
                    this.ValidateProperty("PriceTOProgress", value);
                    this._priceTOProgress = value;
                    this.RaiseDataMemberChanged("PriceTOProgress");
                }
            }
        }
        
        [ColumnDisplayIndex(12)]
        [ColumnHeader("IDS_COLUMNHEADER_PROJECTID")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.ReadOnlyAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false)]
        [ColumnVisible(false)]
        public int ProjectId {
            get {
                return this._projectId;
            }
            set {
                if ((this._projectId != value)) {
                    this.ValidateProperty("ProjectId", value);
                    this._projectId = value;
                    this.RaisePropertyChanged("ProjectId");
                }
            }
        }
        
        [ColumnDisplayIndex(8)]
        [ColumnHeader("IDS_COLUMNHEADER_PROJECTMANAGER2")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.ReadOnlyAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false)]
        public string ProjectManagerEmpName {
            get {
                return this._projectManagerEmpName;
            }
            set {
                if ((this._projectManagerEmpName != value)) {
                    this.ValidateProperty("ProjectManagerEmpName", value);
                    this._projectManagerEmpName = value;
                    this.RaisePropertyChanged("ProjectManagerEmpName");
                }
            }
        }
        
        [ColumnDisplayIndex(13)]
        [ColumnHeader("IDS_COLUMNHEADER_PROJECT")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.ReadOnlyAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false)]
        public string ProjectName {
            get {
                return this._projectName;
            }
            set {
                if ((this._projectName != value)) {
                    this.ValidateProperty("ProjectName", value);
                    this._projectName = value;
                    this.RaisePropertyChanged("ProjectName");
                }
            }
        }
        
        /// <summary>
        /// Returns the entity's unique identity.
        /// </summary>
        public override object GetIdentity() {
            return this._jobID;
        }
    }
}
