/*
 * Hosts the invoice-management tabs and keeps two filter sidebars in step with them. The general
 * filter sidebar sends its values to whichever Approved tab is active, and this class also stores
 * them in fields. When the user switches tabs, those stored values are copied into the newly
 * active control, so every Approved tab shares one filter. The jobs-ready-for-invoicing tab has
 * its own sidebar and its own set of stored values. Session notifications mark tabs dirty. The
 * page's busy flag merges the busy flags of the filter sidebar and the active control.
 */
#region Using Directives

using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Client.Common;
// using WorkBook.Client.Common.MessageBus; (namespace held by no part)
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
// using WorkBook.Client.Server; (namespace held by no part)
// using WorkBook.Client.UserSession; (namespace held by no part)
// using WorkBook.Client.Views.FinanceAdministration.Annually; (namespace held by no part)
using WorkBook.Server.BusinessLogic;
// using WorkBook.Server.Services.CustomerManager; (namespace held by no part)
using WorkBook.Server.Services.FinanceAdministrator;
// using WorkBook.Server.Services.FinanceAdministrator.InvoiceManagement; (namespace held by no part)
using WorkBook.UI.Controls.Sidebars;

#endregion

namespace WorkBook.Client.Views.FinanceAdministration.Daily
{
    [Infrastructure.View.UriMapper.UriMapping("FinanceAdministration/Daily/InvoiceManagement")]
    public partial class InvoiceManagement
    {
        #region Variables

        private MainPage mainPage = MainPage.Instance;

        /// <summary>
        /// 部门筛选作用域
        /// </summary>
        private int? departmentId = 0;

        /// <summary>
        /// 客户筛选作用域
        /// </summary>
        private int? customerid = 0;

        /// <summary>
        /// 开票日期筛选开始时间
        /// </summary>
        private DateTime? invoiceDateBegin = null;

        /// <summary>
        /// 开票日期筛选结束时间
        /// </summary>
        private DateTime? invoiceDateEnd = null;

        /// <summary>
        /// 预约日期筛选开始时间
        /// </summary>
        private DateTime? bookingDateBegin = null;

        /// <summary>
        /// 预约日期筛选结束时间
        /// </summary>
        private DateTime? bookingDateEnd = null;

        /// <summary>
        /// 责任资源筛选作用域
        /// </summary>
        private int? respResId = 0;

        /// <summary>
        /// 当前活动的View对象
        /// </summary>
        private Approved activeControl;

        /// <summary>
        /// 是否是第一次加载
        /// </summary>
        private bool isFirstLoad = true;

        /// <summary>
        /// 左侧侧边栏
        /// </summary>
        private InvoiceFilterSidebar filterSidebar;

        /// <summary>
        /// 左侧边侧边件
        /// </summary>
        private JobsReadyForInvoicingSideBar ReadyForInvoicingfilterSidebar;

        /// <summary>
        /// 是否展示待开票Sidebar
        /// </summary>
        private bool showReadyForInvoiceSideBar;

        /// <summary>
        /// 客户ID
        /// </summary>
        private int? readyforinvoicecustomerid = 0;

        /// <summary>
        /// 项目经理
        /// </summary>
        private int? projectmanagerid = 0;

        /// <summary>
        /// 客户经理
        /// </summary>
        private int? accountmanagerid = 0;

        /// <summary>
        /// 财务经理
        /// </summary>
        private int? financemanagerid = 0;
        /// <summary>
        /// 是否展示待处理
        /// </summary>
        private bool showforprocessing = false;
        #endregion

        #region constructor


