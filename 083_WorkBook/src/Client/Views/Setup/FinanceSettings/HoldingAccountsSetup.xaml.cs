/*
 * Hosts a tab control with a holding-account page and a reconciliation-rules page. Selecting a
 * bank row copies its title into a text box. Switching to the rules tab commits any open bank-grid
 * edit, clears the rules page's auto-complete selection and gives that page the selected bank's
 * id. OnLoadData is empty, so this page loads nothing itself.
 */
using System.Windows.Controls;
using System.Windows.Navigation;
// using WorkBook.Client.DataVisualization.Charting; (namespace held by no part)
using Infrastructure.View.UriMapper;
// using WorkBook.Client.Views.Setup.Company; (namespace held by no part)
using WorkBook.Server.Services.Setup.Finance;
using WorkBook.Client.Helper;
using WorkBook.SharedResources.Language;
using WorkBook.Client.Controls;
using WorkBook.Server.Services.Setup;
using Infrastructure.View;
namespace WorkBook.Client.Views.Setup.FinanceSettings
{
    [UriMapping("Setup/FinanceSetting/HoldingAccount")]
    public partial class HoldingAccountsSetup : BasePageView
    {
        public HoldingAccountsSetup()
        {
            // Set before InitializeComponent; the override below uses the LoadDataOperationArgs
            // form of OnLoadData.
            this.NewLoadDataMethod = true;
            InitializeComponent();
            // Hooking the inner page's grid lets this page show the selected bank's title.
            holdingAccPage.BankDataGrid.SelectionChanged += new SelectionChangedEventHandler(BankDataGrid_SelectionChanged);
        }

        void BankDataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            Bank selectedEntity = holdingAccPage.BankDataGrid.SelectedItem as Bank;
            // If the selection is cleared, the previous title stays in the box.
            if (selectedEntity != null)
            {
                TitleTxt.Text = selectedEntity.BankTitle;
            }
        }

        protected override void OnLoadData(WorkBook.UI.Infrastructure.View.LoadDataOperationArgs e)
        {
        }

        private void TabControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The handler can fire while the XAML is still loading, before the named fields are
            // assigned.
            if (tabCtrl != null)
            {
                if (tabCtrl.SelectedItem == ReconciliationRulesTabItem)
                {
                    if (ReconciliationRulesTabItem.Content != null)
                    {
                        if (holdingAccTabItem.Content != null)
                        {
                            // Committing first makes sure any pending edit on the bank row is
                            // applied before its id is read.
                            holdingAccPage.BankDataGrid.CommitEdit();
                            Bank bank = holdingAccPage.BankDataGrid.SelectedItem as Bank;
                            // Without a selected bank, the rules page keeps whichever bank it had
                            // before.
                            if (bank != null)
                            {
                                (ReconciliationRulesTabItem.Content as HoldingAccountReconciliationRules).WBAutoCompleteBox.SelectedItem = null;
                                (ReconciliationRulesTabItem.Content as HoldingAccountReconciliationRules).BankId = bank.BankId;
                            }
                        }
                    }
                }
            }            
        }
    }
}
