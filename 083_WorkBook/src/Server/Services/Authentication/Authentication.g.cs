namespace WorkBook.Server.Services.Authentication {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Authentication")]
    public sealed class SysComp : Entity {
        
        private byte[] _loginImage;
        
        private string _loginText;
        
        private string _loginText2;
        
        private int _recId;
        
        private string _sysCompinf;
        
        private string _sysCompset;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="SysComp"/> class.
        /// </summary>
        public SysComp() {
        }
        
        [RoundtripOriginal()]
        [DataMember()]
        public byte[] LoginImage {
            get {
                return this._loginImage;
            }
            set {
                if ((this._loginImage != value)) {
                    this.RaiseDataMemberChanging("LoginImage");
                    this.ValidateProperty("LoginImage", value);
                    this._loginImage = value;
                    this.RaiseDataMemberChanged("LoginImage");
                }
            }
        }
        
        [DataMember()]
        [StringLength(250)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string LoginText {
            get {
                return this._loginText;
            }
            set {
                if ((this._loginText != value)) {
                    this.RaiseDataMemberChanging("LoginText");
                    this.ValidateProperty("LoginText", value);
                    this._loginText = value;
                    this.RaiseDataMemberChanged("LoginText");
                }
            }
        }
        
        [RoundtripOriginal()]
        [DataMember()]
        [ConcurrencyCheck()]
        public string LoginText2 {
            get {
                return this._loginText2;
            }
            set {
                if ((this._loginText2 != value)) {
                    this.RaiseDataMemberChanging("LoginText2");
                    this.ValidateProperty("LoginText2", value);
                    this._loginText2 = value;
                    this.RaiseDataMemberChanged("LoginText2");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [DataMember()]
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        [RoundtripOriginal()]
        public int RecId {
            get {
                return this._recId;
            }
            set {
                if ((this._recId != value)) {
                    this.RaiseDataMemberChanging("RecId");
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaiseDataMemberChanged("RecId");
                }
            }
        }
        
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(250)]
        [ConcurrencyCheck()]
        [DataMember()]
        public string SysCompinf {
            get {
                return this._sysCompinf;
            }
            set {
                if ((this._sysCompinf != value)) {
                    this.ValidateProperty("SysCompinf", value);
                    this._sysCompinf = value;
                    this.RaisePropertyChanged("SysCompinf");
                }
            }
        }
        
        [Required()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        [StringLength(50)]
        public string SysCompset {
            get {
                return this._sysCompset;
            }
            set {
                if ((this._sysCompset != value)) {
                    this.ValidateProperty("SysCompset", value);
                    this._sysCompset = value;
                    this.RaisePropertyChanged("SysCompset");
                }
            }
        }
        
        public override object GetIdentity() {
            if (((this._sysCompinf == null) 
                        || (this._sysCompset == null))) {
                return null;
            }
            return EntityKey.Create(this._sysCompinf, this._sysCompset);
        }
    }
    
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Authentication")]
    public sealed class SystemStatus : ComplexObject {
        
        private bool _closed;
        
        private bool _isDemoDatabase;
        
        private string _version;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="SystemStatus"/> class.
        /// </summary>
        public SystemStatus() {
        }
        
        [DataMember()]
        public bool Closed {
            get {
                return this._closed;
            }
            set {
                if ((this._closed != value)) {
                    this.RaiseDataMemberChanging("Closed");
                    this.ValidateProperty("Closed", value);
                    this._closed = value;
                    this.RaiseDataMemberChanged("Closed");
                }
            }
        }
        
        [DataMember()]
        public bool IsDemoDatabase {
            get {
                return this._isDemoDatabase;
            }
            set {
                if ((this._isDemoDatabase != value)) {
                    this.RaiseDataMemberChanging("IsDemoDatabase");
                    this.ValidateProperty("IsDemoDatabase", value);
                    this._isDemoDatabase = value;
                    this.RaiseDataMemberChanged("IsDemoDatabase");
                }
            }
        }
        
        [DataMember()]
        public string Version {
            get {
                return this._version;
            }
            set {
                if ((this._version != value)) {
                    this.RaiseDataMemberChanging("Version");
                    this.ValidateProperty("Version", value);
                    this._version = value;
                    this.RaiseDataMemberChanged("Version");
                }
            }
        }
    }
}
