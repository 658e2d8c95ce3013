using System.Windows;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Server.Services.FinanceAdministrator;
// using WorkBook.UI.WBGridView; (namespace held by no part)

namespace WorkBook.Client.Views.FinanceAdministration
{
    public partial class ResourceDlg : WBChildWindow
    {
        public ResourceDlg()
        {
            InitializeComponent();
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

         /// <summary>
        /// Method for resolving the resourwe id that is select in this lookup window
        /// </summary>
        internal int? SelectedResourceId()
        {
            if (this.dgResources != null && this.dgResources.SelectedItem != null)
            {
                // The selected grid item is cast directly to ApproverRess, so the grid is expected
                // to hold only ApproverRess rows.
                return ((ApproverRess)this.dgResources.SelectedItem).RessID;
            }

            // Null means no grid or no row is selected; callers must handle that case.
            return null;
        }
    }

}
