/*
 * Shows the current company's job requests in a grid, filtered by a sidebar, and lets the user
 * approve selected requests or open a request's job. Any change to a filter property triggers a
 * reload. OnLoadData cancels the previous batch, clears the entity list and queues one filtered
 * query. IsBusy follows the domain context's loading and submitting state. Approval sends the
 * selected request ids to the server, and the grid is reloaded when that operation completes.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using Infrastructure.View.UriMapper;
// using WorkBook.Client.CommonFunctionality; (namespace held by no part)
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
using WorkBook.Client.Views.FinanceAdministration;
using WorkBook.Server.Services.FinanceAdministrator;
using WorkBook.UI.Controls.Sidebars;

#endregion

namespace WorkBook.Client
{
    [UriMapping("FinanceAdministration/Monthly/PurchaseOrder")]
    public partial class PurchaseOrderManagement
    {
        /// <summary>
        /// One domain context is shared by the grid, the batch loader and the approval call, so
        /// approvals and loads work on the same JobReqLists entity set.
        /// </summary>
        private readonly PurchaseOrderManagementDomainContext purchaseOrderDomainContext = new PurchaseOrderManagementDomainContext();

        private BatchLoader batchLoader;
        private PurchaseOrderManagementFilterSidebar filterSidebar;

        public PurchaseOrderManagement()
        {
            InitializeComponent();
            batchLoader = new BatchLoader(purchaseOrderDomainContext);
            // The grid is bound straight to the entity set, so loaded entities appear without
            // copying.
            purchaseOrderGrid.ItemsSource = purchaseOrderDomainContext.JobReqLists;

            // The sidebar is built once here and kept, so its filter state survives while it is
            // shown or hidden.
            filterSidebar = SidebarFactory.CreateSidebar(new SidebarType {Class = typeof (PurchaseOrderManagementFilterSidebar)}, DataRoot) as PurchaseOrderManagementFilterSidebar;
            // Every filter property change causes its own reload, so changing two filters runs two
            // queries.
            filterSidebar.Filter.PropertyChanged += Filter_PropertyChanged;

            purchaseOrderDomainContext.PropertyChanged += purchaseOrderDomainContext_PropertyChanged;
        }

        private void Filter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            LoadData();
        }

        private void purchaseOrderDomainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Recomputed on every context property change; busy is true while either a load or a
            // submit is in flight.
            IsBusy = purchaseOrderDomainContext.IsLoading || purchaseOrderDomainContext.IsSubmitting;
        }

        protected override void OnLoadData(bool isReload)
        {
            int compId = MainPage.Instance.CurrentCompany.CompID;

            int[] statusIds = filterSidebar.Filter.StatusIds;
            int? responsibleId = filterSidebar.Filter.ResponsibleId;
            int? projectManagerId = filterSidebar.Filter.ProjectManagerId;
            int? supplierId = filterSidebar.Filter.SupplierId;
            DateTime? deliveryDate = filterSidebar.Filter.DeliveryDate;

            // Cancelling the outstanding batch first keeps results of an older query from landing
            // after the list is cleared.
            batchLoader.Cancel(false);

            // The context's Load merges into the existing entity set, so it is cleared to leave
            // only rows that match the new filters.
            purchaseOrderDomainContext.JobReqLists.Clear();
            batchLoader.Add(purchaseOrderDomainContext.Load(purchaseOrderDomainContext.GetJobRequestsQuery(compId,statusIds, responsibleId, projectManagerId, supplierId, deliveryDate)));

            batchLoader.Execute();
        }

        private void FilterSidebarButton_Click(object sender, RoutedEventArgs e)
        {
            SidebarContainer.PlaceSidebar(filterSidebar, 0, 2);
        }

        private void ApproveSelectedButton_Click(object sender, RoutedEventArgs e)
        {
            var selected = new List<int>();

            foreach (JobReqList jobreqlist in purchaseOrderGrid.SelectedItems)
            {
                selected.Add(jobreqlist.ReqId);
            }

            // An empty selection sends nothing to the server.
            if (selected.Count > 0)
            {
                // Status 80 is applied to every selected request id on behalf of the current user.
                purchaseOrderDomainContext.SetJobReqStatus(MainPage.Instance.CurrentAccount.UserID, selected, 80).Completed += PurchaseOrderManagement_Completed;
            }
        }

        private void PurchaseOrderManagement_Completed(object sender, EventArgs e)
        {
            // Errors are reported through RIAHelper, and the list is reloaded whether or not the
            // call failed.
            RIAHelper.CheckError(sender as OperationBase, string.Empty, string.Empty, false);
            LoadData();
        }

        private void btnGotoJob_Click(object sender, RoutedEventArgs e)
        {
            var jobreqlist = purchaseOrderGrid.SelectedItem as JobReqList;
            if (jobreqlist == null)
            {
                return;
            }

            string route = "JobBook/Status?jobId=" + jobreqlist.JobId;

            MainPage.Instance.NavigateTo(route);
        }

        private void purchaseOrderGrid_CurrentCellChanged(object sender, EventArgs e)
        {
            var datagrid = sender as DataGrid;
            if (datagrid == null || datagrid.SelectedItem == null)
                return;
            // Starts editing as soon as the current cell moves on a selected row, so a cell can be
            // edited without a further click.
            datagrid.BeginEdit();
        }
    }
}
