 
/*
 * Keeps a client-side, change-tracked account record with an integer key and a required name of up
 * to 255 characters, linked one-to-one to an ArpPayPayment. Each scalar setter returns early on an
 * equal value; otherwise it raises data-member changing, validates, stores and raises changed. The
 * navigation property finds its partner lazily through an EntityRef filtered on matching ArpAccId.
 * It keeps both ends in step by assigning the payment's ArpAccounts back-reference. GetIdentity
 * exposes the key so the client entity cache can find the record by ArpAccId.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Daily.ChequeArchive
{
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Daily.ChequeArchive")]
    public sealed class ArpAccount : System.ServiceModel.DomainServices.Client.Entity
    {
        private int _arpAccId;
        
        private string _arpAccName;
        
        private System.ServiceModel.DomainServices.Client.EntityRef<ArpPayPayment> _arpPayPayment;
        
        public ArpAccount()
        {
        }
        
        /// <summary>
        /// Server-generated identity key that also takes part in concurrency checks.
        /// RoundtripOriginal sends its original value back with an update so the server can compare
        /// it.
        /// </summary>
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ArpAccId
        {
            get
            {
                return this._arpAccId;
            }
            set
            {
                // An equal value returns here, so reassigning the current id raises no
                // notifications and runs no validation.
                if ((this._arpAccId != value))
                {
                    this.RaiseDataMemberChanging("ArpAccId");
                    this.ValidateProperty("ArpAccId", value);
                    this._arpAccId = value;
                    this.RaiseDataMemberChanged("ArpAccId");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string ArpAccName
        {
            get
            {
                return this._arpAccName;
            }
            set
            {
                if ((this._arpAccName != value))
                {
                    this.RaiseDataMemberChanging("ArpAccName");
                    // Required and the 255-character limit are checked at this point, before the
                    // field is written. An unchanged value never reaches it because of the
                    // equality check above.
                    this.ValidateProperty("ArpAccName", value);
                    this._arpAccName = value;
                    this.RaiseDataMemberChanged("ArpAccName");
                }
            }
        }
        
        /// <summary>
        /// This side is marked IsForeignKey, so assigning a payment also copies that payment's
        /// ArpAccId into this entity's ArpAccId.
        /// </summary>
        [System.ComponentModel.DataAnnotations.AssociationAttribute("ArpPayPayment_ArpAccount", "ArpAccId", "ArpAccId", IsForeignKey=true)]
        public ArpPayPayment ArpPayPayment
        {
            get
            {
                // The EntityRef is created on first read. The setter reads through this getter
                // before writing, which guarantees the ref exists when it assigns Entity.
                if ((this._arpPayPayment == null))
                {
                    this._arpPayPayment = new System.ServiceModel.DomainServices.Client.EntityRef<ArpPayPayment>(this, "ArpPayPayment", this.FilterArpPayPayment);
                }
                return this._arpPayPayment.Entity;
            }
            set
            {
                ArpPayPayment previousValue = this.ArpPayPayment;
                if ((previousValue != value))
                {
                    this.ValidateProperty("ArpPayPayment", value);
                    if ((previousValue != null))
                    {
                        // This side is cleared before the old payment's ArpAccounts is set to
                        // null. When that setter calls back into this property with null, it finds
                        // the link already gone and stops instead of recursing.
                        this._arpPayPayment.Entity = null;
                        previousValue.ArpAccounts = null;
                    }
                    if ((value != null))
                    {
                        // Example: assigning a payment whose ArpAccId is 7 sets this ArpAccId to 7
                        // and raises its change events. Assigning null resets it to 0.
                        ArpAccId = value.ArpAccId;
                    }
                    else
                    {
                        ArpAccId = default(int);
                    }
                    // The link is stored before the back-reference is set, so the payment's
                    // reciprocal call finds this account already attached and returns early.
                    this._arpPayPayment.Entity = value;
                    if ((value != null))
                    {
                        value.ArpAccounts = this;
                    }
                    this.RaisePropertyChanged("ArpPayPayment");
                }
            }
        }
        
        /// <summary>
        /// Predicate the EntityRef uses to pick the linked payment: the one whose ArpAccId equals
        /// this account's current ArpAccId.
        /// </summary>
        private bool FilterArpPayPayment(ArpPayPayment entity)
        {
            return (entity.ArpAccId == this.ArpAccId);
        }
        
        /// <summary>
        /// Returns the boxed key field, so identity follows ArpAccId, including when the navigation
        /// setter rewrites it.
        /// </summary>
        public override object GetIdentity()
        {
            return _arpAccId;
        }
    }
}
