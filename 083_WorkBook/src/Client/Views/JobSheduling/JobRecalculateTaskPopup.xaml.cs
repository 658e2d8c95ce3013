/*
 * A confirm dialog that returns a scope choice through Tag. OK stores true when EntirePlanRadio is
 * checked and false otherwise, then closes. Cancel closes without touching Tag.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using WorkBook.Client.Controls.CustomChildWindow;

namespace WorkBook.Client.Views.JobSheduling
{
    public partial class JobRecalculateTaskPopup : WBChildWindow
    {
        public JobRecalculateTaskPopup()
        {
            InitializeComponent();
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            if (this.EntirePlanRadio.IsChecked.Value)
            {
                this.Tag = true;
            }
            else
            {
                this.Tag = false;
            }

            // Tag is set before DialogResult so that a caller reading Tag when the dialog closes
            // sees the choice.
            this.DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
    }
}
