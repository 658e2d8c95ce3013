using System.Windows;
using WorkBook.Client.Controls.CustomChildWindow;

namespace WorkBook.Client.Views.Setup.License
{
    /// <summary>
    /// Shows the manual licence request that the server created (LicenseDomainContext.CreateNewManuelLicenseRequest), so
    /// that the user can copy it and send it in. No file of the first commit declares it; written from its caller
    /// (LicenseManagement), which passes the request text. It shows the text only.
    /// </summary>
    public partial class ManuelLicenseRequestResultWindow : WBChildWindow
    {
        public ManuelLicenseRequestResultWindow(string request)
        {
            InitializeComponent();
            RequestTextBox.Text = request ?? string.Empty;
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }
    }
}
