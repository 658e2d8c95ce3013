/*
 * Shows one company's purchase requests in a grid, filters them through a sidebar, and lets the
 * user approve selected rows or make accrual vouchers for them. The constructor builds the filter
 * sidebar and subscribes to its filter object, so any change to a filter property reloads the
 * grid. OnLoadData reads the current filter values, cancels the previous batch, empties the grid's
 * list and queues one query. Approval and voucher creation share a single stack of request ids. A
 * confirmation dialog fills the stack from the grid selection, then each server call pops one id
 * and its completion handler starts the next, so calls run one at a time and the page reloads once
 * the stack is empty.
 */
using System;
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Core;
using Infrastructure.View;
using Infrastructure.View.UriMapper;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
using WorkBook.SharedResources.Language;
// using WorkBook.Client.Resources.Images; (namespace held by no part)
using WorkBook.Server.Services.Authentication;
// using WorkBook.Server.Services.EventLog; (namespace held by no part)
// using WorkBook.Server.Services.Common; (namespace held by no part)
// using WorkBook.Server.Services.Common.Infrastructure.BaseClasses; (namespace held by no part)
// using WorkBook.Server.Services.FinanceAdministrator; (the page's context and its JobReq lists are those of FinanceAdministrator.Monthly, imported below; both namespaces declare them)
using WorkBook.SharedResources.Language;
// using WorkBook.UI.Controls.DataGrids; (namespace held by no part)
using WorkBook.UI.Controls.Sidebars;
using System.Collections.Generic;
using System.ComponentModel;
// using WorkBook.Server.Services.Generic; (namespace held by no part)
using System.ServiceModel.DomainServices.Client;
// using WorkBook.Server.Services.Job; (namespace held by no part)
using WorkBook.Server.Services.FinanceAdministrator.Monthly;
using PurchaseOrderManagementDomainContext = WorkBook.Server.Services.FinanceAdministrator.Monthly.PurchaseOrderManagementDomainContext;
// using WorkBook.Server.Services.Quality; (namespace held by no part)

namespace WorkBook.Client.Views.FinanceAdministration.Monthly
{
    [UriMapping("FinanceAdministration/Monthly/PurchaseOrder")]
    public partial class PurchaseOrderManagement : BasePageView
    {
        /// <summary>
        /// One loader is kept for every grid load so that a new load can cancel the batch that is
        /// still running.
        /// </summary>
        private BatchLoader batchLoader;
        /// <summary>
        /// Holds the request ids still waiting in the current approve or voucher run. Because it is
        /// a stack, ids are sent in reverse order of the grid selection.
        /// </summary>
        private Stack<int> workerReqIds = new Stack<int>();
        /// <summary>
        /// Its JobReqLists collection is the grid's source, and its PropertyChanged event drives
        /// the page's busy state.
        /// </summary>
        private PurchaseOrderManagementDomainContext purchaseOrderDomainContext = new PurchaseOrderManagementDomainContext();
        private PurchaseOrderManagementFilterSidebar filterSidebar;

        /// <summary>
        /// InitializeComponent must run first, because it assigns purchaseOrderGrid and DataRoot,
        /// which the following lines use.
        /// </summary>
        public PurchaseOrderManagement()
        {
            this.InitializeComponent();
            this.batchLoader = new BatchLoader(this.purchaseOrderDomainContext);
            // The grid is bound to the context's entity list itself, so loaded entities appear
            // without being copied.
            this.purchaseOrderGrid.ItemsSource = this.purchaseOrderDomainContext.JobReqLists;
            
            this.filterSidebar = SidebarFactory.CreateSidebar(
                new SidebarType { Class = typeof(PurchaseOrderManagementFilterSidebar) }
                , this.DataRoot
                ) as PurchaseOrderManagementFilterSidebar;
            // Every filter property change triggers a full reload, including each change to the
            // status selection.
            this.filterSidebar.Filter.PropertyChanged += new PropertyChangedEventHandler(Filter_PropertyChanged);

            this.purchaseOrderDomainContext.PropertyChanged += new PropertyChangedEventHandler(this.purchaseOrderDomainContext_PropertyChanged);
        }

