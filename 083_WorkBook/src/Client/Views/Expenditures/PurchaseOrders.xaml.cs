/*
 * Lists the purchase requisitions of one job in a grid, with a panel of totals, and lets the user
 * approve the selected rows. Loading runs through a BatchLoader that queries the rows and the sums
 * for CurrentJobId together. When the batch completes, the totals panel is rebound. Approval sends
 * the selected IDs to the server and reloads the view through LoadData. Each load also rebuilds
 * the grid's context menu, whose single item exports the grid.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using Infrastructure.View;
using System.Linq;
using WorkBook.Client.Helper;
using System.Windows.Media.Imaging;
using System.Windows.Resources;
using WorkBook.Client.Controls;
using WorkBook.SharedResources.Language;
using WorkBook.Server.Services.JobBook.JobExpenditure;
using System.ComponentModel;

namespace WorkBook.Client.Views.Expenditures
{
    public partial class PurchaseOrders : BaseUserControlView
    {
        /// <summary>
        /// Has to be set before data loads, because loading does nothing while it is null.
        /// </summary>
        public int? CurrentJobId { get; set; }
        private JobExpenditureDomainContext domainContext = new JobExpenditureDomainContext();
        BatchLoader batchLoader;

        public PurchaseOrders()
        {
            InitializeComponent();
            // At construction the sums collection is normally empty, so this gives null. The real
            // binding happens in batchLoader_Completed.
            this.jobReqSums.DataContext = domainContext.JobReqListSums.FirstOrDefault();
            batchLoader = new BatchLoader(domainContext);
            batchLoader.Completed += new BatchLoader.BatchLoaderEventHandler(batchLoader_Completed);
            purchaseOrderGrid.ItemsSource = domainContext.JobReqLists;
            domainContext.PropertyChanged += new PropertyChangedEventHandler(domainContext_PropertyChanged);
        }

        /// <summary>
        /// Rebinds the totals panel to the first sums row once both queries have finished, or to
        /// null if the sums query returned nothing.
        /// </summary>
        void batchLoader_Completed(object sender, BatchLoaderCompletedEventArgs e)
        {
            this.jobReqSums.DataContext = domainContext.JobReqListSums.FirstOrDefault();
        }

        private void domainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The view shows as busy while the context is loading or submitting.
            this.IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }

        protected override void OnLoadData(bool isReload)
        {
            if (CurrentJobId.HasValue)
            {
                // Clears both collections first, so that rows from an earlier job or load do not
                // remain alongside the new results.
                domainContext.JobReqLists.Clear();
                domainContext.JobReqListSums.Clear();
                batchLoader.Add(domainContext.GetJobReqListByJobIdQuery(this.CurrentJobId.Value));
                batchLoader.Add(domainContext.GetJobReqListSumByJobIdQuery(this.CurrentJobId.Value));
                batchLoader.Execute(null);
                // Builds a new context menu on every load, replacing the one the grid had before.
                LoadContextMenu();
            }
        }

        private void ApproveSelectedButton_Click(object sender, RoutedEventArgs e)
        {
            List<int> toApprove = new List<int>();
            foreach (JobReqList jobReqList in purchaseOrderGrid.SelectedItems)
            {
                toApprove.Add(jobReqList.ReqId);
            }

            if (toApprove.Count > 0)
            {
                // Sends the current user's ID, the selected requisition IDs and status code 80.
                // Nothing is sent when no rows are selected.
                domainContext.SetJobReqStatus(MainPage.Instance.CurrentAccount.UserID, toApprove, 80)
                    .Completed += new EventHandler(SetJobReqStatus_Completed);
            }
        }

        private void SetJobReqStatus_Completed(object sender, EventArgs e)
        {
            // Passes on any error from the operation, then reloads in every case so the grid shows
            // the statuses as stored on the server.
            RIAHelper.CheckError(sender as OperationBase, false);
            LoadData();
        }

        void LoadContextMenu()
        {
            ContextMenu contextMenu = new ContextMenu();

            //Export To Excel
            MenuItem runExportItem = new MenuItem();
            runExportItem.Header = Strings.IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHART_BUTTON_EXPORTTOEXCEL;
            BitmapImage resourceSuppliers = new BitmapImage();
            string resourceName = "Excel_Export.png";
            string resourceString = "WorkBook.SharedResources;component/Resources/" + resourceName;
            // Loads the icon from the shared resources assembly as a stream and uses it as the
            // bitmap source.
            Stream streamSuppliers = Application.GetResourceStream(new Uri(resourceString, UriKind.RelativeOrAbsolute)).Stream;
            resourceSuppliers.SetSource(streamSuppliers);
            runExportItem.Icon = new Image() { Source = resourceSuppliers };
            runExportItem.Click += new RoutedEventHandler(OnExport_Click);
            contextMenu.Items.Add(runExportItem);

            //Add contextmenu to list
            this.purchaseOrderGrid.contextMenu = contextMenu;
            this.purchaseOrderGrid.EnableContextMenu = true;
        }


        private void OnExport_Click(object sender, RoutedEventArgs e)
        {
            // Hands the grid itself to the export window as its data source.
            WBExport wBExport = new WBExport();
            wBExport.DataSource = purchaseOrderGrid;
            wBExport.Show();
        }
    }
}
