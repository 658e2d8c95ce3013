/*
 * Code-behind for a resource-allocation sidebar control. The load override is empty, and a button
 * click opens a newly created AddResourceDlg.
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
    public partial class ResourceAllocationCtrl : Infrastructure.View.BaseUserControlView
    {
        public ResourceAllocationCtrl()
        {
            InitializeComponent();
        }

        protected override void OnLoadData(bool isReload)
        {
           
        }
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            AddResourceDlg dlg = new AddResourceDlg();
            // Because the dialog is created inside the handler, every click shows its own new
            // instance.
            dlg.Show();
        }
    }
}
