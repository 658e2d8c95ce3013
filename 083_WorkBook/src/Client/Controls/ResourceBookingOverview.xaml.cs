/*
 * Shows a grid of one resource's active tasks over a date range, with one editable hours column
 * per day, and saves edits through a RIA domain context. Changing the resource or either date
 * reloads tasks, then capacities, then rebuilds the rows and day columns in DrawData. Cell edits
 * are checked against each day's normal capacity and saved. Each server completion either
 * refreshes the header sums or reloads the whole grid. A canLoad flag and the IsBusy state gate
 * every reload, so nested property sets and overlapping requests do not start extra loads.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using WorkBook.Client.Views;
// using Infrastructure.Extensions; (namespace held by no part)
using Infrastructure.View;
// using WorkBook.Client.Base.Modules; (namespace held by no part)
// using WorkBook.Client.Base.Modules.FeatureAssignments; (namespace held by no part)
// using WorkBook.Client.Base.ViewModels.TaskBilling; (namespace held by no part)
// using WorkBook.Client.Converters; (namespace held by no part)
using WorkBook.Client.Helper;
// using WorkBook.Client.Models.Scheduling; (namespace held by no part)
// using WorkBook.Client.Models.TaskBilling; (namespace held by no part)
// using WorkBook.Client.Views.Controls; (namespace held by no part)
// using WorkBook.Client.Views.TaskBilling.Billing; (namespace held by no part)
using WorkBook.UI.Infrastructure.View;
using WorkBook.Client.Views.Scheduling;
// using Microsoft.Windows.Controls; (namespace held by no part)
using System.Linq;
using WorkBook.Server.Services.SchedulingBook.ResourceBooking;
using System.Windows.Data;
using System.Windows.Markup; // XamlReader.Load(string): the browser runtime stand-in's form
using System.ServiceModel.DomainServices.Client;
using System.Collections.ObjectModel;

namespace WorkBook.Client.Controls
{
    public partial class ResourceBookingOverview : BaseUserControlView
    {
        /// <summary>
        /// Blocks OnLoadData while one date setter adjusts the other, so a single change triggers
        /// only one reload.
        /// </summary>
        private bool canLoad;

        private readonly Helper.TaskControlHelper taskControlHelper;
        private bool allowOverbooking;
        private DateTime fromDate;
        private int resourceId;
        private DateTime toDate;
        private int? focusOnTaskId;
        /// <summary>
        /// Holds the first character typed on a cell before its editor exists, so
        /// grdMain_PreparingCellForEdit can put it into the text box.
        /// </summary>
        private string newTypedText;
        /// <summary>
        /// Index of the first day column; the constructor overwrites it with the count of columns
        /// declared in XAML, and every fixed column comes before it.
        /// </summary>
        private readonly int startCol = 4;

        /// <summary>
        /// Blank template put on day columns that are no longer in the range, so they show nothing
        /// while collapsed.
        /// </summary>
        const string EmptyTemplate = @"<DataTemplate
                        xmlns=""http://schemas.microsoft.com/client/2007"" 
                        xmlns:x=""http://schemas.microsoft.com/winfx/2006/xaml"">
                </DataTemplate>";

        /// <summary>
        /// Cell template for one day; {0} is filled by string.Format with a path such as
        /// CapUsedList[3], and the doubled braces escape the binding braces for that call.
        /// </summary>
        const string DataCellTemplate = @"<DataTemplate 
                                xmlns=""http://schemas.microsoft.com/client/2007"" 
                                xmlns:x=""http://schemas.microsoft.com/winfx/2006/xaml""
                                xmlns:local=""clr-namespace:WorkBook.Client.Controls;assembly=WorkBook.Client"">
                            <Grid Margin=""-4"">
                                <Grid.Resources>
                                    <local:ResourceBookingOverviewBackgroundConverter x:Key=""BackgroundConverter""/>
                                    <local:TooltipConverter x:Key=""TooltipConverter"" />
                                    <local:HoursImageConverter x:Key=""HoursImageConverter"" />
                                    <local:HoursTooltipConverter x:Key=""HoursTooltipConverter""/>
                                </Grid.Resources>
                                <Grid Background=""{{Binding {0}, Converter={{StaticResource BackgroundConverter}}}}"" ToolTipService.ToolTip=""{{Binding {0}, Converter={{StaticResource TooltipConverter}}}}"">
                                    <Grid.RowDefinitions>
                                        <RowDefinition Height=""*""/>
                                        <RowDefinition Height=""*""/>
                                    </Grid.RowDefinitions>
                                    <Grid.ColumnDefinitions>
                                        <ColumnDefinition Width=""Auto""/>
                                        <ColumnDefinition />
                                    </Grid.ColumnDefinitions>
                                    <TextBlock Text=""{{Binding {0}.CapUsed.HrsUsed, StringFormat=N2}}"" Margin=""4,4,4,0"" HorizontalAlignment=""Right"" Grid.Column=""1""/>
                                </Grid>
                            </Grid> 
                        </DataTemplate>";

        /// <summary>
        /// Editing template for one day: a numeric box bound two-way to the same CapUsedList
        /// entry's hours, accepting non-negative decimals, with null shown as empty.
        /// </summary>
        const string DataCellEditingTemplate = @"<DataTemplate 
                                xmlns=""http://schemas.microsoft.com/client/2007"" 
                                xmlns:x=""http://schemas.microsoft.com/winfx/2006/xaml""
                                xmlns:uiControls=""clr-namespace:WorkBook.UI.Controls.CustomControls;assembly=WorkBook.UI"">
                            <Grid Style=""{{StaticResource GridFillCell}}"">
                                <uiControls:WBNumericBox Text=""{{Binding {0}.CapUsed.HrsUsed, Mode=TwoWay, StringFormat=N2, TargetNullValue=''}}"" AllowNegativeNumbers=""False"" AllowDecimalNumbers=""True""/>
                            </Grid>
                        </DataTemplate>";

        public ResourceBookingOverview()
            : base()
        {
            NewLoadDataMethod = true;
            InitializeComponent();

            Items = new ObservableCollection<TaskBookingProxy>();

            // Columns declared in XAML at this point are the fixed task columns, so any column
            // added later is a day column.
            startCol = grdMain.Columns.Count;

            taskControlHelper = new Helper.TaskControlHelper(LayoutRoot);

            AllowOverbooking = Helper.SettingHelper.GetAppSetting<bool>("ResourceBookingOverviewAllowOverbooking");

            // These two sets run the date setters, which can clamp each other; canLoad is turned
            // on only after them so later changes trigger loads.
            FromDate = DateTime.Now;
            ToDate = DateTime.Now.AddMonths(1);

            canLoad = true;

            domainService.PropertyChanged += domainService_PropertyChanged;

            // The resource picker lists the domain context's resources, which OnLoadData fills on
            // Initializing.
            wbAcbUsers.ItemsSource = domainService.Resses;
        }

        private readonly ResourceBookingDomainContext domainService = new ResourceBookingDomainContext();

        public int ResourceId
        {
            get { return resourceId; }
            set
            {
                resourceId = value;
                NotifyPropertyChanged("ResourceId");
                // Every resource change reloads the grid for the new resource.
                OnLoadData(LoadDataOperationArgs.Screen);
            }
        }

        public DateTime ToDate
        {
            get { return toDate.Date; }
            set
            {
                // Keeps the whole timestamp, but the getter returns only the date part.
                toDate = ((DateTime?)value).ToSqlDateTime().Value;

                double c = (toDate.Date - FromDate.Date).TotalDays;

                // The range is capped at 90 days by pulling FromDate forward; for example, setting
                // ToDate 200 days after FromDate moves FromDate to ToDate minus 90. The nested
                // FromDate set then sees exactly 90 days and changes nothing more.
                if (c > 90)
                {
                    canLoad = false;
                    FromDate = toDate.AddDays(-90);
                    canLoad = true;
                }

                // A ToDate before FromDate moves FromDate to a week before ToDate, giving an 8-day
                // inclusive range.
                if (c < 0)
                {
                    canLoad = false;
                    FromDate = toDate.AddDays(-7);
                    canLoad = true;
                }

                NotifyPropertyChanged("ToDate");
                OnLoadData(LoadDataOperationArgs.Screen);
            }
        }

        public DateTime FromDate
        {
            get { return fromDate.Date; }
            set
            {
                fromDate = ((DateTime?)value).ToSqlDateTime().Value;

                double c = (ToDate.Date - fromDate.Date).TotalDays;
                
                // Mirrors the ToDate setter: the range is kept at 90 days by moving ToDate, and
                // canLoad suppresses the nested reload.
                if (c > 90)
                {
                    canLoad = false;
                    ToDate = fromDate.AddDays(90);
                    canLoad = true;
                }

                // A FromDate after ToDate moves ToDate a week later.
                if (c < 0)
                {
                    canLoad = false;
                    ToDate = fromDate.AddDays(7);
                    canLoad = true;
                }

                NotifyPropertyChanged("FromDate");
                OnLoadData(LoadDataOperationArgs.Screen);
            }
        }

        public bool AllowOverbooking
        {
            get { return allowOverbooking; }
            set
            {
                allowOverbooking = value;
                NotifyPropertyChanged("AllowOverbooking");
                // Saves the choice as an app setting, so the constructor reads it back the next
                // time.
                Helper.SettingHelper.UpdateAppSetting("ResourceBookingOverviewAllowOverbooking", value);
            }
        }

        private void domainService_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Mirrors the context's busy state into the control; OnLoadData and the edit handlers
            // check IsBusy before starting new requests.
            IsBusy = domainService.IsBusy();
        }

        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            if (e == LoadDataOperationArgs.Initializing)
            {
                // Resources load once, before the guard, so the picker fills even when the grid
                // load is skipped.
                domainService.Load(domainService.GetRessQuery());
            }

            if (!canLoad || IsBusy)
            {
                return;
            }

            // A new view over Items is bound before the data arrives, so the grid shows the rows
            // DrawData adds later.
            PCV = new PagedCollectionView(Items);
            grdMain.ItemsSource = PCV;

            // Tasks and capacities load one after the other because DrawData needs both; DrawData
            // runs only when the second query completes.
            domainService.Refresh(domainService.GetActiveTaskForResQuery(ResourceId, FromDate, ToDate)).Completed += (ss, ee) =>
            {
                domainService.Refresh(domainService.GetCapQuery(ResourceId, FromDate, ToDate)).Completed += (s2, e2) =>
                {
                    DrawData();
                };
            };
        }

        /// <summary>
        /// If some dynamic data is added, deleted etc we need to redraw te grid
        /// </summary>
        private void DrawData()
        {
            // remove items from the lists
            Items.Clear();

            // reset the columns (hide them, remove headers etc)
            for (int i = grdMain.Columns.Count - 1; i >= startCol; i--)
            {
                // Columns are reset from the last one back to startCol, and the fixed task columns
                // are left alone.
                var col = grdMain.Columns[i];

                if (col is Controls.WBDataGridColumns.WBTemplateColumn)
                {
                    ((Controls.WBDataGridColumns.WBTemplateColumn)col).CellTemplate = (DataTemplate)System.Windows.Markup.XamlReader.Load(EmptyTemplate);
                    ((Controls.WBDataGridColumns.WBTemplateColumn)col).CellEditingTemplate = null;
                    col.HeaderStyle = null;
                    col.Visibility = Visibility.Collapsed;
                }
            }

            // calculate the number of days we are dealing with
            int noDaysShown = (int)(ToDate - FromDate).TotalDays + 1;

            // add new data in the list provider
            foreach (Task task in domainService.Tasks)
            {
                TaskBookingProxy taskRow = new TaskBookingProxy();
                taskRow.TaskRe = task.TaskRe;
                taskRow.Task = task;

                // arrange by DayDate
                ObservableCollection<CapUsed> capUsedNew = new ObservableCollection<CapUsed>(task.TaskRe.CapUseds.OrderBy(x => x.DayDate));
                // Counts stored entries already placed; once every one is used, the remaining days
                // skip the lookup.
                int j = 0;

                // iterate theough all days that are shown: add values where they exist, or make new empty cells when they do not
                for (int i = 0; i < noDaysShown; i++)
                {
                    // Day i of the range, which later binds to column startCol + i through
                    // CapUsedList[i].
                    DateTime tmpDay = FromDate.AddDays(i).Date;

                    // Placeholder for a day with no stored hours, keyed to this resource and task
                    // assignment.
                    CapUsedEx capUsedProxyNormal = new CapUsedEx()
                    {
                        Caps = new ObservableCollection<Cap>(domainService.Caps),
                        CapUsed = new CapUsed()
                        {
                            DayDate = tmpDay,
                            ResId = ResourceId,
                            RefId = task.TaskRe.TaskResId
                        },
                        Task = task
                    };

                    // Uses the stored entry for this day when one exists, so CapUsedList always
                    // holds exactly noDaysShown entries in date order.
                    if (capUsedNew.Count > j && capUsedNew.FirstOrDefault(x => x.DayDate.Date == tmpDay.Date) != null)
                    {
                        CapUsed capUsedActual = capUsedNew.FirstOrDefault(x => x.DayDate.Date == tmpDay.Date);

                        CapUsedEx capUsedProxyActual = new CapUsedEx()
                        {
                            CapUsed = capUsedActual,
                            Caps = new ObservableCollection<Cap>(domainService.Caps),
                            Task = task
                        };

                        taskRow.CapUsedList.Add(capUsedProxyActual);
                        j++;
                    }
                    else
                    {
                        taskRow.CapUsedList.Add(capUsedProxyNormal);
                    }
                }

                // Rows are added one by one to Items, which the grid sees through PCV.
                Items.Add(taskRow);
            }

            for (int i = 0; i < noDaysShown; i++)
            {
                // Reuses a day column that already exists and was collapsed above; otherwise adds
                // a new 40-wide column.
                if (grdMain.Columns.Count - startCol > i)
                {
                    var col = (Controls.WBDataGridColumns.WBTemplateColumn)grdMain.Columns[i + startCol];
                    col.Width = new DataGridLength(40);
                    col.HeaderStyle = this.Resources["HeaderStyle"] as Style;
                    // Each column binds to its own index in CapUsedList, matching the index used
                    // by grdMain_CellEditEnded and grdMain_BeginningEdit.
                    col.CellTemplate = (DataTemplate)System.Windows.Markup.XamlReader.Load(string.Format(DataCellTemplate, "CapUsedList[" + i + "]"));
                    col.CellEditingTemplate = (DataTemplate)System.Windows.Markup.XamlReader.Load(string.Format(DataCellEditingTemplate, "CapUsedList[" + i + "]"));
                    col.Visibility = Visibility.Visible;
                }
                else
                {
                    Controls.WBDataGridColumns.WBTemplateColumn col = new Controls.WBDataGridColumns.WBTemplateColumn();
                    col.Width = new DataGridLength(40);
                    col.IsReadOnly = false;
                    col.CanUserReorder = false;
                    col.HeaderStyle = this.Resources["HeaderStyle"] as Style;
                    col.CellTemplate = (DataTemplate)System.Windows.Markup.XamlReader.Load(string.Format(DataCellTemplate, "CapUsedList[" + i + "]"));
                    col.CellEditingTemplate = (DataTemplate)System.Windows.Markup.XamlReader.Load(string.Format(DataCellEditingTemplate, "CapUsedList[" + i + "]"));
                    grdMain.Columns.Add(col);
                }
            }

            // Headers are set only after the columns exist, because CalculateHeaders writes to
            // grdMain.Columns[startCol + j].
            CalculateHeaders();

            // editing row: restart feature is re-created, so the editing feature is lost 
            // --> when we module columns, we need to restart editing for this row
            if (focusOnTaskId != null)
            {
                // Deferred through the dispatcher so the rebuilt grid has its rows before the new
                // task's row gets focus; the id is cleared so later redraws do not refocus.
                this.Dispatcher.BeginInvoke(() =>
                {
                    var taskRowItem = items.FirstOrDefault(x => x.Task.TaskId == focusOnTaskId.Value);
                    focusOnTaskId = null;
                    this.grdMain.FocusOnNewRow(0, taskRowItem);
                });
            }


            // Saves any changes still pending from earlier edits, unless a request is already
            // running.
            if (domainService.HasChanges && !domainService.IsBusy())
            {
                domainService.SubmitChanges();
            }
            grdMain.OnApplyTemplate();
        }

        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            // The callback stores the new task's id so the reload it starts can focus that row in
            // DrawData.
            var taskWin = Helper.TaskHelper.CreateTask(true, null, delegate(int newTaskId)
            {
                focusOnTaskId = newTaskId;
                OnLoadData(LoadDataOperationArgs.Screen);
            }, null);

            // The new task is preset to the current resource, and the resource picker is locked.
            taskWin.NewResId = ResourceId;
            taskWin.resourceACB.IsEnabled = false;
        }

        private void btnDel_Click(object sender, RoutedEventArgs e)
        {
            var item = (TaskBookingProxy)grdMain.SelectedItem;

            // The row is removed only after the server reports no error, so a failed delete leaves
            // the grid as it was.
            domainService.DelResourceFromTask(item.TaskRe.TaskResId).Completed += (ss, ee) =>
            {
                var invOpMethodCapUsedUpdate = (InvokeOperation)ss;
                if (!invOpMethodCapUsedUpdate.HasError)
                {
                    Items.Remove(item);
                }
            };
        }

        private void grdMain_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // validate the entraes through the parent method
            var row = ((TaskBookingProxy)grdMain.SelectedItem);

            // if column is readonly 
            if (e.Column.DisplayIndex < startCol)
            {
                // update the task
                if (!IsBusy && domainService.HasChanges)
                {
                    domainService.SubmitChanges().Completed += delegate
                    {
                        OnLoadData(LoadDataOperationArgs.Screen);
                    };
                }
                return;
            }

            // The column's display position minus startCol gives the day index, the same index the
            // column's template binds to.
            var capUsed = row.CapUsedList[e.Column.DisplayIndex - startCol].CapUsed;

            // validate over booking against all tasks
            decimal noHoursOthers = Items.Sum(x => x.CapUsedList.Where(z => z.CapUsed.DayDate.Date == capUsed.DayDate.Date).Sum(y => y.CapUsed.HrsUsed)).GetValueOrDefault(0);

            var cap = domainService.Caps.FirstOrDefault(x => x.DayDate.Date == capUsed.DayDate.Date);
            // Rejects a booking over capacity: with 8 normal hours, 6 booked on other tasks and 3
            // entered here, the total of 9 is over 8, so every pending change is rolled back. A
            // placeholder with RecId 0 also has its hours cleared, since rolling back does not
            // reset it.
            if (noHoursOthers > cap.HrsNorm && !AllowOverbooking)
            {
                if (capUsed.HrsUsed != null && capUsed.HrsUsed > 0)
                {
                    domainService.RejectChanges(); //  http://www.silverlightshow.net/tips/How-to-undo-and-discard-changes-in-RiaServices-DomainContext.aspx
                    if (capUsed.RecId == 0)
                    {
                        capUsed.HrsUsed = null;
                    }
                    return;
                }
            }

            // Commits the edit before saving, so the bound value is the one sent.
            grdMain.CommitEdit();

            // create new record
            if (capUsed.RecId == 0)
            {
                if (capUsed.HrsUsed != null)
                {
                    domainService.CapUsedUpdate(capUsed).Completed += (s1, e1) =>
                    {
                        SubmitChangesCompleted(s1);;
                    };
                }
                // else do nothing : when adding new row this setting is also saved as empty hours, and the non existing row should not be saved
            }
            else
            {
                // Existing entries go through SubmitChanges; the save is skipped while another
                // request is running, and the change stays pending for the next submit.
                if (!IsBusy)
                {
                    domainService.SubmitChanges().Completed += (s1, e1) =>
                    {
                        SubmitChangesCompleted(s1);
                    };
                }
            }
        }

        /// <summary>
        /// If an operation was completed and there is an error, the data needs to be reloaded.
        /// It can also be the check can fail and an exception forces the entire grid to be reloaded.
        /// It can be submit of a stored proc that adds new data. To see this data, a complete reload needs to be done
        /// It can also be an insert that needs to be reloaded
        /// </summary>
        /// <param name="sender"></param>
        private void SubmitChangesCompleted(object sender)
        {
            // Invoke calls and other operations both reload the grid on error; a successful call
            // only refreshes the header sums.
            if (sender is InvokeOperation)
            {
                var invOp = (InvokeOperation)sender;
                if (invOp.HasError)
                {
                    OnLoadData(LoadDataOperationArgs.Screen);
                    return;
                }
            }
            else if (sender is OperationBase && ((OperationBase)sender).HasError)
            {
                OnLoadData(LoadDataOperationArgs.Screen);
                return;
            }


            CalculateHeaders();
        }

        private void CalculateHeaders()
        {
            // calculate the header sum 
            int j = 0;
            // Pairs each capacity, in date order, with the day column at the same offset, which
            // assumes one capacity per shown day.
            foreach (var capItem in domainService.Caps.OrderBy(x => x.DayDate))
            {
                // get the values of the day
                decimal noHoursOthers = Items.Sum(x => x.CapUsedList.Where(z => z.CapUsed.DayDate.Date == capItem.DayDate.Date).Sum(y => y.CapUsed.HrsUsed)).GetValueOrDefault(0);

                // get the header or where values was added
                  var headerCol = grdMain.Columns[startCol + j];

                  // ScaleX is the booked share of normal hours, for example 6 of 8 gives 0.75; a
                  // day with no normal hours keeps its earlier value, avoiding a division by zero.
                  if (capItem.HrsNorm > 0)
                  {
                      capItem.ScaleX = noHoursOthers / capItem.HrsNorm;
                  }

                  // The capacity object itself becomes the header content, so HeaderStyle can bind
                  // to its date and ScaleX.
                  headerCol.Header = capItem;

                j++;
            }

            // Saves any changes still pending, unless a request is already running.
            if (domainService.HasChanges && !domainService.IsBusy())
            {
                domainService.SubmitChanges();
            }
        }

        // Executes when the user clicks the button.
        private void OnTaskCard_Click(object sender, RoutedEventArgs e)
        {
            var btn = ((Button)sender);
            // The row comes from the button's DataContext, not the grid selection, so this works
            // even on a row that is not selected.
            int taskId = ((TaskBookingProxy)btn.DataContext).TaskRe.TaskId;

            taskControlHelper.TaskId = taskId;
            taskControlHelper.Show(Placement.Dialog);
        }

        private void grdMain_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
            newTypedText = null;
            // disable editing for columns that fall outside the task interval
            if (e.Column.DisplayIndex >= startCol)
            {
                var item = (TaskBookingProxy)grdMain.SelectedItem;
                DateTime tmpDay = FromDate.AddDays(e.Column.DisplayIndex - startCol);

                // Cancels the edit for days outside the task's start and end dates; for a task
                // running from day 2 to day 5 of the range, only those four cells can be edited.
                e.Cancel = item.Task.StartDate.Date > tmpDay.Date || tmpDay.Date > item.Task.EndDate.Date;
            }
        }

        private void WBButtonColumn_ButtonClicked(object sender, EventArgs e)
        {
            var btn = (Button)sender;
            // The button stays off while scheduling runs, which stops repeated requests for the
            // same row.
            btn.IsEnabled = false;

            var item = (TaskBookingProxy)btn.DataContext;

            domainService.CapDoSched(item.TaskRe.TaskResId).Completed += (s1, e1) =>
            {
                btn.IsEnabled = true;

                // Reloads after scheduling so the hours it produced appear in the grid.
                OnLoadData(LoadDataOperationArgs.Screen);
            };
        }

        private void TaskStartEndDate_Edit(object sender, MouseButtonEventArgs e)
        {
            var item = (TaskBookingProxy)grdMain.SelectedItem;

            // The dialog opens with the task's current dates.
            ResourceBookingOverviewChangeStartEndDate dlg = new ResourceBookingOverviewChangeStartEndDate()
            {
                StartDate = item.Task.StartDate,
                EndDate = item.Task.EndDate
            };

            dlg.Closed += (ss, ee) =>
            {
                if (dlg.DialogResult == true)
                {
                    // update source
                    item.Task.StartDate = dlg.StartDate;
                    // Only an OK result writes the dates back and submits them; the grid itself is
                    // not reloaded here.
                    item.Task.EndDate = dlg.EndDate;

                    // save to db
                    domainService.SubmitChanges();
                }
            };
            dlg.Show();
        }

        ObservableCollection<TaskBookingProxy> items;
        /// <summary>
        /// Rows shown in the grid; DrawData clears and refills it on every redraw.
        /// </summary>
        public ObservableCollection<TaskBookingProxy> Items
        { 
            get{return items;}
            set { items = value; NotifyPropertyChanged("Items"); }
        }

        PagedCollectionView pcv;
        /// <summary>
        /// View bound to the grid; OnLoadData replaces it on every load.
        /// </summary>
        public PagedCollectionView PCV 
        {
            get { return pcv; }
            set { pcv = value; NotifyPropertyChanged("PCV"); }
        }

        private void grdMain_PreparingCellForEdit(object sender, DataGridPreparingCellForEditEventArgs e)
        {
            var grid = e.Column.GetCellContent(e.Row) as Grid;

            // Expects the editing template's first child to be the text box; other cells are
            // skipped.
            if (grid != null && grid.Children.Count > 0)
            {
                var txt = grid.Children[0] as TextBox;

                if (txt != null)
                {
                    // Selects all the text so typing replaces the value; a captured first
                    // keystroke instead replaces the text, with the caret placed after it.
                    txt.SelectAll();
                    if (!String.IsNullOrEmpty(newTypedText))
                    {
                        txt.Text = newTypedText;
                        txt.SelectionStart = newTypedText.Length;
                    }
                }
            }
            // Cleared so the keystroke is used only for the edit it started.
            newTypedText = null;
        }
        private void grdMain_TextInputStart(object sender, TextCompositionEventArgs e)
        {
            // Runs before the editor is prepared, so the keystroke that started the edit is not
            // lost.
            newTypedText = e.Text;
        }
    }
}
