/*
 * Defines the client-side Currency entity, which carries a currency's database-generated key,
 * name, blocked flag and ISO code through a data contract and tracks edits to them. Each property
 * setter ignores a value equal to the current one. Otherwise it runs the matching partial Changing
 * hook, checks the value against the property's annotations, writes the field, raises change
 * notifications and runs the Changed hook. GetIdentity gives the entity container the key, and
 * ToString formats the code and name for display.
 */
namespace WorkBook.Server.Services.Setup.Finance
{
    /// <summary>
    /// جنيه، دولار أمريكى، ريال، ين، يورو، روبل روسى، يوان صينى   
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Finance")]
    public sealed partial class Currency : global::System.ServiceModel.DomainServices.Client.Entity
    {
        
        private int _currencyID;
        
        private string _currencyName;
        
        private bool _isBlocked;
        
        private string _isoCode;

        public Currency()
        {
        }

        #region Extensibility Method Definitions

        partial void OnCreated();
        partial void OnCurrencyIDChanging(int value);
        partial void OnCurrencyIDChanged();
        partial void OnCurrencyNameChanging(string value);
        partial void OnCurrencyNameChanged();
        partial void OnIsBlockedChanging(bool value);
        partial void OnIsBlockedChanged();
        partial void OnIsoCodeChanging(string value);
        partial void OnIsoCodeChanged();
        #endregion


        /// <summary>
        /// The database generates this key as an identity. Editable(false, AllowInitialValue=true)
        /// allows it to be given its first value but not edited afterwards. RoundtripOriginal and
        /// ConcurrencyCheck send its original value back with updates so it can be compared.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public int CurrencyID
        {
            get
            {
                return this._currencyID;
            }
            set
            {
                if ((this._currencyID != value))
                {
                    this.OnCurrencyIDChanging(value);
                    this.ValidateProperty("CurrencyID", value);
                    this._currencyID = value;
                    // This setter raises only PropertyChanged, without the RaiseDataMemberChanging
                    // and RaiseDataMemberChanged pair used by the other setters.
                    this.RaisePropertyChanged("CurrencyID");
                    this.OnCurrencyIDChanged();
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        public string CurrencyName
        {
            get
            {
                return this._currencyName;
            }
            set
            {
                // Strings compare by value here, so assigning an equal string, or null over null,
                // runs no hooks, validation or notifications.
                if ((this._currencyName != value))
                {
                    this.OnCurrencyNameChanging(value);
                    this.RaiseDataMemberChanging("CurrencyName");
                    // Validation runs after the changing notification but before the write, so the
                    // Required check sees the incoming value, including null or an empty string.
                    this.ValidateProperty("CurrencyName", value);
                    this._currencyName = value;
                    this.RaiseDataMemberChanged("CurrencyName");
                    this.OnCurrencyNameChanged();
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public bool IsBlocked
        {
            get
            {
                return this._isBlocked;
            }
            set
            {
                // Reassigning the same flag is a no-op, so toggling back and forth only notifies
                // on real changes.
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

        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(10)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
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
                    // StringLength(10) is checked here against the incoming value, before the
                    // field is written; an 11-character code fails it.
                    this.ValidateProperty("IsoCode", value);
                    this._isoCode = value;
                    this.RaiseDataMemberChanged("IsoCode");
                    this.OnIsoCodeChanged();
                }
            }
        }
        
        /// <summary>
        /// Returns the boxed key, so two Currency instances with the same CurrencyID count as the
        /// same entity in the container.
        /// </summary>
        public override object GetIdentity()
        {
            return this._currencyID;
        }
        
        public override string ToString()
        {
            // string.Format turns a null argument into an empty string. For example, IsoCode "USD"
            // with CurrencyName "Dollar" gives "USD - Dollar", and a null IsoCode gives " -
            // Dollar".
            return string.Format("{0} - {1}", IsoCode,CurrencyName);
        }
    }
}
