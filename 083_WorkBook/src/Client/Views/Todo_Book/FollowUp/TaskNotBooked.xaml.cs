/*
 * Shows, read-only, the tasks the server returns as not fully booked for the employee chosen in
 * the to-do submenu. The constructor wires up the Loaded handler, the submenu's selection event
 * and the context's PropertyChanged event. OnLoadData clears the context's tasks and starts the
 * query with the employee id and null, and the completion handler binds the grid. No edits are
 * submitted from this page.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Navigation;
using Infrastructure.View;
using Infrastructure.View.UriMapper;
using WorkBook.Server.Services.Todo;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
using System.Windows.Controls;
using WorkBook.Client.Views.Todo_Book.TaskAndActivities;

namespace WorkBook.Client.Views.Todo_Book.FollowUp
{
  #region TaskNotBooked
  [UriMapping("Todo/FollowUp/TaskNotBooked")]
  public partial class TaskNotBooked : BasePageView
  {
    private FollowUpDomainContext dc = new FollowUpDomainContext();
    private int uid;
    private MainPage parent = MainPage.Instance;
    
    public TaskNotBooked()
    {
      InitializeComponent();

      Loaded += OnTaskNotBookedLoaded;

      parent.Menu.TodoSubMenu.OnResourceSelectorSelectionChanged +=
          TodoSubMenu_OnResourceSelectorSelectionChanged;

      #region RIA Events
      dc.PropertyChanged += Dc_PropertyChanged;
      #endregion
    }

    #region RIA Events
    void Dc_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      IsBusy = dc.IsLoading || dc.IsSubmitting;
    }
    #endregion

    protected override void OnLoadData(bool isReload)
    {
      uid = parent.Menu.TodoSubMenu.EmpID;

      // An id of 0 means no employee is selected, so nothing is loaded.
      if (uid == 0) return;

      // Empties the task set so tasks from the previous employee are not kept in the context.
      dc.JobTasks.Clear();

      dc.Load(dc.GetTasksNotFullyBookedQuery(uid, null)).Completed += OnGetTasksNotFullyBookedQueryCompleted;
    }

    protected override void OnNavigatedTo(NavigationEventArgs e)
    {
      LoadData();
    }

    private void OnTaskNotBookedLoaded(object sender, RoutedEventArgs e)
    {
      JobTaskView jobTaskView = this.FindParent<JobTaskView>();
      if (jobTaskView != null)
        jobTaskView.StatusMessage.Content = "Todo Followup | Jobs with not-fully-booked tasks";
    }

    private void OnGridJobIdLoaded(object sender, RoutedEventArgs e)
    {
      var grid = sender as Grid;
      if (grid != null)
        grid.Children.Add(new JobNavigation());
    }

    private void TodoSubMenu_OnResourceSelectorSelectionChanged()
    {
      // Reloads only while this page is shown; a hidden page refreshes on its next navigation.
      if (this == MainPage.Instance.Frame.Content)
        LoadData();
    }

    private void OnGetTasksNotFullyBookedQueryCompleted(object sender, EventArgs e)
    {
      if (!RIAHelper.CheckError(sender as OperationBase, false))
      {
        // Binding happens only when CheckError returns false.
        TaskGrid.ItemsSource = (sender as LoadOperation<JobTask>).Entities;
      }
    }
  }
  #endregion
}
