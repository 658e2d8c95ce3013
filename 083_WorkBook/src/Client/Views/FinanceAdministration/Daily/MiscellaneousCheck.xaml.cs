/*
 * Lists the company's miscellaneous cheques in a grid and lets the user create a new one in a
 * child window or mark the selected one as cancelled. One domain context holds every collection on
 * the page. The constructor starts the account and geography lookup loads, and OnLoadData
 * refetches the cheques. The Completed handlers then reselect a row by CurrentMiscCheckId.
 * Creating and cancelling both end with OnLoadData(false), so the grid reflects the server. Grid
 * cells turn ids into text through converters that get the lookup lists at the moment each
 * TextBlock loads.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
using WorkBook.Client.Converter;

using Infrastructure.View;
using Infrastructure.View.UriMapper;

using WorkBook.Server.Services.FinanceAdministrator.Daily;

namespace WorkBook.Client.Views.FinanceAdministration.Daily
{
    [UriMapping("FinanceAdministration/Daily/MiscellaneousCheck")]
    public partial class MiscellaneousCheck : BasePageView
    {
        /// <summary>
        /// The grid, the lookup converters and SubmitChanges all use this context. Cancelling edits
        /// an entity tracked here, so it must be the same context that loaded the cheques.
        /// </summary>
        private MiscellaneousCheckDomainContext domainContext;

        public int CompanyId { get; set; }

        /// <summary>
        /// Id of the cheque to select after the next cheque load. After a cancel it is set to 0, so
        /// no row is reselected unless a cheque has that id.
        /// </summary>
        public int? CurrentMiscCheckId { get; set; }

        public MiscellaneousCheck()
        {
            InitializeComponent();

            this.domainContext = new MiscellaneousCheckDomainContext();

            // Binding straight to the entity set means that clearing and reloading it refreshes
            // the grid without rebinding.
            MainDataGrid.ItemsSource = domainContext.ArpMiscCheques;

            CompanyId = MainPage.Instance.CurrentCompany.CompID;

            CurrentMiscCheckId = 0;

            domainContext.FinAccounts.Clear();
            domainContext.Countries.Clear();
            domainContext.CountryStates.Clear();
            domainContext.CountryCounties.Clear();

            // The four lookup loads run asynchronously and nothing waits for them. The converters
            // read whatever these sets hold when each cell's TextBlock fires Loaded.
            domainContext.Load(domainContext.GetFinAccountsQuery(CompanyId));
            domainContext.Load(domainContext.GetCountriesQuery());
            domainContext.Load(domainContext.GetAllCountryStatesQuery());
            domainContext.Load(domainContext.GetAllCountryCountiesQuery());
        }

        /// <summary>
        /// Only a call with isReload false clears and refetches the cheques; a reload request does
        /// nothing here. Internal callers pass false to force a refresh.
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {
            if (!isReload)
            {
                domainContext.ArpMiscCheques.Clear();
                // The Completed handler runs after the set is filled, so selecting by id can find
                // the new rows.
                domainContext.Load(domainContext.GetArpMiscChequesQuery(CompanyId)).Completed += new EventHandler(GetGetArpMiscChequesCompleted);
            }
        }

        private void GetGetArpMiscChequesCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as System.ServiceModel.DomainServices.Client.OperationBase))
            {
                // Example: after creating cheque 42, the row with MiscCheckId 42 becomes selected.
                // If no row matches, SelectedItem is set to null.
                this.MainDataGrid.SelectedItem = domainContext.ArpMiscCheques.Where(c => c.MiscCheckId == CurrentMiscCheckId.Value).FirstOrDefault();
            }
        }

        private void OnClickCreateNewButton(object sender, RoutedEventArgs e)
        {
            CreateNewMiscChequeChildWindow win = new CreateNewMiscChequeChildWindow();
            win.LoadData();
            win.Closed += new EventHandler(OnClosedCreateNewMiscChequeChildWindow);
            win.Show();
        }

        private void OnClosedCreateNewMiscChequeChildWindow(object sender, EventArgs e)
        {
            CreateNewMiscChequeChildWindow win = sender as CreateNewMiscChequeChildWindow;

            // Only a confirmed dialog that returned an id triggers a refresh. Closing it any other
            // way leaves the grid and the selection unchanged.
            if (win.DialogResult == true && win.MiscCheckId != null)
            {
                this.CurrentMiscCheckId = win.MiscCheckId.HasValue ? win.MiscCheckId.Value : 0;

                OnLoadData(false);
            }
        }

        private void OnClickCancelChequeButton(object sender, RoutedEventArgs e)
        {
            // With no selection, no confirmation is shown. The selection handler also disables the
            // button in that case.
            if (this.MainDataGrid.SelectedItem != null)
            {
                WorkBookMessageInputBox dlg = new WorkBookMessageInputBox("Warning!", EnumMessageBasicSettingHelper.GetMessage(64415), MessageBoxButtons.YesNo, MessageBoxType.Warning);
                dlg.Closed += new EventHandler(OnCloseCancelMessageBoxCompleted);

                dlg.Show();
            }
        }

        private void OnCloseCancelMessageBoxCompleted(object sender, EventArgs e)
        {
            WorkBookMessageInputBox dlg = sender as WorkBookMessageInputBox;

            // Only Yes goes on. Setting IsCancled marks the tracked entity as changed, and
            // SubmitChanges then sends that change to the server.
            if (dlg.MessageBoxResult == MessageBoxResult.Yes)
            {
                ArpMiscCheque selectedCheck = this.MainDataGrid.SelectedItem as ArpMiscCheque;

                selectedCheck.IsCancled = true;

                this.domainContext.SubmitChanges().Completed += new EventHandler(OnCancelChequeCompleted);
            }
        }

        private void OnCancelChequeCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as System.ServiceModel.DomainServices.Client.OperationBase))
            {
                // Resetting to 0 means the reload selects no row, so the cancelled cheque is not
                // reselected.
                this.CurrentMiscCheckId = 0;

                OnLoadData(false);
            }
        }

        private void OnSelectionChangedMainDataGrid(object sender, SelectionChangedEventArgs e)
        {
            // Keeps the cancel action available only while a row is selected.
            CancelCheckButton.IsEnabled = MainDataGrid.SelectedItem == null ? false : true;
        }

        /// <summary>
        /// Each cell builds its binding on Loaded and passes a snapshot list of the lookup set as
        /// ConverterParameter. A row that loads before the lookups arrive gets the list as it stood
        /// at that moment.
        /// </summary>
        private void OnLoadedCountyTextBlock(object sender, RoutedEventArgs e)
        {
            Binding b = new Binding("CountryCountyId");
            b.Converter = new CountyConverter();
            b.ConverterParameter = this.domainContext.CountryCounties.ToList();

            ((TextBlock)sender).SetBinding(TextBlock.TextProperty, b);
        }

        private void OnLoadedStateTextBlock(object sender, RoutedEventArgs e)
        {
            Binding b = new Binding("CountryStateId");
            b.Converter = new StateConverter();
            b.ConverterParameter = this.domainContext.CountryStates.ToList();

            ((TextBlock)sender).SetBinding(TextBlock.TextProperty, b);
        }

        private void OnLoadedCountryTextBlock(object sender, RoutedEventArgs e)
        {
            Binding b = new Binding("CountryId");
            b.Converter = new CountryConverter();
            b.ConverterParameter = this.domainContext.Countries.ToList();

            ((TextBlock)sender).SetBinding(TextBlock.TextProperty, b);
        }

        private void OnLoadedAccountTextBlock(object sender, RoutedEventArgs e)
        {
            // Same pattern as the other cells, binding the entity's AcccId against a snapshot of
            // FinAccounts.
            Binding b = new Binding("AcccId");
            b.Converter = new FinAccountConverter();
            b.ConverterParameter = this.domainContext.FinAccounts.ToList();

            ((TextBlock)sender).SetBinding(TextBlock.TextProperty, b);
        }
    }
}
