/*
 * Edits the two description texts of one time registration. OK reads the record id from the
 * CollectedDlgDataView in DataContext and disables the window while TimeRegUpdateDescr runs. It
 * then sets DialogResult to true on success or false on error.
 */
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Helper;
// using WorkBook.Client.Infrastructure.Extensions; (namespace held by no part)
using WorkBook.Server.Services.JobBook.JobExpenditureHour;

namespace WorkBook.Client.Views.Expenditures
{
    public partial class ChangeTimeEntryDlg : WBChildWindow
    {
        private JobExpenditureHourDomainContext hourDomainContext = new JobExpenditureHourDomainContext();

        public ChangeTimeEntryDlg()
        {
            InitializeComponent();
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            // Disabling stops a second click from sending the update again while the call is
            // pending.
            this.IsEnabled = false;
            int recId = (DataContext as CollectedDlgDataView).RecId;
            hourDomainContext.TimeRegUpdateDescr(recId, Txtdescription.Text, TxtInternaldescription.Text).Completed += ((ss, ee) =>
                {
                    var op = ss as OperationBase;
                    this.DialogResult = !op.HasError;
                });
        }
    }
}
