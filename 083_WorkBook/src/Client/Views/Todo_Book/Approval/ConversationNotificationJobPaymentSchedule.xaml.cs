/*
 * Lists job price payment schedule follow-ups in a grid and writes edited cells back through a
 * ConversationFollowupDomainContext. No handler in this class links IsBusy to the context. A row
 * button navigates to the job's page. Accounts with UserAcountType below 3 get a right-click menu
 * of job statuses. The right-click handler records the clicked row and its JobStatusID
 * PropertyInfo in fields. The menu click copies these before the asynchronous status change, so
 * the result is written into that same row.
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
// using WorkBook.UI.Infrastructure.ViewModel; (namespace held by no part)

namespace WorkBook.Client.Views.Todo_Book.Approval
{
    public partial class ConversationNotificationJobPaymentSchedule : Infrastructure.View.BaseUserControlView
    {
        ConversationFollowupDomainContext domainContext = new ConversationFollowupDomainContext();
        WBDataGridJobStatusPopup contextMenu;
        int oldValue;
        /// <summary>
        /// Set on each right-click; dataContext is the clicked row and property ends as its
        /// JobStatusID accessor.
        /// </summary>
        object dataContext;
        Type type;
        System.Reflection.PropertyInfo property;
        
        public ConversationNotificationJobPaymentSchedule()
        {
            this.NewLoadDataMethod = true;
            InitializeComponent();

            // MainGrid exists only after InitializeComponent, so the binding follows it.
            MainGrid.ItemsSource = domainContext.JobPricePaymentScheduleFollowUpViews;
        }

        protected override void OnLoadData(UI.Infrastructure.View.LoadDataOperationArgs e)
        {
            DomainContextExtensionLoadMergeRefresh.Refresh<JobPricePaymentScheduleFollowUpView>(domainContext, domainContext.GetJobPricePaymentScheduleFollowUpViewQuery());
        }

        /// <summary>
        /// 提交修改
        /// </summary>
        private void MainGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // Skips submitting while IsBusy is set; the edit stays pending in the context.
            if (this.IsBusy) return;
            // Commits the cell into the entity first, so HasChanges sees the edit.
            MainGrid.CommitEdit();
            if (domainContext.HasChanges)
            {
                domainContext.SubmitChanges();
            }
        }

        private void JumpTo_Clicked(object sender, System.EventArgs e)
        {
            Button btn = (sender as Button);
            var item = btn.DataContext as JobPricePaymentScheduleFollowUpView;
            if (item != null)
                MainPage.Instance.NavigateTo("JobBook?jobId=" + item.JobID);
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
            // Accepts either JobID or JobId on the row type.
            property = type.GetProperty("JobID");
            if (property == null)
            {
                property = type.GetProperty("JobId");
            }
            var id = (int)property.GetValue((sender as Grid).DataContext, null);//获得属性值
            // property now switches to JobStatusID, the accessor menuItem_Click writes through.
            property = type.GetProperty("JobStatusID");
            oldValue = (int)property.GetValue((sender as Grid).DataContext, null);//获得属性值

            if (id != null)
            {
                // Anchors the menu to the row. With page X 200 and grid X 40, X = 200 + (16 - 40)
                // + 10 = 186, the grid's left edge plus 26; Y lands 8 below the grid's top.
                var X = e.GetPosition(null).X + (16 - e.GetPosition(sender as Grid).X) + 10;
                var Y = e.GetPosition(null).Y + (8 - e.GetPosition(sender as Grid).Y);
                var listItem = EnumMessageBasicSettingHelper.GetEnumDescr((int)BasicCode.EnumMasterDataType.JobStatus);

                foreach (var item in listItem)
                {
                    MenuItem menuItem = new MenuItem();
                    // Header shows value then description, e.g. "2 - " followed by the description
                    // for EnumVal 2.
                    menuItem.Header = string.Format("{1} - {0}", item.EnumDescr1, item.EnumVal);
                    menuItem.Icon = new Image
                    {
                        Source = new BitmapImage(new Uri("/WorkBook.SharedResources;component/Resources/JobStatus" + item.EnumVal + ".png", UriKind.Relative))//job状态
                    };
                    menuItem.Click += new RoutedEventHandler(menuItem_Click);
                    // Tag holds "status_jobId", e.g. "3_1025", parsed back on click.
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
            // "3_1025" yields status 3 and jobId 1025.
            var splitDriection = (sender as MenuItem).Tag.ToString().Split('_');
            int status = Int32.Parse(splitDriection[0]);
            int jobId = Int32.Parse(splitDriection[1]);
            // Local copies keep the callback bound to this row even if another right-click
            // reassigns the fields.
            var rowProperty = property;
            var rowContext = dataContext;
            JobHelper.ChangeJobStatus(jobId, status, (ss) =>
            {
                //业务操作成功
                if (ss is bool && (bool)ss == true)
                {
                    // Success stores the chosen status in the row.
                    rowProperty.SetValue(rowContext, status, null);
                }
                //需要提示用户信息
                else if (ss is JobHelper.JobStatusEnum)
                {
                    // A returned JobStatusEnum replaces the chosen status; other results change
                    // nothing.
                    rowProperty.SetValue(rowContext, (int)(JobHelper.JobStatusEnum)ss, null);
                }
            });
        }
    }
}
