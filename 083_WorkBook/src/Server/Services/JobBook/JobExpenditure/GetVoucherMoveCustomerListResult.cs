/*
 * Holds one customer entry, an int key plus a name, of the GetVoucherMoveCustomerList result as a
 * client-side WCF RIA Services Entity. CustId is both the key and the identity, and ToString gives
 * the name.
 */
namespace WorkBook.Server.Services.JobBook.JobExpenditure
{
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;
    
    
    /// <summary>
    ///This class represents an entity, and is used by the DomainContext.
    ///</summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobExpenditure")]
    public sealed class GetVoucherMoveCustomerListResult : Entity
    {
        
        private int _custId;
        
        private string _custName;
        
        #region Extensibility Method Definitions
        
        #endregion
        
        
        public GetVoucherMoveCustomerListResult()
        {
        }
        
        /// <summary>
        /// CustId can be given a value while the entity is first set up but not edited afterwards;
        /// its original value is sent back with changes.
        /// </summary>
        [DataMember()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        public int CustId
        {
            get
            {
                return this._custId;
            }
            set
            {
                // The key setter validates, stores and raises only a plain property-changed
                // notification.
                if ((this._custId != value))
                {
                    this.ValidateProperty("CustId", value);
                    this._custId = value;
                    this.RaisePropertyChanged("CustId");
                }
            }
        }
        
        [DataMember()]
        public string CustName
        {
            get
            {
                return this._custName;
            }
            set
            {
                // Equal name text skips the notifications and validation.
                if ((this._custName != value))
                {
                    this.RaiseDataMemberChanging("CustName");
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    this.RaiseDataMemberChanged("CustName");
                }
            }
        }

        /// <summary>
        /// Returns the boxed CustId, which is 0 when the key was never set.
        /// </summary>
        public override object GetIdentity()
        {
            return _custId;
        }

        /// <summary>
        /// Lets code that displays the entity directly show the name; returns null when CustName is
        /// unset.
        /// </summary>
        public override string ToString()
        {
            return CustName;
        }
    }
}
