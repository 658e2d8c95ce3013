/*
 * Defines a client-side RIA Services entity for one revenue account row, holding its description,
 * number, type, flags, company, optional responsible employee and an integer key. Each data
 * property setter runs the same steps in order: an equality guard, a partial "changing" hook, a
 * change-tracking notice, validation against the property's attributes, the field write, a change
 * notice, and a partial "changed" hook. The key property AccId skips the data-member notices and
 * raises a plain property change instead. GetIdentity gives the entity's key as AccId, and
 * ToString joins the account number and description for display.
 */
namespace WorkBook.Server.Services.Setup.Activity
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// The 'FinAccountForRevenue' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Activit" +
        "y")]
    public sealed partial class FinAccountForRevenue : Entity
    {
        
        /// <summary>
        /// Backing field for AccDesc; the property's Required and StringLength(200) rules are
        /// applied through ValidateProperty before a new value reaches this field.
        /// </summary>
        private string _accDesc;
        
        /// <summary>
        /// Key value read directly by GetIdentity; the property marks it as database generated, so
        /// a new entity normally keeps the default until the server supplies one.
        /// </summary>
        private int _accId;
        
        private string _accNo;
        
        private int _accType;
        
        private bool _allowVendInv;
        
        private bool _automatic;
        
        private int _compId;
        
        private bool _isBlocked;
        
        /// <summary>
        /// Nullable, so "no responsible employee" is stored as null rather than as a sentinel
        /// number.
        /// </summary>
        private global::System.Nullable<int> _respEmpId;
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// Each property has a Changing hook that receives the incoming value and a Changed hook
        /// that runs after the field is written; when no other part of this partial class
        /// implements a hook, calling it does nothing.
        /// </summary>
        partial void OnAccDescChanging(string value);
        partial void OnAccDescChanged();
        partial void OnAccIdChanging(int value);
        partial void OnAccIdChanged();
        partial void OnAccNoChanging(string value);
        partial void OnAccNoChanged();
        partial void OnAccTypeChanging(int value);
        partial void OnAccTypeChanged();
        partial void OnAllowVendInvChanging(bool value);
        partial void OnAllowVendInvChanged();
        partial void OnAutomaticChanging(bool value);
        partial void OnAutomaticChanged();
        partial void OnCompIdChanging(int value);
        partial void OnCompIdChanged();
        partial void OnIsBlockedChanging(bool value);
        partial void OnIsBlockedChanged();
        partial void OnRespEmpIdChanging(global::System.Nullable<int> value);
        partial void OnRespEmpIdChanged();
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="FinAccountForRevenue"/> class.
        /// </summary>
        public FinAccountForRevenue()
        {
            // OnCreated is the only step, so all fields start at their type defaults unless an
            // implementation of that hook sets them.
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'AccDesc' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(200)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string AccDesc
        {
            get
            {
                return this._accDesc;
            }
            set
            {
                // String inequality compares contents, so assigning an equal string, for example
                // "Sales" over "Sales", skips every hook and notice below and the entity is not
                // marked as changed.
                if ((this._accDesc != value))
                {
                    // The Changing hook and RaiseDataMemberChanging run while the old value is
                    // still in the field, so both can still see the value being replaced.
                    this.OnAccDescChanging(value);
                    this.RaiseDataMemberChanging("AccDesc");
                    // Validation sees the candidate value before assignment, which is where
                    // Required and StringLength(200) are checked.
                    this.ValidateProperty("AccDesc", value);
                    this._accDesc = value;
                    this.RaiseDataMemberChanged("AccDesc");
                    this.OnAccDescChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AccId' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [ConcurrencyCheck()]
        public int AccId
        {
            get
            {
                return this._accId;
            }
            set
            {
                // The key setter omits RaiseDataMemberChanging and RaiseDataMemberChanged and
                // raises only a plain property change. Its Editable(false, AllowInitialValue=true)
                // attribute lets ValidateProperty accept an initial value only.
                if ((this._accId != value))
                {
                    this.OnAccIdChanging(value);
                    this.ValidateProperty("AccId", value);
                    this._accId = value;
                    // A plain property notification rather than the data-member pair used by the
                    // other setters.
                    this.RaisePropertyChanged("AccId");
                    this.OnAccIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AccNo' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(50)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string AccNo
        {
            get
            {
                return this._accNo;
            }
            set
            {
                if ((this._accNo != value))
                {
                    this.OnAccNoChanging(value);
                    this.RaiseDataMemberChanging("AccNo");
                    this.ValidateProperty("AccNo", value);
                    this._accNo = value;
                    this.RaiseDataMemberChanged("AccNo");
                    this.OnAccNoChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AccType' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int AccType
        {
            get
            {
                return this._accType;
            }
            set
            {
                // An int compared by value, so assigning the current number is a no-op.
                if ((this._accType != value))
                {
                    this.OnAccTypeChanging(value);
                    this.RaiseDataMemberChanging("AccType");
                    this.ValidateProperty("AccType", value);
                    this._accType = value;
                    this.RaiseDataMemberChanged("AccType");
                    this.OnAccTypeChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AllowVendInv' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool AllowVendInv
        {
            get
            {
                return this._allowVendInv;
            }
            set
            {
                // A bool can change only by flipping, so every accepted assignment here toggles
                // the flag and raises the full notice sequence.
                if ((this._allowVendInv != value))
                {
                    this.OnAllowVendInvChanging(value);
                    this.RaiseDataMemberChanging("AllowVendInv");
                    this.ValidateProperty("AllowVendInv", value);
                    this._allowVendInv = value;
                    this.RaiseDataMemberChanged("AllowVendInv");
                    this.OnAllowVendInvChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Automatic' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool Automatic
        {
            get
            {
                return this._automatic;
            }
            set
            {
                if ((this._automatic != value))
                {
                    this.OnAutomaticChanging(value);
                    this.RaiseDataMemberChanging("Automatic");
                    this.ValidateProperty("Automatic", value);
                    this._automatic = value;
                    this.RaiseDataMemberChanged("Automatic");
                    this.OnAutomaticChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CompId' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
                    this.OnCompIdChanging(value);
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                    this.OnCompIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IsBlocked' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
                    this.OnIsBlockedChanging(value);
                    this.RaiseDataMemberChanging("IsBlocked");
                    this.ValidateProperty("IsBlocked", value);
                    this._isBlocked = value;
                    this.RaiseDataMemberChanged("IsBlocked");
                    this.OnIsBlockedChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RespEmpId' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public global::System.Nullable<int> RespEmpId
        {
            get
            {
                return this._respEmpId;
            }
            set
            {
                // Nullable inequality is lifted: null to 7 or 7 to null counts as a change, while
                // null to null or 7 to 7 is skipped.
                if ((this._respEmpId != value))
                {
                    this.OnRespEmpIdChanging(value);
                    this.RaiseDataMemberChanging("RespEmpId");
                    this.ValidateProperty("RespEmpId", value);
                    this._respEmpId = value;
                    this.RaiseDataMemberChanged("RespEmpId");
                    this.OnRespEmpIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // Reads the field rather than the property and boxes the int, so two instances with
            // the same AccId report equal identities.
            return _accId;
        }
        
        /// <summary>
        /// Returns a string that represents this entity.
        /// </summary>
        /// <returns>A human readable representation of the entity.</returns>
        public override string ToString()
        {
            // With AccNo "4000" and AccDesc "Sales" this gives "4000 - Sales"; string.Format turns
            // a null argument into an empty string, so a null AccNo gives " - Sales".
            return string.Format("{0} - {1}", this.AccNo, this.AccDesc);
        }
    }
}
