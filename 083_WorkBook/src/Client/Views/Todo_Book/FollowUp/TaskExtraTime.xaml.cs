/*
 * Lists the tasks with requests for extra time that the server returns for the employee picked in
 * the to-do submenu, in an editable grid. OnLoadData starts the query with the employee id and
 * null as its second argument, and the completion handler binds the grid. A finished row edit
 * submits all pending context changes and rolls them back on failure. A change of employee reloads
 * only while the page is displayed, and IsBusy follows the context's loading and submitting state.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Navigation;
using Infrastructure.View;
using Infrastructure.View.UriMapper;
using WorkBook.Server.Services.Todo;
using WorkBook.Client.Helper;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Controls;
using WorkBook.Client.Views.Todo_Book.TaskAndActivities;
using WorkBook.Client.Controls.Menu;
using System.Windows.Controls;

namespace WorkBook.Client.Views.Todo_Book.FollowUp
{
  #region TaskExtraTime
  [UriMapping("Todo/FollowUp/TaskExtraTime")]
  public partial class TaskExtraTime : BasePageView
  {
    private FollowUpDomainContext dc = new FollowUpDomainContext();
    private int uid;
    private MainPage parent = MainPage.Instance;

    public TaskExtraTime()
    {
      InitializeComponent();

      RegisterEvents();
    }

    protected override void OnLoadData(bool isReload)
    {
      uid = parent.Menu.TodoSubMenu.EmpID;
      // Loads only for a selected employee (nonzero id); the task set is not cleared first, so the
      // grid keeps its rows when the id is 0.
      if (uid != 0)
        dc.Load(dc.GetTaskExtraTimeRequestedQuery(uid, null)).Completed += OnGetTaskExtraTimeRequestedQueryCompleted;
    }

    protected override void OnNavigatedTo(NavigationEventArgs e)
    {
      LoadData();
    }

    private void RegisterEvents()
    {
      Loaded += OnTaskExtraTimeLoaded;
      parent.Menu.TodoSubMenu.OnResourceSelectorSelectionChanged +=
          TodoSubMenu_OnResourceSelectorSelectionChanged;
      TaskGrid.RowEditEnded += OnTaskGridRowEditEnded;

      dc.PropertyChanged += Dc_PropertyChanged;
    }

    void Dc_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      IsBusy = dc.IsLoading || dc.IsSubmitting;
    }

    private void TodoSubMenu_OnResourceSelectorSelectionChanged()
    {
      // Reloads only when this page is the main frame's content; otherwise navigating back
      // triggers the reload.
      if (this == MainPage.Instance.Frame.Content)
        LoadData();
    }

    private void OnTaskGridRowEditEnded(object sender, DataGridRowEditEndedEventArgs e)
    {
      // Checks every entity set of the context, not just tasks, and saves as soon as a row edit
      // ends; a failed save is rolled back.
      if (dc.HasChanges)
      {
        dc.SubmitChanges(so =>
        {
          if (so.HasError)
            dc.RejectChanges();
        }, null);
      }
    }

    private void OnGetTaskExtraTimeRequestedQueryCompleted(object sender, EventArgs e)
    {
      if (!RIAHelper.CheckError(sender as OperationBase, false))
      {
        // The grid shows this load's JobTask entities, and only when CheckError returns false.
        TaskGrid.ItemsSource = (sender as LoadOperation<JobTask>).Entities;
      }
    }

    private void OnTaskExtraTimeLoaded(object sender, RoutedEventArgs e)
    {
      JobTaskView jobTaskView = this.FindParent<JobTaskView>();
      if (jobTaskView != null)
        jobTaskView.StatusMessage.Content = "Todo Followup | Tasks with requests for extra time";
    }

    private void OnGridJobIdLoaded(object sender, RoutedEventArgs e)
    {
      var grid = sender as Grid;
      if (grid != null)
        grid.Children.Add(new JobNavigation());
    }
  }
  #endregion

}
