/*
 * Shows, read-only, the ongoing billable jobs the server returns without a price estimate for the
 * employee chosen in the to-do submenu. OnLoadData clears the context's jobs and starts the query,
 * and its completion handler binds the grid. No row-edit handler is registered, so nothing is
 * submitted from this page. A change of employee reloads only while the page is the frame's
 * content.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using Infrastructure.View;
using Infrastructure.View.UriMapper;
using WorkBook.Server.Services.Todo;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Controls;
using WorkBook.Client.Views.Todo_Book.TaskAndActivities;
using WorkBook.Client.Helper;

namespace WorkBook.Client.Views.Todo_Book.FollowUp
{
  #region MissingPriceEstimates
  [UriMapping("Todo/FollowUp/MissingPriceEstimates")]
  public partial class MissingPriceEstimates : BasePageView
  {
    private FollowUpDomainContext dc = new FollowUpDomainContext();
    private int uid;

    public MissingPriceEstimates()
    {
      InitializeComponent();

      RegisterEvents();
    }

    protected override void OnLoadData(bool isReload)
    {
      // Reads the employee id from the singleton main page on every load; 0 means none is selected
      // and stops the load.
      uid = MainPage.Instance.Menu.TodoSubMenu.EmpID;

      if (uid == 0) return;

      // Clears earlier jobs so the context holds only this employee's rows.
      dc.Jobs.Clear();

      dc.Load(dc.GetJobsMissingPriceEstimateQuery(uid)).Completed += OnGetJobsMissingPriceEstimateCompleted;
    }

    protected override void OnNavigatedTo(NavigationEventArgs e)
    {
      LoadData();
    }

    private void OnMissingPriceEstimatesLoaded(object sender, RoutedEventArgs e)
    {
      JobTaskView jobTaskView = this.FindParent<JobTaskView>();
      if (jobTaskView != null)
        jobTaskView.StatusMessage.Content = "Todo Followup | Ongoing billable jobs without price estimates";
    }

    private void OnGridJobIdLoaded(object sender, RoutedEventArgs e)
    {
      var grid = sender as Grid;
      if (grid != null)
        grid.Children.Add(new JobNavigation());
    }

    private void RegisterEvents()
    {
      Loaded += OnMissingPriceEstimatesLoaded;
      MainPage.Instance.Menu.TodoSubMenu.OnResourceSelectorSelectionChanged +=
          TodoSubMenu_OnResourceSelectorSelectionChanged;

      dc.PropertyChanged += Dc_PropertyChanged;
    }

    void Dc_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      IsBusy = dc.IsLoading || dc.IsSubmitting;
    }

    private void TodoSubMenu_OnResourceSelectorSelectionChanged()
    {
      // Skips the reload when another page is shown; OnNavigatedTo reloads on the next visit.
      if (this == MainPage.Instance.Frame.Content)
        LoadData();
    }

    private void OnGetJobsMissingPriceEstimateCompleted(object sender, EventArgs e)
    {
      if (!RIAHelper.CheckError(sender as OperationBase, false))
      {
        // Binds only when CheckError returns false, so a failed load leaves the old rows.
        JobGrid.ItemsSource = (sender as LoadOperation<Job>).Entities;
      }
    }

  }
  #endregion
}