        /// <summary>
        /// Builds both sidebars and wires their events before any tab change, then makes the first
        /// tab the active control. The first tab is cast to Approved, so it must host one.
        /// </summary>
        public InvoiceManagement()
        {
            InitializeComponent();
            // Hides the electronic delivery tab when basic setting 517 returns the string "0"; any
            // other value leaves the tab visible.
            if ( EnumMessageBasicSettingHelper.GetBasicSetting( 517 ) == "0")
            {
                this.ElectronicDeliveryTabItem.Visibility = Visibility.Collapsed;
            }
            // Reacts only when the payload equals this page's route, and then marks only
            // ApprovedControl dirty; the other tabs are left untouched.
            SessionNotificationManager.Subscribe("SetPageToDirty", (x) =>
            {
                if (x == "FinanceAdministration/Daily/InvoiceManagement")
                {
                    ApprovedControl.IsDirty = true;
                }
            });
            // Uses the same route check, but marks both the ReadyForPrint and Finalised controls
            // dirty.
            SessionNotificationManager.Subscribe("SetPageToDirty_InvoiceFinalizeOrPrint", (x) =>
            {
                if (x == "FinanceAdministration/Daily/InvoiceManagement")
                {
                    ReadyForPrintControl.IsDirty = true;
                    FinalisedControl.IsDirty = true;
                }
            });
            // The factory builds the sidebar against LayoutRoot, and the `as` cast turns it into
            // an InvoiceFilterSidebar. If the factory returned another type, the field would be
            // null and the next line would throw.
            filterSidebar =
                    SidebarFactory.CreateSidebar(
                        new SidebarType()
                        {
                            Class =
                                typeof(InvoiceFilterSidebar)
                        }, this.LayoutRoot) as InvoiceFilterSidebar;
            this.filterSidebar.FilterChange += FilterSidebar_FilterChange;
            this.filterSidebar.IsBusyPropertyChanged += Control_IsBusyPropertyChanged;
            ReadyForInvoicingfilterSidebar =
                    SidebarFactory.CreateSidebar(
                        new SidebarType()
                        {
                            Class =
                                typeof(JobsReadyForInvoicingSideBar)
                        }, this.LayoutRoot) as JobsReadyForInvoicingSideBar;
            ReadyForInvoicingfilterSidebar.FilterChange += ReadyForInvoicingfilterSidebar_FilterChange;
            this.filterSidebar.IsBusyPropertyChanged += Control_IsBusyPropertyChanged;
            SetActiveControl((Approved)((TabItem)this.InvoiceManagementTab.Items[0]).Content);
        }

        /// <summary>
        /// Stores the ready-for-invoicing filter values and forwards them to that tab's control.
        /// Changes are dropped, not stored, while JobsReadyForInvoicingControl is null.
        /// </summary>
        private void ReadyForInvoicingfilterSidebar_FilterChange(int? ProjectManagerId, int? accountManagerId,
            int? financeManagerId, int? customerid,bool showReadyForProcessing)
        {
            if (this.JobsReadyForInvoicingControl != null)
            {
                readyforinvoicecustomerid = customerid;
                projectmanagerid = ProjectManagerId;
                accountmanagerid = accountManagerId;
                financemanagerid = financeManagerId;
                showforprocessing = showReadyForProcessing;
                this.JobsReadyForInvoicingControl.SetFilterOption(ProjectManagerId, accountManagerId,
                    financeManagerId, customerid,showReadyForProcessing);
            }
        }

        #endregion

        #region protected methods

        /// <summary>
        /// Left empty, so a page-level load or reload runs nothing here.
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Places the filter sidebar when the active control loads, but only if the sidebar has
        /// never been activated or is currently collapsed. This avoids placing a sidebar that is
        /// already showing a second time.
        /// </summary>
        private void ActiveControl_Loaded(object sender, RoutedEventArgs e)
        {
            if (!this.filterSidebar.HasActived || this.filterSidebar.Visibility == Visibility.Collapsed)
            {
                SidebarContainer.PlaceSidebar(this.filterSidebar, 0,
                    2);
            }
        }

        /// <summary>
        /// Opens whichever sidebar matches the current tab. The flag is set by the tab selection
        /// handler, and both sidebars use the same placement arguments.
        /// </summary>
        private void ShowFilterButton_Click(object sender, RoutedEventArgs e)
        {
            if (!showReadyForInvoiceSideBar)
            {

                SidebarContainer.PlaceSidebar(this.filterSidebar, 0, 2);
            }
            else
            {

                SidebarContainer.PlaceSidebar(this.ReadyForInvoicingfilterSidebar, 0, 2);

            }
        }

        /// <summary>
        /// Builds a relative link from the selected grid row of the active tab. For example, JobID
        /// 12 and InvId 34 give "JobBook/Invoice?jobId=12&amp;refID=34". Nothing happens if no row
        /// is selected or the row is not an InvoiceManagementItem.
        /// </summary>
        private void JumpToJobInvoiceButton_Click(object sender, RoutedEventArgs e)
        {
            if (this.activeControl != null)
            {
                var invoiceManagementItem = activeControl.MainGrid.SelectedItem as InvoiceManagementItem;
                if (invoiceManagementItem != null)
                {
                    string jumpLink = string.Format(@"JobBook/Invoice?jobId={0}&refID={1}", invoiceManagementItem.JobID, invoiceManagementItem.InvId);
                    MainPage.Instance.NavigateTo(jumpLink);
                }
            }
        }

        /// <summary>
        /// Writes the selected invoice id into the text block used as a reporting parameter. An id
        /// of 0 is rejected with an exception before the text changes.
        /// </summary>
        private void Approved_SelectedInvoiceChanged(object sender, int invoiceId)
        {
            if (invoiceId == 0) throw new InvalidOperationException("Invoice Id can not be 0");
            this.ReportingParamter_ActiveJobInvoiceId_TextBlock.Text = invoiceId.ToString();
        }

