/*
 * Child dialog that reads no input of its own: OK sets DialogResult to true and Cancel sets it to
 * false, and the caller decides what to do with the result.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Client.Controls.CustomChildWindow;

namespace WorkBook.Client.Views.Todo_Book.TaskAndActivities
{
    public partial class TaskAddResourceDlg : WBChildWindow
    {
        public TaskAddResourceDlg()
        {
            InitializeComponent();
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            
            this.DialogResult = true;
        }

    }
}
