/*
 * Keeps a client-side, change-tracked payment record keyed by ArpPayPaymentId that holds an
 * ArpAccId and a PayModeId. It links one-to-one to an account, a pay mode, an ArpPayCheque and an
 * ArpPayCheck. Each scalar setter returns early on an equal value; otherwise it raises data-member
 * changing, validates, stores and raises changed. Each navigation property creates its EntityRef
 * on first read and finds the partner with a filter that compares ids. On assignment it clears the
 * old partner's back-reference before linking the new one and setting its back-reference. Only the
 * ArpPayCheque association is the foreign-key side, so only its setter also rewrites
 * ArpPayPaymentId.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Daily.ChequeArchive
{
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Daily.ChequeArchive")]
    public sealed class ArpPayPayment : System.ServiceModel.DomainServices.Client.Entity
    {
        private int _arpAccId;
        
        /// <summary>
        /// Holder for the linked account. It is null until ArpAccounts is first read.
        /// </summary>
        private System.ServiceModel.DomainServices.Client.EntityRef<ArpAccount> _arpAccounts;
        
        private System.ServiceModel.DomainServices.Client.EntityRef<ArpPayCheque> _arpPayCheque;

        private int _arpPayPaymentId;

        private int _payModeId;

        private System.ServiceModel.DomainServices.Client.EntityRef<PayMode> _payModes;

        public ArpPayPayment()
        {
        }

        
        /// <summary>
        /// FilterArpAccounts matches this value against the account's ArpAccId. Assigning
        /// ArpAccounts leaves it unchanged.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int ArpAccId
        {
            get
            {
                return this._arpAccId;
            }
            set
            {
                if ((this._arpAccId != value))
                {
                    this.RaiseDataMemberChanging("ArpAccId");
                    this.ValidateProperty("ArpAccId", value);
                    this._arpAccId = value;
                    this.RaiseDataMemberChanged("ArpAccId");
                }
            }
        }
        
        /// <summary>
        /// This side is not the foreign key, so linking an account writes no id here. The account's
        /// ArpPayPayment setter copies this payment's ArpAccId into the account instead.
        /// </summary>
        [System.ComponentModel.DataAnnotations.AssociationAttribute("ArpPayPayment_ArpAccount", "ArpAccId", "ArpAccId")]
        public ArpAccount ArpAccounts
        {
            get
            {
                if ((this._arpAccounts == null))
                {
                    this._arpAccounts = new System.ServiceModel.DomainServices.Client.EntityRef<ArpAccount>(this, "ArpAccounts", this.FilterArpAccounts);
                }
                return this._arpAccounts.Entity;
            }
            set
            {
                ArpAccount previousValue = this.ArpAccounts;
                if ((previousValue != value))
                {
                    this.ValidateProperty("ArpAccounts", value);
                    if ((previousValue != null))
                    {
                        // This side is cleared before the old account's ArpPayPayment is nulled,
                        // so that account's reciprocal call back here finds null and stops.
                        this._arpAccounts.Entity = null;
                        previousValue.ArpPayPayment = null;
                    }
                    this._arpAccounts.Entity = value;
                    if ((value != null))
                    {
                        value.ArpPayPayment = this;
                    }
                    this.RaisePropertyChanged("ArpAccounts");
                }
            }
        }
        
        /// <summary>
        /// Marked IsForeignKey, so assigning a cheque rewrites this payment's ArpPayPaymentId to
        /// the cheque's value.
        /// </summary>
        [System.ComponentModel.DataAnnotations.AssociationAttribute("ArpPayCheque_ArpPayPayment", "ArpPayPaymentId", "ArpPayPaymentId", IsForeignKey=true)]
        public ArpPayCheque ArpPayCheque
        {
            get
            {
                if ((this._arpPayCheque == null))
                {
                    this._arpPayCheque = new System.ServiceModel.DomainServices.Client.EntityRef<ArpPayCheque>(this, "ArpPayCheque", this.FilterArpPayCheque);
                }
                return this._arpPayCheque.Entity;
            }
            set
            {
                ArpPayCheque previousValue = this.ArpPayCheque;
                if ((previousValue != value))
                {
                    this.ValidateProperty("ArpPayCheque", value);
                    if ((previousValue != null))
                    {
                        // Clearing this side first lets the old cheque's ArpPayPayments setter
                        // call back here and return at the equality check instead of recursing.
                        this._arpPayCheque.Entity = null;
                        previousValue.ArpPayPayments = null;
                    }
                    if ((value != null))
                    {
                        // Example: linking a cheque whose ArpPayPaymentId is 42 sets this key to
                        // 42, which also changes what GetIdentity returns. Assigning null resets
                        // it to 0.
                        ArpPayPaymentId = value.ArpPayPaymentId;
                    }
                    else
                    {
                        ArpPayPaymentId = default(int);
                    }
                    // The link is stored before the cheque's back-reference is set. The cheque's
                    // reciprocal call then reads this property, gets the same cheque and stops.
                    this._arpPayCheque.Entity = value;
                    if ((value != null))
                    {
                        value.ArpPayPayments = this;
                    }
                    this.RaisePropertyChanged("ArpPayCheque");
                }
            }
        }

        /// <summary>
        /// Key generated by the database. Unlike ChequeId on the cheque, it has no
        /// EditableAttribute, and its setter raises the full data-member changing and changed pair.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        public int ArpPayPaymentId
        {
            get
            {
                return this._arpPayPaymentId;
            }
            set
            {
                if ((this._arpPayPaymentId != value))
                {
                    this.RaiseDataMemberChanging("ArpPayPaymentId");
                    this.ValidateProperty("ArpPayPaymentId", value);
                    this._arpPayPaymentId = value;
                    this.RaiseDataMemberChanged("ArpPayPaymentId");
                }
            }
        }

        /// <summary>
        /// FilterPayModes matches this value against PayMode.PayModeId. The PayModes setter never
        /// writes it.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int PayModeId
        {
            get
            {
                return this._payModeId;
            }
            set
            {
                if ((this._payModeId != value))
                {
                    this.RaiseDataMemberChanging("PayModeId");
                    this.ValidateProperty("PayModeId", value);
                    this._payModeId = value;
                    this.RaiseDataMemberChanged("PayModeId");
                }
            }
        }

        /// <summary>
        /// Assigning a pay mode sets that pay mode's ArpPayPayment back-reference but leaves
        /// PayModeId unchanged.
        /// </summary>
        [System.ComponentModel.DataAnnotations.AssociationAttribute("ArpPayPayment_PayMode", "PayModeId", "PayModeId")]
        public PayMode PayModes
        {
            get
            {
                if ((this._payModes == null))
                {
                    this._payModes = new System.ServiceModel.DomainServices.Client.EntityRef<PayMode>(this, "PayModes", this.FilterPayModes);
                }
                return this._payModes.Entity;
            }
            set
            {
                PayMode previousValue = this.PayModes;
                if ((previousValue != value))
                {
                    this.ValidateProperty("PayModes", value);
                    if ((previousValue != null))
                    {
                        this._payModes.Entity = null;
                        // Clearing this side first lets the old pay mode's reciprocal call find no
                        // current link and return.
                        previousValue.ArpPayPayment = null;
                    }
                    this._payModes.Entity = value;
                    if ((value != null))
                    {
                        value.ArpPayPayment = this;
                    }
                    this.RaisePropertyChanged("PayModes");
                }
            }
        }

        /// <summary>
        /// Picks the account whose ArpAccId equals this payment's current ArpAccId.
        /// </summary>
        private bool FilterArpAccounts(ArpAccount entity)
        {
            return (entity.ArpAccId == this.ArpAccId);
        }

        /// <summary>
        /// Picks the cheque whose ArpPayPaymentId equals this payment's key. A key of 0 matches
        /// only cheques whose id is also 0.
        /// </summary>
        private bool FilterArpPayCheque(ArpPayCheque entity)
        {
            return (entity.ArpPayPaymentId == this.ArpPayPaymentId);
        }

        /// <summary>
        /// Picks the pay mode whose PayModeId equals this payment's PayModeId.
        /// </summary>
        private bool FilterPayModes(PayMode entity)
        {
            return (entity.PayModeId == this.PayModeId);
        }

        /// <summary>
        /// Returns the boxed ArpPayPaymentId. Because the ArpPayCheque setter can rewrite that key,
        /// linking a cheque can change this payment's identity.
        /// </summary>
        public override object GetIdentity()
        {
            return _arpPayPaymentId;
        }

        /// <summary>
        /// Holder for the ArpPayCheck partner. It is kept apart from the ArpPayCheque holder,
        /// although both filters compare ArpPayPaymentId.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityRef<ArpPayCheck> _arpPayCheck;

        /// <summary>
        /// Gets or sets the associated <see cref="ArpPayCheck"/> entity (the other side of 'ArpPayCheck_ArpPayPayment').
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.Association("ArpPayCheck_ArpPayPayment", "ArpPayPaymentId", "ArpPayPaymentId")]
        public ArpPayCheck ArpPayCheck {
            get {
                if ((this._arpPayCheck == null)) {
                    this._arpPayCheck = new global::System.ServiceModel.DomainServices.Client.EntityRef<ArpPayCheck>(this, "ArpPayCheck", this.FilterArpPayCheck);
                }
                return this._arpPayCheck.Entity;
            }
            set {
                ArpPayCheck previous = this.ArpPayCheck;
                if ((previous != value)) {
                    this.ValidateProperty("ArpPayCheck", value);
                    if ((previous != null)) {
                        // This side is cleared before the old partner's ArpPayPayments is nulled,
                        // so its reciprocal call back here sees null and stops.
                        this._arpPayCheck.Entity = null;
                        previous.ArpPayPayments = null;
                    }
                    // Unlike the ArpPayCheque setter, this one writes no id before linking, so
                    // ArpPayPaymentId stays as it was.
                    this._arpPayCheck.Entity = value;
                    if ((value != null)) {
                        value.ArpPayPayments = this;
                    }
                    this.RaisePropertyChanged("ArpPayCheck");
                }
            }
        }

        /// <summary>
        /// Picks the ArpPayCheck whose ArpPayPaymentId equals this payment's key, using the same
        /// test as FilterArpPayCheque.
        /// </summary>
        private bool FilterArpPayCheck(ArpPayCheck entity) {
            return (entity.ArpPayPaymentId == this.ArpPayPaymentId);
        }
    }
}
