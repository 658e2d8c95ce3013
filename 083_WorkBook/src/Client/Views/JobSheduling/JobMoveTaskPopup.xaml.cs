/*
 * A plain confirm dialog with no data of its own: OK closes it with DialogResult true and Cancel
 * with false, so the caller acts only on that result.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace WorkBook.Client.Views.JobSheduling
{
    public partial class JobMoveTaskPopup : ChildWindow
    {
        public JobMoveTaskPopup()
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
    }
}
