/*
 * Modal date range dialog. OK closes it with DialogResult true only when the start date is not
 * after the end date; otherwise a message is shown and the window stays open. Cancel closes it
 * with false.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
using System.Windows.Controls.Primitives;
using WorkBook.SharedResources.Language;
namespace WorkBook.Client.Views.Scheduling
{
    public partial class TaskDateDlg : WBChildWindow
    {
        public TaskDateDlg()
        {
            InitializeComponent();
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            if (ValidateCheck())
                this.DialogResult = true;
        }

        bool ValidateCheck()
        {
            // Compares date parts only. An empty picker counts as DateTime.MinValue, so an empty
            // start always passes, but a set start with an empty end fails.
            if (this.startDate.SelectedDate.GetValueOrDefault().Date > this.endDate.SelectedDate.GetValueOrDefault().Date)
            {
                WorkBookMessageInputBox.Show(SharedResources.Language.Strings.IDS_SCHEDULING_EMPTASKLIST_STARTENDDATECHECK);
                return false;
            }
            return true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
    }
}
