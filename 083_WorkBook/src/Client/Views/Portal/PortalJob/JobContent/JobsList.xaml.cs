/*
 * Lists a portal user's jobs either in the grdMain data grid (view 10) or in a Gantt chart,
 * loading both through JobBookDomainContext with CurrentFilter and CurrentView. Setting
 * DomainContext switches to view 10. Setting CurrentView swaps which control is visible and loads
 * the Gantt for non-grid views, and setting CurrentFilter reloads whichever control is in use.
 * Selection in either control raises ChangeJob with a PortalJobList01Result. Right-clicking a row
 * opens a status popup whose items change the job status through JobHelper and reload the grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Media.Imaging;
using System.Reflection;
using System.Windows.Controls.Primitives;
using System.Windows.Browser;
using System.ServiceModel.DomainServices.Client;
// using System.Windows.Controls.DomainServices; (namespace held by no part)

// using C1.Silverlight; (namespace held by no part that 083 references)
// using C1.Silverlight.Data; (namespace held by no part)

using WorkBook.UI.Infrastructure.View;
// using WorkBook.UI.Infrastructure.Tools; (namespace held by no part)
using WorkBook.Server;
using WorkBook.Server.Services.Portal;
using WorkBook.Server.Services.Portal.PortalJob;
using WorkBook.Server.Services.Common.Enums;
using WorkBook.Client.Helper;
using Infrastructure.View.UriMapper;
using Infrastructure.View;
using WorkBook.UI.Controls.CustomControls;
// using WorkBook.Server.Services.JobBook.Schedule; (namespace held by no part)
using WorkBook.UI;
using WorkBook.Client.Controls.WBDataGridColumns;
using WorkBook.Client.Controls;
using RadiantQ.Windows.Controls.Gantt;
using RadiantQ.Windows.Controls.Gantt.View;

namespace WorkBook.Client.Views.Portal.PortalJob.JobContent
{
    [UriMapping("PortalJob/List")]
    public partial class JobsList : BaseUserControlView
    {
        public JobsList()
        {
            this.NewLoadDataMethod = true;
            InitializeComponent();

            // This runs the CurrentFilter setter. CurrentView is still null, so it calls
            // LoadDataGridData, which returns at once because no DomainContext is set yet; only
            // the value is stored.
            this.CurrentFilter = -2;

            // Column replacement must wait for TemplateApplied, because GanttTable and
            // TopGridContainer come from the control template.
            this.ganttControl.TemplateApplied += new EventHandler(ganttControl_TemplateApplied);
            this.ganttControl.SelectionChanged += new SelectionChangedEventHandler(ganttControl_SelectionChanged);
            this.ganttControl.WorkTimeSchedule = WorkTimeSchedule.Schedule24X5;

            /* 显示简单搜索菜单 */
            var joblist = EnumMessageBasicSettingHelper.GetEnumDescr(694);
            // The view selector offers only enum 694 entries with values 10, 110, 111 or 112.
            // CurrentView treats 10 as the grid and any other value as the Gantt.
            int[] enumShows = new int[] { 10, 110, 111, 112 };
            var view = joblist.Where(x => enumShows.Contains(x.EnumVal));
            this.wbAcbView.ItemsSource = view;

            /* 显示进度条 */
            this.grdMain["colCompleteCalculated"].Visibility = System.Windows.Visibility.Collapsed;
            this.grdMain["colCompleteEvaluated"].Visibility = System.Windows.Visibility.Collapsed;
            this.grdMain["colPriceGpProgress"].Visibility = System.Windows.Visibility.Collapsed;
            this.grdMain["colPriceTOProgress"].Visibility = System.Windows.Visibility.Collapsed;

            // Each progress column starts collapsed. It becomes visible when its basic setting is
            // "3", or when the setting is "2" and the current account is an employee; any other
            // setting keeps it hidden.
            string sitJPeopleCanSeeWorkCompleteCalculatedStr = EnumMessageBasicSettingHelper.GetBasicSetting((int)BasicSetttingEnum.IsJPeopleCanSeeWorkCompleteCalculated);
            string sitJPeopleCanSeeWorkCompleteEvaluatedStr = EnumMessageBasicSettingHelper.GetBasicSetting((int)BasicSetttingEnum.IsJPeopleCanSeeWorkCompleteEvaluated);

            string sitJPeopleCanSeeGpPriceStr = EnumMessageBasicSettingHelper.GetBasicSetting((int)BasicSetttingEnum.IsJPeopleCanSeeGpPriceProgress);
            string sitJPeopleCanSeeToPriceStr = EnumMessageBasicSettingHelper.GetBasicSetting((int)BasicSetttingEnum.IsJPeopleCanSeeToPriceProgress);

            if (sitJPeopleCanSeeWorkCompleteCalculatedStr == "2" && MainPage.Instance.CurrentAccount.Employee)
            {
                this.grdMain["colCompleteCalculated"].Visibility = System.Windows.Visibility.Visible;
            }
            else if (sitJPeopleCanSeeWorkCompleteCalculatedStr == "3")
            {
                this.grdMain["colCompleteCalculated"].Visibility = System.Windows.Visibility.Visible;
            }

            if (sitJPeopleCanSeeWorkCompleteEvaluatedStr == "2" && MainPage.Instance.CurrentAccount.Employee)
            {
                this.grdMain["colCompleteEvaluated"].Visibility = System.Windows.Visibility.Visible;
            }
            else if (sitJPeopleCanSeeWorkCompleteEvaluatedStr == "3")
            {
                this.grdMain["colCompleteEvaluated"].Visibility = System.Windows.Visibility.Visible;
            }

            if (sitJPeopleCanSeeGpPriceStr == "2" && MainPage.Instance.CurrentAccount.Employee)
            {
                this.grdMain["colPriceGpProgress"].Visibility = System.Windows.Visibility.Visible;
            }
            else if (sitJPeopleCanSeeGpPriceStr == "3")
            {
                this.grdMain["colPriceGpProgress"].Visibility = System.Windows.Visibility.Visible;
            }

            if (sitJPeopleCanSeeToPriceStr == "2" && MainPage.Instance.CurrentAccount.Employee)
            {
                this.grdMain["colPriceTOProgress"].Visibility = System.Windows.Visibility.Visible;
            }
            else if (sitJPeopleCanSeeToPriceStr == "3")
            {
                this.grdMain["colPriceTOProgress"].Visibility = System.Windows.Visibility.Visible;
            }
        }

        void ganttControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (this.ganttControl.GanttTable.SelectedItem != null)
            {
                IActivityView task = this.ganttControl.GanttTable.SelectedItem as IActivityView;
                this.ganttControl.BringTaskIntoView(task);

                // The selected task is mapped back to its row through RowId == Activity.ID, then
                // to the grid's PortalJobList01Result through JobID. If either lookup fails, no
                // ChangeJob is raised, so the job must already be in PortalJobList01Results.
                var view = this.DomainContext.PortalJobListGanttViewResults.FirstOrDefault(x => x.RowId == task.Activity.ID);
                if (view == null) return;

                var data = this.DomainContext.PortalJobList01Results.FirstOrDefault(x => x.JobID == view.JobID);
                if (data == null) return;

                if (ChangeJob != null)
                {
                    ChangeJob(data);
                }
            }
        }

        void ganttControl_TemplateApplied(object sender, EventArgs e)
        {
            GanttControl gantt = sender as GanttControl;

            //移除默认的列
            gantt.GanttTable.Columns.RemoveAt(7);
            // Removing from index 7 down to 0 keeps each index pointing at an original column
            // while earlier ones are still present; together the calls drop the first eight
            // default columns.
            gantt.GanttTable.Columns.RemoveAt(6);
            gantt.GanttTable.Columns.RemoveAt(5);
            gantt.GanttTable.Columns.RemoveAt(4);
            gantt.GanttTable.Columns.RemoveAt(3);
            gantt.GanttTable.Columns.RemoveAt(2);
            gantt.GanttTable.Columns.RemoveAt(1);
            gantt.GanttTable.Columns.RemoveAt(0);

            //调整列的宽度
            gantt.TopGridContainer.ColumnDefinitions[0].Width = new GridLength(624, GridUnitType.Pixel);
            // The table side gets a fixed 624 pixels and the chart takes all remaining width.
            gantt.TopGridContainer.ColumnDefinitions[1].Width = new GridLength(1, GridUnitType.Star);

            //添加自定义的列
            gantt.GanttTable.Columns.Insert(0, this.Resources["NameTemplate"] as DataGridTemplateColumn);
            // The four template columns come from this control's resources and go in as name,
            // start, end, status.
            gantt.GanttTable.Columns.Insert(1, this.Resources["StartDateTemplate"] as DataGridTemplateColumn);
            gantt.GanttTable.Columns.Insert(2, this.Resources["EndDateTemplate"] as DataGridTemplateColumn);
            gantt.GanttTable.Columns.Insert(3, this.Resources["StatusTemplate"] as DataGridTemplateColumn);
        }

        protected override void OnLoadData(WorkBook.UI.Infrastructure.View.LoadDataOperationArgs e)
        {
            // Only the visible control is loaded. grdMain's visibility is set by the CurrentView
            // setter.
            if (this.DomainContext == null) return;

            if (this.grdMain.Visibility == System.Windows.Visibility.Visible)
            {
                LoadDataGridData();
            }
            else
            {
                LoadGanttData();
            }
        }

        private void LoadGanttData()
        {
            this.ganttControl.ItemsSource = null;
            // ItemsSource is cleared first so stale rows disappear during the load. Afterward rows
            // are sorted by JobID, then IndentLevel, so each job's rows stay together with the
            // least indented first.
            this.DomainContext.Refresh<PortalJobListGanttViewResult>(this.DomainContext.GetPortalJobListGanttViewQuery(CurrentFilter, CurrentView)).Completed += (s2, e2) =>
            {
                this.ganttControl.ItemsSource = this.DomainContext.PortalJobListGanttViewResults.OrderBy(x => x.JobID).ThenBy(x => x.IndentLevel);
            };
        }

        #region private events

        private void grdMain_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // A pure deselection raises nothing, and only the first newly added item is passed on.
            if (e.AddedItems.Count == 0) return;
            if (ChangeJob != null)
            {
                ChangeJob(e.AddedItems[0]);
            }
        }

        /// <summary>
        /// Both callers pass a PortalJobList01Result: grid items come from PortalJobList01Results,
        /// and the Gantt handler looks the job up there.
        /// </summary>
        public delegate void JobChangedHandler(object job);

        public event JobChangedHandler ChangeJob;
        #endregion

        public WorkBook.Server.Services.Portal.PortalJob.JobBookDomainContext DomainContext
        {
            get
            {
                return domainContext;
            }
            set
            {
                domainContext = value;
                // Assigning a context always resets the view to 10. That shows the grid and search
                // area but loads no data.
                this.CurrentView = 10;
            }
        }


        public int? CurrentView
        {
            get
            {
                return currentView;
            }
            set
            {
                currentView = value;
                this.NotifyPropertyChanged("CurrentView");

                // Only exactly 10 picks the grid. Null takes the Gantt branch here, unlike in
                // CurrentFilter's setter.
                if (CurrentView == 10)
                {
                    this.grdMain.Visibility = System.Windows.Visibility.Visible;
                    this.ganttControl.Visibility = System.Windows.Visibility.Collapsed;
                    this.searchArea.Visibility = System.Windows.Visibility.Visible;
                }
                else
                {
                    this.grdMain.Visibility = System.Windows.Visibility.Collapsed;
                    this.ganttControl.Visibility = System.Windows.Visibility.Visible;
                    this.searchArea.Visibility = System.Windows.Visibility.Collapsed;
                    this.LoadGanttData();
                }
            }
        }

        public int? CurrentFilter
        {
            get
            {
                return currentFilter;
            }
            set
            {
                currentFilter = value;
                this.NotifyPropertyChanged("CurrentFilter");

                // Null or 10 counts as grid mode here, so the filter reloads the grid in both
                // cases.
                if (CurrentView == 10 || !CurrentView.HasValue)
                {
                    this.LoadDataGridData();
                }
                else
                {
                    this.LoadGanttData();
                }
            }
        }

        /// <summary>
        /// Reloads the grid with the current filter, then selects and scrolls to the row with
        /// jobId. Selection is posted through Dispatcher.BeginInvoke so it runs after the reloaded
        /// items reach the grid. Nothing is selected if the load fails or no row matches.
        /// </summary>
        private void LoadDataGridDataAndSetFocus(int jobId)
        {
            this.DomainContext.Refresh<PortalJobList01Result>(this.DomainContext.GetPortalJobList01Query(CurrentFilter)).Completed += (s, e) =>
            {
                var qry = s as LoadOperation<PortalJobList01Result>;
                if (!qry.HasError)
                {
                    this.Dispatcher.BeginInvoke(() =>
                    {
                        var jobList = grdMain.ItemsSource.Cast<PortalJobList01Result>().Where(x => x.JobID == jobId).FirstOrDefault();
                        if (jobList == null) return;
                        this.grdMain.SelectedItem = jobList;
                        this.grdMain.ScrollIntoView(jobList, false);
                    });
                }
            };
        }

        private void LoadDataGridData()
        {
            if (this.DomainContext == null) return;

            // ItemsSource is assigned only once, on the first load. Later loads keep using the
            // same context collection.
            if (this.grdMain.ItemsSource == null)
            {
                this.grdMain.ItemsSource = this.DomainContext.PortalJobList01Results;
            }

            this.DomainContext.Refresh<PortalJobList01Result>(this.DomainContext.GetPortalJobList01Query(CurrentFilter)).Completed += (s2, e2) =>
            {
                // The first row is picked only when results exist and nothing is selected, so a
                // reload keeps the current selection. Setting SelectedIndex raises ChangeJob
                // through grdMain_SelectionChanged.
                if (this.DomainContext.PortalJobList01Results.Count > 0 && this.grdMain.SelectedIndex == -1)
                {
                    this.grdMain.SelectedIndex = 0;
                }
            };
        }

        private void Grid_MouseRightButtonUp(object sender, MouseButtonEventArgs e)
        {
            ChangeJobStatusContextMenu(sender, e);
        }

        private WorkBook.Server.Services.Portal.PortalJob.JobBookDomainContext domainContext;
        /// <summary>
        /// These fields carry state from the latest right-click into menuItem_Click, and each
        /// right-click overwrites them.
        /// </summary>
        private WorkBook.Client.Controls.WBDataGridJobStatusPopup contextMenu;
        private object dataContext;
        private Type type;
        private PropertyInfo property;
        private int oldValue;
        private int? currentFilter;
        private int? currentView;

        /// <summary>
        /// 显示修改JOB的菜单.
        /// </summary>
        private void ChangeJobStatusContextMenu(object sender, MouseButtonEventArgs e)
        {
            contextMenu = new Controls.WBDataGridJobStatusPopup();
            dataContext = (sender as Grid).DataContext;

            type = (sender as Grid).DataContext.GetType();
            // Row objects may expose the id as JobID or JobId, so both names are tried by
            // reflection.
            property = type.GetProperty("JobID");
            if (property == null)
            {
                property = type.GetProperty("JobId");
            }

            int? JobID = (int)property.GetValue((sender as Grid).DataContext, null);

            // property is reused from here on and refers to JobStatusID, the property
            // menuItem_Click later writes the new status into.
            property = type.GetProperty("JobStatusID");
            oldValue = (int)property.GetValue((sender as Grid).DataContext, null);
            if (JobID.HasValue)
            {
                // Offsets anchor the popup to the row's grid rather than the mouse. Example: mouse
                // at root X 300 and grid X 40 gives 300 + (16 - 40) + 10 = 286, the grid's left
                // edge (260) plus 26. Vertically it sits 8 pixels below the grid's top.
                contextMenu.HorizontalOffset = e.GetPosition(null).X + (16 - e.GetPosition(sender as Grid).X) + 10;
                contextMenu.VerticalOffset = e.GetPosition(null).Y + (8 - e.GetPosition(sender as Grid).Y);

                var joblist = EnumMessageBasicSettingHelper.GetEnumDescr(33);
                // Only enum 33 statuses 0 to 3 are offered. Each item shows "value - description"
                // with the JobStatus{value}.png icon and keeps the value in Tag.
                int[] values = new int[] { 0, 1, 2, 3 };
                var view = joblist.Where(xx => values.Contains(xx.EnumVal));

                foreach (var view2 in view)
                {
                    var menuItem = new MenuItem();
                    menuItem.Header = string.Format("{1} - {0}", view2.EnumDescr1, view2.EnumVal);
                    menuItem.Icon = new Image()
                    {
                        Source = new BitmapImage(new Uri("/WorkBook.SharedResources;component/Resources/JobStatus" + view2.EnumVal + ".png", UriKind.RelativeOrAbsolute))
                    };
                    menuItem.Click += new RoutedEventHandler(menuItem_Click);
                    menuItem.Tag = view2.EnumVal;
                    this.contextMenu.Items.Add(menuItem);
                }
                this.contextMenu.IsOpen = true;
            }
        }

        /// <summary>
        /// 点击列表项时触发.
        /// </summary>
        /// <param name="sender">MenuItem</param>
        /// <param name="e">RoutedEventArgs</param>
        private void menuItem_Click(object sender, RoutedEventArgs e)
        {

            int value = this.oldValue;
            // The Tag holds the EnumVal stored when the menu was built, and its text is parsed
            // back into the requested status.
            int.TryParse((sender as MenuItem).Tag.ToString(), out value);

            // The status change applies to the job of the row that was right-clicked.
            var job = dataContext as PortalJobList01Result;
            if (job != null)
            {
                var JobID = job.JobID;
                // A true result writes the requested status into the row and reloads the grid. A
                // JobStatusEnum result writes that returned status instead, and any other result
                // leaves the row unchanged. Only PortalJobList01Result rows are updated.
                JobHelper.ChangeJobStatus(JobID, value, (ss) =>
                {
                    if (ss is bool && ((bool)ss) == true)
                    {
                        property.SetValue(job, value, null);
                        LoadDataGridData();
                    }
                    else if (ss is JobHelper.JobStatusEnum)
                    {

                        property.SetValue(job, (int)(JobHelper.JobStatusEnum)ss, null);
                        LoadDataGridData();
                    }
                });
            }
        }

        private void btnAddNew_Click(object sender, RoutedEventArgs e)
        {
            var dlg = new NewJobDlg();
            dlg.Closed += (s2, e2) =>
            {
                if (dlg.DialogResult == true)
                {
                    // On OK the grid reloads and selects the new job. A missing JobNewId becomes
                    // 0, which the focus step then looks for.
                    this.LoadDataGridDataAndSetFocus(dlg.JobNewId.GetValueOrDefault());
                }
            };
            dlg.Show();
        }
    }
}
