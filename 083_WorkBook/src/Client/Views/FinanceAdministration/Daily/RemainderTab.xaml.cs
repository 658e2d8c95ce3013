using System.ServiceModel.DomainServices.Client;
using System.Windows;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.FinanceAdministrator.Daily;

namespace WorkBook.Client.Views.FinanceAdministration.Daily
{
    /// <summary>
    /// The remainder tab of the debtor and creditor pages and of the AR/AP elimination (written from its callers; no file
    /// of the first commit holds it): the open transactions whose remainder is at most the given amount, for the current
    /// account (CurrentAccId) or, with IncludeArpAccId off, for all accounts; a cost code can be set on all of them.
    /// </summary>
    public partial class RemainderTab
    {
        private readonly EliminationDomainContext domainContext = new EliminationDomainContext();
        private int currentAccId;

        public RemainderTab()
        {
            IncludeArpAccId = true;
            InitializeComponent();
            RemainderDataGrid.ItemsSource = domainContext.ArpEqTmpResults;
            TypeComboBox.ItemsSource = domainContext.PickLists;
            domainContext.Load(domainContext.GetRemListQuery());
        }

        public int CompId
        {
            get { return MainPage.Instance.CurrentCompany.CompID; }
        }

        /// <summary>
        /// The account whose remainders are shown; each set reloads.
        /// </summary>
        public int CurrentAccId
        {
            get { return currentAccId; }
            set
            {
                currentAccId = value;
                LoadData();
            }
        }

        /// <summary>
        /// On (the default) only the current account's remainders are read; off, those of every account.
        /// </summary>
        public bool IncludeArpAccId { get; set; }

        protected override void OnLoadData(bool isReload)
        {
            if (TypeComboBox.SelectedValue == null || (IncludeArpAccId && currentAccId == 0))
            {
                return;
            }
            IsBusy = true;
            domainContext.Refresh(domainContext.GetArpEqTmpListRemainderQuery(CompId, (int)TypeComboBox.SelectedValue, MaxRemTextBox.Text,
                OnlyForeignCurrencyCheckBox.IsChecked, IncludeArpAccId ? (int?)currentAccId : null)).Completed += (s, e) =>
                {
                    IsBusy = false;
                    RIAHelper.CheckError(s as OperationBase);
                };
        }

        private void OnFilterChanged(object sender, RoutedEventArgs e)
        {
            LoadData();
        }

        private void OnMaxRemTextBoxLostFocus(object sender, RoutedEventArgs e)
        {
            LoadData();
        }

        private void OnApplyCostCodeToAllClick(object sender, RoutedEventArgs e)
        {
            var dlg = new CodeCostApplyChildWindow();
            dlg.Closed += (s, e2) =>
            {
                if (dlg.DialogResult != true || dlg.ArpEqCostId == 0)
                {
                    return;
                }
                domainContext.ApplyCostCode(CompId, dlg.ArpEqCostId, true).Completed += (s2, e3) =>
                {
                    if (RIAHelper.CheckError(s2 as OperationBase)) { return; }
                    LoadData();
                };
            };
            dlg.Show();
        }

        private void OnClearAllSelectionsClick(object sender, RoutedEventArgs e)
        {
            domainContext.ClearSelections().Completed += (s, e2) =>
            {
                if (RIAHelper.CheckError(s as OperationBase)) { return; }
                LoadData();
            };
        }
    }
}
