/*
 * Row model for a currency grid, holding an id, ISO code, name, an optional rate with the date it
 * takes effect, and a collection of rates. Each setter stores its value and then raises
 * NotifyPropertyChanged with the property's own name, so bound cells refresh. Currency is computed
 * from IsoCode and CurrencyName and raises no change of its own. Editing either part therefore
 * does not notify listeners bound to Currency. Replacing ListCurrencyRate raises a notification,
 * while adding to or removing from the existing collection is reported by the ObservableCollection
 * itself.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using WorkBook.Client.Controls;
using WorkBook.Server.Services.Setup.Finance.CurrencyDefinitions;

namespace WorkBook.Client.Views.Setup.FinanceSettings
{
    public class CurrencyList: ParentGridEntity
    {
        #region Fields

        private int currencyID;
        private string isoCode;
        private string currencyName;
        private Nullable<decimal> currencyRate;
        private Nullable<DateTime> validFrom;
        /// <summary>
        /// Has no access modifier, so it is private like the other fields.
        /// </summary>
        ObservableCollection<CurrencyRate> listCurrencyRate;

        #endregion Fields

        #region Properties

        public int CurrencyID
        {
            get
            {
                return currencyID;
            }
            set
            {
                currencyID = value;
                NotifyPropertyChanged("CurrencyID");
            }
        }

        public string IsoCode
        {
            get
            {
                return isoCode;
            }
            set
            {
                isoCode = value;
                NotifyPropertyChanged("IsoCode");
            }
        }

        public string CurrencyName
        {
            get
            {
                return currencyName;
            }
            set
            {
                currencyName = value;
                NotifyPropertyChanged("CurrencyName");
            }
        }


        /// <summary>
        /// Read-only join of the two parts, for example IsoCode "EUR" and CurrencyName "Euro" give
        /// "EUR - Euro". A null part is joined as empty text, so a null IsoCode gives " - Euro".
        /// </summary>
        public string Currency
        {
            get
            {
                return IsoCode + " - " + CurrencyName;
            }

        }
        
        /// <summary>
        /// Null stands for a row that has no rate.
        /// </summary>
        public Nullable<decimal> CurrencyRate
        {
            get
            {
                return currencyRate;
            }
            set
            {
                currencyRate = value;
                NotifyPropertyChanged("CurrencyRate");
            }
        }

        /// <summary>
        /// Null when no start date is set, paired with CurrencyRate above.
        /// </summary>
        public Nullable<DateTime> ValidFrom
        {
            get
            {
                return validFrom;
            }
            set
            {
                validFrom = value;
                NotifyPropertyChanged("ValidFrom");
            }
        }

        /// <summary>
        /// The setter swaps the whole collection and notifies; changes inside the collection do not
        /// pass through here.
        /// </summary>
        public ObservableCollection<CurrencyRate> ListCurrencyRate
        {
            get
            {
                return listCurrencyRate;
            }
            set
            {
                listCurrencyRate = value;
                NotifyPropertyChanged("ListCurrencyRate");
            }
        }

        #endregion Properties
    }
}
