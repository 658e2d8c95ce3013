/*
 * Holds a mileage-rate group with a database-generated key, a required name of up to 200
 * characters and a link to a currency. The Currencies property lazily builds an EntityRef, which
 * resolves to the Currency whose CurrencyID matches this group's CurrencyID through
 * FilterCurrencies. Its setter also keeps the back reference on Currency in step. ToString adds
 * the linked currency's IsoCode to the name when a currency is found.
 */
using System.Linq;
using System.CodeDom.Compiler;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Server.Services.Setup.CustomerSettings
{
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CustomerSettings")]
    public sealed partial class MileageRateGrp : Entity
    {
        /// <summary>
        /// Created on the first read of Currencies, not in the constructor.
        /// </summary>
        private EntityRef<Currency> _currencies;
        private int _currencyID;
        private int _mileageRateGrpID;
        private string _mileageRateGrpName;
        public MileageRateGrp()
        {
        }
        /// <summary>
        /// The key is generated by the database and can be set only as an initial value; as with
        /// the other setters, assigning the current value again does nothing.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Editable(false, AllowInitialValue = true)]
        [Key]
        [RoundtripOriginal]
        [DataMember()]
        [ConcurrencyCheck()]
        public int MileageRateGrpID
        {
            get { return this._mileageRateGrpID; }
            set
            {
                if ((this._mileageRateGrpID != value))
                {
                    this.ValidateProperty("MileageRateGrpID", value);
                    this._mileageRateGrpID = value;
                    this.RaisePropertyChanged("MileageRateGrpID");
                }
            }
        }

        [Required()]
        [RoundtripOriginal()]
        [StringLength(200)]
        [DataMember()]
        [ConcurrencyCheck()]
        public string MileageRateGrpName
        {
            get { return this._mileageRateGrpName; }
            set
            {
                if ((this._mileageRateGrpName != value))
                {
                    this.RaiseDataMemberChanging("MileageRateGrpName");
                    this.ValidateProperty("MileageRateGrpName", value);
                    this._mileageRateGrpName = value;
                    this.RaiseDataMemberChanged("MileageRateGrpName");
                }
            }
        }
        [Association("MileageRateGrp_Currency", "CurrencyID", "CurrencyID")]
        public Currency Currencies
        {
            get
            {
                if ((this._currencies == null))
                {
                    this._currencies = new EntityRef<Currency>(this, "Currencies", this.FilterCurrencies);
                }
                return this._currencies.Entity;
            }
            set
            {
                // Comparing through the getter first makes sure _currencies exists before its
                // Entity is read below; otherwise that read would dereference a null field.
                if ((this.Currencies != value))
                {
                    this.ValidateProperty("Currencies", value);
                    Currency previousValue = this._currencies.Entity;
                    if (((previousValue != null) 
                                || (value != null)))
                    {
                        // The reference is cleared first and the old currency's back reference is
                        // reset; then the new currency is stored and pointed back at this group.
                        // When both the old and the new value are null, nothing changes and no
                        // notification is raised.
                        this._currencies.Entity = null;
                        if ((previousValue != null))
                        {
                            previousValue.MileageRateGrp = null;
                        }
                        this._currencies.Entity = value;
                        if ((value != null))
                        {
                            value.MileageRateGrp = this;
                        }
                        this.RaisePropertyChanged("Currencies");
                    }
                }
            }
        }
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int CurrencyID
        {
            get { return this._currencyID; }
            set
            {
                if ((this._currencyID != value))
                {
                    this.RaiseDataMemberChanging("CurrencyID");
                    this.ValidateProperty("CurrencyID", value);
                    this._currencyID = value;
                    this.RaiseDataMemberChanged("CurrencyID");
                }
            }
        }
        #region Generated Extensibility Method
        /// <summary>
        /// Matches on CurrencyID alone, so changing CurrencyID changes which Currency the reference
        /// resolves to; for CurrencyID 3, only a Currency with CurrencyID 3 passes.
        /// </summary>
        private bool FilterCurrencies(Currency entity)
        {
            return ((entity.CurrencyID == ((int)(this.CurrencyID))));
        }
        #endregion
        public override object GetIdentity()
        {
            return _mileageRateGrpID;
        }
        public override string ToString()
        {
            // A name of Standard with a linked currency whose IsoCode is EUR gives Standard (EUR).
            // Without a resolved currency only the name is returned, and that name may be null.
            if (this.Currencies != null)
            {
                return string.Concat(this.MileageRateGrpName, " (", this.Currencies.IsoCode, ")");
            }

            return this.MileageRateGrpName;
        }
    }
}
