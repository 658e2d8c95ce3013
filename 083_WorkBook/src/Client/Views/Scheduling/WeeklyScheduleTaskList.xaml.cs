using System;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Client.Views.Scheduling.Dialogs;
using WorkBook.Server.Services.SchedulingBook;
using WorkBook.UI.Infrastructure.View;

namespace WorkBook.Client.Views.Scheduling
{
    public partial class WeeklyScheduleTaskList : BasePageView
    {
        #region Delegates
        /// <summary>
        /// Handler til event ved opdatering af kolonne i ugelisten
        /// </summary>
        public delegate void MainGridRefreshHandler();

        /// <summary>
        /// Handler til event ved opdatering af valgt tidsinterval på detaillisten, brugt ifm. knap på sidste dag på LIST-siden
        /// </summary>
        /// <param name="scope"></param>
        public delegate void DetailGridRefreshHandler(int? scope);
        #endregion

        #region Event
        public event MainGridRefreshHandler MainGridRefresh;

        public event DetailGridRefreshHandler DetailGridRefresh;
        #endregion

        #region Properties
        private int? scope;
        
        /// <summary>
        /// Bruges til hvilken tidsinterval vi skal hent data for på detaillisten
        /// </summary>
        public new int? Scope
        {
            get
            {
                // An unset scope reads as 1, so the property never returns null even when null is
                // assigned.
                return scope ?? 1;
            }
            set
            {
                if (scope != value)
                {
                    scope = value;
                
                    NotifyPropertyChanged("Scope");

                    // A scope set from the week list is marked with ScopeSetFromMain, so the week
                    // list does not get a DetailGridRefresh back and reload in a loop; only a user
                    // change raises the event.
                    if (!ScopeSetFromMain && this.DetailGridRefresh != null)
                    {
                        DetailGridRefresh(this.Scope);
                    }
                    // The flag is cleared only when the value actually changes. If the week list
                    // sets the same scope again, the flag stays true and suppresses the next user
                    // change.
                    ScopeSetFromMain = false;
                }
            }
        }

        /// <summary>
        /// Hvis user selv klikker på scope boksen skal vi ikke påvirke hvor resten af applikationen er, men hvis vedNavigation skal vi have tværs til view
        /// </summary>
        public bool ScopeSetFromMain = false;
        #endregion

        #region Constructor
        public WeeklyScheduleTaskList()
        {
            InitializeComponent();
            // The task control bar's refresh and manual-planning events are routed to this view,
            // which passes refreshes on to the week list through its own events.
            // The bar raises its refresh without naming a grid: both grids are refreshed as for the main grid.
            TaskControlBar.OnRefreshData += new Controls.TaskControl.RefreshDataHandler(() => TaskControlBar_OnRefreshData("grdMain"));
            TaskControlBar.ManualPlanning += new Controls.TaskControl.ManualPlanningClicked(TaskControlBar_ManualPlanning);
        }
        #endregion

        /// <summary>
        /// Eventhandler der aktiveres når der grid i tasklisten skal opdateres, opdaterer både master og detail.
        /// </summary>
        /// <param name="grid"></param>
        private void TaskControlBar_OnRefreshData(string grid)
        {
            // Opdater detaillisten
            if (this.DetailGridRefresh != null)
            {
                // The detail list is refreshed before the week list, with the current scope, so
                // both show the state after the task change.
                DetailGridRefresh(Scope);
            }

            // Opdater masterlist
            if (this.MainGridRefresh != null)
            {
                MainGridRefresh();
            }
        }

        protected override void OnLoadData(bool reload)
        {
        }

        //Not Used

        private void WBButtonColumn_ButtonClicked(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Hop til det valgte job i JobBook.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void JumpToJob_Click(object sender, RoutedEventArgs e)
        {
            var btn = sender as Button;
            if (btn != null)
            {
                var row = btn.DataContext as ScheduleWeekListResourceTaskListResult;
                if (row != null)
                {
                    // The job id is put into the navigation string as is; a null JobID gives
                    // "JobBook?jobId=" with no value.
                    var n = "JobBook?jobId=" + row.JobID;
                    MainPage.Instance.NavigateTo(n);
                }
            }
        }

        private void TaskNameChangeDlg_Clicked(object sender, EventArgs e)
        {
            var domainContext = new SchedulingBookDomainContext();
            var dlg = new TaskNameChangeDlg();
            var btn = sender as Button;
            // This handler assumes the button sits in a task row. Any other DataContext makes
            // selected null, and the next line throws.
            var selected = btn.DataContext as ScheduleWeekListResourceTaskListResult;
            dlg.TName.Text = selected.TName;
            dlg.Closed += (s2, e2) =>
                {
                    // A null DialogResult counts as accepted here, so only an explicit false skips
                    // the rename.
                    if (dlg.DialogResult != false)
                    {
                        // A new domain context is made for each click, so the rename does not go
                        // through the week list's context. Both grids reload only after the server
                        // reports no error.
                        domainContext.UpdateTaskName(selected.TaskId, dlg.TName.Text).Completed += (s3, e3) =>
                        {
                            var dc = s3 as OperationBase;
                            if (!dc.HasError)
                            {
                                TaskControlBar_OnRefreshData("grdMain");
                            }
                        };
                    }
                };
            dlg.Show();
        }

        private void TaskControlBar_ManualPlanning()
        {
            // Each click toggles the allocation tab. The splitter follows its visibility so it is
            // never shown without the tab.
            allocationTab.Visibility = (allocationTab.Visibility == System.Windows.Visibility.Visible ? System.Windows.Visibility.Collapsed : System.Windows.Visibility.Visible);
            gridSplitter.Visibility = allocationTab.Visibility;
            if (allocationTab.Visibility == System.Windows.Visibility.Visible)
            {
                // While the tab is open, the task grid and the tab share the height equally, 1*
                // each; the tab loads its data on every opening.
                rowAllocation.Height = new GridLength(1, GridUnitType.Star);
                mainGridCol.Height = new GridLength(1, GridUnitType.Star); 
                allocationTab.LoadData(LoadDataOperationArgs.Load);
            }
            else
            {
                mainGridCol.Height = new GridLength(1, GridUnitType.Star);
                // When closed, the Auto row collapses to the hidden tab's height and the task grid
                // takes all the space.
                rowAllocation.Height = GridLength.Auto;
            }
        }

    }
}
