namespace WorkBook.Server.Services.Setup.EmployeeSettings.CapacityProfile {
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'ResCapProfileExceptionHeader' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.EmployeeSetting" +
        "s.CapacityProfile")]
    public sealed class ResCapProfileExceptionHeader : Entity {
        
        private int _capProfileExceptionId;
        
        private string _title;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ResCapProfileExceptionHeader"/> class.
        /// </summary>
        public ResCapProfileExceptionHeader() {
        }
        
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int CapProfileExceptionId {
            get {
                return this._capProfileExceptionId;
            }
            set {
                if ((this._capProfileExceptionId != value)) {
                    this.ValidateProperty("CapProfileExceptionId", value);
                    this._capProfileExceptionId = value;
                    this.RaisePropertyChanged("CapProfileExceptionId");
                }
            }
        }
        
        [DataMember()]
        public string Title {
            get {
                return this._title;
            }
            set {
                if ((this._title != value)) {
                    this.RaiseDataMemberChanging("Title");
                    this.ValidateProperty("Title", value);
                    this._title = value;
                    this.RaiseDataMemberChanged("Title");
                }
            }
        }

        /// <summary>
        /// Computes a value from the key properties of this object that uniquely identifies this
        /// entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this Entity instance.</returns>
        public override object GetIdentity() {
            return _capProfileExceptionId;
        }

        /// <summary>
        /// This method returns a string representation of this object.
        /// </summary>
        /// <returns>A string representation of this object.</returns>
        public override string ToString() {
            return Title;
        }
    }
}
