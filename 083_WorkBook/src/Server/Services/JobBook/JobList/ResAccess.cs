/*
 * Records one customer's access setting for a resource on the client: an access level, a display
 * flag, a database-computed record id, and a key made of CustId and ResId. The Cust reference is
 * found by matching CustId. Assigning Cust keeps the one-to-one link in step by pointing the
 * customer's ResAccess back at this row and copying its CustId into the key. GetIdentity combines
 * both key parts, so rows are told apart by the pair. Every property except Cust is
 * concurrency-checked and round-trips its original value.
 */
namespace WorkBook.Server.Services.JobBook.JobList
{
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Input;
    using System.Windows.Media.Animation;
    using System.Runtime.Serialization;

    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobList")]
    public sealed class ResAccess : Entity
    {
        private int _accessLevel;
    
        /// <summary>
        /// Created by the Cust getter on first read; the setter reads Cust before writing this
        /// field, so the field is in place by then.
        /// </summary>
        private EntityRef<Cust> _cust;
    
        private int _custId;
    
        private bool _display;
    
        private int _recId;
    
        private int _resId;
        public ResAccess()
        {
        }
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int AccessLevel
        {
            get
            {
                return this._accessLevel;
            }
            set
            {
                if ((this._accessLevel != value))
                {
                    this.RaiseDataMemberChanging("AccessLevel");
                    this.ValidateProperty("AccessLevel", value);
                    this._accessLevel = value;
                    this.RaiseDataMemberChanged("AccessLevel");
                }
            }
        }
        [Association("Cust_ResAccess", "CustId", "CustId", IsForeignKey=true)]
        public Cust Cust
        {
            get
            {
                if ((this._cust == null))
                {
                    this._cust = new EntityRef<Cust>(this, "Cust", this.FilterCust);
                }
                return this._cust.Entity;
            }
            set
            {
                if ((this.Cust != value))
                {
                    var previousValue = this.Cust;
                    this.ValidateProperty("Cust", value);
                    if ((previousValue != null))
                    {
                        // This side is cleared before the old customer's ResAccess, so a call back
                        // into this setter with null finds nothing to change.
                        this._cust.Entity = null;
                        previousValue.ResAccess = null;
                    }
                    // CustId is part of the key, so changing the customer changes identity: a
                    // customer with CustId 7 and ResId 3 gives key (7, 3), and clearing Cust gives
                    // (0, 3).
                    if ((value != null))
                    {
                        this.CustId = value.CustId;
                    }
                    else
                    {
                        this.CustId = default(int);
                    }
                    this._cust.Entity = value;
                    if ((value != null))
                    {
                        value.ResAccess = this;
                    }
                    this.RaisePropertyChanged("Cust");
                }
            }
        }
        /// <summary>
        /// This key part is not marked Editable(false), and its setter raises the full data-member
        /// events; the Cust setter also writes it.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [Key()]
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
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool Display
        {
            get
            {
                return this._display;
            }
            set
            {
                if ((this._display != value))
                {
                    this.RaiseDataMemberChanging("Display");
                    this.ValidateProperty("Display", value);
                    this._display = value;
                    this.RaiseDataMemberChanged("Display");
                }
            }
        }
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed)]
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
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Key()]
        public int ResId
        {
            get
            {
                return this._resId;
            }
            set
            {
                if ((this._resId != value))
                {
                    this.RaiseDataMemberChanging("ResId");
                    this.ValidateProperty("ResId", value);
                    this._resId = value;
                    this.RaiseDataMemberChanged("ResId");
                }
            }
        }

        /// <summary>
        /// Lets the EntityRef pick the loaded customer whose CustId equals this row's CustId.
        /// </summary>
        private bool FilterCust(Cust entity)
        {
            return (entity.CustId == this.CustId);
        }

        /// <summary>
        /// Builds a composite key from both ids in CustId, ResId order, so rows sharing CustId but
        /// differing in ResId stay distinct.
        /// </summary>
        public override object GetIdentity()
        {
            return EntityKey.Create(this._custId, this._resId);
        }
    }
}
