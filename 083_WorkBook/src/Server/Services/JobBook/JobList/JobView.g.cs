namespace WorkBook.Server.Services.JobBook.JobList {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using WorkBook;
    using WorkBook.Server.CustomAttributes;
    using WorkBook.Server.Services.JobBook.JobExpenditure;
    using WorkBook.Server.Services.JobBook.JobExpenditureHour;

    /// <summary>
    /// The 'GetJobViewReminderResult' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobList")]
    [GridDefaultVisibility(false)]
    public sealed partial class GetJobViewReminderResult : Entity {
        
        private Nullable<decimal> _checkValue1;
        
        private Nullable<decimal> _checkValue2;
        
        private int _compId;
        
        private string _compInitial;
        
        private Nullable<float> _completePhase;
        
        private int _custId;
        
        private string _custName;
        
        private short _custTypeId;
        
        private bool _isBillable;
        
        private System.DateTime _jobEndDate;
        
        private int _jobID;
        
        private string _jobName;
        
        private int _jobStatusID;
        
        private int _projectManagerEmpId;
        
        private string _projectManagerEmpName;
        
        private Nullable<System.DateTime> _reminderDate;
        
        private bool _reminderIsRead;
        
        private string _reminderType;
        
        private int _reminderTypeId;
        
        public GetJobViewReminderResult() {
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'CheckValue1' value.
        /// </summary>
        [ColumnDisplayIndex(15)]
        [ColumnHeader("IDS_COLUMNHEADER_CHECKAMOUNT1")]
        [DataMember()]
        [DecimalColumn()]
        [Editable(false)]
        [ReadOnly(true)]
        public Nullable<decimal> CheckValue1 {
            get {
                return this._checkValue1;
            }
            set {
                Nullable<decimal> p1 = this._checkValue1;
                Nullable<decimal> p2 = value;
                if (((p1.GetValueOrDefault() != p2.GetValueOrDefault()) 
                            || (p1.HasValue != p2.HasValue))) {
                    this.ValidateProperty("CheckValue1", value);
                    this._checkValue1 = value;
                    this.RaisePropertyChanged("CheckValue1");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CheckValue2' value.
        /// </summary>
        [ColumnDisplayIndex(16)]
        [ColumnHeader("IDS_COLUMNHEADER_CHECKAMOUNT2")]
        [DataMember()]
        [DecimalColumn()]
        [Editable(false)]
        [ReadOnly(true)]
        public Nullable<decimal> CheckValue2 {
            get {
                return this._checkValue2;
            }
            set {
                Nullable<decimal> p1 = this._checkValue2;
                Nullable<decimal> p2 = value;
                if (((p1.GetValueOrDefault() != p2.GetValueOrDefault()) 
                            || (p1.HasValue != p2.HasValue))) {
                    this.ValidateProperty("CheckValue2", value);
                    this._checkValue2 = value;
                    this.RaisePropertyChanged("CheckValue2");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CompId' value.
        /// </summary>
        [ColumnDisplayIndex(9)]
        [ColumnHeader("IDS_COLUMNHEADER_COMPID")]
        [ColumnVisible(false)]
        [DataMember()]
        [Editable(false)]
        [ReadOnly(true)]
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
        
        /// <summary>
        /// Gets or sets the 'CompInitial' value.
        /// </summary>
        [ColumnDisplayIndex(10)]
        [ColumnHeader("IDS_COLUMNHEADER_COMPANY")]
        [DataMember()]
        [Editable(false)]
        [ReadOnly(true)]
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
        
        /// <summary>
        /// Gets or sets the 'CompletePhase' value.
        /// </summary>
        [ColumnDisplayIndex(7)]
        [ColumnHeader("IDS_COLUMNHEADER_COMPLETION")]
        [DataMember()]
        [Editable(false)]
        [ProgressBarColumn()]
        [ReadOnly(true)]
        public Nullable<float> CompletePhase {
            get {
                return this._completePhase;
            }
            set {
                Nullable<float> p1 = this._completePhase;
                Nullable<float> p2 = value;
                if (((p1.GetValueOrDefault() != p2.GetValueOrDefault()) 
                            || (p1.HasValue != p2.HasValue))) {
                    this.ValidateProperty("CompletePhase", value);
                    this._completePhase = value;
                    this.RaisePropertyChanged("CompletePhase");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CustId' value.
        /// </summary>
        [DataMember()]
        public int CustId {
            get {
                return this._custId;
            }
            set {
                if ((this._custId != value)) {
                    this.RaiseDataMemberChanging("CustId");
                    this.ValidateProperty("CustId", value);
                    this._custId = value;
                    this.RaiseDataMemberChanged("CustId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CustName' value.
        /// </summary>
        [ColumnDisplayIndex(1)]
        [ColumnHeader("IDS_COLUMNHEADER_CUSTOMER")]
        [ColumnWidth("auto", CanUserResize=true, MaxWidth=250D)]
        [DataMember()]
        [Editable(false)]
        [ReadOnly(true)]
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
        
        /// <summary>
        /// Gets or sets the 'CustTypeId' value.
        /// </summary>
        [DataMember()]
        public short CustTypeId {
            get {
                return this._custTypeId;
            }
            set {
                if ((this._custTypeId != value)) {
                    this.RaiseDataMemberChanging("CustTypeId");
                    this.ValidateProperty("CustTypeId", value);
                    this._custTypeId = value;
                    this.RaiseDataMemberChanged("CustTypeId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IsBillable' value.
        /// </summary>
        [ColumnDisplayIndex(8)]
        [ColumnHeader("IDS_COLUMNHEADER_BILLABLE")]
        [CheckBoxColumn()]
        [DataMember()]
        [Editable(false)]
        [ReadOnly(true)]
        public bool IsBillable {
            get {
                return this._isBillable;
            }
            set {
                if ((this._isBillable != value)) {
                    this.ValidateProperty("IsBillable", value);
                    this._isBillable = value;
                    this.RaisePropertyChanged("IsBillable");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'JobEndDate' value.
        /// </summary>
        [ColumnDisplayIndex(4)]
        [ColumnHeader("IDS_COLUMNHEADER_ENDDATE")]
        [DataMember()]
        [Editable(false)]
        [ReadOnly(true)]
        public System.DateTime JobEndDate {
            get {
                return this._jobEndDate;
            }
            set {
                if ((this._jobEndDate != value)) {
                    this.ValidateProperty("JobEndDate", value);
                    this._jobEndDate = value;
                    this.RaisePropertyChanged("JobEndDate");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'JobID' value.
        /// </summary>
        [ColumnDisplayIndex(2)]
        [ColumnHeader("IDS_COLUMNHEADER_JOBNO")]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [ReadOnly(true)]
        [RoundtripOriginal()]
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
        
        /// <summary>
        /// Gets or sets the 'JobName' value.
        /// </summary>
        [ColumnDisplayIndex(3)]
        [ColumnHeader("IDS_COLUMNHEADER_JOBNAME")]
        [ColumnWidth("auto", CanUserResize=true, MaxWidth=350D)]
        [DataMember()]
        [Editable(false)]
        [ReadOnly(true)]
        [StringLength(255)]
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
        
        /// <summary>
        /// Gets or sets the 'JobStatusID' value.
        /// </summary>
        [ColumnDisplayIndex(0)]
        [ColumnHeaderStyle("JobStatusHeader")]
        [ColumnWidth("SizeToHeader", MaxWidth=Double.PositiveInfinity)]
        [DataMember()]
        [Editable(true)]
        [ReadOnly(true)]
        [TemplateColumn("JobStatusTemplate")]
        public int JobStatusID {
            get {
                return this._jobStatusID;
            }
            set {
                if ((this._jobStatusID != value)) {
                    this.ValidateProperty("JobStatusID", value);
                    this._jobStatusID = value;
                    this.RaisePropertyChanged("JobStatusID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ProjectManagerEmpId' value.
        /// </summary>
        [ColumnDisplayIndex(5)]
        [ColumnHeader("IDS_COLUMNHEADER_PROJECTMANAGEREMPID")]
        [ColumnVisible(false)]
        [DataMember()]
        [Editable(false)]
        [ReadOnly(true)]
        public int ProjectManagerEmpId {
            get {
                return this._projectManagerEmpId;
            }
            set {
                if ((this._projectManagerEmpId != value)) {
                    this.ValidateProperty("ProjectManagerEmpId", value);
                    this._projectManagerEmpId = value;
                    this.RaisePropertyChanged("ProjectManagerEmpId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ProjectManagerEmpName' value.
        /// </summary>
        [ColumnDisplayIndex(6)]
        [ColumnHeader("IDS_COLUMNHEADER_PROJECTMANAGER2")]
        [DataMember()]
        [Editable(false)]
        [ReadOnly(true)]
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
        
        /// <summary>
        /// Gets or sets the 'ReminderDate' value.
        /// </summary>
        [ColumnDisplayIndex(13)]
        [ColumnHeader("IDS_COLUMNHEADER_REMINDERDATE")]
        [DataMember()]
        [Editable(false)]
        [ReadOnly(true)]
        public Nullable<System.DateTime> ReminderDate {
            get {
                return this._reminderDate;
            }
            set {
                Nullable<System.DateTime> p1 = this._reminderDate;
                Nullable<System.DateTime> p2 = value;
                if (((p1.HasValue != p2.HasValue) 
                            || (p1.HasValue 
                            && (p1.GetValueOrDefault() != p2.GetValueOrDefault())))) {
                    this.ValidateProperty("ReminderDate", value);
                    this._reminderDate = value;
                    this.RaisePropertyChanged("ReminderDate");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ReminderIsRead' value.
        /// </summary>
        [ColumnDisplayIndex(14)]
        [ColumnHeader("IDS_COLUMNHEADER_ISREAD")]
        [CheckBoxColumn()]
        [DataMember()]
        [Editable(false)]
        [ReadOnly(true)]
        public bool ReminderIsRead {
            get {
                return this._reminderIsRead;
            }
            set {
                if ((this._reminderIsRead != value)) {
                    this.ValidateProperty("ReminderIsRead", value);
                    this._reminderIsRead = value;
                    this.RaisePropertyChanged("ReminderIsRead");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ReminderType' value.
        /// </summary>
        [ColumnDisplayIndex(12)]
        [ColumnHeader("IDS_COLUMNHEADER_REMINDERTYPE")]
        [DataMember()]
        [Editable(false)]
        [ReadOnly(true)]
        public string ReminderType {
            get {
                return this._reminderType;
            }
            set {
                if ((this._reminderType != value)) {
                    this.ValidateProperty("ReminderType", value);
                    this._reminderType = value;
                    this.RaisePropertyChanged("ReminderType");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ReminderTypeId' value.
        /// </summary>
        [ColumnDisplayIndex(11)]
        [ColumnHeader("IDS_COLUMNHEADER_REMINDERTYPEID")]
        [ColumnVisible(false)]
        [DataMember()]
        [Editable(false)]
        [ReadOnly(true)]
        public int ReminderTypeId {
            get {
                return this._reminderTypeId;
            }
            set {
                if ((this._reminderTypeId != value)) {
                    this.ValidateProperty("ReminderTypeId", value);
                    this._reminderTypeId = value;
                    this.RaisePropertyChanged("ReminderTypeId");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key properties of the 'GetJobViewReminderResult' object.
        /// </summary>
        /// <returns>An object instance that represents the key of the current <see cref="WorkBook.Server.Services.JobBook.JobList.GetJobViewReminderResult"/>.</returns>
        public override object GetIdentity() {
            return this._jobID;
        }

        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete.
        /// </summary>
        partial void OnCreated();
        #endregion
    }
}
