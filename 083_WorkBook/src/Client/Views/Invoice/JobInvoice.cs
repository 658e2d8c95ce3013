using System;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows.Controls;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.JobBook.Invoice;
using InvoiceEntity = WorkBook.Server.Services.JobBook.JobInvoice;

namespace WorkBook.Client.Views.Invoice
{
    /// <summary>
    /// The job book's invoice tab (in no file of the first commit; written from JobBook, which places it on its
    /// "Invoice" tab): JobBook gives it the job's customer (CustId) and, from the invoice routes, the invoice
    /// (RefID) before LoadData; LoadData loads that invoice (JobInv) through JobInvoiceDomainContext.GetJobInvoiceById
    /// and shows it on the first of its sub tabs (subTabInvoice, which NavigateToInvoiceTab selects);
    /// LoadJobForConsolidate loads the consolidated invoice whose job JobBook then opens.
    /// </summary>
    public class JobInvoice : BaseUserControlView
    {
        private readonly JobInvoiceDomainContext domainContext = new JobInvoiceDomainContext();
        private readonly DataGrid invoiceGrid = new DataGrid { AutoGenerateColumns = true, IsReadOnly = true };

        /// <summary>
        /// The sub tabs of the invoice (the invoice shown on the first).
        /// </summary>
        public readonly TabControl subTabInvoice = new TabControl();

        /// <summary>
        /// The first sub tab: the invoice's header (an InvoiceHeader showing JobInv).
        /// </summary>
        public readonly TabItem HeaderTab = new TabItem { Header = "Invoice" };

        /// <summary>
        /// Raised when a change of the invoice asks the job book to reload its sidebar.
        /// </summary>
        public event ReloadSidebar ReloadSideBar;

        public JobInvoice()
        {
            this.HeaderTab.Content = new InvoiceHeader { Content = this.invoiceGrid };
            this.subTabInvoice.Items.Add(this.HeaderTab);
            this.Content = this.subTabInvoice;
        }

        /// <summary>
        /// The customer of the current job.
        /// </summary>
        public int? CustId { get; set; }

        /// <summary>
        /// The invoice of the route; LoadData loads it.
        /// </summary>
        public int? RefID { get; set; }

        /// <summary>
        /// The invoice loaded last (null before a load or when the route gave none).
        /// </summary>
        public InvoiceEntity JobInv { get; private set; }

        protected override void OnLoadData(bool isReload)
        {
            if (!this.RefID.HasValue)
            {
                return;
            }

            this.LoadInvoice(this.RefID.Value).Completed += (s, e) =>
            {
                var op = s as LoadOperation<InvoiceEntity>;
                if (!RIAHelper.CheckError(op))
                {
                    this.JobInv = op.Entities.FirstOrDefault();
                    ((InvoiceHeader)this.HeaderTab.Content).Invoice = this.JobInv;
                    this.invoiceGrid.ItemsSource = op.Entities;
                    if (this.ReloadSideBar != null)
                    {
                        this.ReloadSideBar();
                    }
                }
            };
        }

        /// <summary>
        /// Loads the consolidated invoice of the route; the caller opens the job of the first invoice it answers.
        /// </summary>
        public LoadOperation<InvoiceEntity> LoadJobForConsolidate(int invoiceId)
        {
            return this.LoadInvoice(invoiceId);
        }

        private LoadOperation<InvoiceEntity> LoadInvoice(int invoiceId)
        {
            return this.domainContext.Load(this.domainContext.GetJobInvoiceByIdQuery(invoiceId), LoadBehavior.RefreshCurrent, true);
        }
    }
}
