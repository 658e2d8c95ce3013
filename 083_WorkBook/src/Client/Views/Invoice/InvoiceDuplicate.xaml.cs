/*
 * Dialog that collects the options for copying an invoice (invoice type, date and an update flag)
 * and passes them to CreateCopy subscribers. The constructor sets the date to today and starts an
 * asynchronous load of invoice types; when the load completes, the combo is filled and the type
 * passed in is preselected. OK and Enter both raise CreateCopy and close with a true result, while
 * Cancel and Escape close with false without raising it.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
// using WorkBook.Assets.Resources; (namespace held by no part)
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.JobBook;
using WorkBook.Server.Services.JobBook.Invoice;
using Infrastructure.Helper;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Client.Views.Invoice
{

    public partial class InvoiceDuplicate : ChildWindow
    {
        #region Properties...
        /// <summary>
        /// Invoice type to preselect once the type list has loaded.
        /// </summary>
        private int? invoiceTypeId = null;
        private DateTime? updateDate = null;

        public JobInvoiceDomainContext JobInvoiceDomainContext { get; set; }
        #endregion

        #region Events
        public event AddNewHandler<CopyInvoiceEventArgs> CreateCopy;
        #endregion

        #region Constructors
        public InvoiceDuplicate(int? typeId, DateTime? date)
        {
            JobInvoiceDomainContext = new JobInvoiceDomainContext();
            // Escape cancels and Enter confirms from anywhere in the window.
            KeyDown += new KeyEventHandler(InvoiceDuplicate_KeyDown);
            InitializeComponent();
            invoiceTypeId = typeId;
            updateDate = date;
            // Defaults the invoice date to today.
            this.datepicker.SelectedDate = DateTime.SpecifyKind(System.DateTime.Today, DateTimeKind.Local);
            this.GetInvoiceType();
        }
        #endregion

        #region Methods
        private void GetInvoiceType()
        {
            LoadOperation<JobInvoiceType> load =
                this.JobInvoiceDomainContext.Load<JobInvoiceType>(JobInvoiceDomainContext.GetInvoiceTypeQuery());
            // The combo stays empty until this handler runs.
            load.Completed += new EventHandler(OnGetInvoiceType_Completed);
        }

        private void OnGetInvoiceType_Completed(object sender, EventArgs e)
        {
            // CheckError returns true on a failed load, leaving the combo unfilled.
            if (RIAHelper.CheckError(sender as OperationBase, string.Empty, string.Empty, false))
                return;

            // Binds to the context's entity set, which holds the types this load brought in.
            this.cboType.ItemsSource = this.JobInvoiceDomainContext.JobInvoiceTypes;
            // Nothing is selected if no loaded invoice type matches invoiceTypeId, including when
            // it is null.
            this.cboType.SelectedItem = this.JobInvoiceDomainContext.JobInvoiceTypes.Where(item => item.InvoiceTypeId == this.invoiceTypeId).FirstOrDefault();
        }
        #endregion

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // Copy raises CreateCopy before DialogResult closes the window.
            this.Copy();
            DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            // Closes without raising CreateCopy.
            DialogResult = false;
        }

        private void InvoiceDuplicate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                DialogResult = false;
                return;
            }
            if (e.Key == Key.Enter)
            {
                // Here the close is requested first and CreateCopy is raised afterwards, the
                // reverse of the OK button's order.
                DialogResult = true;
                this.Copy();
            }
        }

        private void Copy()
        {
            bool update = this.chkUpdate.IsChecked.Value;
            // typeId is null when no invoice type is selected; IsChecked must not be null for the line above.
            int? typeId = (this.cboType.SelectedItem as JobInvoiceType)?.InvoiceTypeId;
            // InvoiceDate is the picker's nullable value, so it is null if the user cleared the
            // date.
            CopyInvoiceEventArgs args = new CopyInvoiceEventArgs()
            {
                NewInvoiceId = 0,
                Update = update,
                InvoiceTypeId = typeId,
                InvoiceDate = datepicker.SelectedDate
            };
            this.OnCreateCopy(args);
        }
        private void OnCreateCopy(CopyInvoiceEventArgs e)
        {
            // With no subscribers the copy request is dropped.
            if (this.CreateCopy != null)
                this.CreateCopy(e);
        }

    }
}
