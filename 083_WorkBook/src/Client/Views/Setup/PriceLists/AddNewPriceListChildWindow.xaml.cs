#region
// using Infrastructure.Helper.DebugHelper; (namespace held by no part)
using System;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Helper;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
// using WorkBook.Resources; (namespace held by no part)
using WorkBook.Server.Services.Setup.PriceList;


#endregion
namespace WorkBook.Client.Views.Setup.PriceLists
{
    public partial class AddNewPriceListChildWindow : WBChildWindow
    {
        /// <summary>
        /// The context is not created here but taken from the window's XAML resources in the
        /// constructor, so it is the same instance that the markup declares.
        /// </summary>
        private PriceListDomainContext domainContext;

        public string PriceListName { get; set; }
        /// <summary>
        /// Holds the integer result of the insert operation and is set only when the insert
        /// succeeds, just before DialogResult becomes true; on cancel or failure it keeps its
        /// previous value.
        /// </summary>
        public int NewRow { get; set; }

        private int _currencyId;
        public int CurrencyId
        {
            get { return _currencyId; }
            set { _currencyId = value;
            NotifyPropertyChanged("CurrencyId");
            }
        }

       /// <summary>
       /// The three prices and the profit factor are nullable and go unchanged to
       /// InsertPricelistWithSP; a field the user leaves empty is passed as null.
       /// </summary>
       private Nullable <decimal> _hourSalePrice;
       public Nullable<decimal> HourSalePrice
        {
            get { return _hourSalePrice; }
            set
            {
                _hourSalePrice = value;
                NotifyPropertyChanged("HourSalePrice");
            }
        }

       private Nullable<decimal> _materialUnitSalePrice;
       public Nullable<decimal> MaterialUnitSalePrice
       {
           get { return _materialUnitSalePrice; }
           set
           {
               _materialUnitSalePrice = value;
               NotifyPropertyChanged("MaterialUnitSalePrice");
           }
       }

        private Nullable<decimal> _expenseUnitCostPrice;
        public Nullable<decimal> ExpenseUnitCostPrice
        {
            get { return _expenseUnitCostPrice; }
            set
            {
                _expenseUnitCostPrice = value;
                NotifyPropertyChanged("ExpenseUnitCostPrice");
            }
        }

        private Nullable<decimal> _expenseProftiFactor;
        public Nullable<decimal> ExpenseProftiFactor
        {
            get { return _expenseProftiFactor; }
            set
            {
                _expenseProftiFactor = value;
                NotifyPropertyChanged("ExpenseProftiFactor");
            }
        }

       string currencyName;
       public string CurrencyName
       {
           get { return currencyName; }
           set
           {
               currencyName = value;
               this.NotifyPropertyChanged("CurrencyName");
           }
       }

       public AddNewPriceListChildWindow()
        {
            InitializeComponent();
            // This must run after InitializeComponent, because the XAML resources are loaded
            // there.
            domainContext = (PriceListDomainContext)this.Resources["domainContext"];
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // Disabling the window blocks a second OK while the insert is in flight; every path
            // below re-enables it.
            IsEnabled = false;

            // Only the name is checked here; CurrencyId is sent as it stands, which is 0 if
            // nothing ever set it.
            if (string.IsNullOrEmpty(PriceListName))
            {
                Client.Controls.WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage(EnumMessage.InputIsRequired, "Name"));
                IsEnabled = true;
                return;
            }
            Pricelist pricelist = new Pricelist();
            #region info
            pricelist.CurrencyId = CurrencyId;
            pricelist.PriceListName = PriceListName;
            pricelist.IsBlocked = false;
            #endregion info

            // The prices travel as separate arguments, not on the Pricelist entity; the handler
            // runs when the server call finishes.
            domainContext.InsertPricelistWithSP(pricelist, HourSalePrice, MaterialUnitSalePrice, ExpenseProftiFactor, ExpenseUnitCostPrice).Completed += (s, args) =>
            {
                // On success the operation's Value is cast to int for NewRow, and setting
                // DialogResult closes the window.
                if (!WorkBook.Client.Helper.RIAHelper.CheckError(s as System.ServiceModel.DomainServices.Client.OperationBase, false))
                {
                    this.NewRow = (int)((System.ServiceModel.DomainServices.Client.InvokeOperation)s).Value;
                    this.DialogResult = true;
                }
                // This runs after both success and error, so a failed insert leaves the window
                // open and usable for another try.
                IsEnabled = true;
            };
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void currencyWBA_DropDownClosed(object sender, RoutedPropertyChangedEventArgs<bool> e)
        {
        }

        /// <summary>
        /// Only CurrencyName is updated here; a cleared selection or an item that is not a Currency
        /// leaves the previous name.
        /// </summary>
        private void currencyWBA_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            Currency currency = currencyWBA.SelectedItem as Currency;

            if (currency != null)
            {
                CurrencyName = currency.CurrencyName;

            }
           
        }
    }
}
