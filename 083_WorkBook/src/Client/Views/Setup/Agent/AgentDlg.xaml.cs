/*
 * A modal ChildWindow dialog whose OK and Cancel buttons each set DialogResult, which closes the
 * window and reports the choice to the caller.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace WorkBook.Client.Views.Setup.Agent
{
    public partial class AgentDlg : ChildWindow
    {
        public AgentDlg()
        {
            InitializeComponent();
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult closes the window, and true means the user confirmed.
            this.DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
    }
}