        /// <summary>
        /// The fields keep the values exactly as sent, time included, while the control receives
        /// only the date part. For example, an invoice start of 15:30 on some day is passed as
        /// midnight of that day. When there is no active control, nothing is stored.
        /// </summary>
        private void FilterSidebar_FilterChange(int? departmentId, int? respResId, int? customerid,
            DateTime? invoiceDateBegin, 
                DateTime? invoiceDateEnd, DateTime? bookingDateBegin, DateTime? bookingDateEnd)
        {
            if (this.activeControl != null)
            {
                //接收侧边栏返回的参数
                this.departmentId = departmentId;
                this.respResId = respResId;
                this.customerid = customerid;
                this.invoiceDateBegin = invoiceDateBegin;
                this.invoiceDateEnd = invoiceDateEnd;
                this.bookingDateBegin = bookingDateBegin;
                this.bookingDateEnd = bookingDateEnd;

                activeControl.SetFilterOption(departmentId,respResId,customerid,
                    invoiceDateBegin.HasValue ? invoiceDateBegin.Value.Date : (DateTime?)null,
                    invoiceDateEnd.HasValue ? invoiceDateEnd.Value.Date : (DateTime?)null,
                    bookingDateBegin.HasValue ? bookingDateBegin.Value.Date : (DateTime?)null,
                    bookingDateEnd.HasValue ? bookingDateEnd.Value.Date : (DateTime?)null);
            }
        }

        /// <summary>
        /// Changing the company resets the sidebar's filter.
        /// </summary>
        private void CbxCompanyName_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            this.filterSidebar.ResetFilter();
        }

        /// <summary>
        /// This handler can fire before InvoiceManagementTab is assigned during initialisation,
        /// which is why the null guard exists. Every tab except the ready-for-invoicing tab is cast
        /// to Approved, so those tabs must host that type.
        /// </summary>
        private void InvoiceManagementTab_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (this.InvoiceManagementTab == null)
            {
                return;
            }
            var tabControl = sender as TabControl;
            if (tabControl.SelectedItem != this.JobsReadyForInvoicingTabItem)
            {
                showReadyForInvoiceSideBar = false;
                // If the selected content is null, activeControl remains the previous control, and
                // the stored filter values are copied into that control instead.
                var addActiveControl = (Approved)InvoiceManagementTab.SelectedContent;
                if (addActiveControl != null)
                {
                    //设置当前页面为活动页面
                    SetActiveControl(addActiveControl);
                    if (addActiveControl.Name == "ApprovedControl" && isFirstLoad == true)
                    {
                        isFirstLoad = false;
                    }
                }
                //加载筛选界面的值到Control
                this.activeControl.DepartmentId = departmentId;
                this.activeControl.RespResId = respResId;
                this.activeControl.Customerid = customerid;
                this.activeControl.InvoiceDateBegin = this.invoiceDateBegin;
                this.activeControl.InvoiceDateEnd = this.invoiceDateEnd;
                this.activeControl.BookingDateBegin = this.bookingDateBegin;
                this.activeControl.BookingDateEnd = this.bookingDateEnd;
            }
            else
            {
                // Sets the flag that ShowFilterButton_Click reads, shows this tab's own sidebar,
                // and takes the tab content as the target for its filter events.
                showReadyForInvoiceSideBar = true;
                SidebarContainer.PlaceSidebar(this.ReadyForInvoicingfilterSidebar, 0, 2);
                this.JobsReadyForInvoicingControl =
     (InvoiceManagementJobsReadyForInvoicing)this.InvoiceManagementTab.SelectedContent;
            }


        }

        #endregion

        #region Private methods

        /// <summary>
        /// Removes the Loaded handler before adding it, so activating the same control again does
        /// not stack the handler.
        /// </summary>
        private void SetActiveControl(Approved control)
        {
            this.activeControl = control;
            this.activeControl.Loaded -= ActiveControl_Loaded;
            this.activeControl.Loaded += ActiveControl_Loaded;
            this.activeControl.IsBusyPropertyChanged += Control_IsBusyPropertyChanged;
            this.activeControl.IsBusyPropertyChanged += Control_IsBusyPropertyChanged;
        }

        /// <summary>
        /// Ignores which control raised the event and recomputes the page's busy state from the
        /// filter sidebar and the active control. If either is busy, the page is busy.
        /// </summary>
        private void Control_IsBusyPropertyChanged(object sender, bool isBusy)
        {
            //只要父类中的一个控件显示忙碌那么父控件就认为是忙碌的
            IsBusy = this.filterSidebar.IsBusy || this.activeControl.IsBusy;
        }

        #endregion

    }
}
