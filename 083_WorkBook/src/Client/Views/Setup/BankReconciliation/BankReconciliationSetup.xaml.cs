/*
 * Hosts the bank reconciliation setup page at its mapped route and, on each load, asks its tab
 * control to load the selected tab.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Infrastructure.View;
using Infrastructure.View.UriMapper;
using WorkBook.Client.Helper;
using WorkBook.UI.Infrastructure.View;


namespace WorkBook.Client.Views.Setup.BankReconciliation
{
    [UriMapping("Setup/FinanceSetting/BankReconciliationSetup")]
    public partial class BankReconciliationSetup : BasePageView
    {
        public BankReconciliationSetup()
        {
            NewLoadDataMethod = true;

            InitializeComponent();
        }

        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            // The second argument tells the tab whether this load was triggered on the client
            // side.
            tabCtrl.LoadDataSelectedTab(false, e== LoadDataOperationArgs.Client);
        }

    }
}
