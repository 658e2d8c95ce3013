/*
 * Dialog for changing a task name: OK sets DialogResult to true and Cancel sets it to false, with
 * no other logic of its own in this code.
 */
#region Directive

using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.UI.Controls.CustomControls;

#endregion

namespace WorkBook.Client.Views.Scheduling.Dialogs
{
    public partial class TaskNameChangeDlg : WBChildWindow
    {
        public TaskNameChangeDlg()
        {
            InitializeComponent();
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;

        }


    }
}
