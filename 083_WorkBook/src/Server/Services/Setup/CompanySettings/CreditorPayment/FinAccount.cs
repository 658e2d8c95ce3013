namespace WorkBook.Server.Services.Setup.CompanySettings.CreditorPayment
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    using System.Windows;
    
    
    /// <summary>
    /// The 'FinAccount' entity class.
    /// </summary>
    /// <remarks>
    /// Generated based on the 'FinAccount' entity type.
    /// </remarks>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CompanySettin" +
        "gs.CreditorPayment")]
    public sealed partial class FinAccount : Entity
    {

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the FinAccount class.
        /// </summary>
        public FinAccount()
        {
            // Runs any partial OnCreated body after construction. With no body supplied the
            // compiler drops this call, so nothing happens.
            this.OnCreated();
        }

        #endregion
        
        #region Properties
        
        /// <summary>
        /// Gets or sets the 'AccDesc' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(200)]
        [ConcurrencyCheck()]
        public string AccDesc
        {
            get
            {
                return this._accDesc;
            }
            set
            {
                // A string comparison by value. Assigning an equal value skips validation, change
                // notification and the partial hooks, so the entity is not marked modified.
                if ((this._accDesc != value))
                {
                    this.OnAccDescChanging(value);
                    // Must come before the field is written so change tracking can record the
                    // original value that RoundtripOriginal sends back with the update.
                    this.RaiseDataMemberChanging("AccDesc");
                    // Checks Required and the 200-character limit. If it throws, the field keeps
                    // its old value, but the changing notification above has already been raised.
                    this.ValidateProperty("AccDesc", value);
                    this._accDesc = value;
                    this.RaiseDataMemberChanged("AccDesc");
                    this.OnAccDescChanged();
                }
            }
        }
        /// <summary>
        /// Holds the description as last set or loaded. It is null until a value arrives.
        /// </summary>
        private string _accDesc;
        
        /// <summary>
        /// Gets or sets the 'AccId' value.
        /// </summary>
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [DataMember()]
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
                // Equal values are ignored, so re-setting the same key raises nothing.
                if ((this._accId != value))
                {
                    this.OnAccIdChanging(value);
                    // Validation also applies the Editable(false, AllowInitialValue=true) rule, so
                    // only the initial assignment of the key is accepted.
                    this.ValidateProperty("AccId", value);
                    this._accId = value;
                    // Unlike the other properties, this uses a plain property change and no
                    // data-member change, so setting the key does not record an edit for change
                    // tracking.
                    this.RaisePropertyChanged("AccId");
                    this.OnAccIdChanged();
                }
            }
        }
        /// <summary>
        /// The server fills this identity value. A new instance keeps 0 until the values come back
        /// from a submit.
        /// </summary>
        private int _accId;
        
        /// <summary>
        /// Gets or sets the 'AccNo' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(50)]
        [ConcurrencyCheck()]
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
                    // Enforces Required and the 50-character limit before the value is stored.
                    this.ValidateProperty("AccNo", value);
                    this._accNo = value;
                    this.RaiseDataMemberChanged("AccNo");
                    this.OnAccNoChanged();
                }
            }
        }
        private string _accNo;
        
        /// <summary>
        /// Gets or sets the 'AccountName' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public string AccountName
        {
            get
            {
                return this._accountName;
            }
            set
            {
                // Same guard as the other properties. No events are raised for an unchanged value.
                if ((this._accountName != value))
                {
                    this.OnAccountNameChanging(value);
                    this.RaiseDataMemberChanging("AccountName");
                    // This property has no Required or length rule, so null and empty strings pass
                    // validation.
                    this.ValidateProperty("AccountName", value);
                    this._accountName = value;
                    this.RaiseDataMemberChanged("AccountName");
                    this.OnAccountNameChanged();
                }
            }
        }
        /// <summary>
        /// The text returned by ToString. It is not required, so it may be null.
        /// </summary>
        private string _accountName;
        
        /// <summary>
        /// Gets or sets the 'AccType' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int AccType
        {
            get
            {
                return this._accType;
            }
            set
            {
                // Value comparison of ints. Setting the current value again is a no-op.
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
        private int _accType;
        
        /// <summary>
        /// Gets or sets the 'CompId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int CompId
        {
            get
            {
                return this._compId;
            }
            set
            {
                // Value comparison of ints. Setting the current value again is a no-op.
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
        private int _compId;
        
        /// <summary>
        /// Gets or sets the 'LineNum' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int LineNum
        {
            get
            {
                return this._lineNum;
            }
            set
            {
                // Value comparison of ints. Setting the current value again is a no-op.
                if ((this._lineNum != value))
                {
                    this.OnLineNumChanging(value);
                    this.RaiseDataMemberChanging("LineNum");
                    this.ValidateProperty("LineNum", value);
                    this._lineNum = value;
                    this.RaiseDataMemberChanged("LineNum");
                    this.OnLineNumChanged();
                }
            }
        }
        private int _lineNum;
        
        #endregion

        #region IIdentifiable Members

        /// <summary>
        /// Returns the value of the identity of this <see cref="FinAccount"/> instance.
        /// </summary>
        /// <returns>The value of the identity of this <see cref="FinAccount"/> instance.</returns>
        public override object GetIdentity()
        {
            // Returns the backing field boxed as an object. Every instance not yet saved shares
            // the identity 0 until the server assigns AccId.
            return this._accId;
        }

        #endregion
        
        #region ToString()

        /// <summary>
        /// Returns a textual representation of this <see cref="FinAccount"/> instance.
        /// </summary>
        /// <returns>A textual representation of this <see cref="FinAccount"/> instance.</returns>
        public override string ToString()
        {
            // May return null, because AccountName carries no Required rule.
            return this.AccountName;
        }

        #endregion
        
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete.
        /// </summary>
        partial void OnCreated();

        /// <summary>
        /// This method is invoked before the value of the <see cref="AccDesc"/> property changes.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnAccDescChanging(string value);

        /// <summary>
        /// This method is invoked after the value of the <see cref="AccDesc"/> property has changed.
        /// </summary>
        partial void OnAccDescChanged();

        /// <summary>
        /// This method is invoked before the value of the <see cref="AccId"/> property changes.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnAccIdChanging(int value);

        /// <summary>
        /// This method is invoked after the value of the <see cref="AccId"/> property has changed.
        /// </summary>
        partial void OnAccIdChanged();

        /// <summary>
        /// This method is invoked before the value of the <see cref="AccNo"/> property changes.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnAccNoChanging(string value);

        /// <summary>
        /// This method is invoked after the value of the <see cref="AccNo"/> property has changed.
        /// </summary>
        partial void OnAccNoChanged();

        /// <summary>
        /// This method is invoked before the value of the <see cref="AccountName"/> property changes.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnAccountNameChanging(string value);

        /// <summary>
        /// This method is invoked after the value of the <see cref="AccountName"/> property has changed.
        /// </summary>
        partial void OnAccountNameChanged();

        /// <summary>
        /// This method is invoked before the value of the <see cref="AccType"/> property changes.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnAccTypeChanging(int value);

        /// <summary>
        /// This method is invoked after the value of the <see cref="AccType"/> property has changed.
        /// </summary>
        partial void OnAccTypeChanged();

        /// <summary>
        /// This method is invoked before the value of the <see cref="CompId"/> property changes.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnCompIdChanging(int value);

        /// <summary>
        /// This method is invoked after the value of the <see cref="CompId"/> property has changed.
        /// </summary>
        partial void OnCompIdChanged();

        /// <summary>
        /// This method is invoked before the value of the <see cref="LineNum"/> property changes.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnLineNumChanging(int value);

        /// <summary>
        /// This method is invoked after the value of the <see cref="LineNum"/> property has changed.
        /// </summary>
        partial void OnLineNumChanged();
        #endregion
    }
}
