/*
 * Links an owner-company list and a vendor-company list to an inter-company settlement setting
 * control. On navigation, the page copies its ownerID and vendorID URI values into the list
 * control and asks it to fetch companies. A selection change in either list box stores that
 * company on InterCompanySetting and reloads it. OnLoadData is overridden to do nothing, so
 * loading happens only through navigation and selection.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using Infrastructure.View;
using Infrastructure.View.Navigation;
using Infrastructure.View.UriMapper;
// using WorkBook.Client.Controls.FinanceAdministrator.Monthly; (namespace held by no part)
// using WorkBook.Client.Controls.GAR.Monthly; (namespace held by no part)
// using WorkBook.Client.Controls.GAR.Monthly.Company.GARAllocation; (namespace held by no part)
// using WorkBook.Client.Controls.GAR.Monthly.Sales; (namespace held by no part)
using WorkBook.Server.Services.FinanceAdministrator.Monthly;

namespace WorkBook.Client.Views.Setup.CompanySettings
{
    [UriMapping("Setup/CompanySettings/InterCompanySettlement")]
    public partial class InterCompanySettlementSetup : BasePageView
    {
        public InterCompanySettlementSetup()
        {
            InitializeComponent();
            // The ids are copied on Navigated rather than in the constructor, so the values passed
            // in the URI reach the list control.
            this.Navigated += new NavigateEventHandler(InterCompanySettlementSetup_Navigated);
            this.CompanyListControl.OwnerCompanyListBox.SelectionChanged += new SelectionChangedEventHandler(OnOwnerCompanyListBoxSelectionChanged);
            this.CompanyListControl.VendorCompanyListBox.SelectionChanged += new SelectionChangedEventHandler(OnVendorCompanyListBoxSelectionChanged);
        }

        void InterCompanySettlementSetup_Navigated(object sender, Infrastructure.View.Navigation.NavigateEventArgs e)
        {
            this.CompanyListControl.OwnerCompanyId = this.OwnerID;
            this.CompanyListControl.VendorCompanyId = this.VendorID;
            this.CompanyListControl.GetCompanies();
        }

        //overridden LoadData to do nothing, just because we don't want the base's auto load to happened
        protected override void OnLoadData(bool isReload)
        {
            //do nothing
        }

        [UriParameter("ownerID")]
        public int? OwnerID { get; set; }

        [UriParameter("vendorID")]
        public int? VendorID { get; set; }

        private void NavigateToInterCompanyClick(object sender, RoutedEventArgs e)
        {
            // A null int? turns into an empty string here: with owner 5 and no vendor, the URI
            // ends with "?ownerID=5&vendorID=".
            string uriString = "FinanceAdministration/Monthly/InterCompanyCalculation?ownerID=" + this.CompanyListControl.OwnerCompanyId.ToString() + "&vendorID=" + this.CompanyListControl.VendorCompanyId.ToString();
            MainPage.Instance.NavigateTo(uriString);
        }

        void OnOwnerCompanyListBoxSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ListBox list = sender as ListBox;
            // The as-cast gives null when nothing is selected or the item is another type, and
            // that null is stored as the owner.
            RessSelSettlement ownerCompany = list.SelectedItem as RessSelSettlement;
            this.InterCompanySetting.OwnerCompany = ownerCompany;
            // Each reload uses both companies held at that moment, so the other side may still be
            // null.
            this.InterCompanySetting.LoadData();
        }

        void OnVendorCompanyListBoxSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ListBox list = sender as ListBox;
            RessSelSettlement vendorCompany = list.SelectedItem as RessSelSettlement;
            this.InterCompanySetting.VendorCompany = vendorCompany;
            this.InterCompanySetting.LoadData();
        }
    }
}
