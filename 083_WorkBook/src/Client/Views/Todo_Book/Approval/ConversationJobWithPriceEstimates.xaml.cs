/*
 * Shows open price estimates for billable customers in a grid and writes edited cells back through
 * a ConversationFollowupDomainContext, whose loading and submitting state drives IsBusy. From a
 * row, the user can navigate to that job's price page or print report 348 for the selected
 * estimate. Accounts with UserAcountType below 3 also get a right-click menu of job statuses. The
 * right-click handler stores the clicked row and its JobStatusID PropertyInfo in fields. The menu
 * click copies them before the asynchronous status change, so the callback writes the returned
 * status into that same row.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Authentication;
using WorkBook.Server.Services.ConversationCenter;

namespace WorkBook.Client.Views.Todo_Book.Approval
{
    public partial class ConversationJobWithPriceEstimates : Infrastructure.View.BaseUserControlView
    {
        /// <summary>
        /// The grid is bound to this context's BillableCustomerOpenPriceEstimates collection, so
        /// refreshes and submits act on the rows shown.
        /// </summary>
        private ConversationFollowupDomainContext domainContext = new ConversationFollowupDomainContext();
        private WBDataGridJobStatusPopup contextMenu;
        /// <summary>
        /// Set by ChangeJobStatusContextMenu on each right-click; dataContext is the clicked row
        /// and property ends as that row's JobStatusID accessor.
        /// </summary>
        private int oldValue;
        private object dataContext;
        private Type type;
        private System.Reflection.PropertyInfo property;

        public ConversationJobWithPriceEstimates()
        {
            this.NewLoadDataMethod = true;
            InitializeComponent();

            // MainGrid exists only after InitializeComponent, so the binding must come after it.
            MainGrid.ItemsSource = domainContext.BillableCustomerOpenPriceEstimates;
            // Keeps IsBusy in step with the context, which CellEditEnded relies on to avoid
            // submitting mid-load or mid-submit.
            domainContext.PropertyChanged += domainContext_PropertyChanged;
        }

        protected override void OnLoadData(UI.Infrastructure.View.LoadDataOperationArgs e)
        {
            // Reloads the estimates with the context's query through the shared refresh helper.
            DomainContextExtensionLoadMergeRefresh.Refresh<BillableCustomerOpenPriceEstimate>(domainContext, domainContext.GetBillableCustomerOpenPriceEstimateQuery());
        }

        private void JumpTo_Clicked(object sender, System.EventArgs e)
        {
            Button btn = sender as Button;
            // The button's DataContext is its row; a row that is not an estimate is ignored.
            var item = btn.DataContext as BillableCustomerOpenPriceEstimate;
            if (item != null)
                MainPage.Instance.NavigateTo("JobBook/Price/PriceHeader?jobId=" + item.JobID);
        }

        private void domainContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }

        /// <summary>
        /// 提交修改
        /// </summary>
        private void MainGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // An edit ending while busy is not submitted now; its change stays in the context and
            // goes out with the next idle submit.
            if (this.IsBusy) return;
            // Commits the cell into the entity first, so HasChanges reflects the edit just made.
            MainGrid.CommitEdit();
            if (domainContext.HasChanges)
            {
                domainContext.SubmitChanges();
            }
        }

        private void Grid_MouseRightButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Only account types below 3, such as 0, 1 or 2, get the status menu.
            if (MainPage.Instance.CurrentAccount.UserAcountType < 3)
                ChangeJobStatusContextMenu(sender, e);
        }

        /// <summary>
        /// 更改工作状态
        /// </summary>
        private void ChangeJobStatusContextMenu(object sender, MouseButtonEventArgs e)
        {
            contextMenu = new WBDataGridJobStatusPopup();
            dataContext = (sender as Grid).DataContext;

            type = (sender as Grid).DataContext.GetType();//获取Type
            // Looks up either JobID or JobId, so rows using either spelling work.
            property = type.GetProperty("JobID");
            if (property == null)
            {
                property = type.GetProperty("JobId");
            }
            var id = (int)property.GetValue((sender as Grid).DataContext, null);//获得属性值
            // property is reassigned here to JobStatusID, which is the accessor menuItem_Click
            // later writes through.
            property = type.GetProperty("JobStatusID");
            oldValue = (int)property.GetValue((sender as Grid).DataContext, null);//获得属性值

            if (id != null)
            {
                // Anchors the menu to the row, not the pointer. With page X 200 and grid X 40, X =
                // 200 + (16 - 40) + 10 = 186, the grid's left edge (160) plus 26; Y likewise lands
                // 8 below the grid's top.
                var X = e.GetPosition(null).X + (16 - e.GetPosition(sender as Grid).X) + 10;
                var Y = e.GetPosition(null).Y + (8 - e.GetPosition(sender as Grid).Y);
                var listItem = EnumMessageBasicSettingHelper.GetEnumDescr((int)BasicCode.EnumMasterDataType.JobStatus);

                foreach (var item in listItem)
                {
                    MenuItem menuItem = new MenuItem();
                    // Header puts the value first, e.g. EnumVal 2 gives "2 - " followed by its
                    // description.
                    menuItem.Header = string.Format("{1} - {0}", item.EnumDescr1, item.EnumVal);
                    menuItem.Icon = new Image
                    {
                        Source = new BitmapImage(new Uri("/WorkBook.SharedResources;component/Resources/JobStatus" + item.EnumVal + ".png", UriKind.Relative))//job状态
                    };
                    menuItem.Click += new RoutedEventHandler(menuItem_Click);
                    // Tag packs status and job as "status_jobId", e.g. "3_1025", which
                    // menuItem_Click splits back apart.
                    menuItem.Tag = item.EnumVal + "_" + id;
                    contextMenu.Items.Add(menuItem);
                }

                contextMenu.VerticalOffset = Y;
                contextMenu.HorizontalOffset = X;
                contextMenu.IsOpen = true;
            }
        }

        /// <summary>
        /// 切换状态
        /// </summary>
        private void menuItem_Click(object sender, RoutedEventArgs e)
        {
            // "3_1025" splits into status 3 and jobId 1025.
            var splitDriection = (sender as MenuItem).Tag.ToString().Split('_');
            int status = Int32.Parse(splitDriection[0]);
            int jobId = Int32.Parse(splitDriection[1]);
            // Copies the fields into locals so a later right-click reassigning them cannot
            // redirect this callback to another row.
            var rowProperty = property;
            var rowContext = dataContext;
            JobHelper.ChangeJobStatus(jobId, status, (ss) =>
            {
                //业务操作成功
                if (ss is bool && (bool)ss == true)
                {
                    // Success writes the chosen status into the row.
                    rowProperty.SetValue(rowContext, status, null);
                }
                //需要提示用户信息
                else if (ss is JobHelper.JobStatusEnum)
                {
                    // A returned JobStatusEnum overrides the chosen status; any other result
                    // leaves the row unchanged.
                    rowProperty.SetValue(rowContext, (int)(JobHelper.JobStatusEnum)ss, null);
                }
            });
        }

        private void OnPrintReport_Click(object sender, RoutedEventArgs e)
        {
            // With no estimate selected, nothing is printed.
            if (MainGrid.SelectedItem is BillableCustomerOpenPriceEstimate)
            {
                var price = MainGrid.SelectedItem as BillableCustomerOpenPriceEstimate;
                const int reportId = 348;
                ReportHelper.SetReportParameters(reportId, reportParameter => reportParameter.FormCtlValueId1 = price.PriceId, (repParmDataId) =>
                {
                    // A null parameter id means no parameters were stored, so no report is shown.
                    if (repParmDataId == null) return;

                    //显示报表                
                    ReportHelper.ShowReportPdf(repParmDataId.Value);
                });
            }
        }
    }
}
