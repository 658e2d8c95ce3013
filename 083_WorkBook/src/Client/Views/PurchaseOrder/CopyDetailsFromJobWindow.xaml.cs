/*
 * Dialog that lists the job details of one job and, after OK, gives the caller the id of the
 * chosen detail. The constructor binds the list box to the context's JobDetails collection before
 * it starts the load, so entries appear as the load fills that collection.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Server.Services.JobBook.JobPurchaseOrder;

namespace WorkBook.Client.Views.PurchaseOrder
{
    public partial class CopyDetailsFromJobWindow : WBChildWindow
    {
        private JobPurchaseOrderDomainContext domainContext = new JobPurchaseOrderDomainContext();

        public int? SelectedJobDetailId
        {
            get
            {
                // SelectedValue is an object, so the type test returns null instead of throwing
                // when nothing is selected or the value is not an int.
                if (detailsListBox.SelectedValue is int)
                {
                    return (int)detailsListBox.SelectedValue;
                }
                else
                {
                    return null;
                }
            }
        }

        public CopyDetailsFromJobWindow(int currentJobId)
        {
            InitializeComponent();

            detailsListBox.ItemsSource = domainContext.JobDetails;
            domainContext.Load(domainContext.GetJobDetailQuery(currentJobId));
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
