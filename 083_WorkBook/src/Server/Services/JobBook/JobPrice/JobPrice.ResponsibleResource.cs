/*
 * Client-side entity for an employee shown as responsible, holding only an id and a name,
 * identified by EmpId.
 */
namespace WorkBook.Server.Services.JobBook.JobPrice {
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Diagnostics.CodeAnalysis;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    
    
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobPrice")]
    public sealed class ResponsibleResource : Entity {
        
        private int _empId;
        
        private string _empName;
        
        public ResponsibleResource() {
        }
        
        /// <summary>
        /// The id is marked not editable except for its initial value. Its setter validates and
        /// raises only a property-changed notification, without the data-member changing and
        /// changed calls that EmpName makes.
        /// </summary>
        [RoundtripOriginal()]
        [DataMemberAttribute()]
        [KeyAttribute()]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        [EditableAttribute(false, AllowInitialValue=true)]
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
        /// Required and the length limit are enforced through ValidateProperty, so a null, empty or
        /// over-length name is rejected before it is stored.
        /// </summary>
        [RequiredAttribute()]
        [DataMemberAttribute()]
        [StringLengthAttribute(257)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        /// Identity is the employee id alone.
        /// </summary>
        public override object GetIdentity() {
            return this._empId;
        }
        
        /// <summary>
        /// Falls back to an empty string so display code never gets null while EmpName is unset.
        /// </summary>
        public override string ToString() {
            return (this.EmpName ?? "");
        }
    }
}
