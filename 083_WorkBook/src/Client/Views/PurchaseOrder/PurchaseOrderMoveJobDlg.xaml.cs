/*
 * Dialog that loads jobs through the purchase-order domain context and lists them in
 * MoveJobDlgBox. OK and Cancel only set DialogResult to true or false. Unlike the copy-details
 * window, the list gets its ItemsSource only when the load completes.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.JobBook.JobPurchaseOrder;

namespace WorkBook.Client.Views.PurchaseOrder
{
    public partial class PurchaseOrderMoveJobDlg : WBChildWindow
    {
        private int? jobId;

        public int? JobId
        {
            get { return jobId; }
            set
            {
                // Raises the JobId change notification so bindings on this window pick up the new
                // value.
                this.jobId = value; NotifyPropertyChanged("JobId");
            }
        }

        private JobPurchaseOrderDomainContext domainContext = new JobPurchaseOrderDomainContext();

        public PurchaseOrderMoveJobDlg()
        {
            InitializeComponent();
            
            // Until this Completed handler runs, the list has no items source and shows nothing.
            domainContext.Load(domainContext.GetJobTestQuery()).Completed += (s2, e2) => {
                MoveJobDlgBox.ItemsSource = domainContext.Jobs;
            };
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
