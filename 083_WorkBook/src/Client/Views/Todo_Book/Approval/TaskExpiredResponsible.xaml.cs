/*
 * Shows tasks whose end dates have expired in a grid, lets the user filter them by tasks, tickets
 * or both, and approves them or changes their job status. Rows come from a domain context, reach
 * the grid through a filtered paged view, and are reloaded through OnLoadData. The view mode and
 * task card placement are stored as app settings, so they survive restarts. Selecting a row passes
 * its task id to a helper that shows a task card in a sidebar, below the grid or in a dialog. A
 * right-click on a row opens a job status menu, whose choice is sent to the server and then
 * written back onto the row.
 */
#region Using Directives

using System;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Media.Imaging;
using DevExpress.Xpf.Core;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
// using WorkBook.Client.Utils.Converters; (namespace held by no part)
using WorkBook.Server.Services;
using WorkBook.Server.Services.Authentication;
using WorkBook.Server.Services.ConversationCenter;
using WorkBook.SharedResources.Language;
using WorkBook.UI.Infrastructure.View;
using Separator = System.Windows.Controls.Separator;

#endregion

namespace WorkBook.Client.Views.Todo_Book.Approval {
    public partial class TaskExpiredResponsible : global::Infrastructure.View.BaseUserControlView {
        /// <summary>
        /// These fields are set by ChangeJobStatusContextMenu each time the status menu opens, and
        /// menuItem_Click reads them: the row that was clicked, its runtime type, and the property
        /// found by reflection.
        /// </summary>
        WBDataGridJobStatusPopup contextMenu;
        int oldValue;
        object dataContext;
        Type type;
        PropertyInfo property;

        PagedCollectionView pcv;
        public int viewMode; // 1 = tasks, 2 = tickets, 3 = both

        /// <summary>
        /// Supplies the expired task collection that the paged view wraps, and takes all edits,
        /// approvals and submits.
        /// </summary>
        ConversationFollowupDomainContext domainContext = new ConversationFollowupDomainContext();

        public int ViewMode {
            get { return viewMode; }
            // A value of 0, which comes from a missing setting, is treated as 3 (both) but is not
            // saved back. Refreshing the view runs FilterPCV again with the new mode, so the grid
            // updates at once.
            set {
                viewMode = value;
                if (value == 0) viewMode = 3;
                if (pcv != null) pcv.Refresh();

                switch (viewMode) {
                    case 1: radiotask.IsChecked = true; break;
                    case 2: radioticket.IsChecked = true; break;
                    case 3: radioboth.IsChecked = true; break;
                }

                // Since viewMode is a user setting by default, persist the change in the Settings table.
                // The view's ctor will then read the value from Settings and update viewMode.

                if (value != 0) {
                    WorkBook.Client.Helper.SettingHelper.UpdateAppSetting<int>("DefaultViewMode", value);
                }

                NotifyPropertyChanged("ViewMode");
            }
        }
        
        private int? selectedTaskId;
        /// <summary>
        /// A null id also hides the task card, so no stale card stays on screen.
        /// </summary>
        public int? SelectedTaskId {
            get { return this.selectedTaskId; }
            set {
                this.selectedTaskId = value;
                NotifyPropertyChanged("SelectedTaskId");

                taskControlHelper.TaskId = value;
                if (!value.HasValue) taskControlHelper.Show(WorkBook.Client.Helper.Placement.Hide, null);
            }
        }

        private int? placement;
        public TaskCardPlacement Placement {
            // Loaded lazily from settings on first read. A stored 0 means no setting yet, so it is
            // replaced by Right, and assigning through the setter saves that 1 as well.
            get {
                if (placement == null) {
                    placement = SettingHelper.GetAppSetting<int>("TaskExpired_TaskCardPlacement");
                    if (placement == 0) Placement = TaskCardPlacement.Right;
                }
                return (TaskCardPlacement)placement.Value;
            }
            set {
                placement = (int)value;
                SettingHelper.UpdateAppSetting<int>("TaskExpired_TaskCardPlacement", placement);
            }
        }

        private TaskControlHelper taskControlHelper;

        public enum TaskCardPlacement { Right = 1, Bottom = 2, Popup = 3 }

