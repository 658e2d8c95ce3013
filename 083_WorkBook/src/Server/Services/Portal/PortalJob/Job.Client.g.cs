namespace WorkBook.Server.Services.Portal.PortalJob {
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'JobNewCustList' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Portal.Port" +
        "alJob")]
    public sealed class JobNewCustList : Entity {
        
        private int _compId;
        
        private int _custId;
        
        private string _custName;
        
        private bool? _debtorRequired;
        
        private bool _display;
        
        private int _empId;
        
        private int? _newJobEnd;
        
        private int? _newJobEndComp;
        
        private int? _newJobMethod;
        
        private int? _newJobPermission;
        
        private int? _newJobStart;
        
        private int? _newJobStartComp;

        private int? _pricelistID;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int CompId {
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        public string CustName {
            get {
                return this._custName;
            }
            set {
                if ((this._custName != value)) {
                    this.RaiseDataMemberChanging("CustName");
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    this.RaiseDataMemberChanged("CustName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public bool? DebtorRequired {
            get {
                return this._debtorRequired;
            }
            set {
                if ((this._debtorRequired != value)) {
                    this.RaiseDataMemberChanging("DebtorRequired");
                    this.ValidateProperty("DebtorRequired", value);
                    this._debtorRequired = value;
                    this.RaiseDataMemberChanged("DebtorRequired");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public bool Display {
            get {
                return this._display;
            }
            set {
                if ((this._display != value)) {
                    this.RaiseDataMemberChanging("Display");
                    this.ValidateProperty("Display", value);
                    this._display = value;
                    this.RaiseDataMemberChanged("Display");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int EmpId {
            get {
                return this._empId;
            }
            set {
                if ((this._empId != value)) {
                    this.RaiseDataMemberChanging("EmpId");
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaiseDataMemberChanged("EmpId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int? NewJobEnd {
            get {
                return this._newJobEnd;
            }
            set {
                if ((this._newJobEnd != value)) {
                    this.RaiseDataMemberChanging("NewJobEnd");
                    this.ValidateProperty("NewJobEnd", value);
                    this._newJobEnd = value;
                    this.RaiseDataMemberChanged("NewJobEnd");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int? NewJobEndComp {
            get {
                return this._newJobEndComp;
            }
            set {
                if ((this._newJobEndComp != value)) {
                    this.RaiseDataMemberChanging("NewJobEndComp");
                    this.ValidateProperty("NewJobEndComp", value);
                    this._newJobEndComp = value;
                    this.RaiseDataMemberChanged("NewJobEndComp");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int? NewJobMethod {
            get {
                return this._newJobMethod;
            }
            set {
                if ((this._newJobMethod != value)) {
                    this.RaiseDataMemberChanging("NewJobMethod");
                    this.ValidateProperty("NewJobMethod", value);
                    this._newJobMethod = value;
                    this.RaiseDataMemberChanged("NewJobMethod");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int? NewJobPermission {
            get {
                return this._newJobPermission;
            }
            set {
                if ((this._newJobPermission != value)) {
                    this.RaiseDataMemberChanging("NewJobPermission");
                    this.ValidateProperty("NewJobPermission", value);
                    this._newJobPermission = value;
                    this.RaiseDataMemberChanged("NewJobPermission");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int? NewJobStart {
            get {
                return this._newJobStart;
            }
            set {
                if ((this._newJobStart != value)) {
                    this.RaiseDataMemberChanging("NewJobStart");
                    this.ValidateProperty("NewJobStart", value);
                    this._newJobStart = value;
                    this.RaiseDataMemberChanged("NewJobStart");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int? NewJobStartComp {
            get {
                return this._newJobStartComp;
            }
            set {
                if ((this._newJobStartComp != value)) {
                    this.RaiseDataMemberChanging("NewJobStartComp");
                    this.ValidateProperty("NewJobStartComp", value);
                    this._newJobStartComp = value;
                    this.RaiseDataMemberChanged("NewJobStartComp");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int? PricelistID {
            get {
                return this._pricelistID;
            }
            set {
                if ((this._pricelistID != value)) {
                    this.RaiseDataMemberChanging("PricelistID");
                    this.ValidateProperty("PricelistID", value);
                    this._pricelistID = value;
                    this.RaiseDataMemberChanged("PricelistID");
                }
            }
        }
        
        /// <summary>
        /// Returns the entity's unique identity.
        /// </summary>
        public override object GetIdentity() {
            return this._custId;
        }
        
        /// <summary>
        /// Returns a string representation of the entity instance.
        /// </summary>
        public override string ToString() {
            return CustName;
        }
    }
}