        private void Filter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.LoadData();
        }

        /// <summary>
        /// The page stays busy while the context is loading or submitting, whichever property
        /// changed.
        /// </summary>
        void purchaseOrderDomainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.IsBusy = (this.purchaseOrderDomainContext.IsLoading || this.purchaseOrderDomainContext.IsSubmitting);
        }

        /// <summary>
        /// The filter values are passed to the query as they are; a null id or date is sent as
        /// null.
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {
            int compid = MainPage.Instance.CurrentCompany.CompID;
            int[] statusIds = this.filterSidebar.Filter.StatusIds;
            int? respId = this.filterSidebar.Filter.ResponsibleId;
            int? pmId = this.filterSidebar.Filter.ProjectManagerId;
            int? supId = this.filterSidebar.Filter.SupplierId;
            DateTime? deliveryDate = this.filterSidebar.Filter.DeliveryDate;

            // Cancelling first keeps results of an older filter from being added to the list after
            // it is cleared.
            this.batchLoader.Cancel(false);
            this.purchaseOrderDomainContext.JobReqLists.Clear();
            this.batchLoader.Add(this.purchaseOrderDomainContext.Load<JobReqList>(this.purchaseOrderDomainContext.GetJobRequestsQuery(compid, statusIds, respId, pmId, supId, deliveryDate)));
            this.batchLoader.Execute();
        }

        private void FilterSidebarButton_Click(object sender, RoutedEventArgs e)
        {
            SidebarContainer.PlaceSidebar(this.filterSidebar, 0, 2, true);
        }

        /// <summary>
        /// Two handlers exist so the command works from both a RoutedEventHandler and an
        /// EventHandler source; both do the same thing.
        /// </summary>
        private void SetStatsButton_Click(object sender, RoutedEventArgs e)
        {
            SetStats();
        }

        private void SetStatsButton_Clicked(object sender, EventArgs e)
        {
            SetStats();
        }

        /// <summary>
        /// Pressing Cancel does nothing. Pressing OK collects the ReqId of every selected row and
        /// starts the chain.
        /// </summary>
        private void SetStats()
        {
            WorkBookMessageInputBox dialog = new WorkBookMessageInputBox(Strings.IDS_PURCHASEORDERMANAGEMENT_TEXTBLOCK_PURCHASEORDERMANAGEMENT, Strings.IDS_PURCHASEORDERMANAGEMENT_CONFIRM_APPROVE, MessageBoxButtons.OKCancel, MessageBoxType.Question);
            dialog.Closed += (s2, e2) =>
            {
                if (dialog.DialogResult.GetValueOrDefault())
                {
                    // Clearing drops any ids left over from an earlier run.
                    this.workerReqIds.Clear();

                    foreach (JobReqList selected in this.purchaseOrderGrid.SelectedItems)
                    {
                        this.workerReqIds.Push(selected.ReqId);
                    }

                    this.DoNextSetStat();
                }
            };
            dialog.Show();
        }

        /// <summary>
        /// For example, selecting rows with ids 5 and 8 pushes 5 and then 8. The first call sets
        /// request 8 to CreditorApprovedPO, the completion handler then sends 5, and the next call
        /// finds the stack empty and reloads.
        /// </summary>
        private void DoNextSetStat()
        {
            if (this.workerReqIds.Count > 0)
            {
                this.purchaseOrderDomainContext.JobReqSetStat(this.workerReqIds.Pop(), (int)JobReqStatus.CreditorApprovedPO).Completed += new EventHandler(this.JobReqSetStat_Completed);
            }
            else
            {
                this.LoadData();
            }
        }

        /// <summary>
        /// On error the chain stops there: there is no reload, and the remaining ids stay on the
        /// stack until the next run clears them.
        /// </summary>
        private void JobReqSetStat_Completed(object sender, EventArgs e)
        {
            OperationBase op = sender as OperationBase;
            if (!op.HasError)
            {
                this.DoNextSetStat();
            }
        }

        private void MakeVouchersButton_Click(object sender, RoutedEventArgs e)
        {
            MakeVouchers();
        }

        private void MakeVouchersButton_Clicked(object sender, EventArgs e)
        {
            MakeVouchers();
        }

        /// <summary>
        /// Only rows whose AllowMakeAccrualVoucher is true are queued; null counts as false. If no
        /// selected row qualifies, DoNextMakeVoucher reloads at once.
        /// </summary>
        private void MakeVouchers()
        {
            WorkBookMessageInputBox dialog = new WorkBookMessageInputBox(Strings.IDS_PURCHASEORDERMANAGEMENT_TEXTBLOCK_PURCHASEORDERMANAGEMENT, Strings.IDS_PURCHASEORDERMANAGEMENT_CONFIRM_MAKEVOUCHER, MessageBoxButtons.OKCancel, MessageBoxType.Question);
            dialog.Closed += (s2, e2) =>
            {
                if (dialog.DialogResult.GetValueOrDefault())
                {
                    this.workerReqIds.Clear();

                    foreach (JobReqList selected in this.purchaseOrderGrid.SelectedItems)
                    {
                        if (selected.AllowMakeAccrualVoucher.GetValueOrDefault())
                        {
                            this.workerReqIds.Push(selected.ReqId);
                        }
                    }

                    this.DoNextMakeVoucher();
                }
            };
            dialog.Show();
        }

        /// <summary>
        /// Works the same way as DoNextSetStat: one voucher call per popped id, then a reload once
        /// the stack is empty.
        /// </summary>
        private void DoNextMakeVoucher()
        {
            if (this.workerReqIds.Count > 0)
            {
                this.purchaseOrderDomainContext.JobReqMakeVoucher(this.workerReqIds.Pop()).Completed += new EventHandler(this.JobReqMakeVoucher_Completed);
            }
            else
            {
                this.LoadData();
            }
        }

        /// <summary>
        /// On error the chain stops without a reload, and the unsent ids stay on the stack.
        /// </summary>
        private void JobReqMakeVoucher_Completed(object sender, EventArgs e)
        {
            OperationBase op = sender as OperationBase;
            if (!op.HasError)
            {
                this.DoNextMakeVoucher();
            }
        }

        /// <summary>
        /// Uses only the grid's single SelectedItem; with no selection nothing happens.
        /// </summary>
        private void btnGotoJob_Click(object sender, EventArgs e)
        {
            JobReqList jrl = this.purchaseOrderGrid.SelectedItem as JobReqList;

            if (jrl == null) { return; }

            string url = String.Format("JobBook/Status?jobId={0}", jrl.JobId);

            MainPage.Instance.NavigateTo(url);
        }
    }

    public partial class PurchaseOrderManagementFilterSidebar : BaseSidebar
    {
        /// <summary>
        /// The page subscribes to this object's PropertyChanged, so it must not be replaced after
        /// the page has subscribed.
        /// </summary>
        public PurchaseOrderManagementFilter Filter { get; set; }

        /// <summary>
        /// A separate context holds only the lookup lists for the drop-downs.
        /// </summary>
        private PurchaseOrderManagementDomainContext purchaseOrderFilterDomainContext = new PurchaseOrderManagementDomainContext();

        public PurchaseOrderManagementFilterSidebar()
        {
            this.InitializeComponent();

            this.Filter = new PurchaseOrderManagementFilter();
            // With the filter as DataContext, the XAML bindings write straight into it, and each
            // change reaches the page through PropertyChanged.
            this.DataContext = this.Filter;
            this.Header = this.sidebarHeader;

            this.statusFilterListBox.ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr(18);

            this.responsibleFilterAutoCompleteBox.ItemsSource = this.purchaseOrderFilterDomainContext.JobReqEmployeeResponsibleLists;
            this.projectManagerFilterAutoCompleteBox.ItemsSource = this.purchaseOrderFilterDomainContext.JobReqProjectManagerLists;
            this.supplierFilterAutoCompleteBox.ItemsSource = this.purchaseOrderFilterDomainContext.JobReqResourceCreditorLists;

            // Preselects PMApprovedPO as the default status.
            this.statusFilterListBox.SelectedValue = (int)JobReqStatus.PMApprovedPO;
        }

        /// <summary>
        /// Loads the responsible, project manager and supplier lookup lists for the current company
        /// in one batch.
        /// </summary>
        public override void ReLoadData()
        {
            // Init data
            int compId = MainPage.Instance.CurrentCompany.CompID;

            BatchLoader loader = new BatchLoader(this.purchaseOrderFilterDomainContext);

            loader.Add<JobReqEmployeeResponsibleList>(this.purchaseOrderFilterDomainContext.GetJobReqEmployeesResponsibleQuery(compId));
            loader.Add<JobReqProjectManagerList>(this.purchaseOrderFilterDomainContext.GetJobReqProjectManagersQuery(compId));
            loader.Add<JobReqResourceCreditorList>(this.purchaseOrderFilterDomainContext.GetJobReqResourceCreditorsQuery(compId));

            loader.Execute();
        }

        /// <summary>
        /// The clicked button's Tag selects which filter to clear; unknown tags are ignored.
        /// Setting a value to null raises PropertyChanged, which reloads the page.
        /// </summary>
        private void OnClearFilterButton(object sender, RoutedEventArgs e)
        {
            switch ((sender as Button).Tag as string)
            {
                case "responsible":
                    this.Filter.ResponsibleId = null;
                    break;
                case "projectManager":
                    this.Filter.ProjectManagerId = null;
                    break;
                case "supplier":
                    this.Filter.SupplierId = null;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Rebuilds the whole array from all selected items on each change; an empty selection
        /// gives an empty array, not null.
        /// </summary>
        private void statusFilterListBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            int[] ids = new int[this.statusFilterListBox.SelectedItems.Count];
            for (int i = 0; i < this.statusFilterListBox.SelectedItems.Count; i++)
            {
                ids[i] = (this.statusFilterListBox.SelectedItems[i] as EnumDescr).EnumVal;
            }
            this.Filter.StatusIds = ids;
        }

        private void deliveryFilterDatePicker_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            // This uses SelectedDate, so clearing the picker also clears the date filter.
            this.Filter.DeliveryDate = this.deliveryFilterDatePicker.SelectedDate;
        }

        /// <summary>
        /// Each setter raises PropertyChanged without comparing to the old value, so assigning the
        /// same value still triggers a reload.
        /// </summary>
        public class PurchaseOrderManagementFilter : INotifyPropertyChanged
        {
            private int[] statusIds;

            public int[] StatusIds
            {
                get { return this.statusIds; }
                set { this.statusIds = value; NotifyPropertyChanged("StatusIds"); }
            }

            private int? respId;
            public int? ResponsibleId
            {
                get { return this.respId; }
                set { this.respId = value; NotifyPropertyChanged("ResponsibleId"); }
            }

            private int? pmId;
            public int? ProjectManagerId
            {
                get { return this.pmId; }
                set { this.pmId = value; NotifyPropertyChanged("ProjectManagerId"); }
            }

            private int? supplierId;
            public int? SupplierId
            {
                get { return this.supplierId; }
                set { this.supplierId = value; NotifyPropertyChanged("SupplierId"); }
            }

            private DateTime? deliveryDate;
            public DateTime? DeliveryDate
            {
                get { return this.deliveryDate; }
                set { this.deliveryDate = value; NotifyPropertyChanged("DeliveryDate"); }
            }

            #region INotifyPropertyChanged Members

            /// <summary>
            /// Occurs when a property value changes.
            /// </summary>
            public event PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// With no subscribers, nothing is raised.
            /// </summary>
            public void NotifyPropertyChanged(string propertyName)
            {
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }

            #endregion
        }
    }
}
