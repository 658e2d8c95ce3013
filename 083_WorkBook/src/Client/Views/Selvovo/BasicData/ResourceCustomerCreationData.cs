/*
 * Holds the values for creating a customer resource, a name plus five integer selections, and
 * reports each change to listeners. Every setter stores the value and raises PropertyChanged with
 * the property's name, even when the value is unchanged. The integer fields hold 0 and the name
 * holds null until they are set.
 */
#region Imported Namespaces

using System.ComponentModel;

#endregion

namespace WorkBook.Client.Views.Selvovo.BasicData
{
    public class ResourceCustomerCreationData : INotifyPropertyChanged
    {
        /// <summary>
        /// Raised through NotifyPropertyChanged by every setter.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        private string customerName;
        private int accountManager;
        private int team;
        private int priceList;
        private int language;
        private int currency;

        public string CustomerName
        {
            get { return customerName; }
            set
            {
                customerName = value;
                NotifyPropertyChanged("CustomerName");
            }
        }

        public int AccountManager
        {
            get { return accountManager; }
            set
            {
                accountManager = value;
                NotifyPropertyChanged("AccountManager");
            }
        }

        public int Team
        {
            get { return team; }
            set
            {
                team = value;
                NotifyPropertyChanged("Team");
            }
        }

        public int PriceList
        {
            get { return priceList; }
            set
            {
                priceList = value;
                NotifyPropertyChanged("PriceList");
            }
        }

        public int Language
        {
            get { return language; }
            set
            {
                language = value;
                NotifyPropertyChanged("Language");
            }
        }

        public int Currency
        {
            get { return currency; }
            set
            {
                currency = value;
                NotifyPropertyChanged("Currency");
            }
        }

        /// <summary>
        /// Public, so other code can raise a notification for any property name; with no
        /// subscribers it does nothing.
        /// </summary>
        public void NotifyPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
