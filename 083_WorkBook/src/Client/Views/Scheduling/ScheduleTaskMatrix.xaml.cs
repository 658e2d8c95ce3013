/*
 * Shows a matrix of daily booking values per resource and task for a chosen start date and number
 * of weeks, loaded through ScheduleTaskMatrixDomainContext into grdMain, with grdSubMain listing
 * detail rows when rows are summarised by job or customer. Weeks, start date, scope, colour scheme
 * and tree node are kept through SettingHelper, and most setters trigger a reload through
 * OnLoadData. On initial load OnLoadData first batch-loads day-type colours and the filter tree,
 * then calls LoadTasks. The allowLoad flag stops a second LoadTasks while a query is pending, and
 * firstLoad makes the first SetItemsSource collapse every resource. Collapse state lives both in
 * ResourcesCollapsed and in each row's Collapsed flag, and the SearchFilter predicate on the main
 * view hides collapsed detail rows, rows without bookings and rows not matching the search box.
 * Cell edits are submitted at once, and resource totals are recomputed afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using WorkBook.Client.Converter;
using WorkBook.Client.Helper;
using WorkBook.UI.Controls.Sidebars;
using WorkBook.Server.Services.Authentication;
// using WorkBook.Server.Services.DataQuery; (namespace held by no part)
using WorkBook.Server.Services.SchedulingBook;
using WorkBook.UI.Infrastructure.View;
using WorkBook.Client.Controls.Sidebars.Topbar;
using WorkBook.UI.Controls.CustomControls;
// using WorkBook.Server.Model.DataQuery; (namespace held by no part)
// using WorkBook.Server.Model; (namespace held by no part)
// using WorkBook.Server.Model.Scheduling; (namespace held by no part)
using WorkBook.Server.Services.SchedulingBook.TaskSchedule;
using WorkBook.Server.Services.SchedulingBook.ScheduleTaskMatrix;
using System.Windows.Data;
using WorkBook.Client.Controls;
using System.ServiceModel.DomainServices.Client;
using WorkBook.SharedResources.Language;
using WorkBook.Client.Common.Utilities;
using WorkBook.Server.Services;
using DayTypeColor = WorkBook.Server.Services.SchedulingBook.ScheduleTaskMatrix.DayTypeColor;
using ScheduleTaskMatrix = WorkBook.Server.Services.SchedulingBook.ScheduleTaskMatrix.ScheduleTaskMatrix;

namespace WorkBook.Client.Views.Scheduling
{
    using Separator = System.Windows.Controls.Separator;

    [Infrastructure.View.UriMapper.UriMapping("Scheduling/SchedulingViews/ScheduleTaskMatrix")]
    public partial class ScheduleTaskMatrixPage : BasePageView
    {
        /// <summary>
        /// Built once by ContextMenuSetup in the constructor; ShowContextMenu_Click only toggles
        /// IsOpen.
        /// </summary>
        ContextMenu contextMenu;
        /// <summary>
        /// Holds both resource rows and detail rows in ScheduleTaskMatrixes, plus DayTypeColors;
        /// its PropertyChanged event drives IsBusy, which grdMain_CellEditEnded checks before
        /// submitting.
        /// </summary>
        ScheduleTaskMatrixDomainContext domainContext = new ScheduleTaskMatrixDomainContext();
        EmployeeTaskListDomainContext empDomainContext = new EmployeeTaskListDomainContext();
        /// <summary>
        /// Used only for the SetTaskToDone call from the context menu.
        /// </summary>
        TaskScheduleDomainContext taskDomainContext = new TaskScheduleDomainContext();
        /// <summary>
        /// Supplies the filter tree shown in wbLbxTaskMatrixTreeView, loaded in the initial batch.
        /// </summary>
        SchedulingBookDomainContext schedulingBookService = new SchedulingBookDomainContext();

        /// <summary>
        /// Created once in the constructor and placed into SidebarContainer on demand by
        /// ShowProperty; selection changes either update its TaskId or mark it dirty.
        /// </summary>
        TaskControlSidebar sidebarProperty;
        ScheduleTaskMatrixSidebar sidebarTasks;

        // Hold all resources which are collapsed
        List<int> resourcesCollapsed;
        /// <summary>
        /// ResourceIds whose detail rows SearchFilter hides while the search box is empty;
        /// wbmItem_Click also copies this membership back onto each resource row's Collapsed flag.
        /// </summary>
        public List<int> ResourcesCollapsed
        {
            get { return resourcesCollapsed; }
            set { resourcesCollapsed = value; NotifyPropertyChanged("ResourcesCollapsed"); }
        }

        /// <summary>
        /// Keys for SettingHelper app settings, so the chosen weeks, start date, tree node and
        /// scope survive between visits to the page.
        /// </summary>
        const string ScheduleTaskMatrixWeeks = "ScheduleTaskMatrixWeeks";
        const string ScheduleTaskMatrixFromDate = "SchedulingTaskMatrixFromDateLastDate";
        const string ScheduleTaskMatrixNodeId = "ScheduleTaskMatrixNodeId";
        const string ScheduleTaskMatrixScope = "ScheduleTaskMatrixScope";
        const string ScheduleTaskMatrixScopeRefId = "ScheduleTaskMatrixScopeRefId";
        DetailAsEnum detailAs;
        /// <summary>
        /// Chosen by the "Job summary level" menu; SetItemsSource, the day columns' GroupBy,
        /// FilterSubGrid and the booking filter in SearchFilter all branch on it.
        /// </summary>
        public DetailAsEnum DetailAs
        {
            get { return detailAs; }
            set { detailAs = value; NotifyPropertyChanged("DetailAs"); }
        }

        private bool hideTaskWithoutBookings;
        public bool HideTaskWithoutBookings
        {
            get { return hideTaskWithoutBookings; }
            // Only re-runs the client-side filter through RefreshPCV; no server reload is needed
            // because the filter works on rows already loaded.
            set { hideTaskWithoutBookings = value; NotifyPropertyChanged("HideTaskWithoutBookings"); RefreshPCV(); }
        }

        /// <summary>
        /// Starts from the stored colour scheme, or 1 when nothing is stored.
        /// </summary>
        int? colorMethod = WorkBook.Client.Helper.SettingHelper.GetAppSetting<int?>("SchedulingTaskMatrixColourScheme") ?? 1;
        public int? ColorMethod
        {
            get { return colorMethod ?? 1; }
            set
            {
                colorMethod = value;
                NotifyPropertyChanged("ColorMethod");
                WorkBook.Client.Helper.SettingHelper.UpdateAppSetting<int>("SchedulingTaskMatrixColourScheme", value);
                // A reload is needed because ColorMethod is passed to GetScheduleTaskMatrixQuery
                // in LoadTasks.
                OnLoadData(LoadDataOperationArgs.Reload);
            }
        }

        int? weeks;
        public int? Weeks
        {
            // Returns the stored app setting, not the weeks field, so it reflects whatever the
            // setter last persisted.
            get { return WorkBook.Client.Helper.SettingHelper.GetAppSetting<int?>(ScheduleTaskMatrixWeeks); }
            set
            {
                weeks = value;
                WorkBook.Client.Helper.SettingHelper.UpdateAppSetting(ScheduleTaskMatrixWeeks, value);
                NotifyPropertyChanged("Weeks");
                OnLoadData(LoadDataOperationArgs.Reload);
            }
        }


        DateTime fromDate;
        public DateTime FromDate
        {
            get { return fromDate; }
            set
            {
                // The field is kept as UTC kind, while the value persisted below is the one passed
                // in.
                this.fromDate = value.ToUtcKind();
                NotifyPropertyChanged("FromDate");
                WorkBook.Client.Helper.SettingHelper.UpdateAppSetting(ScheduleTaskMatrixFromDate, value);
                OnLoadData(LoadDataOperationArgs.Reload);
            }
        }

        /// <summary>
        /// Set after a task is created or added; LoadTasks passes its TaskId to the query, selects
        /// the matching row, and clears it after that one load.
        /// </summary>
        FocusItem FocusItemOnNextLoad { get; set; }

        int? scopeRefId;
        public int? ScopeRefId
        {
            get { return scopeRefId; }
            set
            {
                // Unlike FromDate and Weeks, neither ScopeRefId nor Scope reloads; the tree
                // selection handler sets both and then reloads once.
                scopeRefId = value;
                NotifyPropertyChanged("ScopeRefId");
                WorkBook.Client.Helper.SettingHelper.UpdateAppSetting(ScheduleTaskMatrixScopeRefId, value);
            }
        }

        int? scope;
        public int? Scope
        {
            get { return scope; }
            set
            {
                scope = value;
                NotifyPropertyChanged("Scope");
                WorkBook.Client.Helper.SettingHelper.UpdateAppSetting(ScheduleTaskMatrixScope, value);
            }
        }

        /// <summary>
        /// Day columns are named "B&lt;n&gt;": the name is stripped of "B" and parsed to n, and the
        /// header shows FromDate offset by n-1 days. A column is collapsed when n exceeds Weeks*7,
        /// so with Weeks = 2 columns B1 to B14 show and B15 onward are hidden. Columns whose name
        /// does not parse are skipped.
        /// </summary>
        void UpdateHeaders()
        {
            DaysColumnHeaderConverter c = new DaysColumnHeaderConverter();

            foreach (var item in grdMain.Columns)
            {
                var name = item.GetValue(System.Windows.FrameworkElement.NameProperty);
                if (name != null)
                {
                    string strNumber = name.ToString().Replace("B", "");
                    int numberOfColumn = 0;
                    if (Int32.TryParse(strNumber, out numberOfColumn))
                    {
                        item.Header = c.Convert(FromDate, null, numberOfColumn - 1, System.Globalization.CultureInfo.CurrentCulture);
                        item.HeaderStyle = this.Resources["HeaderStyle"] as Style;
                        item.Visibility = numberOfColumn > Weeks * 7 && Weeks != null ? System.Windows.Visibility.Collapsed : System.Windows.Visibility.Visible;

                        // Assumes the sub grid's column for day n sits at index n+4, after its
                        // leading non-day columns.
                        grdSubMain.Columns[numberOfColumn + 4].Header = c.Convert(FromDate, null, numberOfColumn - 1, System.Globalization.CultureInfo.CurrentCulture);
                        grdSubMain.Columns[numberOfColumn + 4].HeaderStyle = this.Resources["HeaderStyle"] as Style;
                        grdSubMain.Columns[numberOfColumn + 4].Visibility = numberOfColumn > Weeks * 7 && Weeks != null ? System.Windows.Visibility.Collapsed : System.Windows.Visibility.Visible;

                    }
                }
            }
        }

        /// <summary>
        /// Sets each resource row's BTotal to the sum of its detail rows' BTotal; nulls are ignored
        /// by the nullable Sum. When a matrix row is selected, only the selected row's resource is
        /// recomputed.
        /// </summary>
        void UpdatePeriodTotal()
        {

            var items = domainContext.ScheduleTaskMatrixes.Where(x => x.RowType == (int)TaskMatrixType.Resource);
            if (grdMain.SelectedItem != null && grdMain.SelectedItem is ScheduleTaskMatrix)
            {
                items = items.Where(x => x.ResourceId == (grdMain.SelectedItem as ScheduleTaskMatrix).ResourceId);
            }
            foreach (var item in items)
            {
                item.BTotal = domainContext.ScheduleTaskMatrixes.Where(x => x.RowType == (int)TaskMatrixType.Detail && x.ResourceId == item.ResourceId).Sum(y => y.BTotal);
            }

            grdMain.UpdateLayout();

        }

        /// <summary>
        /// Rebuilds the day cells B1 to B28 of every resource row from its detail rows, treating a
        /// null cell as 0. Example: details with B3 = 2 and B3 = null give the resource B3 = 2;
        /// all-null details give 0, which is stored as null so the cell shows empty.
        /// </summary>
        void UpdateTotalRecords()
        {

            foreach (var item in domainContext.ScheduleTaskMatrixes.Where(x => x.RowType == (int)TaskMatrixType.Resource))
            {
                for (int i = 1; i < 29; i++)
                {
                    decimal? value = 0;

                    var prop = item.GetType().GetProperty("B" + i.ToString());

                    var items = domainContext.ScheduleTaskMatrixes.Where(x => x.RowType == (int)TaskMatrixType.Detail && x.ResourceId == item.ResourceId);

                    foreach (var sub in items)
                    {
                        var property = typeof(ScheduleTaskMatrix).GetProperty("B" + i);
                        var val = property.GetValue(sub, null) ?? 0;
                        // Values go through ToString and decimal.Parse, so the property's boxed
                        // type does not matter as long as its text parses.
                        value += decimal.Parse(val.ToString());
                    }

                    if (value == 0)
                        value = null;
                    prop.SetValue(item, value, null);
                    NotifyPropertyChanged("ScheduleTaskMatrix.B" + i);
                }
            }
        }

        /// <summary>
        /// allowLoad stays false until the last line, so the OnLoadData calls made by the Weeks and
        /// FromDate setters below do not start LoadTasks during construction.
        /// </summary>
        public ScheduleTaskMatrixPage()
        {
            firstLoad = true;
            NewLoadDataMethod = true;
            InitializeComponent();

            // Must exist before any filter or menu handler reads it.
            ResourcesCollapsed = new List<int>();

            domainContext.PropertyChanged += DomainContext_PropertyChanged;

            sidebarProperty = SidebarFactory.CreateSidebar(new SidebarType() { Class = typeof(TaskControlSidebar), Title = "Sidebar" }, LayoutRoot) as TaskControlSidebar;
            sidebarTasks = SidebarFactory.CreateSidebar(new SidebarType() { Class = typeof(ScheduleTaskMatrixSidebar), Title = "Sidebar" }, LayoutRoot) as
                      ScheduleTaskMatrixSidebar;

            grdMain.KeyUp += grdMain_KeyUp;


            this.wbViewStandard.Headline = EnumMessageBasicSettingHelper.GetMessage(65319);

            // Assigning through the setter persists the value, with 1 week used when nothing is
            // stored.
            Weeks = WorkBook.Client.Helper.SettingHelper.GetAppSetting<int?>(ScheduleTaskMatrixWeeks) ?? 1;

            FromDate = SchedulingHelper.GetFromDateBasedOnUserSetting("TaskMatrix");

            Scope = WorkBook.Client.Helper.SettingHelper.GetAppSetting<int?>(ScheduleTaskMatrixScope);
            ScopeRefId = WorkBook.Client.Helper.SettingHelper.GetAppSetting<int?>(ScheduleTaskMatrixScopeRefId);

            // Headers are drawn here from the initial FromDate and Weeks, and again after every
            // LoadTasks.
            UpdateHeaders();
            ContextMenuSetup();

            this.allowLoad = true;
        }

        private void SetTreeViewNode(int? nodeId)
        {
        }

        /// <summary>
        /// Every entry routes to wbmItem_Click, which dispatches on Tag: plain strings for commands
        /// and summary levels, and EnumDescr objects for colour scheme entries. The colour entry
        /// whose EnumVal equals ColorMethod starts checked.
        /// </summary>
        void ContextMenuSetup()
        {
            contextMenu = new ContextMenu();

            WBMenuItem miTreeNoteExpand = new WBMenuItem();
            miTreeNoteExpand.Header = "Expand all";
            miTreeNoteExpand.Tag = "Expand";
            miTreeNoteExpand.Click += new RoutedEventHandler(wbmItem_Click);
            miTreeNoteExpand.Icon = GUI.GetImage("TreeNoteExpand_16.png");
            contextMenu.Items.Add(miTreeNoteExpand);
            miTreeNoteExpand = new WBMenuItem();
            miTreeNoteExpand.Header = "Collapse all";
            miTreeNoteExpand.Tag = "Collapse";
            miTreeNoteExpand.Click += new RoutedEventHandler(wbmItem_Click);
            miTreeNoteExpand.Icon = GUI.GetImage("TreeNoteCollaps_16.png");
            contextMenu.Items.Add(miTreeNoteExpand);
            contextMenu.Items.Add(new Separator());

            WBMenuItem miCreateNetTask = new WBMenuItem();
            miCreateNetTask.Header = Strings.IDS_VIEWS_SCHEDULING_SCHEDULETASKMATRIXPAGE_BUTTON_CREATEANEWTASK;
            miCreateNetTask.Tag = "CreateNewTask";
            miCreateNetTask.Click += new RoutedEventHandler(wbmItem_Click);
            miCreateNetTask.Icon = GUI.GetImage("Task_new.png");
            contextMenu.Items.Add(miCreateNetTask);

            miCreateNetTask = new WBMenuItem();
            miCreateNetTask.Header = Strings.IDS_VIEWS_SCHEDULING_SCHEDULETASKMATRIXPAGE_BUTTON_ADDANEXISTINGTASK;
            miCreateNetTask.Tag = "AddAnExistingTask";
            miCreateNetTask.Click += new RoutedEventHandler(wbmItem_Click);
            miCreateNetTask.Icon = GUI.GetImage("TaskAdd.png");
            contextMenu.Items.Add(miCreateNetTask);

            miCreateNetTask = new WBMenuItem();
            miCreateNetTask.Header = Strings.IDS_VIEWS_SCHEDULING_SCHEDULETASKMATRIXPAGE_BUTTON_DISABLESELECTEDRESOURCEFR;
            miCreateNetTask.Tag = "DeleteResourceFromTask";
            miCreateNetTask.Click += new RoutedEventHandler(wbmItem_Click);
            miCreateNetTask.Icon = GUI.GetImage("Task_del.png");
            contextMenu.Items.Add(miCreateNetTask);

            miCreateNetTask = new WBMenuItem();
            miCreateNetTask.Header = Strings.IDS_VIEWS_SCHEDULING_SCHEDULETASKMATRIXPAGE_BUTTON_SETTASKTOCOMPLETEDDONE;
            miCreateNetTask.Tag = "SetToDone";
            miCreateNetTask.Click += new RoutedEventHandler(wbmItem_Click);
            miCreateNetTask.Icon = GUI.GetImage("TaskApproval_16.png");
            contextMenu.Items.Add(miCreateNetTask);
            contextMenu.Items.Add(new Separator());

            WBMenuItem miColor = new WBMenuItem();
            miColor.Header = "Colour scheme";
            foreach (var item in WorkBook.Client.Helper.EnumMessageBasicSettingHelper.GetEnumDescr(804))
            {
                WBMenuItem mi = new WBMenuItem();
                mi.Header = item.EnumDescr1;
                mi.Tag = item;
                mi.Click += new RoutedEventHandler(wbmItem_Click);
                mi.IsChecked = item.EnumVal == (ColorMethod ?? 1);
                miColor.Items.Add(mi);
            }
            contextMenu.Items.Add(miColor);


            WBMenuItem miLevel = new WBMenuItem();
            miLevel.Header = "Job summary level";
            var miLevelTask = new WBMenuItem();
            miLevelTask.Header = "Task";
            miLevelTask.Tag = "Task";
            miLevelTask.Click += new RoutedEventHandler(wbmItem_Click);
            miLevel.Items.Add(miLevelTask);
            var miLevelJob = new WBMenuItem();
            miLevelJob.Header = "Job";
            miLevelJob.Tag = "Job";
            miLevelJob.Click += new RoutedEventHandler(wbmItem_Click);
            miLevel.Items.Add(miLevelJob);
            var miLevelCustomer = new WBMenuItem();
            miLevelCustomer.Header = "Customer";
            miLevelCustomer.Tag = "Customer";
            miLevelCustomer.Click += new RoutedEventHandler(wbmItem_Click);
            miLevel.Items.Add(miLevelCustomer);
            contextMenu.Items.Add(miLevel);
        }

        /// <summary>
        /// The first four checks are separate ifs, so a command tag also passes through the if/else
        /// chain below and reaches the final lines that sync collapse flags.
        /// </summary>
        private void wbmItem_Click(object sender, RoutedEventArgs e)
        {
            var item = sender as WBMenuItem;

            if (((item).Tag).ToString() == "CreateNewTask")
            {
                // Falls back to the current user when no matrix row is selected.
                int ressId = grdMain.SelectedItem is ScheduleTaskMatrix ? (grdMain.SelectedItem as ScheduleTaskMatrix).ResourceId : MainPage.Instance.CurrentAccount.UserID;

                TaskHelper.CreateTask(false, null, taskId =>
                {
                    FocusItemOnNextLoad = new FocusItem() { ResourceId = ressId, TaskId = taskId };

                    // The reload picks up the new task, and LoadTasks then selects it for the
                    // chosen resource.
                    OnLoadData(LoadDataOperationArgs.Reload);
                });
            }

            if ((item.Tag).ToString() == "AddAnExistingTask")
            {
                if (grdMain.SelectedItem == null)
                {
                    // Adding an existing task needs a selected row to give the resource, so the
                    // user gets a message instead.
                    throw new WorkBookMessageException(EnumMessageBasicSettingHelper.GetMessage(64378),
                                                          64378);
                }
                var resourceId = (grdMain.SelectedItem as ScheduleTaskMatrix).ResourceId;
                TaskHelper.AddExistingTask(resourceId, null, (taskId, resId) =>
                {
                    FocusItemOnNextLoad = new FocusItem() { ResourceId = resId, TaskId = taskId };
                    OnLoadData(LoadDataOperationArgs.Reload);
                });
            }

            if ((item.Tag).ToString() == "DeleteResourceFromTask")
            {
                var selected = grdMain.SelectedItem as ScheduleTaskMatrix;

                if (selected == null)
                    return;

                // Nothing changes until the user confirms with OK in the dialog.
                var msg = new WorkBookMessageInputBox(Strings.IDS_WORKBOOK, EnumMessageBasicSettingHelper.GetMessage(64563), MessageBoxButtons.CancelOK, MessageBoxType.Question);

                msg.Closed += (sss, eee) =>
                {
                    if (msg.DialogResult.Value)
                    {
                        // Removing the entity from the entity set and submitting sends the removal
                        // to the server, and the row disappears from the grids.
                        domainContext.ScheduleTaskMatrixes.Remove(selected);
                        domainContext.SubmitChanges();
                    }
                };
                msg.Show();
            }

            if ((item.Tag).ToString() == "SetToDone")
            {
                var selected = grdMain.SelectedItem as ScheduleTaskMatrix;

                if (selected == null)
                    return;

                var msg = new WorkBookMessageInputBox(Strings.IDS_WORKBOOK, EnumMessageBasicSettingHelper.GetMessage(62138), MessageBoxButtons.CancelOK, MessageBoxType.Question);

                msg.Closed += (sss, eee) =>
                {
                    if (msg.DialogResult.Value)
                    {
                        // The row is removed locally only after the server call completes, keyed
                        // by the row's TaskResId.
                        taskDomainContext.SetTaskToDone(selected.TaskResId, true).Completed += (ss, ee) =>
                        {
                            domainContext.ScheduleTaskMatrixes.Remove(selected);
                            domainContext.SubmitChanges();
                        };
                    }
                };
                msg.Show();
            }

            if ((item.Tag).ToString() == "Collapse")
            {
                CollapseAll();
            }
            else if ((item.Tag).ToString() == "Expand")
            {
                ExpandAll();
            }
            else if (item.Tag is EnumDescr)
            {
                // Uncheck other MenuItems
                ((item.Parent as WBMenuItem).Items).ForEach(i =>
                {
                    var mi = ((WBMenuItem)i);
                    mi.IsChecked = false;
                });
                // Check the selected one
                var val = (item.Tag as EnumDescr);
                item.IsChecked = true;
                ColorMethod = val.EnumVal;
            }
            else if ((item.Tag).ToString() == "Task")
            {
                grdSubMain.Visibility = System.Windows.Visibility.Collapsed;
                DetailAs = DetailAsEnum.AllDetail;
                grdMain["colTask"].Visibility = System.Windows.Visibility.Visible;
                grdMain["colJob"].Visibility = System.Windows.Visibility.Visible;
                grdMain["colDeadline"].Visibility = System.Windows.Visibility.Visible;
                grdMain.IsReadOnly = false;
                rowMain.Height = new GridLength(1, GridUnitType.Star);
                rowSub.Height = new GridLength(1, GridUnitType.Auto);
                rowGridSplitter.Height = new GridLength(0.3, GridUnitType.Auto);
                SetItemsSource();
            }
            else if ((item.Tag).ToString() == "Job")
            {
                grdSubMain.Visibility = System.Windows.Visibility.Visible;
                DetailAs = DetailAsEnum.Job;
                grdMain["colTask"].Visibility = System.Windows.Visibility.Collapsed;
                grdMain["colJob"].Visibility = System.Windows.Visibility.Visible;
                grdMain["colDeadline"].Visibility = System.Windows.Visibility.Collapsed;
                grdSubMain["colSubJob"].Visibility = System.Windows.Visibility.Collapsed;
                grdMain.IsReadOnly = true;
                grdSubMain["colSubTask"].Width = new DataGridLength(380);
                grdMain["colRowText"].Width = new DataGridLength(210);
                rowMain.Height = new GridLength(1, GridUnitType.Star);
                rowSub.Height = new GridLength(0.3, GridUnitType.Star);
                rowGridSplitter.Height = new GridLength(1, GridUnitType.Auto);
                SetItemsSource();
            }
            else if ((item.Tag).ToString() == "Customer")
            {
                grdSubMain.Visibility = System.Windows.Visibility.Visible;
                DetailAs = DetailAsEnum.Customer;
                grdMain["colTask"].Visibility = System.Windows.Visibility.Collapsed;
                grdMain["colJob"].Visibility = System.Windows.Visibility.Collapsed;
                grdMain["colDeadline"].Visibility = System.Windows.Visibility.Collapsed;
                grdSubMain["colSubJob"].Visibility = System.Windows.Visibility.Visible;
                grdMain.IsReadOnly = true;
                grdSubMain["colSubJob"].Width = new DataGridLength(210);
                grdSubMain["colSubTask"].Width = new DataGridLength(170);
                grdMain["colRowText"].Width = new DataGridLength(380);
                rowMain.Height = new GridLength(1, GridUnitType.Star);
                rowSub.Height = new GridLength(0.3, GridUnitType.Star);
                rowGridSplitter.Height = new GridLength(1, GridUnitType.Auto);
                SetItemsSource();
            }
            // The splitter is shown only when the sub grid is.
            gridSplitter.Visibility = grdSubMain.Visibility;
            // After every menu click, each resource row's Collapsed flag is set to match
            // ResourcesCollapsed.
            domainContext.ScheduleTaskMatrixes.Where(x => x.RowType == (int)TaskMatrixType.Resource).ForEach(s => { s.Collapsed = ResourcesCollapsed.Contains(s.ResourceId); });
        }

        /// <summary>
        /// Clearing ResourcesCollapsed is what lets SearchFilter show every detail row again; the
        /// refresh re-applies the filter to the view.
        /// </summary>
        void ExpandAll()
        {
            ResourcesCollapsed.Clear();
            foreach (var item in domainContext.ScheduleTaskMatrixes)
            {
                item.Collapsed = true;
            }
            RefreshPCV();

        }

        /// <summary>
        /// Adds each distinct ResourceId once, so SearchFilter hides all detail rows; the flag
        /// written to every row is the parameter, false from the menu and true on first load.
        /// </summary>
        void CollapseAll(bool collapsed = false)
        {
            ResourcesCollapsed.Clear();
            foreach (var item in domainContext.ScheduleTaskMatrixes)
            {
                item.Collapsed = collapsed;
                if (!ResourcesCollapsed.Any(x => x == item.ResourceId))
                {
                    ResourcesCollapsed.Add(item.ResourceId);
                }
            }
            RefreshPCV();

        }

        /// <summary>
        /// Space toggles collapse only on a selected resource row; other rows are ignored.
        /// </summary>
        private void grdMain_KeyUp(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == Key.Space)
            {
                var selected = grdMain.SelectedItem as ScheduleTaskMatrix;
                if (selected == null || selected.RowType != (int)TaskMatrixType.Resource)
                    return;
                CollapsExpand(selected);
            }
        }

        /// <summary>
        /// List membership is toggled by presence, not by the new Collapsed value: an absent
        /// ResourceId is added and a present one is removed.
        /// </summary>
        void CollapsExpand(ScheduleTaskMatrix item)
        {
            item.Collapsed = !item.Collapsed;
            if (!ResourcesCollapsed.Any(x => x == item.ResourceId))
            {
                ResourcesCollapsed.Add(item.ResourceId);
            }
            else
            {
                ResourcesCollapsed.Remove(item.ResourceId);
            }
            RefreshPCV();
        }




        void DomainContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Keeps the page busy indicator in step with the domain context's pending loads and
            // submits.
            this.IsBusy = domainContext.IsBusy();
        }

        /// <summary>
        /// On the first load, colours and the filter tree load in parallel and LoadTasks follows
        /// only when both complete; on reloads LoadTasks runs straight away, unless allowLoad is
        /// false, in which case the request is dropped, not queued.
        /// </summary>
        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            if (e == LoadDataOperationArgs.DataInitialLoad)
            {
                var batchLoader = new BatchLoaderV2();
                batchLoader.Add(domainContext.GetDayTypeColorQuery(), domainContext, null);
                batchLoader.Add(schedulingBookService.GetScheduleWeekListFilterTreeQuery(), schedulingBookService, null);
                batchLoader.Completed += (s1, e1) =>
                {
                    BatchLoaderV2_Completed(s1, e1);

                    if (this.allowLoad)
                    {
                        LoadTasks();
                    }
                };
                batchLoader.Load(BatchLoaderV2.BatchLoaderMode.Parallel);
            }
            else
            {
                if (this.allowLoad)
                {
                    LoadTasks();
                }
            }
        }


        void BatchLoaderV2_Completed(object sender, System.EventArgs e)
        {
            // Fills the filter tree, then restores the node saved by
            // wbLbxTaskMatrixTreeView_SelectedItemChanged.
            wbLbxTaskMatrixTreeView.TreeViewItemsSource = schedulingBookService.ScheduleWeekListFilterTreeViews;


            var nodeId = WorkBook.Client.Helper.SettingHelper.GetAppSetting<int?>(ScheduleTaskMatrixNodeId);

            if (nodeId != null)
            {
                this.SetTreeViewNode(nodeId);
            }

        }

        /// <summary>
        /// allowLoad is false while the query is pending, so reloads asked for in that time are
        /// ignored. The query takes FromDate, Scope, ScopeRefId, Weeks, the focus task id and
        /// ColorMethod; on completion headers are redrawn, colours attached, sources rebound and
        /// the focus row selected.
        /// </summary>
        void LoadTasks()
        {
            this.allowLoad = false;
            domainContext.Refresh(domainContext.GetScheduleTaskMatrixQuery(this.FromDate, Scope, ScopeRefId, null, Weeks, null, null, null, FocusItemOnNextLoad == null ? (int?)null : FocusItemOnNextLoad.TaskId, ColorMethod, false)).Completed += (ss, ee) =>
            {
                this.allowLoad = true;
                UpdateHeaders();

                domainContext.ScheduleTaskMatrixes.ToList().ForEach(task =>
                {
                    foreach (DayTypeColor item in domainContext.DayTypeColors)
                    {
                        // Each row gets one entry per day type, the colour packed by ColorToUInt
                        // with alpha forced to 255; R, G and B are read with .Value, so a null
                        // component throws InvalidOperationException.
                        task.DayTypeColor.Add(
                         item.DayTypeId,
                          ColorToUInt(
                              System.Windows.Media.Color.FromArgb(255, item.R.Value, item.G.Value, item.B.Value)));
                    }
                });


                SetItemsSource();
                if (FocusItemOnNextLoad != null)
                {
                    var item = domainContext.ScheduleTaskMatrixes.FirstOrDefault(x => x.TaskId == FocusItemOnNextLoad.TaskId && x.ResourceId == FocusItemOnNextLoad.ResourceId);
                    if (item != null)
                    {
                        // Deferred through the dispatcher so the selection and scroll run after
                        // the current work, once the new items source is in place.
                        this.Dispatcher.BeginInvoke(() =>
                        {
                            grdMain.SelectedItem = item;
                            grdMain.ScrollIntoView(item, false);
                        });
                    }
                    // Cleared even when no row matched, so a focus request applies to one load
                    // only.
                    FocusItemOnNextLoad = null;
                }
            };
        }

        /// <summary>
        /// Job and Customer levels give grdMain a view of distinct rows by TaskMatrixComparer with
        /// the current level, so one row stands for each group; Task level shows all rows. The day
        /// columns always get the full entity set so they can compute their cells, with GroupBy set
        /// to the level in grdMain and to AllDetail in grdSubMain.
        /// </summary>
        void SetItemsSource()
        {
            switch (DetailAs)
            {

                case DetailAsEnum.Customer:
                case DetailAsEnum.Job:
                    pcv = new PagedCollectionView(domainContext.ScheduleTaskMatrixes.Distinct(new TaskMatrixComparer() { Value = this.DetailAs }));
                    break;
                default:
                    pcv = new PagedCollectionView(domainContext.ScheduleTaskMatrixes);
                    break;
            }

            grdMain.ItemsSource = pcv;
            // The filter is set after binding; SearchFilter then decides which rows the main grid
            // shows.
            pcv.Filter = x => SearchFilter(x);
            // Clearing first forces the sub grid to rebind even when the same entity set is
            // assigned again.
            grdSubMain.ItemsSource = null;
            grdSubMain.ItemsSource = domainContext.ScheduleTaskMatrixes;
            foreach (var item in grdMain.Columns)
            {
                if (item is WorkBook.Client.Views.Scheduling.Controls.ScheduleTaskMatrixColumn)
                {
                    (item as WorkBook.Client.Views.Scheduling.Controls.ScheduleTaskMatrixColumn).ItemsSource = domainContext.ScheduleTaskMatrixes;
                    (item as WorkBook.Client.Views.Scheduling.Controls.ScheduleTaskMatrixColumn).GroupBy = this.DetailAs;
                }
            }
            foreach (var item in grdSubMain.Columns)
            {
                if (item is WorkBook.Client.Views.Scheduling.Controls.ScheduleTaskMatrixColumn)
                {
                    (item as WorkBook.Client.Views.Scheduling.Controls.ScheduleTaskMatrixColumn).ItemsSource = domainContext.ScheduleTaskMatrixes;
                    (item as WorkBook.Client.Views.Scheduling.Controls.ScheduleTaskMatrixColumn).GroupBy = DetailAsEnum.AllDetail;
                }
            }
            // Only on the first binding are all resources collapsed, so later reloads keep the
            // user's collapse state.
            if (firstLoad)
            {
                CollapseAll(true);
                firstLoad = false;
            }
        }

        /// <summary>
        /// Packs the colour as 0xAARRGGBB; for example A=255, R=16, G=32, B=48 gives 0xFF102030.
        /// </summary>
        static private uint ColorToUInt(Color color)
        {
            return ((uint)color.A << 24) | (((uint)color.R) << 16) | (((uint)color.G) << 8) | ((uint)color.B);
        }

        /// <summary>
        /// Does nothing while the page is busy. Otherwise it commits the edit and submits; on a
        /// failed submit every pending change is rejected. Totals are recomputed in either case, so
        /// after a rejection they match the restored values.
        /// </summary>
        private void grdMain_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            var dataGrid = (sender as WBDataGrid);
            if (this.IsBusy)
                return;
            if (domainContext.HasChanges)
            {
                dataGrid.CommitEdit();
                domainContext.SubmitChanges().Completed += (ss, ee) =>
                {
                    var submitOperation = ss as SubmitOperation;
                    if (submitOperation.HasError)
                    {
                        domainContext.RejectChanges();
                    }
                    UpdateTotalRecords();
                    UpdatePeriodTotal();
                };
            }

        }

        private void grdMain_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
            var dataGrid = (sender as WBDataGrid);
            var item = dataGrid.SelectedItem as ScheduleTaskMatrix;

            // Only rows whose RowType equals 4 may be edited; edits on all other rows are
            // cancelled.
            if (item.RowType != 4)
                e.Cancel = true;
        }

        private void TextBox_GotFocus(object sender, RoutedEventArgs e)
        {
            TextBox tb = sender as TextBox;
            // Selecting the whole text on focus lets typing replace the cell value.
            tb.SelectAll();
        }

        /// <summary>
        /// Resource rows get a light green background and all others white; both branches set a
        /// brush because the grid may reuse row containers for different items.
        /// </summary>
        private void grdMain_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            var item = e.Row.DataContext as ScheduleTaskMatrix;
            if (item == null)
                return;
            if (item.RowType == (int)TaskMatrixType.Resource)
            {
                e.Row.Background = new SolidColorBrush(Color.FromArgb(255, 228, 251, 235));
            }
            else
            {
                e.Row.Background = new SolidColorBrush(Colors.White);
            }
        }

        private void Property_Click(object sender, RoutedEventArgs e)
        {
            ShowProperty();
        }

        /// <summary>
        /// Needs a selected row with a TaskId; the sidebar is placed first and then pointed at the
        /// task.
        /// </summary>
        void ShowProperty()
        {
            var item = grdMain.SelectedItem as ScheduleTaskMatrix;
            if (item != null)
                if (item.TaskId != null)
                {

                    // Show the sidebar
                    SidebarContainer.PlaceSidebar(sidebarProperty, 0, (int)SidebarContainerHeight.Single, true);
                    sidebarProperty.taskControl.TaskId = item.TaskId.Value;
                }
        }

        private void AddTaskSidebar_Click(object sender, RoutedEventArgs e)
        {
            // Show the sidebar
            SidebarContainer.PlaceSidebar(sidebarTasks, 0, (int)SidebarContainerHeight.Single, true);
        }

        /// <summary>
        /// For detail rows the property sidebar follows the selection while it is active, or is
        /// marked dirty otherwise; the sub grid is re-filtered for every selection change.
        /// </summary>
        private void grdMain_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var item = grdMain.SelectedItem as ScheduleTaskMatrix;
            if (item != null && item.RowType == (int)TaskMatrixType.Detail)
            {
                if (sidebarProperty.IsActive)
                {
                    sidebarProperty.taskControl.TaskId = item.TaskId.Value;
                }
                else
                    sidebarProperty.IsDirty = true;
            }
            FilterSubGrid();

        }

        /// <summary>
        /// Only acts when the sub grid's source is a filterable PagedCollectionView. Pending edits
        /// are cancelled and the filter cleared, and the predicate is set again only when no edit
        /// or add is in progress, which makes it re-run against the new selection.
        /// </summary>
        private void FilterSubGrid()
        {
            var pcv = grdSubMain.ItemsSource as PagedCollectionView;
            if (pcv != null && pcv.CanFilter)
            {
                grdSubMain.CancelEdit();
                pcv.Filter = null;
                if (pcv.CanFilter && !pcv.IsEditingItem && !pcv.IsAddingNew && pcv.Filter == null)
                {
                    pcv.Filter = FilterSubGrid;
                }
            }
        }

        /// <summary>
        /// Shows nothing when there is no selection or a resource row is selected; at Customer
        /// level it keeps rows with the same CustId and resource, at Job level the same JobId and
        /// resource, and at Task level none.
        /// </summary>
        private bool FilterSubGrid(object o)
        {
            var source = grdMain.SelectedItem as ScheduleTaskMatrix;
            if (source == null || source.RowType == (int)TaskMatrixType.Resource)
                return false;
            var scheduleTaskMatrixResult = o as ScheduleTaskMatrix;
            if (DetailAs == DetailAsEnum.Customer)
                return scheduleTaskMatrixResult.CustId == source.CustId && source.ResourceId == scheduleTaskMatrixResult.ResourceId;
            if (DetailAs == DetailAsEnum.Job)
                return scheduleTaskMatrixResult.JobId == source.JobId && source.ResourceId == scheduleTaskMatrixResult.ResourceId;
            return false;
        }

        private void tbxSearch_TextChanged(object sender, TextChangedEventArgs e)
        {
            RefreshPCV();
        }


        void RefreshPCV()
        {
            // Does nothing until SetItemsSource has created the view.
            if (pcv != null)
            {
                pcv.DoWhenReadyReadOnly(() => pcv.Refresh());
            }
        }

        /// <summary>
        /// Non-detail rows always pass. At Task level with HideTaskWithoutBookings, a detail row
        /// passes only if some cell B1 to B(Weeks*7) is above 0; with Weeks = 1 that is B1 to B7,
        /// and with Weeks null every detail row is hidden.
        /// </summary>
        private bool SearchFilter(object o)
        {
            var item = o as ScheduleTaskMatrix;

            if (item == null || item.RowType != (int)TaskMatrixType.Detail)
            {
                return true;
            }

            if (HideTaskWithoutBookings && DetailAs == DetailAsEnum.AllDetail)
            {
                var value = false;
                if (Weeks != null)
                {
                    for (int i = 1; i <= Weeks * 7; i++)
                    {
                        var prop = item.GetType().GetProperty("B" + i);
                        if (prop != null)
                        {
                            var bprop = (decimal?)prop.GetValue(item, null);
                            if (bprop != null && bprop.Value > 0)
                            {
                                value = true;
                                break;
                            }
                        }
                    }
                }
                if (value == false)
                {
                    return false;
                }
            }

            // The collapsed check applies only while the search box is empty, so a search also
            // shows matching detail rows of collapsed resources.
            if (string.IsNullOrEmpty(this.SearchBox.Text))
            {
                if (ResourcesCollapsed.Contains(item.ResourceId) && item.RowType == 4)
                    return false;

                return true;
            }

            // Matches when any searchable column's text contains the search text, ignoring case.
            foreach (var column in grdMain.Columns)
                if (column is ISearchableColumn && (column as ISearchableColumn).Searchable && (column as ISearchableColumn).GetSearchString(o).ToLower().Contains(SearchBox.Text.ToLower()))
                    return true;

            return false;
        }

        /// <summary>
        /// A double-click on a resource row toggles its collapse state; on any other row it opens
        /// the property sidebar.
        /// </summary>
        private void grdMain_RowDoubleClick(object sender, MouseButtonEventArgs e)
        {
            var item = grdMain.SelectedItem as ScheduleTaskMatrix;
            if (item.RowType == (int)TaskMatrixType.Resource)
            {
                item.Collapsed = !item.Collapsed;
                if (item.Collapsed)
                    ResourcesCollapsed.Add(item.ResourceId);
                else
                    ResourcesCollapsed.Remove(item.ResourceId);

                RefreshPCV();
                return;
            }

            ShowProperty();
        }

        /// <summary>
        /// View behind grdMain, replaced on each SetItemsSource and refreshed by RefreshPCV.
        /// </summary>
        PagedCollectionView pcv;

        private void ShowContextMenu_Click(object sender, RoutedEventArgs e)
        {
            contextMenu.IsOpen = !contextMenu.IsOpen;
        }

        /// <summary>
        /// The radio button's Tag holds the navigation target.
        /// </summary>
        private void RadioButton_Click(object sender, RoutedEventArgs e)
        {
            var rb = sender as RadioButton;
            MainPage.Instance.NavigateTo(rb.Tag.ToString());
        }

        /// <summary>
        /// Scope and ScopeRefId come from the selected node and are persisted, together with the
        /// node id that BatchLoaderV2_Completed reads back; one reload then uses the new scope.
        /// </summary>
        private void wbLbxTaskMatrixTreeView_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {

            Scope = ((e.NewValue as CustomTreeViewItem).DataItem as ScheduleWeekListFilterTreeView).Scope;
            ScopeRefId = ((e.NewValue as CustomTreeViewItem).DataItem as ScheduleWeekListFilterTreeView).ScopeRefId;
            WorkBook.Client.Helper.SettingHelper.UpdateAppSetting(ScheduleTaskMatrixNodeId, ((e.NewValue as CustomTreeViewItem).DataItem as ScheduleWeekListFilterTreeView).NodeId);

            OnLoadData(LoadDataOperationArgs.Reload);
        }

        /// <summary>
        /// Both collapse button handlers toggle the row bound to the clicked button, differing only
        /// in event signature.
        /// </summary>
        private void WBButtonColumnCollapsed_ButtonClicked2(object sender, RoutedEventArgs e)
        {
            var selected = (sender as Button).DataContext as ScheduleTaskMatrix;
            CollapsExpand(selected);
        }


        private void WBButtonColumnCollapsed_ButtonClicked(object sender, EventArgs e)
        {
            var selected = (sender as Button).DataContext as ScheduleTaskMatrix;
            CollapsExpand(selected);
        }
        /// <summary>
        /// False during construction and while a LoadTasks query is pending; OnLoadData checks it
        /// before calling LoadTasks.
        /// </summary>
        bool allowLoad;
        /// <summary>
        /// Set in the constructor and cleared after the first SetItemsSource has collapsed all
        /// resources.
        /// </summary>
        bool firstLoad;
    }
}
