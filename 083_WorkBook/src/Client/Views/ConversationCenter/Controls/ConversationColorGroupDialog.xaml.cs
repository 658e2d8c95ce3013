/*
 * Dialog that hosts the color group setup page, asks it to load its data when opened, and closes
 * with a true result from its Close button.
 */
using WorkBook.Client.Controls.CustomChildWindow;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace WorkBook.Client.Views.ConversationCenter.Controls
{
    public partial class ConversationColorGroupDialog : WBChildWindow
    {
        public ConversationColorGroupDialog()
        {
            InitializeComponent();
            this.DataContext = this;
            GroupSetupPage.LoadData();
        }

        private void CloseButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
        }
    }
}
