namespace WorkBook.Server.Services.FinanceAdministrator.Maintenance {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows;
    
    
    /// <summary>
    /// Represents the TimeRegAdminEditApproved entity.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Maintenance")]
    public sealed partial class TimeRegAdminEditApproved : Entity {
        
        private string _actTxt;
        
        private int _aId;
        
        private int _correction;
        
        private string _correctionNote;
        
        private int _empId;
        
        private string _empName;
        
        private int _jobId;
        
        private string _jobNavn;
        
        private DateTime _postDate;
        
        private int _recId;
        
        private DateTime _regDate;
        
        private string _regDescr;
        
        private string _regDescrInternal;
        
        private decimal? _regHrs;
        
        private int _seqNo;
        
        private int? _taskId;
        
        private string _tName;
        
        #region Extensibility Method Declarations
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        partial void OnActTxtChanging(string value);
        partial void OnActTxtChanged();
        partial void OnAIdChanging(int value);
        partial void OnAIdChanged();
        partial void OnCorrectionChanging(int value);
        partial void OnCorrectionChanged();
        partial void OnCorrectionNoteChanging(string value);
        partial void OnCorrectionNoteChanged();
        partial void OnEmpIdChanging(int value);
        partial void OnEmpIdChanged();
        partial void OnEmpNameChanging(string value);
        partial void OnEmpNameChanged();
        partial void OnJobIdChanging(int value);
        partial void OnJobIdChanged();
        partial void OnJobNavnChanging(string value);
        partial void OnJobNavnChanged();
        partial void OnPostDateChanging(DateTime value);
        partial void OnPostDateChanged();
        partial void OnRecIdChanging(int value);
        partial void OnRecIdChanged();
        partial void OnRegDateChanging(DateTime value);
        partial void OnRegDateChanged();
        partial void OnRegDescrChanging(string value);
        partial void OnRegDescrChanged();
        partial void OnRegDescrInternalChanging(string value);
        partial void OnRegDescrInternalChanged();
        partial void OnRegHrsChanging(decimal? value);
        partial void OnRegHrsChanged();
        partial void OnSeqNoChanging(int value);
        partial void OnSeqNoChanged();
        partial void OnTaskIdChanging(int? value);
        partial void OnTaskIdChanged();
        partial void OnTNameChanging(string value);
        partial void OnTNameChanged();
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="TimeRegAdminEditApproved"/> class.
        /// </summary>
        public TimeRegAdminEditApproved() {
            this.OnCreated();
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="1", Justification="Generated code.")]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public string ActTxt {
            get {
                return this._actTxt;
            }
            set {
                if ((this._actTxt != value)) {
                    this.OnActTxtChanging(value);
                    this.RaiseDataMemberChanging("ActTxt");
                    this.ValidateProperty("ActTxt", value);
                    this._actTxt = value;
                    this.RaiseDataMemberChanged("ActTxt");
                    this.OnActTxtChanged();
                }
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="1", Justification="Generated code.")]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public int AId {
            get {
                return this._aId;
            }
            set {
                if ((this._aId != value)) {
                    this.OnAIdChanging(value);
                    this.RaiseDataMemberChanging("AId");
                    this.ValidateProperty("AId", value);
                    this._aId = value;
                    this.RaiseDataMemberChanged("AId");
                    this.OnAIdChanged();
                }
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="1", Justification="Generated code.")]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public int Correction {
            get {
                return this._correction;
            }
            set {
                if ((this._correction != value)) {
                    this.OnCorrectionChanging(value);
                    this.RaiseDataMemberChanging("Correction");
                    this.ValidateProperty("Correction", value);
                    this._correction = value;
                    this.RaiseDataMemberChanged("Correction");
                    this.OnCorrectionChanged();
                }
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="1", Justification="Generated code.")]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public string CorrectionNote {
            get {
                return this._correctionNote;
            }
            set {
                if ((this._correctionNote != value)) {
                    this.OnCorrectionNoteChanging(value);
                    this.RaiseDataMemberChanging("CorrectionNote");
                    this.ValidateProperty("CorrectionNote", value);
                    this._correctionNote = value;
                    this.RaiseDataMemberChanged("CorrectionNote");
                    this.OnCorrectionNoteChanged();
                }
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="1", Justification="Generated code.")]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public int EmpId {
            get {
                return this._empId;
            }
            set {
                if ((this._empId != value)) {
                    this.OnEmpIdChanging(value);
                    this.RaiseDataMemberChanging("EmpId");
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaiseDataMemberChanged("EmpId");
                    this.OnEmpIdChanged();
                }
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="1", Justification="Generated code.")]
        [StringLength(255)]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public string EmpName {
            get {
                return this._empName;
            }
            set {
                if ((this._empName != value)) {
                    this.OnEmpNameChanging(value);
                    this.RaiseDataMemberChanging("EmpName");
                    this.ValidateProperty("EmpName", value);
                    this._empName = value;
                    this.RaiseDataMemberChanged("EmpName");
                    this.OnEmpNameChanged();
                }
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="1", Justification="Generated code.")]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public int JobId {
            get {
                return this._jobId;
            }
            set {
                if ((this._jobId != value)) {
                    this.OnJobIdChanging(value);
                    this.RaiseDataMemberChanging("JobId");
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaiseDataMemberChanged("JobId");
                    this.OnJobIdChanged();
                }
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="1", Justification="Generated code.")]
        [StringLength(255)]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public string JobNavn {
            get {
                return this._jobNavn;
            }
            set {
                if ((this._jobNavn != value)) {
                    this.OnJobNavnChanging(value);
                    this.RaiseDataMemberChanging("JobNavn");
                    this.ValidateProperty("JobNavn", value);
                    this._jobNavn = value;
                    this.RaiseDataMemberChanged("JobNavn");
                    this.OnJobNavnChanged();
                }
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="1", Justification="Generated code.")]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public DateTime PostDate {
            get {
                return this._postDate;
            }
            set {
                if ((this._postDate != value)) {
                    this.OnPostDateChanging(value);
                    this.RaiseDataMemberChanging("PostDate");
                    this.ValidateProperty("PostDate", value);
                    this._postDate = value;
                    this.RaiseDataMemberChanged("PostDate");
                    this.OnPostDateChanged();
                }
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="1", Justification="Generated code.")]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public int RecId {
            get {
                return this._recId;
            }
            set {
                if ((this._recId != value)) {
                    this.OnRecIdChanging(value);
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaisePropertyChanged("RecId");
                    this.OnRecIdChanged();
                }
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="1", Justification="Generated code.")]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public DateTime RegDate {
            get {
                return this._regDate;
            }
            set {
                if ((this._regDate != value)) {
                    this.OnRegDateChanging(value);
                    this.RaiseDataMemberChanging("RegDate");
                    this.ValidateProperty("RegDate", value);
                    this._regDate = value;
                    this.RaiseDataMemberChanged("RegDate");
                    this.OnRegDateChanged();
                }
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="1", Justification="Generated code.")]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public string RegDescr {
            get {
                return this._regDescr;
            }
            set {
                if ((this._regDescr != value)) {
                    this.OnRegDescrChanging(value);
                    this.RaiseDataMemberChanging("RegDescr");
                    this.ValidateProperty("RegDescr", value);
                    this._regDescr = value;
                    this.RaiseDataMemberChanged("RegDescr");
                    this.OnRegDescrChanged();
                }
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="1", Justification="Generated code.")]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public string RegDescrInternal {
            get {
                return this._regDescrInternal;
            }
            set {
                if ((this._regDescrInternal != value)) {
                    this.OnRegDescrInternalChanging(value);
                    this.RaiseDataMemberChanging("RegDescrInternal");
                    this.ValidateProperty("RegDescrInternal", value);
                    this._regDescrInternal = value;
                    this.RaiseDataMemberChanged("RegDescrInternal");
                    this.OnRegDescrInternalChanged();
                }
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="1", Justification="Generated code.")]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public decimal? RegHrs {
            get {
                return this._regHrs;
            }
            set {
                if ((this._regHrs != value)) {
                    this.OnRegHrsChanging(value);
                    this.RaiseDataMemberChanging("RegHrs");
                    this.ValidateProperty("RegHrs", value);
                    this._regHrs = value;
                    this.RaiseDataMemberChanged("RegHrs");
                    this.OnRegHrsChanged();
                }
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="1", Justification="Generated code.")]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public int SeqNo {
            get {
                return this._seqNo;
            }
            set {
                if ((this._seqNo != value)) {
                    this.OnSeqNoChanging(value);
                    this.RaiseDataMemberChanging("SeqNo");
                    this.ValidateProperty("SeqNo", value);
                    this._seqNo = value;
                    this.RaiseDataMemberChanged("SeqNo");
                    this.OnSeqNoChanged();
                }
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="1", Justification="Generated code.")]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public int? TaskId {
            get {
                return this._taskId;
            }
            set {
                if ((this._taskId != value)) {
                    this.OnTaskIdChanging(value);
                    this.RaiseDataMemberChanging("TaskId");
                    this.ValidateProperty("TaskId", value);
                    this._taskId = value;
                    this.RaiseDataMemberChanged("TaskId");
                    this.OnTaskIdChanged();
                }
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="1", Justification="Generated code.")]
        [StringLength(500)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public string TName {
            get {
                return this._tName;
            }
            set {
                if ((this._tName != value)) {
                    this.OnTNameChanging(value);
                    this.RaiseDataMemberChanging("TName");
                    this.ValidateProperty("TName", value);
                    this._tName = value;
                    this.RaiseDataMemberChanged("TName");
                    this.OnTNameChanged();
                }
            }
        }

        /// <summary>
        /// Returns the primary key value for this TimeRegAdminEditApproved.
        /// </summary>
        public override object GetIdentity() {
            return this._recId;
        }
    }
}
