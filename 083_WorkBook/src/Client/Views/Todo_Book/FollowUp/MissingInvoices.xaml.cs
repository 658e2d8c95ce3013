/*
 * Shows the jobs the server returns as set to 'For invoicing' without an invoice, for the employee
 * selected in the to-do submenu. The user can edit status and date in the grid. OnLoadData clears
 * the context's jobs and loads new ones, and the grid is bound when the load completes. A change
 * of employee reloads only while this page is on screen. Each finished row edit submits pending
 * job changes through the same FollowUpDomainContext, whose loading and submitting state drives
 * IsBusy.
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
using WorkBook.Client.Views.Todo_Book.TaskAndActivities;
using WorkBook.Client.Controls.Menu;

namespace WorkBook.Client.Views.Todo_Book.FollowUp
{
  #region MissingInvoices
  [UriMapping("Todo/FollowUp/MissingInvoices")]
  public partial class MissingInvoices : BasePageView
  {
    private FollowUpDomainContext dc = new FollowUpDomainContext();
    private int uid;
    private MainPage parent = MainPage.Instance;

    public MissingInvoices()
    {
      InitializeComponent();

      RegisterEvents();
    }

    protected override void OnLoadData(bool isReload)
    {
      uid = parent.Menu.TodoSubMenu.EmpID;

      // With no employee selected (id 0) nothing is requested, and the grid keeps its previous
      // rows.
      if (uid == 0) return;

      // Drops jobs tracked from the last load, so they are not part of a later SubmitChanges.
      dc.Jobs.Clear();

      dc.Load(dc.GetJobsMissingInvoiceQuery(uid)).Completed += OnGetJobsMissingInvoiceCompleted;
    }

    protected override void OnNavigatedTo(NavigationEventArgs e)
    {
      LoadData();
    }

    private void OnMissingInvoicesLoaded(object sender, RoutedEventArgs e)
    {
      JobTaskView jobTaskView = this.FindParent<JobTaskView>();
      if (jobTaskView != null)
        jobTaskView.StatusMessage.Content = "Todo Followup | Jobs with status 'For invoicing' without invoices";
    }

    private void OnStatusLoaded(object sender, RoutedEventArgs e)
    {
      var cb = sender as ComboBox;
      if (cb != null)
      {
        cb.ItemTemplate = (DataTemplate)Resources["jobStatusTemplate"];
        cb.ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr((int)EnumCatType.JobStatus);
        // The status combo box is set up per cell, and its two-way binding writes into the
        // job of its own row.
        cb.SelectedValue = "JobStatusId";
        cb.SelectedValuePath = "EnumVal";
        Binding bind = new Binding("JobStatusId");
        bind.Mode = BindingMode.TwoWay;
        cb.SetBinding(ComboBox.SelectedValueProperty, bind);
        // Walks up from the combo box to its hosting grid row and gives the box that row's job as
        // its DataContext, so the JobStatusId binding resolves against the right entity.
        var row = DataGridRow.GetRowContainingElement(cb);
        if (row != null) cb.DataContext = row.DataContext;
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
      Loaded += OnMissingInvoicesLoaded;
      parent.Menu.TodoSubMenu.OnResourceSelectorSelectionChanged +=
          TodoSubMenu_OnResourceSelectorSelectionChanged;
      JobGrid.RowEditEnded += OnJobGridRowEditEnded;

      dc.PropertyChanged += Dc_PropertyChanged;
    }

    void Dc_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      IsBusy = dc.IsLoading || dc.IsSubmitting;
    }

    private void TodoSubMenu_OnResourceSelectorSelectionChanged()
    {
      // Reloads only while this page is the frame's content; a page that is not shown picks up the
      // new employee when OnNavigatedTo reloads it.
      if (this == MainPage.Instance.Frame.Content)
        LoadData();
    }

    private void OnDatePickerLostFocus(object sender, RoutedEventArgs e)
    {
      // Restores the sixth column to 70 and forces the picked date into the bound job before the
      // row edit completes.
      JobGrid.Columns[5].Width = new DataGridLength(70);

      (sender as DatePicker).GetBindingExpression(DatePicker.SelectedDateProperty).UpdateSource();
    }

    private void OnDatePickerGotFocus(object sender, RoutedEventArgs e)
    {
      JobGrid.CurrentColumn.Width = new DataGridLength(100);
    }

    private void OnJobGridRowEditEnded(object sender, DataGridRowEditEndedEventArgs e)
    {
      try
      {
        // Saves as soon as a row edit ends, and only when jobs have pending changes; a failed save
        // is rolled back.
        if (dc.Jobs.HasChanges)
        {
          // The callback runs when the submit finishes; RejectChanges reverts every pending entity
          // in the context, not only the edited row.
          dc.SubmitChanges(so =>
          {
            if (so.HasError)
              dc.RejectChanges();
          }, null);
        }
      }
      catch (Exception) { }
    }

    private void OnGetJobsMissingInvoiceCompleted(object sender, EventArgs e)
    {
      // The grid is bound only when CheckError returns false; otherwise it keeps its previous
      // rows.
      if (!RIAHelper.CheckError(sender as OperationBase, false))
      {
        JobGrid.ItemsSource = (sender as LoadOperation<Job>).Entities;
      }
    }

  } 
  #endregion
}
