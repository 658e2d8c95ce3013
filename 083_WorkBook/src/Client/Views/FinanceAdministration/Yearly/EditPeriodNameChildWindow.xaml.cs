/*
 * Dialog whose OK and Cancel handlers only set DialogResult to true or false. Whoever opens it
 * reads that value to learn the user's choice.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.ServiceModel.DomainServices.Client;

// using WorkBook.Server.LINQDataBase; (namespace held by no part)
using WorkBook.Client.Helper;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.CustomChildWindow;


namespace WorkBook.Client.Views.FinanceAdministration.Yearly
{
    public partial class EditPeriodNameChildWindow : WBChildWindow
    {
        public EditPeriodNameChildWindow()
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
