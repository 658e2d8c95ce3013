namespace WorkBook.Server.Services.Documents {
    /// <summary>
    /// 'PosibleAuthor' entity class.
    /// </summary>
    /// <remarks>
    /// './Services/DocumentService.cs'
    /// </remarks>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel.DomainServices.Tools", "4.3.42.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Documents")]
    public sealed partial class PosibleAuthor : System.ServiceModel.DomainServices.Client.ComplexObject {
        
        private string _displayName;
        
        private string _email;
        
        private bool _reallyExist;
        
        private int _ressId;
        
        private int _ressTypeID;
        
        /// <summary>
        /// Default constructor.
        /// </summary>
        public PosibleAuthor() {
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'DisplayName' value.
        /// </summary>
        /// <remarks>
        /// Display Name
        /// </remarks>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DisplayName {
            get {
                return this._displayName;
            }
            set {
                if ((this._displayName != value)) {
                    this.OnDisplayNameChanging(value);
                    this.RaiseDataMemberChanging("DisplayName");
                    this.ValidateProperty("DisplayName", value);
                    this._displayName = value;
                    this.RaiseDataMemberChanged("DisplayName");
                    this.OnDisplayNameChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Email' value.
        /// </summary>
        /// <remarks>
        /// Email
        /// </remarks>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Email {
            get {
                return this._email;
            }
            set {
                if ((this._email != value)) {
                    this.OnEmailChanging(value);
                    this.RaiseDataMemberChanging("Email");
                    this.ValidateProperty("Email", value);
                    this._email = value;
                    this.RaiseDataMemberChanged("Email");
                    this.OnEmailChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ReallyExist' value.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ReallyExist {
            get {
                return this._reallyExist;
            }
            set {
                if ((this._reallyExist != value)) {
                    this.OnReallyExistChanging(value);
                    this.RaiseDataMemberChanging("ReallyExist");
                    this.ValidateProperty("ReallyExist", value);
                    this._reallyExist = value;
                    this.RaiseDataMemberChanged("ReallyExist");
                    this.OnReallyExistChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RessId' value.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int RessId {
            get {
                return this._ressId;
            }
            set {
                if ((this._ressId != value)) {
                    this.OnRessIdChanging(value);
                    this.RaiseDataMemberChanging("RessId");
                    this.ValidateProperty("RessId", value);
                    this._ressId = value;
                    this.RaiseDataMemberChanged("RessId");
                    this.OnRessIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RessTypeID' value.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int RessTypeID {
            get {
                return this._ressTypeID;
            }
            set {
                if ((this._ressTypeID != value)) {
                    this.OnRessTypeIDChanging(value);
                    this.RaiseDataMemberChanging("RessTypeID");
                    this.ValidateProperty("RessTypeID", value);
                    this._ressTypeID = value;
                    this.RaiseDataMemberChanged("RessTypeID");
                    this.OnRessTypeIDChanged();
                }
            }
        }
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        partial void OnDisplayNameChanging(string value);
        partial void OnDisplayNameChanged();
        partial void OnEmailChanging(string value);
        partial void OnEmailChanged();
        partial void OnReallyExistChanging(bool value);
        partial void OnReallyExistChanged();
        partial void OnRessIdChanging(int value);
        partial void OnRessIdChanged();
        partial void OnRessTypeIDChanging(int value);
        partial void OnRessTypeIDChanged();
        public override string ToString() {
            return DisplayName;
        }
    }
}