        /// <summary>
        /// NewLoadDataMethod is set before InitializeComponent. The view and its filter must exist
        /// before ViewMode is assigned, because the ViewMode setter refreshes the view and checks
        /// the radio buttons, which InitializeComponent creates.
        /// </summary>
        public TaskExpiredResponsible() {
            NewLoadDataMethod = true;
            InitializeComponent();

            taskControlHelper = new TaskControlHelper(gridContent);

            pcv = new PagedCollectionView(domainContext.TaskWithExpiredEndDates);
            pcv.Filter = FilterPCV;
            this.MainGrid.ItemsSource = pcv;

            domainContext.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(domainContext_PropertyChanged);

            // initialize view mode with an app setting value
            ViewMode = SettingHelper.GetAppSetting<int>("DefaultViewMode");

            LoadContextMenu();
        }

        /// <summary>
        /// The grid's search filter is checked first, and then the row kind must fit the mode. For
        /// example, in mode 1 a matching row with no TicketTypeId is kept, while a row with
        /// TicketTypeId 5 is dropped. Any mode other than 1, 2 or 3 drops every row.
        /// </summary>
        private bool FilterPCV(object t) {
            var matched = true;

            matched = MainGrid.SearchFilter(t);

            var o = t as TaskWithExpiredEndDate;
            if (o == null) return false;
            if (ViewMode == 1) {
                if (o.TicketTypeId == null) {
                    if (matched) return true; // true means include
                }
            }
            else if (ViewMode == 2) {
                if (o.TicketTypeId != null) {
                    if (matched) return true; // true means include
                }
            }
            else if (ViewMode == 3) {
                if (matched) return true;
            }


            return false; // false means exclude
        }

        /// <summary>
        /// Adds "open task card", "go to job" and a separator at positions 0, 1 and 2, so they
        /// appear above the grid's own context menu entries. Both icons are read as resource
        /// streams from the shared resources assembly.
        /// </summary>
        private void LoadContextMenu() {
            //菜单
            MenuItem item = new MenuItem();
            item.Header = Strings.IDS_VIEWS_SCHEDULING_CONTROLS_TASKCONTROL_BUTTON_OPENTASKCARD;
            BitmapImage bit = new BitmapImage();
            String iconName = "Properties2_16.png";
            String path = "WorkBook.SharedResources;component/Resources/" + iconName;
            System.IO.Stream stream = Application.GetResourceStream(new Uri(path, UriKind.RelativeOrAbsolute)).Stream;
            bit.SetSource(stream);
            item.Icon = new Image { Source = bit };
            item.Click += OpenTaskCard_Click;
            MainGrid.contextMenu.Items.Insert(0, item);

            MenuItem goto_menu = new MenuItem();
            goto_menu.Header = Strings.IDS_CONTROLS_SEARCHCONTROL_TASKSEARCHLISTBOX_BUTTON_GOTOJOB;
            BitmapImage goto_bit = new BitmapImage();
            String goto_bit_iconName = "GotoJob.png";
            String goto_bit_path = "WorkBook.SharedResources;component/Resources/" + goto_bit_iconName;
            System.IO.Stream goto_bit_stream = Application.GetResourceStream(new Uri(goto_bit_path, UriKind.RelativeOrAbsolute)).Stream;
            goto_bit.SetSource(goto_bit_stream);
            goto_menu.Icon = new Image { Source = goto_bit };
            goto_menu.Click += new RoutedEventHandler(JumpTo_Clicked);
            MainGrid.contextMenu.Items.Insert(1, goto_menu);

            MainGrid.contextMenu.Items.Insert(2, new Separator());
            
        }

        /// <summary>
        /// IsBusy follows the context's loading and submitting flags, and the edit and approve
        /// handlers check it before they submit.
        /// </summary>
        void domainContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) {
            this.IsBusy = this.domainContext.IsLoading || this.domainContext.IsSubmitting;
        }

        protected override void OnLoadData(LoadDataOperationArgs e) {
            // Requeries the expired tasks through the merge-refresh extension, so the grid's
            // collection is updated in place instead of being replaced.
            DomainContextExtensionLoadMergeRefresh.Refresh<TaskWithExpiredEndDate>(domainContext, domainContext.GetTaskWithExpiredEndDateQuery());
        }

