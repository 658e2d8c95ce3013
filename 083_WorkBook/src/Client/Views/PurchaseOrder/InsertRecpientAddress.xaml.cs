/*
 * Lets the user pick an address and passes its RessID to the subscribers of UpdateReciepientId. OK
 * calls Update, which calls UpdateReciepient; that raises the event and closes the dialog with
 * true.
 */
using System.Windows;
using System.Windows.Controls;
using WorkBook.Server.Services.JobBook.JobPurchaseOrder;
using WorkBook.Client.Views.Price;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Client.Views.PurchaseOrder
{
    public partial class InsertRecpientAddress : ChildWindow
    {
        #region VM

        public int JobId { get; set; }
        public JobPurchaseOrderDomainContext domainContext = new JobPurchaseOrderDomainContext();

        #endregion

        #region Event
        public event PassParameters<int?> UpdateReciepientId;

        private void Update()
        {
            // If no Ress is selected, nothing is raised and the dialog stays open.
            Ress searchedAddress = cmbAddress.SelectedItem as Ress;
            if (searchedAddress != null)
                UpdateReciepient(searchedAddress.RessID);

        }
        #endregion

        public InsertRecpientAddress(int jobId)
        {
            InitializeComponent();
        }

        #region Method
        private void UpdateReciepient(int? updateReciepientId)
        {
            // With no subscriber the event is not raised, and the dialog stays open even when an
            // address is selected.
            if (UpdateReciepientId != null)
            {
                UpdateReciepientId(updateReciepientId);
                DialogResult = true;
            }
        }
        #endregion

        #region Events
        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            Update();
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }
        #endregion
    }
}
