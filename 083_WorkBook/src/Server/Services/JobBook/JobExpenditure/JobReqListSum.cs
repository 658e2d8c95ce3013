/*
 * A client-side RIA Services entity carrying just two decimal totals, CostSum and SaleSum. Both
 * are keys and are read-only after their initial value, so their setters raise only a plain
 * property-changed notification, and the entity's identity is built from the pair.
 */
namespace WorkBook.Server.Services.JobBook.JobExpenditure {
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'JobReqListSum' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobExpenditu" +
        "re")]
    public sealed class JobReqListSum : Entity {
        
        private decimal _costSum;
        
        private decimal _saleSum;
        
        /// <summary>
        /// CostSum and SaleSum together form the key. Editable(false, AllowInitialValue=true)
        /// allows only an initial assignment.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        public decimal CostSum {
            get {
                return this._costSum;
            }
            set {
                // Decimal != ignores scale, so assigning 10.00 over 10.0 is a no-op.
                if ((this._costSum != value)) {
                    this.ValidateProperty("CostSum", value);
                    this._costSum = value;
                    this.RaisePropertyChanged("CostSum");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        public decimal SaleSum {
            get {
                return this._saleSum;
            }
            set {
                if ((this._saleSum != value)) {
                    this.ValidateProperty("SaleSum", value);
                    this._saleSum = value;
                    this.RaisePropertyChanged("SaleSum");
                }
            }
        }
        
        /// <summary>
        /// Gets the identity of the <see cref="JobReqListSum"/> entity.
        /// </summary>
        public override object GetIdentity() {
            // Combines both totals into one key: CostSum 100 with SaleSum 150 gives key (100,
            // 150), and any two rows with those same totals produce equal keys.
            return EntityKey.Create(this._costSum, this._saleSum);
        }
    }
}
