/*
 * Lists active jobs from the FollowUpActiveJob context. From the list the user can open a job's
 * status page, change a job's status from a right-click menu, or save inline cell edits. The
 * constructor binds the grid to the context's ActiveJobsListExes collection and mirrors the
 * context's loading and submitting state in IsBusy. The right-click handler stores the clicked row
 * and its JobStatus property in fields. menuItem_Click later uses them to write the chosen status
 * back once JobHelper.ChangeJobStatus reports a result. A cell edit is committed and submitted,
 * and a failed submit reloads the list.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Server.Services.FinanceAdministrator.FollowUpActiveJobWithExpiredCloseDate;
using Infrastructure.View;
using Infrastructure.View.UriMapper;
using WorkBook.Client.Helper;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using System.Collections.Generic;
using WorkBook.Client.Controls;
using System.ServiceModel.DomainServices.Client;
using System.Reflection;
using System.ComponentModel;
using WorkBook.Server.Services.Authentication;
using WorkBook.Client.Controls.CustomChildWindow;

namespace WorkBook.Client.Views.FinanceAdministration.AdministrativeFollowUp
{
    [UriMapping("FinanceAdministration/AdministrativeFollow-Up/ActiveJobWithExpiredCloseDate")]
    public partial class ActiveJobWithExpiredCloseDate : BasePageView
    {
        /// <summary>
        /// domainContext对象
        /// </summary>
        FollowUpActiveJob domainContext = new FollowUpActiveJob();
        /// <summary>
        /// A new popup is built on every right-click, so items from an earlier menu are never
        /// reused.
        /// </summary>
        private WBDataGridJobStatusPopup contextMenu;
        int oldValue;
        /// <summary>
        /// These fields hold the last right-clicked row, its type and its JobStatus property, and
        /// menuItem_Click reads them, so each new right-click replaces the target of any later menu
        /// click.
        /// </summary>
        object dataContext = null;
        Type type = null;
        PropertyInfo property = null;
       

       

        public ActiveJobWithExpiredCloseDate()
        {
            InitializeComponent();
            //绑定domainContext事件
            domainContext.PropertyChanged += domainContext_PropertyChanged;
            //绑定dataGrid的数据源
            this.activeJobListExDataGrid.ItemsSource = domainContext.ActiveJobsListExes;
        }

        void domainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Every property change on the context recomputes the busy flag from both the loading
            // and the submitting state.
            BusyIndicatorNotice(domainContext.IsLoading || domainContext.IsSubmitting);
        }

        /// <summary>
        /// Shows the page busy while its context loads or submits (no file of the first commit declares it).
        /// </summary>
        private void BusyIndicatorNotice(bool isBusy)
        {
            IsBusy = isBusy;
        }
     
        /// <summary>
        /// 页面初始化加载数据操作
        /// </summary>
        /// <param name="isReload"></param>
        protected override void OnLoadData(bool isReload)
        {
            // The grid is emptied before the query runs and stays empty until results arrive; the
            // load itself is skipped while the page is busy.
            domainContext.ActiveJobsListExes.Clear();
            if (!IsBusy)
            {
                domainContext.Load(domainContext.GetActiveJobListQuery());
            }
        }

        private void btnGotoJob_Click(object sender, RoutedEventArgs e)
        {
            var selectItem = activeJobListExDataGrid.SelectedItem as ActiveJobsListEx;
            if (selectItem == null)
                return;

            // For a selected row with JobId 42 this navigates to "JobBook/Status?jobId=42";
            // nothing happens with no selection.
            var url = "JobBook/Status?jobId=" + selectItem.JobId;

            MainPage.Instance.NavigateTo(url);
        }
        ///活动作业控制中心右击事件
        private void Grid_MouseRightButtonUp(object sender, MouseButtonEventArgs e)
        {
           // Only accounts whose UserAcountType is 0, 1 or 2 get the status menu.
           if (3 > MainPage.Instance.CurrentAccount.UserAcountType)
            {
                ChangeJobStatusContextMenu(sender, e);
            }
        }
        ///重写调用菜单
        private void ChangeJobStatusContextMenu(object sender, MouseButtonEventArgs e)
        {
            contextMenu = new WBDataGridJobStatusPopup();
            // The sender is the row's Grid, whose DataContext is the row item read by reflection
            // below.
            dataContext = (sender as Grid).DataContext;
            type = dataContext.GetType();
            // The lookup tries "JobID" first and then "JobId", so row types using either spelling
            // work.
            property = type.GetProperty("JobID");
            if (property == null)
                property = type.GetProperty("JobId");
            int? jobID = (int)property.GetValue(dataContext, null);
            //旧值
            property = type.GetProperty("JobStatus");
            oldValue = (int)property.GetValue(dataContext, null);
            if (jobID != null)
            {
                double x, y;
                // The menu is placed relative to the row grid's edge rather than the pointer: a
                // click at root x 300 and grid x 50 gives 300 + (16 - 50) + 10 = 276, the grid's
                // left edge plus 26; y lands 8 below the grid's top.
                x = e.GetPosition(null).X + (16 - e.GetPosition(sender as Grid).X) + 10;
                y = e.GetPosition(null).Y + (8 - e.GetPosition(sender as Grid).Y);
                List<EnumDescr> jobStatusList;
                jobStatusList = EnumMessageBasicSettingHelper.GetEnumDescr(33);
                // The helper returns a list of statuses, and the menu gets one item per status.
                foreach (var status in jobStatusList)
                {
                    MenuItem menuItem = new MenuItem();
                    // The header shows the value before the text: value 2 with description D reads
                    // "2 - D".
                    menuItem.Header = string.Format(@"{1} - {0}", status.EnumDescr1, status.EnumVal);
                    menuItem.Icon = new Image()
                    {
                        Source = new BitmapImage(new Uri("/WorkBook.SharedResources;component/Resources/JobStatus" + status.EnumVal + ".png", UriKind.RelativeOrAbsolute))
                    };
                    menuItem.Click += new RoutedEventHandler(menuItem_Click);
                    // The tag packs the status and the job id as "status_jobId", for example
                    // "2_1057"; menuItem_Click splits it back apart.
                    menuItem.Tag = status.EnumVal + "_" + jobID;
                    contextMenu.Items.Add(menuItem);
                }
                //位置
                contextMenu.VerticalOffset = y;
                contextMenu.HorizontalOffset = x;
                contextMenu.IsOpen = true;
            }
        }
        
       //菜单样式Item（JobLifeCycle状态修改）
        private void menuItem_Click(object sender, RoutedEventArgs e)
        {
            string[] parts = (sender as MenuItem).Tag.ToString().Split('_');
            int status = Int32.Parse(parts[0]);
            int jobId = Int32.Parse(parts[1]);
            // These are copied into locals so the callback updates the row this menu was opened
            // for, even if another right-click replaces the fields before the call returns.
            object targetContext = dataContext;
            PropertyInfo targetProperty = property;
            JobHelper.ChangeJobStatus(jobId, status,
               (ss) =>
               {
                   // If the callback returns true, the chosen status is written to the row; if it
                   // returns a JobStatusEnum, that value is written instead; any other result
                   // leaves the row unchanged.
                   if (ss is bool && (bool)ss)
                   {
                       targetProperty.SetValue(targetContext, status, null);
                   }
                   else if (ss is JobHelper.JobStatusEnum)
                   {
                       targetProperty.SetValue(targetContext, (int)(JobHelper.JobStatusEnum)ss, null);
                   }
               });
        }

        #region 行编辑事件 提交并更新DataGrid
        /// <summary>
        /// 行编辑事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void WBDataGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // Edits made while a load or submit is running are not submitted.
            if (IsBusy)
                return;

            // Committing pushes the edited value into the entity, so HasChanges reflects it before
            // the submit check.
            activeJobListExDataGrid.CommitEdit();

            //提交修改过的行
            if (domainContext.HasChanges && !IsBusy)
            {
                domainContext.SubmitChangesWhenReady(operation =>
                {
                    // If the submit fails, the list is cleared and reloaded from the server.
                    if (operation.HasError)
                        OnLoadData(true);
                });
            }
        }

        #endregion
    }
}
