/*
 * Holds a price list with a database-generated key, an optional name of up to 255 characters, an
 * optional currency id and a blocked flag. Each setter ignores an unchanged value; otherwise it
 * validates the new value and raises change notifications. GetIdentity returns the key, and
 * ToString marks a blocked list by wrapping its name in parentheses.
 */
using System.CodeDom.Compiler;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Server.Services.Setup.CustomerSettings
{
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CustomerSettings")]
    public sealed partial class PriceList : Entity
    {
        private int? _currencyId;
        private bool _isBlocked;
        private int _priceListId;
        private string _priceListName;
        public PriceList()
        {
        }
        /// <summary>
        /// The key is generated by the database and can be set only as an initial value. Unlike the
        /// other properties, it raises a plain property-change notification rather than the
        /// data-member changing and changed pair.
        /// </summary>
        [Editable(false, AllowInitialValue = true)]
        [Key]
        [RoundtripOriginal]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [DataMember()]
        [ConcurrencyCheck()]
        public int PriceListId
        {
            get { return this._priceListId; }
            set
            {
                if ((this._priceListId != value))
                {
                    this.ValidateProperty("PriceListId", value);
                    this._priceListId = value;
                    this.RaisePropertyChanged("PriceListId");
                }
            }
        }
        /// <summary>
        /// Not [Required], so the name may be null; ToString shows it as empty.
        /// </summary>
        [RoundtripOriginal()]
        [StringLength(255)]
        [DataMember()]
        [ConcurrencyCheck()]
        public string PriceListName
        {
            get { return this._priceListName; }
            set
            {
                if ((this._priceListName != value))
                {
                    this.RaiseDataMemberChanging("PriceListName");
                    this.ValidateProperty("PriceListName", value);
                    this._priceListName = value;
                    this.RaiseDataMemberChanged("PriceListName");
                }
            }
        }
        /// <summary>
        /// Nullable, so a price list may have no currency. The setter's comparison treats null to
        /// null as unchanged and null to a value as a change.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? CurrencyId
        {
            get { return this._currencyId; }
            set
            {
                if ((this._currencyId != value))
                {
                    this.RaiseDataMemberChanging("CurrencyId");
                    this.ValidateProperty("CurrencyId", value);
                    this._currencyId = value;
                    this.RaiseDataMemberChanged("CurrencyId");
                }
            }
        }
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool IsBlocked
        {
            get { return this._isBlocked; }
            set
            {
                if ((this._isBlocked != value))
                {
                    this.RaiseDataMemberChanging("IsBlocked");
                    this.ValidateProperty("IsBlocked", value);
                    this._isBlocked = value;
                    this.RaiseDataMemberChanged("IsBlocked");
                }
            }
        }
        public override object GetIdentity()
        {
            return _priceListId;
        }
        public override string ToString()
        {
            // A blocked list named Retail shows as (Retail) and an unblocked one as Retail; a
            // blocked list with a null name shows as ().
            if (IsBlocked)
            {
                // A null PriceListName is shown as empty.
                return "(" + PriceListName + ")";
            }
            return PriceListName ?? string.Empty;
        }
    }
}
