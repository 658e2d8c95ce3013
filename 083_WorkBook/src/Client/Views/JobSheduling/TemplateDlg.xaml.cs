using System.Windows;
using WorkBook.Client.Controls.CustomChildWindow;

namespace WorkBook.Client.Views.JobSheduling
{
    /// <summary>
    /// Written from its caller (Scheduling saves the selected plan as a template through it; no file holds it): the
    /// template's title, which the caller fills with the plan's title and reads back; OK closes with true, Cancel with
    /// false.
    /// </summary>
    public partial class TemplateDlg : WBChildWindow
    {
        public TemplateDlg()
        {
            InitializeComponent();
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }
    }
}
