/*
 * Duplicates an existing price list on the server under a new name and currency, optionally with
 * its settings, and reports the new record's id through NewRow. The old list's name and id are
 * taken in the constructor. The other inputs are bound properties that the form fills before OK is
 * pressed.
 */
using WorkBook.Client.Controls.CustomChildWindow;
// using WorkBook.Client.DAL.RiaServices.Employee; (namespace held by no part)
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Setup.PriceList;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace WorkBook.Client.Views.Setup.PriceLists
{
    public partial class CopyPriceListDataDlg : WBChildWindow
    {
        PriceListDomainContext domainContext;
        public string NewPricelistName { get; set; }
        public string OldPricelistName { get; set; }
        int _currencyId;
        public int CurrencyId
        {
            get
            {
                return _currencyId;
            }
            set
            {
                _currencyId = value;
                NotifyPropertyChanged("CurrencyId");
            }
        }

        bool _copySettings;
        public bool CopySettings
        {
            get
            {
                return _copySettings;
            }
            set
            {
                _copySettings = value;
                NotifyPropertyChanged("CopySettings");
            }
        }
        public int NewRow { get; set; }
        public CopyPriceListDataDlg(Pricelist oldPricelist)
        {
            CopySettings = false;
            OldPricelistName = oldPricelist.PriceListName;
            OldPriceListId = oldPricelist.PriceListId;
            InitializeComponent();
            // This is taken from the XAML resources, so it can only be read after
            // InitializeComponent.
            domainContext = (PriceListDomainContext)Resources["domainContext"];
        }
        int OldPriceListId;

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // The window is disabled while the server call runs and enabled again afterwards; on
            // error it stays open so the user can retry.
            this.IsEnabled = false;
            domainContext.DuplicatePricelist(OldPriceListId, NewPricelistName, CurrencyId, CopySettings).Completed += (s, args) =>
                {
                    var invokeOp = s as InvokeOperation;

                    if (!RIAHelper.CheckError(invokeOp, false))
                    {
                        // The server's return value is read as an int into NewRow before the
                        // dialog closes with true.
                        this.NewRow = (int)invokeOp.Value;
                        this.DialogResult = true;
                    }

                    this.IsEnabled = true;
                };
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
    }
}
