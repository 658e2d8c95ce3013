/*
 * Tests an IMAP login on the server and lets the user pick one of the folders it returns. The
 * window stays disabled until TestMailImap completes. A failed or cancelled call closes it with
 * DialogResult false, and a login the server reports as unsuccessful closes it and shows the
 * server's message. On success the folders fill the tree and the window is enabled.
 */
using System.Windows;
using System.Windows.Controls;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Controls.CustomChildWindow;
// using WorkBook.UI.Controls.CustomChildWindow; (namespace held by no part)
using WorkBook.Server.Services.Topbar.MySettings;
using WorkBook.Client.Helper;

namespace WorkBook.Client.Controls
{
    public partial class WBIMAPFolderSelectChildWindow : WBChildWindow
    {
        public string SelectedFolder { get; private set; }
        private MySettingsDomainContext domainService = new MySettingsDomainContext();

        public WBIMAPFolderSelectChildWindow(string username, string password, string server)
        {
            InitializeComponent();
            this.IsEnabled = false;
            var operation = domainService.TestMailImap(username, password, server, null);
            operation.Completed += (ss, ee) => {
                if (operation.HasError || operation.IsCanceled) {
                    DialogResult = false;
                }
                else if (!operation.Value.Success) {
                    DialogResult = false;
                    // With a Link the box offers Yes/No and Yes opens the link; without one it
                    // offers OK only.
                    var messageBox = new WorkBookMessageInputBox(
                        "WorkBook",
                        operation.Value.Message,
                        operation.Value.Link == null ? MessageBoxButtons.OK : MessageBoxButtons.YesNo,
                        MessageBoxType.Error);
                    messageBox.Closed += (sss, eee) => {
                        if (messageBox.MessageBoxResult == MessageBoxResult.Yes) {
                            JavascriptHelper.OpenWindow(operation.Value.Link);
                        }
                    };
                    messageBox.ShowCustomMessageBox();
                }
                else {
                    treeView.ItemsSource = operation.Value.Folders;
                    progress.Visibility = Visibility.Collapsed;
                    this.IsEnabled = true;
                    treeView.Focus();
                }
            };
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            var selectedItem = treeView.SelectedItem as IMAPFolderStructure;
            // SelectedFolder stays null when no IMAPFolderStructure is selected, yet DialogResult
            // is still true, so callers must check it for null.
            if (selectedItem != null)
                SelectedFolder = selectedItem.FullFolderName;
            DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }
    }
}
