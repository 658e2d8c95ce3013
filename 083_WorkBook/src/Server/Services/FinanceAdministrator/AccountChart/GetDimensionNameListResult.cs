/*
 * Carries one row of a dimension-name list on the client, pairing a dimension number with its name
 * and keyed by that number. The DimName setter uses the same guard, validate and notify steps as
 * the other entities. DimNum is set only as an initial key value.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.AccountChart {
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'GetDimensionNameListResult' structural type.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministr" +
        "ator.AccountChart")]
    public sealed class GetDimensionNameListResult : Entity {
        
        private string _dimName;
        
        private int _dimNum;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="GetDimensionNameListResult"/> class.
        /// </summary>
        public GetDimensionNameListResult() {
        }
        
        /// <summary>
        /// Required rejects null, and by default also an empty string, when ValidateProperty runs
        /// in the setter.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [Required()]
        [ConcurrencyCheck()]
        public string DimName {
            get {
                return this._dimName;
            }
            set {
                if ((this._dimName != value)) {
                    this.RaiseDataMemberChanging("DimName");
                    this.ValidateProperty("DimName", value);
                    this._dimName = value;
                    this.RaiseDataMemberChanged("DimName");
                }
            }
        }
        
        /// <summary>
        /// Only the initial value may be set; afterwards the key is not editable.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int DimNum {
            get {
                return this._dimNum;
            }
            set {
                // Unlike DimName, this setter raises only a plain property change.
                if ((this._dimNum != value)) {
                    this.ValidateProperty("DimNum", value);
                    this._dimNum = value;
                    this.RaisePropertyChanged("DimNum");
                }
            }
        }
        
        /// <summary>
        /// Rows with the same DimNum count as one entity, whatever their names.
        /// </summary>
        public override object GetIdentity() {
            return _dimNum;
        }
    }
}
