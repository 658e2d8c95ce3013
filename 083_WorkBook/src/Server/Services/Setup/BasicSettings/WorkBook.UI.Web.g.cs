namespace WorkBook.Server.Services.Setup.BasicSettings {
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.BasicSetti" +
        "ngs")]
    public sealed class SysVariablerLog : System.ServiceModel.DomainServices.Client.Entity {
        
        private System.Nullable<System.DateTime> _changeDate;
        
        private string _changedByResource;
        
        private System.Nullable<int> _changeResId;
        
        private int _rowId;
        
        private string _vaerdiNew;
        
        private string _vaerdiOLD;
        
        private string _variableNavn;
        
        public SysVariablerLog() {
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<System.DateTime> ChangeDate {
            get {
                return this._changeDate;
            }
            set {
                if ((_changeDate.HasValue != value.HasValue)
                            || (_changeDate.HasValue
                            && (_changeDate.GetValueOrDefault() != value.GetValueOrDefault()))) {
                    this.RaiseDataMemberChanging("ChangeDate");
                    this.ValidateProperty("ChangeDate", value);
                    this._changeDate = value;
                    this.RaiseDataMemberChanged("ChangeDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string ChangedByResource {
            get {
                return this._changedByResource;
            }
            set {
                if ((this._changedByResource != value)) {
                    this.RaiseDataMemberChanging("ChangedByResource");
                    this.ValidateProperty("ChangedByResource", value);
                    this._changedByResource = value;
                    this.RaiseDataMemberChanged("ChangedByResource");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> ChangeResId {
            get {
                return this._changeResId;
            }
            set {
                if ((_changeResId != value)) {
                    this.RaiseDataMemberChanging("ChangeResId");
                    this.ValidateProperty("ChangeResId", value);
                    this._changeResId = value;
                    this.RaiseDataMemberChanged("ChangeResId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public int RowId {
            get {
                return this._rowId;
            }
            set {
                if ((this._rowId != value)) {
                    this.ValidateProperty("RowId", value);
                    this._rowId = value;
                    this.RaisePropertyChanged("RowId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(4000)]
        public string VaerdiNew {
            get {
                return this._vaerdiNew;
            }
            set {
                if ((this._vaerdiNew != value)) {
                    this.RaiseDataMemberChanging("VaerdiNew");
                    this.ValidateProperty("VaerdiNew", value);
                    this._vaerdiNew = value;
                    this.RaiseDataMemberChanged("VaerdiNew");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(4000)]
        public string VaerdiOLD {
            get {
                return this._vaerdiOLD;
            }
            set {
                if ((this._vaerdiOLD != value)) {
                    this.RaiseDataMemberChanging("VaerdiOLD");
                    this.ValidateProperty("VaerdiOLD", value);
                    this._vaerdiOLD = value;
                    this.RaiseDataMemberChanged("VaerdiOLD");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(100)]
        public string VariableNavn {
            get {
                return this._variableNavn;
            }
            set {
                if ((this._variableNavn != value)) {
                    this.RaiseDataMemberChanging("VariableNavn");
                    this.ValidateProperty("VariableNavn", value);
                    this._variableNavn = value;
                    this.RaiseDataMemberChanged("VariableNavn");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this <see cref="SysVariablerLog"/> instance.
        /// </summary>
        public override object GetIdentity() {
            return this._rowId;
        }
    }
}

namespace WorkBook.Server.Services.Setup.CalendarSync {
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CalendarSyn" +
        "c")]
    public sealed class CalendarImportLog : System.ServiceModel.DomainServices.Client.Entity {
        
        private System.DateTime _created;
        
        private string _exception;
        
        private string _exceptionMessage;
        
        private string _messageText;
        
        private int _recordId;
        
        private int _resourceId;
        
        private string _sessionId;
        
        public CalendarImportLog() {
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.DateTime Created {
            get {
                return this._created;
            }
            set {
                if ((this._created != value)) {
                    this.RaiseDataMemberChanging("Created");
                    this.ValidateProperty("Created", value);
                    this._created = value;
                    this.RaiseDataMemberChanged("Created");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string Exception {
            get {
                return this._exception;
            }
            set {
                if ((this._exception != value)) {
                    this.RaiseDataMemberChanging("Exception");
                    this.ValidateProperty("Exception", value);
                    this._exception = value;
                    this.RaiseDataMemberChanged("Exception");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string ExceptionMessage {
            get {
                return this._exceptionMessage;
            }
            set {
                if ((this._exceptionMessage != value)) {
                    this.RaiseDataMemberChanging("ExceptionMessage");
                    this.ValidateProperty("ExceptionMessage", value);
                    this._exceptionMessage = value;
                    this.RaiseDataMemberChanged("ExceptionMessage");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string MessageText {
            get {
                return this._messageText;
            }
            set {
                if ((this._messageText != value)) {
                    this.RaiseDataMemberChanging("MessageText");
                    this.ValidateProperty("MessageText", value);
                    this._messageText = value;
                    this.RaiseDataMemberChanged("MessageText");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public int RecordId {
            get {
                return this._recordId;
            }
            set {
                if ((this._recordId != value)) {
                    this.ValidateProperty("RecordId", value);
                    this._recordId = value;
                    this.RaisePropertyChanged("RecordId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int ResourceId {
            get {
                return this._resourceId;
            }
            set {
                if ((this._resourceId != value)) {
                    this.RaiseDataMemberChanging("ResourceId");
                    this.ValidateProperty("ResourceId", value);
                    this._resourceId = value;
                    this.RaiseDataMemberChanged("ResourceId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string SessionId {
            get {
                return this._sessionId;
            }
            set {
                if ((this._sessionId != value)) {
                    this.RaiseDataMemberChanging("SessionId");
                    this.ValidateProperty("SessionId", value);
                    this._sessionId = value;
                    this.RaiseDataMemberChanged("SessionId");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this <see cref="CalendarImportLog"/> instance.
        /// </summary>
        public override object GetIdentity() {
            return this._recordId;
        }
    }
}
