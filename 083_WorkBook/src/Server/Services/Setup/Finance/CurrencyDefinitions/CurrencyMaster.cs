using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;


namespace WorkBook.Server.Services.Setup.Finance.CurrencyDefinitions
{
    /// <summary>
    /// The 'CurrencyMaster' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Finance.CurrencyDefinitions")]
    public sealed class CurrencyMaster : Entity
    {
        private string _currencyName;
        private string _isoCode;
        /// <summary>
        /// Initializes a new instance of the <see cref="CurrencyMaster"/> class.
        /// </summary>
        public CurrencyMaster()
        {
        }
        /// <summary>
        /// ISOCode is the key and the identity, so it is set once when the record is created and
        /// not edited afterwards. Up to 10 characters, and it must be present.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [Required()]
        [ConcurrencyCheck()]
        [StringLength(10)]
        public string ISOCode
        {
            get
            {
                return this._isoCode;
            }
            set
            {
                // The key setter raises only a property change and no data-member changing event,
                // so setting the key is not tracked as an edit of the record.
                if ((this._isoCode != value))
                {
                    this.ValidateProperty("ISOCode", value);
                    this._isoCode = value;
                    this.RaisePropertyChanged("ISOCode");
                }
            }
        }
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string CurrencyName
        {
            get
            {
                return this._currencyName;
            }
            set
            {
                // Setting the same value does nothing, so no validation runs and no change is
                // recorded. The changing event fires before validation, and the field is written
                // only if validation passes.
                if ((this._currencyName != value))
                {
                    this.RaiseDataMemberChanging("CurrencyName");
                    this.ValidateProperty("CurrencyName", value);
                    this._currencyName = value;
                    this.RaiseDataMemberChanged("CurrencyName");
                }
            }
        }
        /// <summary>
        /// Returns the value of the key for this instance.
        /// This value can be used as a key in a map and is suitable for change tracking.
        /// </summary>
        /// <returns>
        /// An object that is the key for this instance.
        /// </returns>
        public override object GetIdentity()
        {
            // The identity is the key field, so two records with the same code count as the same
            // record in change tracking.
            return _isoCode;
        }

    }
}
