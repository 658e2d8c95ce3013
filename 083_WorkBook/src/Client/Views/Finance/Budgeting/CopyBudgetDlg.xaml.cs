/*
 * Confirmation dialog for copying a budget to the next year. The constructor fills the question
 * text from a stored message, and OK or Cancel closes the dialog with DialogResult true or false.
 */
#region Using

using System.Windows;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Helper;
using WorkBook.UI.Infrastructure;

#endregion

namespace WorkBook.Client.Views.Finance.Budgeting
{
    public partial class CopyBudgetDlg : WBChildWindow
    {
        public CopyBudgetDlg()
        {
            InitializeComponent();
            
                questionTextBlock.Text = EnumMessageBasicSettingHelper.GetMessage(EnumMessageBasicSetting.PBEditBudgetAreYouSureCopyBudgetToNextYear);
        }

        private void Cancel_Clicked(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        private void Ok_Clicked(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }
    }
}
