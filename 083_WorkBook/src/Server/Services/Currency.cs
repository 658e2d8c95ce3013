namespace WorkBook.Server.Services
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;

    #region Entities

    /// <summary>
    /// Currency entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services")]
    public sealed partial class Currency : global::System.ServiceModel.DomainServices.Client.Entity
    {
        private int _currencyID;
        private string _currencyName;
        private bool _isBlocked;
        private string _isoCode;

        /// <summary>
        /// IsoCode is Required, but it is null until set. While it is null this returns
        /// an empty string.
        /// </summary>
        public override string ToString() 
        {
        return IsoCode ?? string.Empty;
        }
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once default values have
        /// been set.
        /// </summary>
        partial void OnCreated();

        /// <summary>
        /// This method is invoked from the CurrencyID property setter.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnCurrencyIDChanging(int value);

        /// <summary>
        /// This method is invoked from the CurrencyID property setter.
        /// </summary>
        partial void OnCurrencyIDChanged();

        /// <summary>
        /// This method is invoked from the CurrencyName property setter.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnCurrencyNameChanging(string value);

        /// <summary>
        /// This method is invoked from the CurrencyName property setter.
        /// </summary>
        partial void OnCurrencyNameChanged();

        /// <summary>
        /// This method is invoked from the IsBlocked property setter.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnIsBlockedChanging(bool value);

        /// <summary>
        /// This method is invoked from the IsBlocked property setter.
        /// </summary>
        partial void OnIsBlockedChanged();

        /// <summary>
        /// This method is invoked from the IsoCode property setter.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnIsoCodeChanging(string value);

        /// <summary>
        /// This method is invoked from the IsoCode property setter.
        /// </summary>
        partial void OnIsoCodeChanged();
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="Currency"/> class.
        /// </summary>
        public Currency()
        {
            // This hook runs with every field still at its default (0, false or null).
            this.OnCreated();
        }
    
        /// <summary>
        /// Gets or sets the 'CurrencyID' value.
        /// </summary>
        [RoundtripOriginal()]
        [Key()]
        [ConcurrencyCheck()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        public int CurrencyID
        {
            get
            {
                return this._currencyID;
            }
            set
            {
                // Assigning an equal value returns at once, and no hook, validation or
                // notification runs.
                if ((this._currencyID != value))
                {
                    // This key setter raises only PropertyChanged, without the data member change
                    // calls the other members make. Editable(false, AllowInitialValue=true) lets
                    // it be set only as an initial value.
                    this.OnCurrencyIDChanging(value);
                    this.ValidateProperty("CurrencyID", value);
                    this._currencyID = value;
                    this.RaisePropertyChanged("CurrencyID");
                    this.OnCurrencyIDChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'CurrencyName' value.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public string CurrencyName
        {
            get
            {
                return this._currencyName;
            }
            set
            {
                // RoundtripOriginal and ConcurrencyCheck send the original value back with an
                // update, where it takes part in the concurrency comparison.
                if ((this._currencyName != value))
                {
                    // The Changing hook and validation see the new value while the field still
                    // holds the old one. Notification and the Changed hook come after the
                    // assignment.
                    this.OnCurrencyNameChanging(value);
                    this.RaiseDataMemberChanging("CurrencyName");
                    this.ValidateProperty("CurrencyName", value);
                    this._currencyName = value;
                    this.RaiseDataMemberChanged("CurrencyName");
                    this.OnCurrencyNameChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'IsBlocked' value.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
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
        /// Gets or sets the 'IsoCode' value.
        /// </summary>
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(3)]
        [DataMember()]
        public string IsoCode
        {
            get
            {
                return this._isoCode;
            }
            set
            {
                if ((this._isoCode != value))
                {
                    this.OnIsoCodeChanging(value);
                    this.RaiseDataMemberChanging("IsoCode");
                    // StringLength(3) caps IsoCode at three characters, checked here against the
                    // incoming value. Required rejects null.
                    this.ValidateProperty("IsoCode", value);
                    this._isoCode = value;
                    this.RaiseDataMemberChanged("IsoCode");
                    this.OnIsoCodeChanged();
                }
            }
        }

        /// <summary>
        /// Computes a value from the key properties of the <see cref="Currency"/> instance to uniquely identify it.
        /// </summary>
        /// <returns>An instance of <see cref="Object"/> containing the key properties of this entity.</returns>
        public override object GetIdentity()
        {
            // Identity is CurrencyID alone. A new instance has identity 0 until an ID is set.
            return this._currencyID;
        }
    }
    #endregion Entities
}
