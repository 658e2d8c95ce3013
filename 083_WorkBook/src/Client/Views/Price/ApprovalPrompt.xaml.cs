using System.Windows;
using WorkBook.Client.Controls.CustomChildWindow;

namespace WorkBook.Client.Views.Price
{
    /// <summary>
    /// Written from its caller (JobPrice approves an open quote through it when basic setting 133 is on; no file holds
    /// it): asks for the title the approved price gets. OK hands the title to UpdateTitle (the caller approves the price
    /// with it) and closes with true; Cancel closes with false.
    /// </summary>
    public partial class ApprovalPrompt : WBChildWindow
    {
        public event PassParameters<string> UpdateTitle;

        public ApprovalPrompt()
        {
            InitializeComponent();
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            if (UpdateTitle != null)
            {
                UpdateTitle(txtTitle.Text);
            }
            DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }
    }
}
