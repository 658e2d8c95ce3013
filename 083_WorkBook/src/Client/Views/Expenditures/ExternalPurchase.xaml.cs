/*
 * Shows a job's external purchase expenditures in one of four layouts chosen by ShowType, with a
 * totals panel, and loads both through one shared JobExpenditureDomainContext. Setting ShowType,
 * FromDate or ToDate raises PropertyChanged, which the control handles itself to reload the grid
 * and, for date changes, the totals. LoadGridData clears every result set and starts the query for
 * the current layout. ExternalPurchase_Completed then binds the matching collection to grd01 for
 * layout 1 or to grdAll for layouts 2 to 4. A voucher move flow runs a prepare call, then a child
 * window, and reloads the data when that window is confirmed.
 */
namespace WorkBook.Client.Views.Expenditures
{
    #region 引用命名空间
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Media.Animation;
    using System.Windows.Media.Imaging;
    using WorkBook.Client.Controls;
    using WorkBook.Client.Helper;
    // using WorkBook.Server.Phrase.JobBook; (namespace held by no part)
    // using WorkBook.Server.Phrase.Roles; (namespace held by no part)
    // using WorkBook.Server.Phrase.Roles.Authorisation; (namespace held by no part)
    // using WorkBook.Server.Services.Corporation.Contract; (namespace held by no part)
    using WorkBook.Server.Services.JobBook.JobExpenditure;
    using WorkBook.Server.Services.Roles;
    using WorkBook.UI.Controls.CustomControls;
    #endregion

    /// <summary>
    /// 业务支出--外协采购
    /// </summary>
    public partial class ExternalPurchase : Infrastructure.View.BaseUserControlView
    {
        /// <summary>
        /// 外协采购数据后台上下文
        /// </summary>
        JobExpenditureDomainContext domainContext = new JobExpenditureDomainContext();

        RoleDomainContext roleDomainContext = new RoleDomainContext();

        #region 属性
        /// <summary>
        /// Defaults to 0, which matches no case in LoadGridData or ExternalPurchase_Completed.
        /// Until it is set to a value from 1 to 4, a grid load clears the results and starts no
        /// query.
        /// </summary>
        private int showType;

        /// <summary>
        /// 显示类型
        /// </summary>
        public int ShowType
        
        {
            get
            {
                return this.showType;
            }
            set
            {
                // Assigning the current value again raises no event, so it starts no reload.
                if (this.showType != value)
                {
                    this.showType = value;
                    this.NotifyPropertyChanged("ShowType");
                }
            }
        }

        /// <summary>
        ///  客户ID
        /// </summary>
        public int CurrentCustId { get; set; }

        /// <summary>
        /// 截止日
        /// </summary>
        public DateTime? ToDate
        {
            get
            {
                return this.toDate;
            }

            set
            {
                // Unlike ShowType, there is no equality check here. Every assignment, even one
                // that repeats the same date, raises ToDate and reloads both the grid and the
                // totals.
                this.toDate = value.ToSqlDateTime();
                this.NotifyPropertyChanged("ToDate");
            }
        }
        private DateTime? toDate;

        /// <summary>
        /// 开始日期
        /// </summary>
        public DateTime? FromDate
        {
            get
            {
                return this.fromDate;
            }

            set
            {
                // Like ToDate, every assignment raises FromDate and so reloads both the grid and
                // the totals.
                this.fromDate = value.ToSqlDateTime();
                this.NotifyPropertyChanged("FromDate");
            }
        }
        private DateTime? fromDate;
        #endregion

        #region 构造方法
        /// <summary>
        /// 构造方法
        /// </summary>
        public ExternalPurchase()
        {
            InitializeComponent();
            // Mirrors the context's loading and submitting state into IsBusy through
            // OnDomainContextPropertyChanged.
            this.domainContext.PropertyChanged += this.OnDomainContextPropertyChanged;
            // The view handles its own notifications, so setting ShowType or either date is enough
            // to start a reload.
            this.PropertyChanged += this.ExternalPurchase_PropertyChanged;
            // Accounts whose UserAcountType is 3 do not see the voucher move button. Every other
            // value leaves it visible.
            this.VouchJobMoveButton.Visibility = MainPage.Instance.CurrentAccount.UserAcountType == 3 ? Visibility.Collapsed : Visibility.Visible;
        }

