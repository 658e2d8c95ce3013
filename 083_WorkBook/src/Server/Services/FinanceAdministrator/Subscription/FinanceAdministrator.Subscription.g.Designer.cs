namespace WorkBook.Server.Services.FinanceAdministrator.Subscription
{
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'Comp' entity class.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Subscription")]
    public sealed class Comp : Entity
    {
        private string _addressText;
        private int _compID;
        private string _compName;
        private EntityRef<SubsCust> _subsCust;
        /// <summary>
        /// Initializes a new instance of the <see cref="Comp"/> class.
        /// </summary>
        public Comp()
        {
        }
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [StringLengthAttribute(250)]
        public string AddressText
        {
            get
            {
                return this._addressText;
            }
            set
            {
                if ((this._addressText != value))
                {
                    this.RaiseDataMemberChanging("AddressText");
                    this.ValidateProperty("AddressText", value);
                    this._addressText = value;
                    this.RaiseDataMemberChanged("AddressText");
                }
            }
        }
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [KeyAttribute()]
        public int CompID
        {
            get
            {
                return this._compID;
            }
            set
            {
                if ((this._compID != value))
                {
                    this.RaiseDataMemberChanging("CompID");
                    this.ValidateProperty("CompID", value);
                    this._compID = value;
                    this.RaiseDataMemberChanged("CompID");
                }
            }
        }
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [RequiredAttribute()]
        [StringLengthAttribute(250)]
        public string CompName
        {
            get
            {
                return this._compName;
            }
            set
            {
                if ((this._compName != value))
                {
                    this.RaiseDataMemberChanging("CompName");
                    this.ValidateProperty("CompName", value);
                    this._compName = value;
                    this.RaiseDataMemberChanged("CompName");
                }
            }
        }
        [AssociationAttribute("SubsCust_Comp", "CompID", "CompId", IsForeignKey=true)]
        public SubsCust SubsCust
        {
            get
            {
                if ((this._subsCust == null))
                {
                    this._subsCust = new EntityRef<SubsCust>(this, "SubsCust", this.FilterSubsCust);
                }
                return this._subsCust.Entity;
            }
            set
            {
                SubsCust previousValue = this.SubsCust;
                if ((previousValue != value))
                {
                    this.ValidateProperty("SubsCust", value);
                    if ((previousValue != null))
                    {
                        this._subsCust.Entity = null;
                        previousValue.Comps = null;
                    }
                    if ((value != null))
                    {
                        this.CompID = value.CompId;
                    }
                    else
                    {
                        this.CompID = default(int);
                    }
                    this._subsCust.Entity = value;
                    if ((value != null))
                    {
                        value.Comps = this;
                    }
                    this.RaisePropertyChanged("SubsCust");
                }
            }
        }
        /// <summary>
        /// Return true if this instance of Comp should be associated with 'entity'.
        /// </summary>
        private bool FilterSubsCust(SubsCust entity)
        {
            return (entity.CompId == this.CompID);
        }
        /// <summary>
        /// This entity's identity
        /// </summary>
        public override object GetIdentity()
        {
            return this._compID;
        }
    }
    
    /// <summary>
    /// The 'CustDebtor' entity class.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Subscription")]
    public sealed class CustDebtor : Entity
    {
        private int _arpAccId;
        private int _compId;
        private int _custId;
        private bool _isBlocked;
        private bool _isPrimary;
        private int _recId;
        /// <summary>
        /// Initializes a new instance of the <see cref="CustDebtor"/> class.
        /// </summary>
        public CustDebtor()
        {
        }
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [KeyAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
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
                    this.ValidateProperty("ArpAccId", value);
                    this._arpAccId = value;
                    this.RaisePropertyChanged("ArpAccId");
                }
            }
        }
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [KeyAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        public int CompId
        {
            get
            {
                return this._compId;
            }
            set
            {
                if ((this._compId != value))
                {
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaisePropertyChanged("CompId");
                }
            }
        }
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [KeyAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        public int CustId
        {
            get
            {
                return this._custId;
            }
            set
            {
                if ((this._custId != value))
                {
                    this.ValidateProperty("CustId", value);
                    this._custId = value;
                    this.RaisePropertyChanged("CustId");
                }
            }
        }
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public bool IsBlocked
        {
            get
            {
                return this._isBlocked;
            }
            set
            {
                if ((this._isBlocked != value))
                {
                    this.RaiseDataMemberChanging("IsBlocked");
                    this.ValidateProperty("IsBlocked", value);
                    this._isBlocked = value;
                    this.RaiseDataMemberChanged("IsBlocked");
                }
            }
        }
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public bool IsPrimary
        {
            get
            {
                return this._isPrimary;
            }
            set
            {
                if ((this._isPrimary != value))
                {
                    this.RaiseDataMemberChanging("IsPrimary");
                    this.ValidateProperty("IsPrimary", value);
                    this._isPrimary = value;
                    this.RaiseDataMemberChanged("IsPrimary");
                }
            }
        }
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public int RecId
        {
            get
            {
                return this._recId;
            }
            set
            {
                if ((this._recId != value))
                {
                    this.RaiseDataMemberChanging("RecId");
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaiseDataMemberChanged("RecId");
                }
            }
        }
        /// <summary>
        /// This entity's identity
        /// </summary>
        public override object GetIdentity()
        {
            return EntityKey.Create(this._arpAccId, this._compId, this._custId);
        }
    }
}
