/*
 * Lists the approvers of the invoice given by InvoiceId through the data source dts, and lets the
 * user add or remove them. OnLoadData reloads dts and holds IsBusy until that load reports back.
 * Adding through ResourceDlg and removing through JobInvoiceApproverRemove both trigger a reload
 * afterwards. Rows whose IsDeleted is true show in italics.
 */
using System;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Helper;
using WorkBook.Client.Views.PurchaseOrder;
using WorkBook.Server.Services.JobBook.InvoiceApporval;

namespace WorkBook.Client.Views.Invoice
{
    public partial class InvoiceApproval : Infrastructure.View.BaseUserControlView
    {
        public int InvoiceId
        {
            get { return (int)GetValue(InvoiceIdProperty); }
            set { SetValue(InvoiceIdProperty, value); }
        }

        // Using a DependencyProperty as the backing store for InvoiceId.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty InvoiceIdProperty =
            DependencyProperty.Register("InvoiceId", typeof(int), typeof(InvoiceApproval), new PropertyMetadata(0));

        public InvoiceApproval()
        {
            InitializeComponent();
        }

        protected override void OnLoadData(bool isReload)
        {
            var dataSource = dts;
            IsBusy = true;

            EventHandler<System.Windows.Controls.LoadedDataEventArgs> handler = null;
            handler = (s2, e2) =>
            {
                // The handler unhooks itself first, so each reload's handler runs once and
                // repeated reloads do not stack handlers.
                dataSource.LoadedData -= handler;
                IsBusy = false;
                if (s2 is OperationBase)
                    RIAHelper.CheckError(s2 as OperationBase);
            };

            dataSource.LoadedData += handler;
            dataSource.Load();
        }

        private void dts_LoadingData(object sender, LoadingDataEventArgs e)
        {
            // RefreshCurrent lets reloaded approvers overwrite cached copies, so server-side
            // changes from adding or removing show up.
            e.LoadBehavior = LoadBehavior.RefreshCurrent;
        }

        private void dgInvoice_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            ApproverList row = (e.Row as System.Windows.Controls.DataGridRow).DataContext as ApproverList;
            if (row == null)
                return;

            // A null IsDeleted counts as not deleted.
            e.Row.FontStyle = row.IsDeleted ?? false ? FontStyles.Italic : FontStyles.Normal;
        }

        private void OnAddItem_Click(object sender, RoutedEventArgs e)
        {
            var dlg = new ResourceDlg(InvoiceId, 2);
            dlg.Closed += ((s2, e2) =>
            {
                // Reloads whenever the dialog closes, whatever its result.
                OnLoadData(true);
            });
            dlg.Show();
        }

        private void OnDelItem_Click(object sender, RoutedEventArgs e)
        {
            InvoiceApprovalDomainContext domain = dts.DomainContext as InvoiceApprovalDomainContext;
            ApproverList row = dgInvoice.SelectedItem as ApproverList;
            // Without a domain context, a selected row, or a ResourceID on that row, nothing is
            // removed.
            if (domain == null || row == null || !row.ResourceID.HasValue)
                return;

            domain.JobInvoiceApproverRemove(this.InvoiceId, row.ResourceID.Value).Completed += ((s3, e3) =>
            {
                if (RIAHelper.CheckError(s3 as InvokeOperation))
                    return;

                OnLoadData(true);
            });
        }
    }
}
