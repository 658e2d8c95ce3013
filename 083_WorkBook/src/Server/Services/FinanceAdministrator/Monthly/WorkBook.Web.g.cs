namespace WorkBook.Server.Services.FinanceAdministrator.Monthly {
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// The 'JobReqEmployeeResponsibleList' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrato" +
        "r.Monthly")]
    public sealed class JobReqEmployeeResponsibleList : Entity {
        
        private int _empId;
        
        private string _empName;

        /// <summary>
        /// Initializes a new instance of the <see cref="JobReqEmployeeResponsibleList"/> class.
        /// </summary>
        public JobReqEmployeeResponsibleList() {
        }
        
        /// <summary>
        /// Gets or sets the 'EmpId' value.
        /// </summary>
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue=true)]
        [ConcurrencyCheck()]
        public int EmpId {
            get {
                return this._empId;
            }
            set {
                if ((this._empId != value)) {
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaisePropertyChanged("EmpId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'EmpName' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(250)]
        [ConcurrencyCheck()]
        public string EmpName {
            get {
                return this._empName;
            }
            set {
                if ((this._empName != value)) {
                    this.RaiseDataMemberChanging("EmpName");
                    this.ValidateProperty("EmpName", value);
                    this._empName = value;
                    this.RaiseDataMemberChanged("EmpName");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key properties of the <see cref="JobReqEmployeeResponsibleList"/>
        /// instance suitable for identity comparison.
        /// </summary>
        /// <returns>An object instance that represents the key of the current entity.</returns>
        public override object GetIdentity() {
            return this._empId;
        }
        
        /// <summary>
        /// Returns a string representation of the <see cref="JobReqEmployeeResponsibleList"/> instance.
        /// </summary>
        /// <returns>A string representation of the current entity.</returns>
        public override string ToString() {
            return this.EmpName.ToString();
        }
    }
}