        void ExternalPurchase_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Changing either date or ShowType reloads the grid. A date change also refreshes
            // the totals panel, because the sums depend on the date range.
            if (e.PropertyName == "ToDate" || e.PropertyName == "FromDate" || e.PropertyName == "ShowType")
            {
                this.LoadGridData();
                if (e.PropertyName != "ShowType")
                {
                    this.LoadSumPrice();
                }
            }
        }
        #endregion

        #region 加载
        /// <summary>
        /// 加载基本信息
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {
            // isReload is ignored, so the first load and a reload both fetch the grid data and the
            // totals.
            this.LoadGridData();
            this.LoadSumPrice();
        }

        /// <summary>
        /// SelectionChanged
        /// </summary>
        /// <param name="sender">出发SelectionChanged的事件</param>
        /// <param name="e">事件中携带的数据</param>
        protected void grd_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Only rows in layout 1 carry VoucherFileName. In every other layout, or when nothing
            // is selected, the open button stays disabled.
            if (((WBDataGrid)sender).SelectedItem != null && this.ShowType == 1)
            {
                // dynamic resolves VoucherFileName at run time, so the selected row's type is not
                // checked here.
                dynamic v = ((WBDataGrid)sender).SelectedItem;
                this.OpenVoucher.IsEnabled = v.VoucherFileName != null ? true : false;
            }
            else
            {
                this.OpenVoucher.IsEnabled = false;
            }
        }

        /// <summary>
        /// 绑定Grid数据
        /// </summary>
        private void LoadGridData()
        {
            // All four collections are cleared, not just the one for the current layout, so no
            // grid keeps rows from an earlier layout or date range while the new query runs.
            this.domainContext.GetJobExpExternalPurchase01AllResults.Clear();
            this.domainContext.GetJobExpExternalPurchase02CreditorSumResults.Clear();
            this.domainContext.GetJobExpExternalPurchase03ActivitySumResults.Clear();
            this.domainContext.GetJobExpExternalPurchase04MonthSumResults.Clear();
            switch (this.ShowType)
            {
                case 1:
                    // Each query takes the current job ID, a null second argument and the date
                    // range. Its Completed handler does the binding once the rows arrive.
                    this.domainContext.Load(this.domainContext.GetJobExpExternalPurchase01AllQuery(JobBook.Instance.CurrentJob.JobID, null, this.FromDate, this.ToDate)).Completed += this.ExternalPurchase_Completed;
                    // Layout 1 uses its own grid, grd01. Layouts 2, 3 and 4 share grdAll, and only
                    // the bound collection changes.
                    this.grdAll.Visibility = Visibility.Collapsed;
                    this.grd01.Visibility = Visibility.Visible;
                    break;
                case 2:
                    this.domainContext.Load(this.domainContext.GetJobExpExternalPurchase02CreditorSumQuery(JobBook.Instance.CurrentJob.JobID, null, this.FromDate, this.ToDate)).Completed += this.ExternalPurchase_Completed;
                    this.grdAll.Visibility = Visibility.Visible;
                    this.grd01.Visibility = Visibility.Collapsed;
                    break;
                case 3:
                    this.domainContext.Load(this.domainContext.GetJobExpExternalPurchase03ActivitySumQuery(JobBook.Instance.CurrentJob.JobID, null, this.FromDate, this.ToDate)).Completed += this.ExternalPurchase_Completed;
                    this.grdAll.Visibility = Visibility.Visible;
                    this.grd01.Visibility = Visibility.Collapsed;
                    break;
                case 4:
                    this.domainContext.Load(this.domainContext.GetJobExpExternalPurchase04MonthSumQuery(JobBook.Instance.CurrentJob.JobID, null, this.FromDate, this.ToDate)).Completed += this.ExternalPurchase_Completed;
                    this.grdAll.Visibility = Visibility.Visible;
                    this.grd01.Visibility = Visibility.Collapsed;
                    break;
            }
            // This must run after the visibility switch above, because LoadContextMenu picks its
            // target grid by grdAll's visibility.
            this.LoadContextMenu();
        }

        /// <summary>
        /// 加载数据完成时
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">EventArgs</param>
        private void ExternalPurchase_Completed(object sender, EventArgs e)
        {
            // The layout is read when the load completes, not when it was requested. If ShowType
            // changes first, an older load still binds the collection for the current layout.
            switch (this.ShowType)
            {
                case 1:
                    this.grd01.ItemsSource = this.domainContext.GetJobExpExternalPurchase01AllResults;
                    break;
                case 2:
                    this.grdAll.ItemsSource = this.domainContext.GetJobExpExternalPurchase02CreditorSumResults;
                    break;
                case 3:
                    this.grdAll.ItemsSource = this.domainContext.GetJobExpExternalPurchase03ActivitySumResults;
                    break;
                case 4:
                    this.grdAll.ItemsSource = this.domainContext.GetJobExpExternalPurchase04MonthSumResults;
                    break;
            }
        }

        /// <summary>
        /// 点击凭证转移按钮
        /// </summary>
        /// <param name="sender">events sender</param>
        /// <param name="e">events parameter</param>
        private void OnClickVouchJobMoveButton(object sender, RoutedEventArgs e)
        {
            // Starts the prepare step on the server for the current job. The result is handled
            // asynchronously in OnJobVouchMovePrepareCompleted.
            var invoke = this.domainContext.JobVouchMovePrepare(JobBook.Instance.CurrentJob.JobID);
            invoke.Completed += new EventHandler(this.OnJobVouchMovePrepareCompleted);
            return;
        }

        /// <summary>
        /// 凭证转移准备完成时
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">EventArgs</param>
        private void OnJobVouchMovePrepareCompleted(object sender, EventArgs e)
        {
            // When RIAHelper.CheckError reports an error, the handler stops and no window opens.
            if (RIAHelper.CheckError(sender as OperationBase, false))
            {
                return;
            }
            // The returned array holds a status in index 0 and a session number in index 1. Only
            // status 0 opens the window, and any other status does nothing.
            var value = ((InvokeOperation<int[]>)sender).Value;
            int result = value[0];
            if (result == 0)
            {
                // The window receives the job ID and CurrentCustId. Its Closed event decides
                // whether this view reloads.
                VoucherJobMoveWBChildWindow childWindow = new VoucherJobMoveWBChildWindow(JobBook.Instance.CurrentJob.JobID, this.CurrentCustId);
                childWindow.Closed += new EventHandler(this.JobVouchMovePrepareChildWindow);
                childWindow.PrepareLoadData();
                childWindow.Show();
                // The session number from the prepare call is handed to the window.
                childWindow.SessionNum = value[1];
            }
        }

        /// <summary>
        /// 加载菜单
        /// </summary>
        private void LoadContextMenu()
        {
            // A new menu is built on every grid load, replacing the one assigned to the target
            // grid the last time.
            ContextMenu contextMenu = new ContextMenu();
            MenuItem menuItemPrint = new MenuItem() { Header = WorkBook.SharedResources.Language.Strings.IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHART_BUTTON_EXPORTTOEXCEL };
            BitmapImage biPrint = new BitmapImage();
            string image = "Excel_Export.png";
            // The export icon is read as a resource stream from the WorkBook.SharedResources
            // assembly.
            Uri srcPrint = new Uri("WorkBook.SharedResources;component/Resources/" + image, UriKind.RelativeOrAbsolute);
            biPrint.SetSource(Application.GetResourceStream(srcPrint).Stream);
            Image imPrint = new Image() { Source = biPrint };
            menuItemPrint.Icon = imPrint;
            menuItemPrint.Click += new RoutedEventHandler(this.OnExport_Click);
            contextMenu.Items.Add(menuItemPrint);
            // Only the visible grid gets the menu. The hidden grid keeps any menu it was given
            // before.
            if (grdAll.Visibility == Visibility.Visible)
            {
                this.grdAll.contextMenu = contextMenu;
                this.grdAll.EnableContextMenu = true;
            }
            else
            {
                this.grd01.contextMenu = contextMenu;
                this.grd01.EnableContextMenu = true;
            }
        }

        /// <summary>
        /// 导出Excel
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">RoutedEventArgs</param>
        private void OnExport_Click(object sender, RoutedEventArgs e)
        {
            WBExport winExport = new WBExport();
            // The export source is chosen the same way as the menu: grdAll if it is visible,
            // otherwise grd01.
            if (this.grdAll.Visibility == Visibility.Visible)
            {
                winExport.DataSource = grdAll;
            }
            else
            {
                winExport.DataSource = grd01;
            }

            winExport.Show();
        }
        #endregion

        #region 方法

        /// <summary>
        /// 凭证转移更新后执行的操作
        /// </summary>
        /// <param name="sender">childWindow1_Closed的事件源</param>
        /// <param name="e">childWindow1_Closed的事件参数</param>
        private void JobVouchMovePrepareChildWindow(object sender, EventArgs e)
        {
            VoucherJobMoveWBChildWindow childWindow = (VoucherJobMoveWBChildWindow)sender;
            // DialogResult is a nullable bool. Only a confirmed close (true) reloads the data.
            // False or null leaves the view as it is.
            if (childWindow.DialogResult == true)
            {
                this.LoadData();
            }
        }
        /// <summary>
        /// 查看凭证
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">RoutedEventArgs</param>
        private void openVoucher_Click(object sender, RoutedEventArgs e)
        {
            // Voucher files exist only on detail rows. In the summary layouts the as-cast would
            // give null.
            if (this.ShowType == 1)
            {
                GetJobExpExternalPurchase01AllResult item = this.grd01.SelectedItem as GetJobExpExternalPurchase01AllResult;
                if (item != null)
                {
                    // A row with no CompId falls back to the current company's ID.
                    StorageProviderHelper.DownloadVoucher(item.CompId ?? MainPage.Instance.CurrentCompany.CompID, item.VouchNo, item.VoucherFileName);
                }
            }
        }
        #endregion

        #region 上下文
        /// <summary>
        /// 域上下文上PropertyChanged事件
        /// </summary>
        /// <param name="sender">域上下文</param>
        /// <param name="e">EventArgs</param>
        private void OnDomainContextPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Stays true while either a load or a submit is in flight, and becomes false only when
            // both have finished.
            this.IsBusy = this.domainContext.IsLoading || this.domainContext.IsSubmitting;
        }
        #endregion

        #region 汇总页签
        /// <summary>
        /// 计算金额 工程台账支出外协采购计算
        /// </summary>
        private void LoadSumPrice()
        {
            // The totals query uses no layout, so it runs once per date change and not on every
            // ShowType change.
            this.domainContext.GetJobExpExternalPurchase00SumResults.Clear();
            this.domainContext.Load(this.domainContext.GetJobExpExternalPurchase00SumQuery(JobBook.Instance.CurrentJob.JobID, this.FromDate, this.ToDate)).Completed += (s, e) =>
            {
                // Only the first row is used. If the query returns no rows, the panel keeps its
                // previous totals instead of being cleared.
                var complete = this.domainContext.GetJobExpExternalPurchase00SumResults.FirstOrDefault();
                if (complete != null)
                {
                    this.pnlSumPrice.DataContext = complete;
                }
            };
        }

        /// <summary>
        /// prev click
        /// </summary>
        /// <param name="sender">Prev按钮</param>
        /// <param name="e">RoutedEventArgs</param>
        private void Prev_Click(object sender, RoutedEventArgs e)
        {
            // Moves the layout selector back by one item.
            wbAcbShowType.PreviousItem();
        }

        /// <summary>
        /// Next_Click
        /// </summary>
        /// <param name="sender">Next按钮的sender</param>
        /// <param name="e">RoutedEventArgs 的 e</param>
        private void Next_Click(object sender, RoutedEventArgs e)
        {
            // Moves the layout selector forward by one item.
            wbAcbShowType.NextItem();
        }

        /// <summary>
        /// 清除条件
        /// </summary>
        /// <param name="sender">FilterOff的sender</param>
        /// <param name="e">RoutedEventArgs的e</param>
        private void FilterOffButton_Click(object sender, RoutedEventArgs e)
        {
            // Clears both date pickers and also clears the grid's search text.
            this.FromDatePicker.SelectedDate = null;
            this.ToDatePicker.SelectedDate = null;
            this.dataGridSearch.Text = string.Empty;
        }

        /// <summary>
        /// DownloadFile_Click
        /// </summary>
        /// <param name="sender">Button 的 sender</param>
        /// <param name="e">RoutedEventArgs 的 e</param>
        private void DownloadFile_Click(object sender, RoutedEventArgs e)
        {
            // The button sits inside a grid row, so its DataContext is that row's item.
            Button btnDownFile = sender as Button;

            GetJobExpExternalPurchase01AllResult getJobExpExternalPurchase01All = btnDownFile.DataContext as GetJobExpExternalPurchase01AllResult;

            // Rows that are not detail records fail the as-cast and are skipped, so the download
            // never runs for summary rows.
            if (getJobExpExternalPurchase01All != null)
            {
                StorageProviderHelper.DownloadVoucher(getJobExpExternalPurchase01All.CompId ?? MainPage.Instance.CurrentCompany.CompID, getJobExpExternalPurchase01All.VouchNo, getJobExpExternalPurchase01All.VoucherFileName);
            }
        }
        #endregion
    }
}
