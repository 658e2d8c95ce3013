/*
 * Modal child window for picking one entry from lstRule: OK stores the chosen item's EnumVal in
 * SelectedId and closes with a true result. Cancel closes with false. OK with nothing selected
 * shows a prompt and keeps the window open.
 */
using System.Windows;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.CustomChildWindow;

namespace WorkBook.Client.Views.Setup.CompanySettings
{
    public partial class ApprovalRulePopup : WBChildWindow
    {
        public ApprovalRulePopup()
        {
            InitializeComponent();
        }
        public int SelectedId { get; set; }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            if (lstRule.SelectedItem != null)
            {
                SelectedId = (lstRule.SelectedItem as Server.Services.Authentication.EnumDescr).EnumVal;
                DialogResult = true;
            }
            else
            {
                var messageBox = new WorkBookMessageInputBox("WorkBook", "Please select an item", MessageBoxButtons.OK, MessageBoxType.None);
                messageBox.Show();
            }
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }
    }
}
