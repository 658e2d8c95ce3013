/*
 * Represents one debtor account as linked to a job, identified by the pair ArpAccId and JobID.
 * Both key members are marked Editable(false, AllowInitialValue=true) and change through a shorter
 * setter that raises only PropertyChanged. The other data members use the full sequence: hook,
 * data-member changing notification, validation, store, changed notification, hook. GetIdentity
 * combines the two keys into one EntityKey, and ToString returns the account text for display.
 */
namespace WorkBook.Server.Services.JobBook.JobList
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'DebtorListJob' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobList")]
    public sealed partial class DebtorListJob : Entity
    {
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// Changing hooks see the incoming value first and Changed hooks run after the store; an
        /// unimplemented partial method does nothing when called.
        /// </summary>
        partial void OnArpAccIdChanging(int value);
        partial void OnArpAccIdChanged();
        partial void OnArpAccNameChanging(string value);
        partial void OnArpAccNameChanged();
        partial void OnArpAccNoChanging(string value);
        partial void OnArpAccNoChanged();
        partial void OnArpAccTextChanging(string value);
        partial void OnArpAccTextChanged();
        partial void OnDeliveryDebtorOnlyChanging(bool value);
        partial void OnDeliveryDebtorOnlyChanged();
        partial void OnIsBlockedChanging(System.Nullable<bool> value);
        partial void OnIsBlockedChanged();
        partial void OnIsPrimaryChanging(bool value);
        partial void OnIsPrimaryChanged();
        partial void OnJobIDChanging(int value);
        partial void OnJobIDChanged();
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="DebtorListJob"/> class.
        /// </summary>
        public DebtorListJob()
        {
            // OnCreated is the only construction step, so both keys start at 0 and IsBlocked
            // starts as null.
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'ArpAccId' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int ArpAccId
        {
            get
            {
                return this._arpAccId;
            }
            set
            {
                // Only a value that differs from the stored one runs the hooks, validation and
                // notification below.
                if ((this._arpAccId != value))
                {
                    this.OnArpAccIdChanging(value);
                    // ArpAccId is a key marked Editable(false, AllowInitialValue=true), so
                    // validation accepts the first value set on a fresh entity but treats it as
                    // read-only after that.
                    this.ValidateProperty("ArpAccId", value);
                    this._arpAccId = value;
                    // Unlike the other data members, this setter raises only PropertyChanged and
                    // skips the data-member changing/changed pair, so the key write is not routed
                    // through the entity's change tracking.
                    this.RaisePropertyChanged("ArpAccId");
                    this.OnArpAccIdChanged();
                }
            }
        }
        private int _arpAccId;
        
        /// <summary>
        /// Gets or sets the 'ArpAccName' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(255)]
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
                    this.OnArpAccNameChanging(value);
                    this.RaiseDataMemberChanging("ArpAccName");
                    // Validation applies Required and StringLength(255): a null, empty or
                    // 256-character name does not pass.
                    this.ValidateProperty("ArpAccName", value);
                    this._arpAccName = value;
                    this.RaiseDataMemberChanged("ArpAccName");
                    this.OnArpAccNameChanged();
                }
            }
        }
        private string _arpAccName;
        
        /// <summary>
        /// Gets or sets the 'ArpAccNo' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(50)]
        public string ArpAccNo
        {
            get
            {
                return this._arpAccNo;
            }
            set
            {
                if ((this._arpAccNo != value))
                {
                    this.OnArpAccNoChanging(value);
                    this.RaiseDataMemberChanging("ArpAccNo");
                    // The account number is required and limited to 50 characters.
                    this.ValidateProperty("ArpAccNo", value);
                    this._arpAccNo = value;
                    this.RaiseDataMemberChanged("ArpAccNo");
                    this.OnArpAccNoChanged();
                }
            }
        }
        private string _arpAccNo;
        
        /// <summary>
        /// Gets or sets the 'ArpAccText' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(310)]
        public string ArpAccText
        {
            get
            {
                return this._arpAccText;
            }
            set
            {
                if ((this._arpAccText != value))
                {
                    this.OnArpAccTextChanging(value);
                    this.RaiseDataMemberChanging("ArpAccText");
                    // The account text is required and limited to 310 characters, and it is also
                    // what ToString displays.
                    this.ValidateProperty("ArpAccText", value);
                    this._arpAccText = value;
                    this.RaiseDataMemberChanged("ArpAccText");
                    this.OnArpAccTextChanged();
                }
            }
        }
        private string _arpAccText;
        
        /// <summary>
        /// Gets or sets the 'DeliveryDebtorOnly' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public bool DeliveryDebtorOnly
        {
            get
            {
                return this._deliveryDebtorOnly;
            }
            set
            {
                if ((this._deliveryDebtorOnly != value))
                {
                    this.OnDeliveryDebtorOnlyChanging(value);
                    this.RaiseDataMemberChanging("DeliveryDebtorOnly");
                    this.ValidateProperty("DeliveryDebtorOnly", value);
                    this._deliveryDebtorOnly = value;
                    this.RaiseDataMemberChanged("DeliveryDebtorOnly");
                    this.OnDeliveryDebtorOnlyChanged();
                }
            }
        }
        private bool _deliveryDebtorOnly;
        
        /// <summary>
        /// Gets or sets the 'IsBlocked' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public System.Nullable<bool> IsBlocked
        {
            get
            {
                return this._isBlocked;
            }
            set
            {
                // IsBlocked has three states. Moving between null, false and true counts as a
                // change each time, while null to null does not.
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
        private System.Nullable<bool> _isBlocked;
        
        /// <summary>
        /// Gets or sets the 'IsPrimary' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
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
                    this.OnIsPrimaryChanging(value);
                    this.RaiseDataMemberChanging("IsPrimary");
                    this.ValidateProperty("IsPrimary", value);
                    this._isPrimary = value;
                    this.RaiseDataMemberChanged("IsPrimary");
                    this.OnIsPrimaryChanged();
                }
            }
        }
        private bool _isPrimary;
        
        /// <summary>
        /// Gets or sets the 'JobID' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int JobID
        {
            get
            {
                return this._jobID;
            }
            set
            {
                if ((this._jobID != value))
                {
                    this.OnJobIDChanging(value);
                    // JobID follows the same read-only key rule as ArpAccId: validation allows the
                    // initial value only.
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    // As with ArpAccId, only PropertyChanged is raised for this key.
                    this.RaisePropertyChanged("JobID");
                    this.OnJobIDChanged();
                }
            }
        }
        private int _jobID;
        
        /// <summary>
        /// Computes the value of the entity's unique identifier.
        /// </summary>
        /// <returns>An object containing the entity's key values.</returns>
        public override object GetIdentity()
        {
            // Both keys form the identity, in this order. An entity with ArpAccId 7 and JobID 3
            // therefore has a different identity from one with ArpAccId 3 and JobID 7, while two
            // entities with the same pair share an identity.
            return EntityKey.Create(_arpAccId, _jobID);
        }

        public override string ToString()
        {
            // Returns ArpAccText unchanged, so a text not yet set displays as null.
            return ArpAccText;
        }        
    }
}
