namespace WorkBook.Server.Services
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;

    #region Entities

    /// <summary>
    /// PriceList entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services")]
    public sealed partial class PriceList : global::System.ServiceModel.DomainServices.Client.Entity
    {
        /// <summary>
        /// CurrencyId is nullable, so having no value is distinct from 0.
        /// </summary>
        private Nullable<int> _currencyId;
        private bool _isBlocked;
        private int _priceListId;
        private string _priceListName;

        public override string ToString() 
        {
        // This returns an empty string while PriceListName is null. That member has no
        // Required attribute, so validation does not keep it from being null.
        return PriceListName ?? string.Empty;
        }
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once default values have
        /// been set.
        /// </summary>
        partial void OnCreated();

        /// <summary>
        /// This method is invoked from the CurrencyId property setter.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnCurrencyIdChanging(Nullable<int> value);

        /// <summary>
        /// This method is invoked from the CurrencyId property setter.
        /// </summary>
        partial void OnCurrencyIdChanged();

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
        /// This method is invoked from the PriceListId property setter.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnPriceListIdChanging(int value);

        /// <summary>
        /// This method is invoked from the PriceListId property setter.
        /// </summary>
        partial void OnPriceListIdChanged();

        /// <summary>
        /// This method is invoked from the PriceListName property setter.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnPriceListNameChanging(string value);

        /// <summary>
        /// This method is invoked from the PriceListName property setter.
        /// </summary>
        partial void OnPriceListNameChanged();
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="PriceList"/> class.
        /// </summary>
        public PriceList()
        {
            this.OnCreated();
        }

        /// <summary>
        /// Gets or sets the 'CurrencyId' value.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public Nullable<int> CurrencyId
        {
            get
            {
                return this._currencyId;
            }
            set
            {
                // Under Nullable comparison, null to null is equal and returns early. Null to 0,
                // or 0 to null, is a change and runs the full sequence.
                if ((this._currencyId != value))
                {
                    this.OnCurrencyIdChanging(value);
                    this.RaiseDataMemberChanging("CurrencyId");
                    this.ValidateProperty("CurrencyId", value);
                    this._currencyId = value;
                    this.RaiseDataMemberChanged("CurrencyId");
                    this.OnCurrencyIdChanged();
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
                    // Like every non-key member here, IsBlocked is under ConcurrencyCheck, so its
                    // original value takes part in the concurrency comparison on update.
                    this.RaiseDataMemberChanging("IsBlocked");
                    this.ValidateProperty("IsBlocked", value);
                    this._isBlocked = value;
                    this.RaiseDataMemberChanged("IsBlocked");
                    this.OnIsBlockedChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'PriceListId' value.
        /// </summary>
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        public int PriceListId
        {
            get
            {
                return this._priceListId;
            }
            set
            {
                if ((this._priceListId != value))
                {
                    // This is the key. It can be set only as an initial value, per Editable(false,
                    // AllowInitialValue=true), and it is raised through RaisePropertyChanged only.
                    this.OnPriceListIdChanging(value);
                    this.ValidateProperty("PriceListId", value);
                    this._priceListId = value;
                    this.RaisePropertyChanged("PriceListId");
                    this.OnPriceListIdChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'PriceListName' value.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        [DataMember()]
        public string PriceListName
        {
            get
            {
                return this._priceListName;
            }
            set
            {
                if ((this._priceListName != value))
                {
                    this.OnPriceListNameChanging(value);
                    this.RaiseDataMemberChanging("PriceListName");
                    // StringLength(255) applies without Required. Null and empty names pass, and
                    // names longer than 255 characters fail.
                    this.ValidateProperty("PriceListName", value);
                    this._priceListName = value;
                    this.RaiseDataMemberChanged("PriceListName");
                    this.OnPriceListNameChanged();
                }
            }
        }

        /// <summary>
        /// Computes a value from the key properties of the <see cref="PriceList"/> instance to uniquely identify it.
        /// </summary>
        /// <returns>An instance of <see cref="Object"/> containing the key properties of this entity.</returns>
        public override object GetIdentity()
        {
            // Identity is PriceListId alone, and CurrencyId plays no part in it. A new instance
            // has identity 0 until an ID is set.
            return this._priceListId;
        }
    }
    #endregion Entities
}
