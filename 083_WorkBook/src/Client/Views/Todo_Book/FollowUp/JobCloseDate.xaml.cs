/*
 * Lists the jobs the server returns as past their close date for the employee chosen in the to-do
 * submenu, and lets the user edit each job's status and close date in a grid. OnLoadData reads the
 * employee id, clears the context's jobs and starts a load whose completion binds the grid.
 * Navigating to the page and any resource selector change both call LoadData. Ending a row edit
 * submits pending job changes and rejects them if the save fails. One FollowUpDomainContext per
 * page holds the jobs and sets IsBusy through its PropertyChanged events.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using Infrastructure.View;
using Infrastructure.View.UriMapper;
using System.Windows.Data;
using WorkBook.Server.Services.Todo;
using WorkBook.Client.Helper;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Controls;
using System.Windows.Input;
using WorkBook.Client.Views.Todo_Book.TaskAndActivities;
using WorkBook.Client.Controls.Menu;

namespace WorkBook.Client.Views.Todo_Book.FollowUp
{
  #region JobCloseDate
  [UriMapping("Todo/FollowUp/ExceededCloseDate")]
  public partial class JobCloseDate : BasePageView
  {
    private FollowUpDomainContext dc = new FollowUpDomainContext();
    private int uid;
    private MainPage parent = MainPage.Instance;

    public JobCloseDate()
    {
      InitializeComponent();

      RegisterEvents();
    }

    protected override void OnLoadData(bool isReload)
    {
      // An id of 0 means no employee is selected, so nothing is loaded and the grid keeps the rows
      // it already shows.
      uid = parent.Menu.TodoSubMenu.EmpID;

      if (uid == 0) return;

      // Removes the previous employee's jobs from the context, so the next submit no longer tracks
      // them.
      dc.Jobs.Clear();

      dc.Load(dc.GetJobsExceededCloseDateQuery(uid)).Completed += OnGetJobsExceededCloseDateCompleted;
    }

    protected override void OnNavigatedTo(NavigationEventArgs e)
    {
      LoadData();
    }

    private void OnJobCloseDateLoaded(object sender, RoutedEventArgs e)
    {
      JobTaskView jobTaskView = this.FindParent<JobTaskView>();
      if (jobTaskView != null)
        jobTaskView.StatusMessage.Content = "To-do Followup | Jobs with expired close date (Customer responsible)";
    }

    private void OnStatusLoaded(object sender, RoutedEventArgs e)
    {
      var cb = sender as ComboBox;
      if (cb != null)
      {
        cb.ItemTemplate = (DataTemplate)Resources["jobStatusTemplate"];
        cb.ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr((int)EnumCatType.JobStatus);
        cb.SelectedValue = "JobStatusId";
        cb.SelectedValuePath = "EnumVal";
        Binding bind = new Binding("JobStatusId");
        bind.Mode = BindingMode.TwoWay;
        cb.SetBinding(ComboBox.SelectedValueProperty, bind);
        // The two-way binding writes the status into the row's own job; the row edit then counts as
        // a change and is submitted on RowEditEnded.
        var row = cb.FindParent<DataGridRow>();
        if (row != null)
          cb.DataContext = row.DataContext;
      }
    }

    private void OnGridJobIdLoaded(object sender, RoutedEventArgs e)
    {
      var grid = sender as Grid;
      if (grid != null)
        grid.Children.Add(new JobNavigation());
    }

    private void RegisterEvents()
    {
      Loaded += OnJobCloseDateLoaded;
      parent.Menu.TodoSubMenu.OnResourceSelectorSelectionChanged +=
          TodoSubMenu_OnResourceSelectorSelectionChanged;
      JobsGrid.RowEditEnded += OnJobsGridRowEditEnded;

      #region RIA Events
      dc.PropertyChanged += Dc_PropertyChanged;
      #endregion
    }

    #region RIA Events

    private void Dc_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      IsBusy = dc.IsLoading || dc.IsSubmitting;
    }
    #endregion
   
    private void OnJobsGridRowEditEnded(object sender, DataGridRowEditEndedEventArgs e)
    {
      try
      {
        if (dc.Jobs.HasChanges)
        {
          var submitOp = dc.SubmitChanges();
          // The submit result is only checked here; on error RejectChanges reverts every pending
          // change in the context, not just the edited row.
          submitOp.Completed += (s2, e2) =>
          {
            if (((SubmitOperation)s2).HasError)
              dc.RejectChanges();
          };
        }
      }
      catch (Exception) { }
    }

    private void TodoSubMenu_OnResourceSelectorSelectionChanged()
    {
      // Reloads whether or not this page is the one currently shown in the main frame.
      LoadData();
    }

    private void OnCloseDateKeyDown(object sender, KeyEventArgs e)
    {
      // Swallows the key only when Control is the sole modifier held: Ctrl+V is blocked, but
      // Ctrl+Shift+V still reaches the date box.
      if (Keyboard.Modifiers == ModifierKeys.Control)
      {
        e.Handled = true;
        return;
      }
      e.Handled = false;
    }

    private void OnDatePickerLostFocus(object sender, RoutedEventArgs e)
    {
      // Shrinks the sixth column back to 80 after editing, then pushes the picked date into the
      // bound job so the change is already on the entity when the row edit ends.
      JobsGrid.Columns[5].Width = new DataGridLength(80);

      (sender as DatePicker).GetBindingExpression(DatePicker.SelectedDateProperty).UpdateSource();
    }

    private void OnDatePickerGotFocus(object sender, RoutedEventArgs e)
    {
      // Widens whichever column holds the focused picker to 100, giving the date box room while it
      // is being edited.
      JobsGrid.CurrentColumn.Width = new DataGridLength(100);
    }

    private void OnSubmitChangesCompleted(SubmitOperation so)
    {
      RIAHelper.CheckError(so, false);
    }

    private void OnGetJobsExceededCloseDateCompleted(object sender, EventArgs e)
    {
      if (!RIAHelper.CheckError(sender as OperationBase, false))
      {
        JobsGrid.ItemsSource = (sender as LoadOperation<Job>).Entities;
      }
    }
  }
  #endregion

}