        void MainGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e) {
            // If a load or submit is still running, the edit is not committed or submitted here.
            if (this.IsBusy) return;
            this.MainGrid.CommitEdit();
            if (this.domainContext.HasChanges) domainContext.SubmitChanges();
        }

        /// <summary>
        /// Works for a button inside a row, which uses that row's data, and for the context menu
        /// item, which uses the selected row. Both open the job scheduling page with the row's
        /// JobID.
        /// </summary>
        private void JumpTo_Clicked(object sender, EventArgs e) {
            var item = sender as MenuItem;
            var btn  = sender as Button;
            if (btn != null) {
                var task = btn.DataContext as TaskWithExpiredEndDate;
                if (task != null) {
                    MainPage.Instance.NavigateTo("JobBook/Scheduling?jobId=" + task.JobID, null);
                }
            } else if (item != null) {
                var task = MainGrid.SelectedItem as TaskWithExpiredEndDate;
                if (task != null) {
                    MainPage.Instance.NavigateTo("JobBook/Scheduling?jobId=" + task.JobID, null);
                }
            }
        }

        private void OpenTaskCard_Click(object sender, EventArgs e) {
            PlaceTaskInfo(Placement, true);
        }

        /// <summary>
        /// Marks the row's task as Validate and reloads the list once the submit finishes. If the
        /// context is busy, the status change stays pending in the domain context and is not
        /// submitted here.
        /// </summary>
        private void Approve_Click(object sender, EventArgs e) {
            var sen = sender as Button;
            var task = sen.DataContext as TaskWithExpiredEndDate;
            task.Task.TStatus = (int)TaskStatus.TStatusEnum.Validate;
            if (!IsBusy) {
                domainContext.SubmitChanges().Completed += (s2, e2) => {
                    OnLoadData(LoadDataOperationArgs.Empty);
                };
            }
        }

        /// <summary>
        /// Only account types whose value is below Guest get the job status menu.
        /// </summary>
        void Grid_MouseRightButtonUp(object sender, MouseButtonEventArgs e) {
            if (MainPage.Instance.CurrentAccount.UserAcountType < (int)UserAccountType.UserAccountTypeEnum.Guest)
                ChangeJobStatusContextMenu(sender, e);
        }
        /// <summary>
        /// The row may expose JobID or JobId, so both are tried; the property field then ends up
        /// holding JobStatusID. The offsets place the popup near the row's top-left corner. For
        /// example, a click at window X 500 and row X 40 gives 500 + (16 - 40) + 10 = 486. A click
        /// at window Y 300 and row Y 12 gives 300 + (8 - 12) = 296.
        /// </summary>
        private void ChangeJobStatusContextMenu(object sender, MouseButtonEventArgs e) {
            contextMenu = new WBDataGridJobStatusPopup();
            dataContext = (sender as Grid).DataContext;
            type = (sender as Grid).DataContext.GetType();
            property = type.GetProperty("JobID");
            if (property == null)
                property = type.GetProperty("JobId");
            var jobId = ((int)property.GetValue((sender as Grid).DataContext, null)); ;
            property = type.GetProperty("JobStatusID");
            oldValue = ((int)property.GetValue((sender as Grid).DataContext, null));
            if (jobId != null) {
                Double HorizontalOffset = (e.GetPosition(null).X + (16 - e.GetPosition((sender as Grid)).X)) + 10;
                Double VerticalOffset = (e.GetPosition(null).Y + (8 - e.GetPosition((sender as Grid)).Y));
                var lis = EnumMessageBasicSettingHelper.GetEnumDescr((int)EnumMessageBasicSetting.EnumTypeEnum.JobStatus);
                foreach (var _temp in lis) {
                    MenuItem menuItem = new MenuItem();
                    menuItem.Header = _temp.EnumVal + " - " + _temp.EnumDescr1;
                    menuItem.Icon = new Image { Source = new BitmapImage(new Uri("/WorkBook.SharedResources;component/Resources/" + "JobStatus" + _temp.EnumVal + ".png", UriKind.RelativeOrAbsolute)) };
                    menuItem.Click += new RoutedEventHandler(menuItem_Click);
                    // The tag holds the status and job id, for example "3_120", which
                    // menuItem_Click splits back into 3 and 120.
                    menuItem.Tag = _temp.EnumVal + "_" + jobId;
                    contextMenu.Items.Add(menuItem);
                }
                contextMenu.VerticalOffset = VerticalOffset;
                contextMenu.HorizontalOffset = HorizontalOffset;
                contextMenu.IsOpen = true;
            }
        }
        void menuItem_Click(object sender, RoutedEventArgs e) {
            var strTag = ((sender as MenuItem)).Tag.ToString().Split('_');
            int status = int.Parse(strTag[0]);
            int jobId = int.Parse(strTag[1]);
            // The shared fields are copied into locals so the callback updates the row that was
            // clicked, even if another menu opens and overwrites the fields before the server
            // replies. The callback gets true when the chosen status is applied, or a
            // JobStatusEnum value to write instead.
            var rowProperty = property;
            var rowContext = dataContext;
            JobHelper.ChangeJobStatus(jobId, status, (object ss) => {
                if (ss is bool && ((bool)ss) == true) {
                    rowProperty.SetValue(rowContext, status, null);
                } else if (ss is JobHelper.JobStatusEnum) {
                    rowProperty.SetValue(rowContext, (int)(JobHelper.JobStatusEnum)ss, null);
                }
            });
            return;
        }



        void DoubleClick_Click(object sender, MouseButtonEventArgs e) {
            // Toggles the card: a double-click hides it if it is open and shows it at the saved
            // placement if it is closed.
            PlaceTaskInfo(Placement, !taskControlHelper.IsOpened);
        }

        /// <summary>
        /// Any tag other than "1" or "2" falls back to mode 3, which shows both tasks and tickets.
        /// </summary>
        private void RadioButton_Checked(object sender, RoutedEventArgs e) {
            var rb = sender as RadioButton;
            if (rb == null) return;
            var tag = rb.Tag.ToString();
                   if (tag == "1") ViewMode = 1;
              else if (tag == "2") ViewMode = 2;
              else if (tag == "3") ViewMode = 3;
              else ViewMode = 3;
        }

        private void OpenContextMenu_Click(object sender, RoutedEventArgs e) {
            var cb = (Button)sender;
            ContextMenuService.GetContextMenu(cb).IsOpen = true;
        }

        private void TaskInfoRight_Click(object sender, RoutedEventArgs e) {
            PlaceTaskInfo(TaskCardPlacement.Right, true);
        }
        private void TaskInfoBottom_Click(object sender, RoutedEventArgs e) {
            PlaceTaskInfo(TaskCardPlacement.Bottom, true);
        }
        private void TaskInfoDialog_Click(object sender, RoutedEventArgs e) {
            PlaceTaskInfo(TaskCardPlacement.Popup, true);
        }

        /// <summary>
        /// Showing the card saves the chosen placement, so the next open uses it. Hiding it leaves
        /// the saved placement unchanged.
        /// </summary>
        private void PlaceTaskInfo(TaskCardPlacement placement, bool visible, object tag = null) {
            if (visible) {
                switch (placement) {
                    case TaskCardPlacement.Right : taskControlHelper.Show(WorkBook.Client.Helper.Placement.Sidebar, tag); break;
                    case TaskCardPlacement.Bottom: taskControlHelper.Show(WorkBook.Client.Helper.Placement.Control, tag); break;
                    case TaskCardPlacement.Popup : taskControlHelper.Show(WorkBook.Client.Helper.Placement.Dialog, tag); break;
                }
                Placement = placement;
            } else {
                taskControlHelper.Show(WorkBook.Client.Helper.Placement.Hide, null);
            }
        }

        private void MainGrid_SelectionChanged(object sender, SelectionChangedEventArgs e) {
            var task = MainGrid.SelectedItem as TaskWithExpiredEndDate;
            // A cleared selection returns early, so the last task id and its card are kept.
            if (task == null) return;
            SelectedTaskId = task.TaskId;
        }

    }
}
