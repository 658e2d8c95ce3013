/*
 * Defines a client-side customer record tracked by the domain-service Entity base class. It holds
 * a key, a required name, an active flag and a link to one ResAccess entity. The link is a
 * foreign-key association on CustId: the ResAccess setter detaches the previous partner, copies
 * the new partner's CustId into this entity, stores the reference and points the partner back
 * here. FilterResAccess tells the lazily created EntityRef which loaded ResAccess belongs to this
 * customer.
 */
namespace WorkBook.Server.Services.Topbar.MySettings
{
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;

    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Topbar.MySettings")]
    public sealed class Cust : Entity
    {
        /// <summary>
        /// Creates a new <see cref="Cust"/> instance.
        /// </summary>
        public Cust()
        {
        }
        
        /// <summary>
        /// Key backing field. Its setter uses the DataMemberChanging/Changed pair and has no
        /// Editable attribute, so the ResAccess setter can rewrite it like any other member.
        /// </summary>
        private int _custId;
        
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
                    this.RaiseDataMemberChanging("CustId");
                    this.ValidateProperty("CustId", value);
                    this._custId = value;
                    this.RaiseDataMemberChanged("CustId");
                }
            }
        }
        
        private string _custName;
        
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(250)]
        public string CustName
        {
            get
            {
                return this._custName;
            }
            set
            {
                if ((this._custName != value))
                {
                    this.RaiseDataMemberChanging("CustName");
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    this.RaiseDataMemberChanged("CustName");
                }
            }
        }
        
        private bool _isActive;
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool IsActive
        {
            get
            {
                return this._isActive;
            }
            set
            {
                if ((this._isActive != value))
                {
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }
        
        /// <summary>
        /// This field is null until the ResAccess getter first runs and creates it.
        /// </summary>
        private EntityRef<ResAccess> _resAccess;
        
        [Association("ResAccess_Cust", "CustId", "CustId", IsForeignKey=true)]
        public ResAccess ResAccess
        {
            get
            {
                if ((this._resAccess == null))
                {
                    // Built on first read with FilterResAccess as the rule for picking the
                    // matching entity.
                    this._resAccess = new EntityRef<ResAccess>(this, "ResAccess", this.FilterResAccess);
                }
                return this._resAccess.Entity;
            }
            set
            {
                // Reading the property here, rather than the field, creates the EntityRef if
                // needed, so the dereference of _resAccess below cannot hit a null field.
                if ((this.ResAccess != value))
                {
                    this.ValidateProperty("ResAccess", value);
                    ResAccess previousValue = this._resAccess.Entity;
                    // The old link is broken on both sides first, so the previous ResAccess no
                    // longer points at this customer.
                    if ((previousValue != null))
                    {
                        this._resAccess.Entity = null;
                        previousValue.Cust = null;
                    }
                    // The foreign key follows the new partner. Assigning a ResAccess with CustId
                    // 42 sets CustId to 42, and assigning null resets it to 0. This goes through
                    // the CustId setter, so it validates and raises change events.
                    if ((value != null))
                    {
                        CustId = value.CustId;
                    }
                    else
                    {
                        CustId = default(int);
                    }
                    // The reference is stored before value.Cust is set. If the partner's setter
                    // calls back into this one, the inequality check at the top sees the same
                    // value and stops.
                    this._resAccess.Entity = value;
                    if ((value != null))
                    {
                        value.Cust = this;
                    }
                    this.RaisePropertyChanged("ResAccess");
                }
            }
        }
        
        /// <summary>
        /// Matches on CustId alone. While CustId is 0, any ResAccess whose CustId is 0 counts as
        /// this customer's.
        /// </summary>
        private bool FilterResAccess(ResAccess entity)
        {
            return (entity.CustId == this.CustId);
        }
        
        /// <summary>
        /// Boxes CustId as the identity the entity machinery uses.
        /// </summary>
        public override object GetIdentity()
        {
            return _custId;
        }
    }
}
