namespace WorkBook.Server.Services.Setup.CompanySettings {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// Client representation of the 'PayModeCrs' EntitySet from the 'Setup.CompanySettings' DomainService.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CompanySettings")]
    public sealed class PayModeCr : Entity {
        
        private System.Nullable<int> _buildNo;
        
        private System.Nullable<int> _checkType;
        
        private string _defaultDefinitionFileName;
        
        private string _defaultEntryFileName;
        
        private string _defaultFilePath;
        
        private bool _definitionFileCreate;
        
        private string _payFileProcedure;

        private int _payModeId;

        private string _payModeName;
        
        private string _payModeNo;
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<int> BuildNo {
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
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<int> CheckType {
            get {
                return this._checkType;
            }
            set {
                if ((this._checkType != value)) {
                    this.RaiseDataMemberChanging("CheckType");
                    this.ValidateProperty("CheckType", value);
                    this._checkType = value;
                    this.RaiseDataMemberChanged("CheckType");
                }
            }
        }
        
        [StringLength(255)]
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public string DefaultDefinitionFileName {
            get {
                return this._defaultDefinitionFileName;
            }
            set {
                if ((this._defaultDefinitionFileName != value)) {
                    this.RaiseDataMemberChanging("DefaultDefinitionFileName");
                    this.ValidateProperty("DefaultDefinitionFileName", value);
                    this._defaultDefinitionFileName = value;
                    this.RaiseDataMemberChanged("DefaultDefinitionFileName");
                }
            }
        }
        
        [StringLength(255)]
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public string DefaultEntryFileName {
            get {
                return this._defaultEntryFileName;
            }
            set {
                if ((this._defaultEntryFileName != value)) {
                    this.RaiseDataMemberChanging("DefaultEntryFileName");
                    this.ValidateProperty("DefaultEntryFileName", value);
                    this._defaultEntryFileName = value;
                    this.RaiseDataMemberChanged("DefaultEntryFileName");
                }
            }
        }
        
        [StringLength(500)]
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public string DefaultFilePath {
            get {
                return this._defaultFilePath;
            }
            set {
                if ((this._defaultFilePath != value)) {
                    this.RaiseDataMemberChanging("DefaultFilePath");
                    this.ValidateProperty("DefaultFilePath", value);
                    this._defaultFilePath = value;
                    this.RaiseDataMemberChanged("DefaultFilePath");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public bool DefinitionFileCreate {
            get {
                return this._definitionFileCreate;
            }
            set {
                if ((this._definitionFileCreate != value)) {
                    this.RaiseDataMemberChanging("DefinitionFileCreate");
                    this.ValidateProperty("DefinitionFileCreate", value);
                    this._definitionFileCreate = value;
                    this.RaiseDataMemberChanged("DefinitionFileCreate");
                }
            }
        }
        
        [StringLength(255)]
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public string PayFileProcedure {
            get {
                return this._payFileProcedure;
            }
            set {
                if ((this._payFileProcedure != value)) {
                    this.RaiseDataMemberChanging("PayFileProcedure");
                    this.ValidateProperty("PayFileProcedure", value);
                    this._payFileProcedure = value;
                    this.RaiseDataMemberChanged("PayFileProcedure");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        [KeyAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        public int PayModeId {
            get {
                return this._payModeId;
            }
            set {
                if ((this._payModeId != value)) {
                    this.ValidateProperty("PayModeId", value);
                    this._payModeId = value;
                    this.RaisePropertyChanged("PayModeId");
                }
            }
        }
        
        [StringLength(255)]
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RequiredAttribute()]
        [RoundtripOriginalAttribute()]
        public string PayModeName {
            get {
                return this._payModeName;
            }
            set {
                if ((this._payModeName != value)) {
                    this.RaiseDataMemberChanging("PayModeName");
                    this.ValidateProperty("PayModeName", value);
                    this._payModeName = value;
                    this.RaiseDataMemberChanged("PayModeName");
                }
            }
        }
        
        [StringLength(20)]
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RequiredAttribute()]
        [RoundtripOriginalAttribute()]
        public string PayModeNo {
            get {
                return this._payModeNo;
            }
            set {
                if ((this._payModeNo != value)) {
                    this.RaiseDataMemberChanging("PayModeNo");
                    this.ValidateProperty("PayModeNo", value);
                    this._payModeNo = value;
                    this.RaiseDataMemberChanged("PayModeNo");
                }
            }
        }
        
        /// <summary>
        /// Computes a key for this entity. 
        /// </summary>
        public override object GetIdentity() {
            return this.PayModeId;
        }
    }
}
