/*
 * Code-behind for the monthly intercompany calculation page. The user picks an owner company and a
 * different vendor company, sees their settlement lines, and can run a calculation up to a chosen
 * date. Choosing an owner filters the vendor list and tries to keep the previous vendor. Each
 * change of owner, vendor or the booked-voucher flag reloads the settlements, but only once both
 * ids are known. The last owner and vendor ids are the page's shared state: navigation seeds them
 * from the Uri parameters before the company list loads, and the setup link passes them on.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using Infrastructure.View;
using WorkBook.Client.Common.Utilities;
using WorkBook.Client.Controls;
// using WorkBook.Client.Data; (namespace held by no part)
using WorkBook.Client.Helper;
using WorkBook.SharedResources.Language;
using WorkBook.Server.Services.FinanceAdministrator.Monthly;
using Infrastructure.View.UriMapper;
using System.Linq;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Client.Views.FinanceAdministration.Monthly
{
    [UriMapping("FinanceAdministration/Monthly/InterCompanyCalculation")]
    public partial class InterCompanyCalculation : BasePageView
    {
        /// <summary>
        /// Page context whose IsLoading and IsSubmitting changes drive IsBusy. The calculation
        /// itself runs on a separate context.
        /// </summary>
        private InterCompanySettlementDomainContext dataContext;
        /// <summary>
        /// Ids of the current owner and vendor selection; both must be non-null before settlements
        /// are queried. They outlive list reloads, so the same companies can be selected again.
        /// </summary>
        private int? lastVendorCompanyId, lastOwnerCompanyId;
        private bool? showBookedVouchers;

        public InterCompanyCalculation()
        {
            InitializeComponent();
            dataContext = new InterCompanySettlementDomainContext();
            InterCompanyDataGrid.ItemsSource = dataContext.InterCompanySettlements;
            OwnerCompanyListBox.SelectionChanged += OnOwnerCompanyChanged;
            VendorCompanyListBox.SelectionChanged += OnVendorCompanyChanged;
            dataContext.PropertyChanged += OnDataContextPropertyChanged;
            Navigated += OnInterCompanyCalculationNavigated;
            dataContext.InterCheck().Completed += InterCheckCompleted;
        }

        [UriParameter("ownerID")]
        public int? OwnerID { get; set; }

        [UriParameter("vendorID")]
        public int? VendorID { get; set; }

        /// <summary>
        /// Reading returns false when the value was never set. Every assignment raises change
        /// notification and reloads the settlements with the new flag.
        /// </summary>
        public bool? ShowBookedVouchers { get { return this.showBookedVouchers ?? false; } set { this.showBookedVouchers = value; NotifyPropertyChanged("ShowBookedVouchers"); GetJobInnerCompanySettlement(); } }

        protected override void OnLoadData(bool isReload)
        {
            GetCompanies();
        }

        private void GetCompanies()
        {
            // Clearing first leaves the owner list, which is bound to this set, empty until the
            // reload completes.
            this.dataContext.RessSelSettlements.Clear();
            this.dataContext.Load(this.dataContext.GetCompaniesQuery()).Completed += GetCompaniesQueryCompleted;
        }

        private void GetCompaniesQueryCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                OwnerCompanyListBox.ItemsSource = dataContext.RessSelSettlements;
                if (this.dataContext.RessSelSettlements.Count != 0)
                {
                    if (this.lastOwnerCompanyId.HasValue)
                    {
                        // If the remembered owner id is not among the loaded companies, for example
                        // when the ownerID taken from the navigation Uri no longer exists, the first
                        // company is chosen.
                        var savedOwnerCompany = this.dataContext.RessSelSettlements.Where(c => c.SelID == this.lastOwnerCompanyId.Value).SingleOrDefault();
                        if (savedOwnerCompany != null)
                        {
                            OwnerCompanyListBox.SelectedItem = savedOwnerCompany;
                        }
                        else
                        {
                            OwnerCompanyListBox.SelectedIndex = 0;
                        }
                    }
                    else
                    {
                        OwnerCompanyListBox.SelectedIndex = 0;
                    }
                }
                else
                {
                    // An empty company list clears the remembered owner and its label; the vendor
                    // list and settlement grid are not touched here.
                    this.lastOwnerCompanyId = null;
                    this.JobOwnerCompanyTextBlock.Text = string.Empty;
                }
            }
        }

        private void GetJobInnerCompanySettlement()
        {
            // Skipped until both an owner and a vendor are chosen; the casts below then read
            // values that are known to be present.
            if (this.lastOwnerCompanyId != null && this.lastVendorCompanyId != null)
            {
                this.dataContext.InterCompanySettlements.Clear();
                this.dataContext.Load(this.dataContext.GetJobInnerCompanySettlementsQuery((int)this.lastOwnerCompanyId, (int)this.lastVendorCompanyId, this.ShowBookedVouchers));
            }
        }

        private void InterCheckCompleted(object sender, EventArgs e)
        {
            // The button is enabled first and disabled again only when CheckError reports a failed
            // InterCheck.
            CalculateButton.IsEnabled = true;
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                return;
            }
            CalculateButton.IsEnabled = false;
        }

        /// <summary>
        /// Builds the title "owner - vendor" from the selected names. With owner "A" and no vendor
        /// selected, the title becomes "A - ".
        /// </summary>
        private void OnCalculateButtonClick(object sender, RoutedEventArgs e)
        {
            string compName = string.Empty;
            string ownerName = string.Empty;
            string vendorName = string.Empty;

            if (OwnerCompanyListBox.SelectedItem != null)
            {
                var vendorCom = OwnerCompanyListBox.SelectedItem as RessSelSettlement;
                ownerName = vendorCom.SelNavn;
            }

            if (VendorCompanyListBox.SelectedItem != null)
            {
                var vendor = VendorCompanyListBox.SelectedItem as RessSelSettlement;
                vendorName = vendor.SelNavn;
            }

            compName = ownerName + " - " + vendorName;

            var calcualteWindow = new CalculationChildWindow(compName, ownerName);
            calcualteWindow.Show();
            calcualteWindow.Closed += OnCalculationChildWindowClosed;
        }

        private void OnCalculationChildWindowClosed(object sender, EventArgs e)
        {
            // ownerId stays 0 when no owner is selected.
            int ownerId = 0;
            if (OwnerCompanyListBox.SelectedItem != null)
            {
                var ownerCom = OwnerCompanyListBox.SelectedItem as RessSelSettlement;
                ownerId = ownerCom.SelID;
            }

            var calculateWindow = sender as CalculationChildWindow;

            // Calculates only when the dialog closed with DialogResult true and a date was picked.
            // When CalcOnWholeCompany is set, a null vendor id is sent instead of the last
            // selected vendor.
            if (calculateWindow.DialogResult != null && calculateWindow.DialogResult.Value)
            {
                if (calculateWindow.EditDatePicker.SelectedDate != null)
                {
                    int? vendorCompId = null;
                    if (!calculateWindow.CalcOnWholeCompany)
                    {
                        vendorCompId = lastVendorCompanyId;
                    }
                    this.IsBusy = true;
                    // A separate context is created so that its binding's SendTimeout can be
                    // raised to ten minutes without touching the page's context. IsBusy is set by
                    // hand because this context's property changes are not observed.
                    var domainService = new InterCompanySettlementDomainContext();
                    ((WebDomainClient<InterCompanySettlementDomainContext.IInterCompanySettlementDomainServiceContract>)domainService.DomainClient).ChannelFactory.Endpoint.Binding.SendTimeout = new System.TimeSpan(0, 10, 0);
                    var interCompanyCalculate = domainService.InterCompaniesCalculate(ownerId, calculateWindow.EditDatePicker.SelectedDate.Value, vendorCompId);
                    interCompanyCalculate.Completed += InterCompaniesCalculateCompleted;
                    var operationInProgress = new OperationInProgressChildWindow(interCompanyCalculate, null, null);
                    operationInProgress.Show();
                }
            }
        }

        private void InterCompaniesCalculateCompleted(object sender, EventArgs e)
        {
            // On success the settlements reload and a completion message is shown; IsBusy is
            // cleared either way.
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                GetJobInnerCompanySettlement();

                var messageBox = new WorkBookMessageInputBox("WorkBook",
                    EnumMessageBasicSettingHelper.GetMessage(EnumMessageBasicSetting.TheCalculationHasBeenCompletedSuccessfully),
                    MessageBoxButtons.OK, MessageBoxType.Information);
                messageBox.Show();
            }

            this.IsBusy = false;
        }

        private void OnOwnerCompanyChanged(object sender, SelectionChangedEventArgs e)
        {
            // Selection changes that only remove items, such as when the ListBox source is
            // replaced, are ignored, so the remembered ids stay as they are.
            if (e.AddedItems.Count > 0)
            {
                var currentOwnerCompany = (sender as ListBox).SelectedItem as RessSelSettlement;
                this.lastOwnerCompanyId = currentOwnerCompany.SelID;
                this.JobOwnerCompanyTextBlock.Text = currentOwnerCompany.SelNavn;
                // A deferred LINQ query over the company set, so Count, the lookup below and the
                // vendor ListBox each enumerate it again, always excluding the current owner.
                var filteredVendorCompanies = dataContext.RessSelSettlements.Where(c => c.SelID != currentOwnerCompany.SelID);
                VendorCompanyListBox.ItemsSource = filteredVendorCompanies;
                //keep the vendor company selection, when owner company selection changes.
                if (filteredVendorCompanies.Count() != 0)
                {
                    if (this.lastVendorCompanyId.HasValue)
                    {
                        var savedVendorCompany = filteredVendorCompanies.Where(c => c.SelID == this.lastVendorCompanyId).SingleOrDefault();
                        if (savedVendorCompany != null)
                        {
                            VendorCompanyListBox.SelectedItem = savedVendorCompany;
                        }
                        else
                        {
                            VendorCompanyListBox.SelectedIndex = 0;
                        }

                    }
                    else
                    {
                        VendorCompanyListBox.SelectedIndex = 0;
                    }
                }
                else
                {
                    // With only one company loaded there is no vendor to choose, so the vendor id
                    // and label are cleared, and GetJobInnerCompanySettlement then skips the
                    // reload.
                    this.lastVendorCompanyId = null;
                    this.VendorCompanyTextBlock.Text = string.Empty;
                }
                GetJobInnerCompanySettlement();
            }
        }

        private void OnVendorCompanyChanged(object sender, SelectionChangedEventArgs e)
        {
            if (e.AddedItems.Count > 0)
            {
                var currentVendorCompany = (sender as ListBox).SelectedItem as RessSelSettlement;
                // The new vendor id is stored before the reload, which uses it together with the
                // remembered owner id.
                this.lastVendorCompanyId = currentVendorCompany.SelID;
                this.VendorCompanyTextBlock.Text = currentVendorCompany.SelNavn;
                GetJobInnerCompanySettlement();
            }
        }

        private void OnDataContextPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.IsBusy = dataContext.IsLoading || dataContext.IsSubmitting;
        }

        private void OnNavigateToInterCompanySetup(object sender, RoutedEventArgs e)
        {
            // Owner 5 and vendor 7 give "...?ownerID=5&vendorID=7". A null id gives an empty
            // value, because Nullable<int>.ToString returns an empty string.
            var navUri = "Setup/CompanySettings/InterCompanySettlement?ownerID=" + lastOwnerCompanyId.ToString() + "&vendorID=" + lastVendorCompanyId.ToString();
            MainPage.Instance.NavigateTo(navUri,null);
        }

        private void OnInterCompanyCalculationNavigated(object sender, Infrastructure.View.Navigation.NavigateEventArgs e)
        {
            // Every navigation overwrites the remembered ids with the Uri parameters, null when
            // absent. The company list then reloads and reselects them where they still exist.
            this.lastOwnerCompanyId = this.OwnerID;
            this.lastVendorCompanyId = this.VendorID;
            GetCompanies();
        }
    }
}
