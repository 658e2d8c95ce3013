namespace WorkBook.Server.Services.FinanceAdministrator.Maintenance {
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows;
    
    
    /// <summary>
    /// Represents the GetJobTaskListForTimeEntryResult entity.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Maintenance")]
    public sealed partial class GetJobTaskListForTimeEntryResult : Entity {
        
        private int _recordId;
        
        private int _taskId;
        
        private string _taskText;
        
        #region Extensibility Method Declarations
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        partial void OnRecordIdChanging(int value);
        partial void OnRecordIdChanged();
        partial void OnTaskIdChanging(int value);
        partial void OnTaskIdChanged();
        partial void OnTaskTextChanging(string value);
        partial void OnTaskTextChanged();
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see
        /// cref="GetJobTaskListForTimeEntryResult"/> class.
        /// </summary>
        public GetJobTaskListForTimeEntryResult() {
            this.OnCreated();
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="1", Justification="Generated code.")]
        [DataMember()]
        public int RecordId {
            get {
                return this._recordId;
            }
            set {
                if ((this._recordId != value)) {
                    this.OnRecordIdChanging(value);
                    this.RaiseDataMemberChanging("RecordId");
                    this.ValidateProperty("RecordId", value);
                    this._recordId = value;
                    this.RaiseDataMemberChanged("RecordId");
                    this.OnRecordIdChanged();
                }
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="1", Justification="Generated code.")]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [DataMember()]
        public int TaskId {
            get {
                return this._taskId;
            }
            set {
                if ((this._taskId != value)) {
                    this.OnTaskIdChanging(value);
                    this.ValidateProperty("TaskId", value);
                    this._taskId = value;
                    this.RaisePropertyChanged("TaskId");
                    this.OnTaskIdChanged();
                }
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="1", Justification="Generated code.")]
        [DataMember()]
        public string TaskText {
            get {
                return this._taskText;
            }
            set {
                if ((this._taskText != value)) {
                    this.OnTaskTextChanging(value);
                    this.RaiseDataMemberChanging("TaskText");
                    this.ValidateProperty("TaskText", value);
                    this._taskText = value;
                    this.RaiseDataMemberChanged("TaskText");
                    this.OnTaskTextChanged();
                }
            }
        }

        /// <summary>
        /// Returns the primary key value for this GetJobTaskListForTimeEntryResult.
        /// </summary>
        public override object GetIdentity() {
            return this._taskId;
        }
        
        /// <summary>
        /// Returns a string representation for this GetJobTaskListForTimeEntryResult.
        /// </summary>
        public override string ToString() {
            return this.TaskText;
        }
    }
}
