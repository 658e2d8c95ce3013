namespace WorkBook.Server.Services.Setup.Finance
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.ServiceModel.DomainServices.Client;

    /// <summary>
    /// Finance account.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Finance")]
    public sealed class EntryFinanceAccount : Entity
    {
        /// <summary>
        /// Every field below backs a data member that is sent to the server. Apart from the key,
        /// each is written only through a setter that raises change notifications, so edits are
        /// tracked.
        /// </summary>
        private string _accDesc;
        private int _accId;
        private string _accNo;
        private int _accType;
        private bool _automatic;
        private int _compId;
        private bool _isBlocked;

        /// <summary>
        /// Initializes a new instance of the <see cref="EntryFinanceAccount" /> class.
        /// </summary>
        public EntryFinanceAccount()
        {
        }

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        /// <value>
        /// The description.
        /// </value>
        [DataMemberAttribute()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(200)]
        [ConcurrencyCheck()]
        public string AccDesc
        {
            // Returns the field as stored. No validation runs on read.
            get
            {
                return _accDesc;
            }
            set
            {
                // Assigning the same value is a no-op, so no change is tracked and no
                // notifications are raised.
                if ((_accDesc != value))
                {
                    // The changing notification has to come before the write so the entity can
                    // capture the original value. RoundtripOriginal and ConcurrencyCheck send that
                    // original value back to the server.
                    this.RaiseDataMemberChanging("AccDesc");
                    // Validation runs against the incoming value before the field is written:
                    // Required (not null or empty) and StringLength(200).
                    this.ValidateProperty("AccDesc", value);
                    _accDesc = value;
                    // The changed notification comes last, so listeners only ever see the new
                    // value.
                    this.RaiseDataMemberChanged("AccDesc");
                }
            }
        }

        /// <summary>
        /// Gets or sets the acc id.
        /// </summary>
        /// <value>
        /// The acc id.
        /// </value>
        [DataMemberAttribute()]
        [Editable(false, AllowInitialValue = true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int AccId
        {
            get
            {
                return this._accId;
            }
            set
            {
                // The key raises no changing notification, only a plain property change.
                // Editable(false, AllowInitialValue = true) permits only the first assignment.
                if ((_accId != value))
                {
                    // This check enforces the Editable rule, so changing a key that is already set
                    // is rejected here.
                    this.ValidateProperty("AccId", value);
                    _accId = value;
                    this.RaisePropertyChanged("AccId");
                }
            }
        }

        /// <summary>
        /// Gets or sets finance account number.
        /// </summary>
        /// <value>The number.</value>
        [DataMemberAttribute()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(50)]
        [ConcurrencyCheck()]
        public string AccNo
        {
            get
            {
                return _accNo;
            }
            set
            {
                if ((_accNo != value))
                {
                    this.RaiseDataMemberChanging("AccNo");
                    // Checks Required and StringLength(50) before the account number is stored.
                    this.ValidateProperty("AccNo", value);
                    _accNo = value;
                    this.RaiseDataMemberChanged("AccNo");
                }
            }
        }

        /// <summary>
        /// Gets or sets the Finance Account controls type.
        /// </summary>
        /// <value>
        /// The type.
        /// </value>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int AccType
        {
            get
            {
                return _accType;
            }
            set
            {
                if ((_accType != value))
                {
                    this.RaiseDataMemberChanging("AccType");
                    // There is no range check on the type code: any int passes validation.
                    this.ValidateProperty("AccType", value);
                    _accType = value;
                    this.RaiseDataMemberChanged("AccType");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is automatic.
        /// </summary>
        /// <value>
        /// <c>true</c> if automatic; otherwise, <c>false</c>.
        /// </value>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool Automatic
        {
            get
            {
                return _automatic;
            }
            set
            {
                if ((_automatic != value))
                {
                    this.RaiseDataMemberChanging("Automatic");
                    this.ValidateProperty("Automatic", value);
                    _automatic = value;
                    this.RaiseDataMemberChanged("Automatic");
                }
            }
        }

        /// <summary>
        /// Gets or sets the comp id.
        /// </summary>
        /// <value>
        /// The comp id.
        /// </value>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int CompId
        {
            get
            {
                return _compId;
            }
            set
            {
                if ((_compId != value))
                {
                    this.RaiseDataMemberChanging("CompId");
                    // The company id has no attribute check, so zero is accepted.
                    this.ValidateProperty("CompId", value);
                    _compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is blocked.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is blocked; otherwise, <c>false</c>.
        /// </value>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool IsBlocked
        {
            get
            {
                return _isBlocked;
            }
            set
            {
                if ((_isBlocked != value))
                {
                    this.RaiseDataMemberChanging("IsBlocked");
                    this.ValidateProperty("IsBlocked", value);
                    _isBlocked = value;
                    this.RaiseDataMemberChanged("IsBlocked");
                }
            }
        }


        /// <summary>
        /// Retrieves the unique identity of this instance.
        /// </summary>
        /// <returns>The identity of this instance.</returns>
        public override object GetIdentity()
        {
            // The identity is the boxed database key. Unsaved accounts all report 0 until the
            // server assigns an identity value.
            return _accId;
        }

        /// <summary>
        /// Вывести полную информацию об объекте в строку.
        /// </summary>
        /// <returns>Строкове представление объекта.</returns>
        /// <filterpriority>2</filterpriority>
        public override string ToString()
        {
            // A null part concatenates as empty. For example, AccNo "4010" with AccDesc null gives
            // "4010 - ".
            return AccNo + " - " + AccDesc;
        }
    }
}
