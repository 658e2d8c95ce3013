/*
 * Dialog that lets the user pick one cost account from the domain context's CostAccounts list and
 * passes its AccId to SelectAccount subscribers; OK or Enter confirms, while Cancel or Escape
 * closes it with a false result.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using WorkBook.Server.Services.Setup.Finance.ResidualCostCodes;

namespace WorkBook.Client.Views.Setup.FinanceSettings
{
    public partial class CreateNewResidualChildWindow : ChildWindow
    {
        private ResidualCostCodesDomainContext residualDomainContext;
        public event SelectAccountHandler SelectAccount;
        public delegate void SelectAccountHandler(int selectedAccount);
        
        public CreateNewResidualChildWindow()
        {
            InitializeComponent();
        }
        
        /// <summary>
        /// Binds the list directly to the context's collection and selects the first entry when
        /// there is one, so Enter works at once; an empty collection leaves nothing selected.
        /// </summary>
        public CreateNewResidualChildWindow(ResidualCostCodesDomainContext domainContext)
        {
            InitializeComponent();
            residualDomainContext = domainContext;
            KeyDown+=new KeyEventHandler(CreateNewResidualChildWindow_KeyDown);
            AccountListBox.ItemsSource = residualDomainContext.CostAccounts;
            if (residualDomainContext.CostAccounts.Count > 0)
            {
                AccountListBox.SelectedIndex = 0;
            }
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // With nothing selected, the dialog still closes as accepted, but no account is
            // reported.
            if(AccountListBox.SelectedItem != null)
            {
                this.SelectAccount(((CostAccount)AccountListBox.SelectedItem).AccId);
            }
            this.DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void CreateNewResidualChildWindow_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.Key == Key.Escape)
            {
                this.DialogResult = false;
            }
            else if(e.Key == Key.Enter && AccountListBox.SelectedItem != null )
            {
                // Reached only when an account is selected; unlike the OK button, Enter does
                // nothing without a selection.
                this.SelectAccount(((CostAccount)AccountListBox.SelectedItem).AccId);
                this.DialogResult = true;
            }
        }
    }
}
