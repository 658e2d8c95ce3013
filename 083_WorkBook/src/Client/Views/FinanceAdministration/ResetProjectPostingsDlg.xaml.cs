/*
 * Confirmation dialog with no state of its own. OK closes it with DialogResult true and Cancel
 * with false, and the caller acts on that result.
 */
#region Using
using WorkBook.Client.Controls.CustomChildWindow;

#endregion

namespace WorkBook.Client.Views.FinanceAdministration
{
    public partial class ResetProjectPostingsDlg : WBChildWindow
    {
        #region ctor

        public ResetProjectPostingsDlg()
        {
            InitializeComponent();
        }


        #endregion

        #region Events

        private void CancelButton_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            DialogResult = false;
        }

        private void OkButton_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            DialogResult = true;
        }

        #endregion
    }
}
