/*
 * Code-behind for a customer-profile sidebar control. It does nothing on load, and a button click
 * creates and shows a new AddResourceDlg.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
// using WorkBook.UI.Common.Dialog; (namespace held by no part)
using WorkBook.UI.Infrastructure.View;
using WorkBook.UI.Controls;
// using WorkBook.Client.Services; (namespace held by no part)
namespace WorkBook.Client.Views.Development.TicketSystem.PropertySidebar
{
    public partial class CustomerProfileInfoCtrl : Infrastructure.View.BaseUserControlView
    {
        public CustomerProfileInfoCtrl()
        {
            InitializeComponent();
        }

        protected override void OnLoadData(bool isReload)
        {
           
        }
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            AddResourceDlg dlg = new AddResourceDlg();
            // A separate dialog object is made on every click, so no dialog state carries over
            // between clicks.
            dlg.Show();
        }
    }
}
