/*
 * A user control that lists the description lines (JobDetailData) of the current job in a grid
 * grouped by their parent JobDetail, and lets the user add, edit, remove and reorder lines and
 * change the parent's job type and status. All reads and writes go through one
 * JobDetailedDescriptionDomainContext. OnLoadData chains three loads and, once the last completes,
 * groups the grid and picks a current row. CurrentJobDetail is the shared selection: grid
 * selection, group-header clicks and SetCurrentDetail set it, and a JobTypeId change on it is
 * submitted at once. The Loading flag stays set from a load or approval until it completes, so the
 * status combo does not start a second reload meanwhile.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using WorkBook.UI.Controls.CustomControls;
using WorkBook.UI.Infrastructure.View;
using WorkBook.UI.Infrastructure.View.HotKeys;
using WorkBook.Client.Controls;
using System.ComponentModel;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client;
using WorkBook.Client.Helper;
// using WorkBook.Client.Views.Dialogs; (namespace held by no part)
using WorkBook.Server.Services;
using WorkBook.Server.Services.Authentication;
using WorkBook.Server.Services.JobBook;
using EnumDescr = WorkBook.Server.Services.Authentication.EnumDescr; // the enum entries of EnumMessageBasicSettingHelper.GetEnumDescr
using WorkBook.Server.Services.JobBook.JobDetailedDescription;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Shapes;
using Rectangle = System.Windows.Shapes.Rectangle;
using WorkBook.Client.Controls.WBDataGridColumns;
using WorkBook.UI.Controls;	

namespace WorkBook.Client.Views.DetailedDescription
{
  public partial class SubDetailedDescription : global::Infrastructure.View.BaseUserControlView
  {
    /// <summary>
    /// True whenever the status combo holds a value other than 10; while set, the add-record hotkey
    /// does nothing.
    /// </summary>
    bool isLockPage = false;
    public delegate void JobDetailsSelectedDelegate(JobDetail jobDetail);
    /// <summary>
    /// Raised with the JobDetail that became current, so the hosting page can follow the selection.
    /// </summary>
    public event JobDetailsSelectedDelegate JobDetailsSelected;
    /// <summary>
    /// Raised when the job detail header (its Stat) was changed here; the page that holds the header submits it.
    /// </summary>
    public event EventHandler UpdateJobDetail;

    private JobBookDomainContext jobBookService = new JobBookDomainContext();
    private JobDetailedDescriptionDomainContext domainContext = new JobDetailedDescriptionDomainContext();

    private int? currentJobID;
    private int? sysJobTypeDetailId = null;

    /// <summary>
    /// Row created by OnDetailData_AddNewRow; after the next load completes it is selected and
    /// scrolled to, then cleared.
    /// </summary>
    JobDetailData JumpToJobDetail;
    /// <summary>
    /// Set at the start of OnLoadData and of an approval change, cleared when that work completes;
    /// OnComboBoxSelectionChanged skips its reload while it is set.
    /// </summary>
    private bool Loading;
    /// <summary>
    /// Filtered, sorted view of the selectable detail values; it feeds the autocomplete column, and
    /// its filter depends on sysJobTypeDetailId.
    /// </summary>
    PagedCollectionView pcvDetailVal;
    public SubDetailedDescription()
    {
      this.NewLoadDataMethod = true;
      this.InitializeComponent();
      this.dtgDetailData.AddingNewRow += OnDetailData_AddNewRow;
      this.dtgDetailData.RemovingSelectedRows += OnDetailData_RemoveRow;
      this.PressHotKeys += new PressHotKeys(SubDetailedDescription_PressHotKeys);

      // Status choices come from the shared enum description lookup; their EnumVal values drive
      // locking and approval below.
      this.cboJobStatus.ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr(169);

      // Job types are loaded once here for the job-type combo; the grid rows are loaded later by
      // OnLoadData.
      domainContext.Load(domainContext.GetSysJobtypesQuery());


      domainContext.PropertyChanged += domainContext_PropertyChanged;

      // The grid is bound to a PagedCollectionView so OnLoadData can later add grouping to the
      // same view.
      dtgDetailData.ItemsSource = new PagedCollectionView(domainContext.JobDetailDatas);
      cboJobType.ItemsSource = domainContext.SysJobtypes;

      // When this basic setting returns "0", the detail-value autocomplete column is hidden.
      if (EnumMessageBasicSettingHelper.GetBasicSetting(859) == "0")
      {
        dtgDetailData["colDetailValueACB"].Visibility = System.Windows.Visibility.Collapsed;
      }

      pcvDetailVal = new PagedCollectionView(domainContext.SysJobTypeDetailValues);
      pcvDetailVal.Filter = FilterDetailValues;
      pcvDetailVal.SortDescriptions.Add(new SortDescription("ValueContent", ListSortDirection.Ascending));
      ((WBAutoCompleteColumn)dtgDetailData["colDetailValueACB"]).ItemsSource = pcvDetailVal;

      this.txtTitle.LostFocus += new RoutedEventHandler(txtTitle_LostFocus);
    }

    void txtTitle_LostFocus(object sender, RoutedEventArgs e)
    {
      if (domainContext.HasChanges)
      {
        // Leaving the title box saves any pending change in the context, not only the title.
        domainContext.SubmitChangesWhenReady((operation) =>
        {
          if (!operation.HasError)
          {
            var pcv = this.dtgDetailData.ItemsSource as PagedCollectionView;
            if (pcv != null)
            {
              // An open edit is cancelled first, because the view cannot refresh while an item is
              // being edited.
              if (pcv.IsEditingItem)
                pcv.CancelEdit();
              pcv.Refresh();
            }
            if (this.JobDetailsSelected != null)
              this.JobDetailsSelected(CurrentJobDetail);
          }
        });
      }
    }

    /// <summary>
    /// Shows a value only when it belongs to the detail type of the row being edited and is active.
    /// While no row is being edited (sysJobTypeDetailId null), the list is empty.
    /// </summary>
    private bool FilterDetailValues(object item)
    {
      var it = item as SysJobTypeDetailValue;
      if (it != null)
      {
        if (sysJobTypeDetailId != null)
        {
          if (it.SysJobTypeDetailId == sysJobTypeDetailId && sysJobTypeDetailId != null) //The values is match with current value
          {
            if (it.IsActive == true) //The record not deleted
            {
              return true;
            }
          }
        }
      }
      return false;
    }

    void domainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      // Runs on every context property change and keeps the busy indicator on while the context is
      // loading or submitting.
      this.IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
    }

    private void dtgDetailData_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
      // Only the first added item counts; selecting a row makes its parent JobDetail current and
      // tells the host.
      if (e.AddedItems.Count >= 1 && e.AddedItems[0] is JobDetailData)
      {
        this.CurrentJobDetail = ((JobDetailData)e.AddedItems[0]).JobDetail;
        if (this.JobDetailsSelected != null)
          this.JobDetailsSelected(this.CurrentJobDetail);
      }

    }

    JobDetail _currentJobDetail;
    public JobDetail CurrentJobDetail
    {
      get
      {
        return _currentJobDetail;
      }
      set
      {
        // Moves the PropertyChanged subscription from the old detail to the new one, so only the
        // current detail's JobTypeId edits are submitted.
        if (_currentJobDetail != value)
        {
          if (_currentJobDetail != null)
            _currentJobDetail.PropertyChanged -= CurrentJobDetail_PropertyChanged;

          _currentJobDetail = value;
          NotifyPropertyChanged("CurrentJobDetail");

          if (_currentJobDetail != null)
            _currentJobDetail.PropertyChanged += CurrentJobDetail_PropertyChanged;
        }
      }
    }

    public int? CurrentJobID
    {
      get { return this.currentJobID; }
      set
      {
        int? oldValue = this.currentJobID;
        int? newValue = value;
        if (oldValue != newValue)
        {
          this.currentJobID = value;
          this.NotifyPropertyChanged("CurrentJobID");
        }
      }
    }

    public void SetCurrentDetail(int detailId)
    {
      // Looks only among details already loaded into this context; an unknown id leaves the
      // current detail unchanged.
      var detail = domainContext.JobDetails.SingleOrDefault(x => x.DetailId == detailId);
      if (detail != null)
      { CurrentJobDetail = detail; }


    }

    /// <summary>
    /// True enables the job-type combo and makes the title editable; false does the reverse.
    /// </summary>
    public void LockEdit(bool isLock)
    {

      cboJobType.IsEnabled = isLock;
      this.txtTitle.IsReadOnly = !isLock;

    }

    protected override void OnLoadData(WorkBook.UI.Infrastructure.View.LoadDataOperationArgs arg)
    {
      Loading = true;
      // The job comes from the JobBook singleton; later queries assume it has a JobID.
      CurrentJobID = JobBook.Instance.CurrentJob.JobID;

      // Detail values are refreshed alongside the data load without being waited on.
      domainContext.Refresh(domainContext.GetSysJobTypeDetailValuesQuery());

      var query = domainContext.Refresh(domainContext.GetJobDetailDatasByJobIdQuery(this.CurrentJobID.Value));

      query.Completed += new EventHandler((s, e) =>
      {
        // Headers load only after the lines complete, so the grouping on JobDetail.DisplayTitle
        // below can reach loaded parents.
        var query2 = domainContext.Refresh(domainContext.GetJobDetailsQuery(this.CurrentJobID.Value));

        query2.Completed += new EventHandler((s2, e2) =>
        {
          var pcv = this.dtgDetailData.ItemsSource as PagedCollectionView;
          if (pcv.CanGroup && pcv != null)
          {
            // Grouping is changed on the dispatcher after any open edit is cancelled. Clearing
            // first keeps repeated loads from stacking group levels.
            Dispatcher.BeginInvoke(() =>
            {
              if (pcv.IsEditingItem)
                pcv.CancelEdit();

              pcv.GroupDescriptions.Clear();
              pcv.GroupDescriptions.Add(new PropertyGroupDescription("JobDetail.DisplayTitle"));
            });
          }

          // Keeps an existing selection; only an empty selection falls back to the first line.
          if (dtgDetailData.SelectedItem == null && domainContext.JobDetailDatas.Count > 0)
            dtgDetailData.SelectedItem = domainContext.JobDetailDatas.FirstOrDefault();

          if (JumpToJobDetail != null)
          {
            // Deferred so the grid has the new row before it is selected. The selection is cleared
            // afterwards so later loads do not jump again.
            dtgDetailData.Dispatcher.BeginInvoke(new Action(() =>
            {
              dtgDetailData.Focus();
              dtgDetailData.SelectedItem = JumpToJobDetail;
              if (dtgDetailData.SelectedItem != null)
                dtgDetailData.ScrollIntoView(1);
              JumpToJobDetail = null;
            })
                );
          }

          if (CurrentJobDetail == null)
          {
            // Keeps the current header across reloads and takes the first loaded one only when
            // none is set.
            CurrentJobDetail = domainContext.JobDetails.FirstOrDefault();
          }

          Loading = false;

        });
      });


    }

    void CurrentJobDetail_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      // Entity bookkeeping properties are ignored; a JobTypeId change on the current detail is
      // saved at once.
      if (!RIAHelper.IsEntityProperty(e.PropertyName))
      {
        if (e.PropertyName.Equals("JobTypeId"))
        {
          UpdateJobTypeId();
        }

      }
    }


    /// <summary>
    /// Scrolls to the first grid row with the same DetailId as the given detail, showing column 1;
    /// if nothing matches, nothing happens.
    /// </summary>
    public void JumpJobDetail(JobDetail item)
    {
      if (this.dtgDetailData == null || this.dtgDetailData.ItemsSource == null)
        return;

      foreach (var i in this.dtgDetailData.ItemsSource)
      {
        if (((JobDetailData)i).DetailId == item.DetailId)
        {
          this.dtgDetailData.Dispatcher.BeginInvoke(new Action(() =>
          {
            this.dtgDetailData.ScrollIntoView(i, dtgDetailData.Columns[1]);
          }));
          break;
        }
      }
    }

    public void FocusOnRow(JobDetail item)
    {
      this.dtgDetailData.FocusOnNewRow(1, item);
    }

    private void UpdateJobTypeId()
    {
      // The change is copied onto the entity this context tracks with the same DetailId, which may
      // be a different instance from CurrentJobDetail, and submitted only while the context is
      // idle.
      var currentJobDetail = this.domainContext.JobDetails.FirstOrDefault(x => x.DetailId == this.CurrentJobDetail.DetailId);
      if (this.CurrentJobDetail != null && currentJobDetail != null && domainContext.IsLoading == false && domainContext.IsSubmitting == false)
      {
        currentJobDetail.JobTypeId = CurrentJobDetail.JobTypeId;
        domainContext.SubmitChanges();
      }
    }




    private void OnWbAutoCompleBoxJobTypeSelectionChanged(object sender, SelectionChangedEventArgs e)
    {
    }

    private void OnInsertMissingLineClick(object sender, RoutedEventArgs e)
    {
      if (CurrentJobDetail != null)
      {
        // The server inserts lines for the current job type; the grid is reloaded after it
        // completes so the new lines and ids show.
        domainContext.InsertMissingLineFromCurrentJobType(CurrentJobDetail).Completed += delegate(object s2, EventArgs e2)
        {
          //Refresh data source and detail ID
          ReloadDomainDatasource();
        };
      }
    }

    private void OnSetOrderClicked(object sender, RoutedEventArgs e)
    {
      if (CurrentJobDetail != null)
      {
        // The order is set on the server for the current detail, then the grid reloads to show the
        // new order.
        domainContext.SetOrderIndex(CurrentJobDetail.DetailId).Completed += delegate(object s2, EventArgs e2)
        {
          //Refresh data source and detail ID
          ReloadDomainDatasource();
        };
      }
    }

    private void OnApproveAndLockClicked(object sender, RoutedEventArgs e)
    {
      if (CurrentJobDetail != null)
      {
        // Approving moves a status below 40 up to 40; a null or already higher status is left
        // alone. Example: Stat 10 becomes 40 and is submitted.
        if (CurrentJobDetail.Stat < 40 && CurrentJobDetail.Stat != null)
        {
          Loading = true;
          CurrentJobDetail.Stat = 40;
          UpdateData();
        }
      }
    }

    private void OnCancelApproveClicked(object sender, RoutedEventArgs e)
    {
      if (CurrentJobDetail != null)
      {
        // Reverses an approval: any status above 10 goes back to 10; Stat 40 becomes 10, while
        // null or 10 is left alone.
        if (CurrentJobDetail.Stat > 10 && CurrentJobDetail.Stat != null)
        {
          Loading = true;
          CurrentJobDetail.Stat = 10;
          UpdateData();
        }
      }
    }

    private void OnPurchaseOrderAndInsertLineClicked(object sender, RoutedEventArgs e)
    {

      if (CurrentJobDetail != null)
      {
        WorkBookMessageInputBox msgbox = new WorkBookMessageInputBox("Create purchase order and insert lines from current detailed description",
                                                                                                EnumMessageBasicSettingHelper.GetMessage(63359),
                                                                                              MessageBoxButtons.OKCancel,
                                                                                                 MessageBoxType.Question);
        // The message row is given star height so the longer question text fits in the box.
        msgbox.LayoutRoot.RowDefinitions[0].Height = new GridLength(1, GridUnitType.Star);

        msgbox.Closed += MsgBoxPurchaseOrderAndInsertLinesTextMess_Closed;
        msgbox.Show();
      }
    }

    private void MsgBoxPurchaseOrderAndInsertLinesTextMess_Closed(object sender, EventArgs e)
    {
      var window = sender as WorkBookMessageInputBox;
      if (window.MessageBoxResult == MessageBoxResult.OK)
      {
        // The order is created only when the user confirms with OK.
        domainContext.PurchaseOrderAndInsertLines(CurrentJobDetail).Completed += OnPurchaseOrderAndInsertLinesCompleted;
      }
    }

    private void OnPurchaseOrderAndInsertLinesCompleted(object sender, EventArgs e)
    {
      if (!RIAHelper.CheckError(sender as OperationBase))
      {
        try
        {
          // The operation returns the new purchase order id; a null id throws inside the try and
          // is swallowed, so no navigation happens.
          int purchaseOrderID = (sender as InvokeOperation<int?>).Value.Value;
          // Opens the header tab of the created purchase order.
          MainPage.Instance.NavigateTo("JobBook/PurchaseOrders?reqid=" + purchaseOrderID + "&tab=header");
        }
        catch { }

      }
    }

    private void OnComboBoxSelectionChanged(object sender, SelectionChangedEventArgs e)
    {
      WBAutoCompleteComboBox comboBox = sender as WBAutoCompleteComboBox;
      isLockPage = false;
      if (comboBox.SelectedItem != null)
      {
        EnumDescr currentType = comboBox.SelectedItem as EnumDescr;
        // Status 10 is the only value that makes the page editable; any other status locks the
        // title, the job type and the grid. Example: 40 after approval gives a read-only grid.
        if (currentType.EnumVal == 10)
        {
          LockEdit(true);
          dtgDetailData.IsReadOnly = false;
          isLockPage = false;
        }
        else
        {
          LockEdit(false);
          dtgDetailData.IsReadOnly = true;
          isLockPage = true;
        }
        // The lock is applied even during a load; only the reload is skipped.
        if (Loading) return;
        //Load data again
        ReloadDomainDatasource();
      }
    }

    private void OnComboBoxDropDownOpened(object sender, EventArgs e)
    {

    }

    private void MsgBoxGetTextMessages_Closed(object sender, EventArgs e)
    {
      var window = sender as WorkBookMessageInputBox;
      if (window.MessageBoxResult == MessageBoxResult.OK)
      {
      }
    }

    private void DeleteLineWithNoData_Completed(object sender, EventArgs e)
    {
      // After empty lines are removed, lines missing for the current job type are inserted, then
      // the view reloads.
      if (!(sender as OperationBase).HasError)
      {
        if (CurrentJobDetail != null)
        {
          domainContext.InsertMissingLineFromCurrentJobType(CurrentJobDetail).Completed += InsertMissingLineFromCurrentJobType_Completed;
        }


      }
    }

    private void InsertMissingLineFromCurrentJobType_Completed(object sender, EventArgs e)
    {
      if (!(sender as OperationBase).HasError)
      {
        LoadData(true);
      }
    }

    void OnCopyClipboardClick(object sender, RoutedEventArgs e)
    {
      try
      {
        string clipSource;
        // Each grid row becomes one "SubjectText: Context" line in view order, joined with
        // newlines.
        clipSource = string.Join(System.Environment.NewLine, (from x in (dtgDetailData.ItemsSource as PagedCollectionView).Cast<JobDetailData>() select string.Format("{0}: {1}", x.SubjectText, x.Context)));
        Clipboard.SetText(clipSource);
      }
      catch (System.Security.SecurityException)
      {
        // When clipboard access is refused, the error is rethrown as a WorkBook message with id
        // 64144.
        throw new WorkBookMessageException(EnumMessageBasicSettingHelper.GetMessage(64144), 64144);
      }
    }

    private void UpdateData()
    {
      if (domainContext.HasChanges)
      {
        // A submit is started only while the context is idle; otherwise the changes stay pending.
        if (!domainContext.IsSubmitting && !domainContext.IsLoading)
        {
          domainContext.SubmitChanges().Completed += SubmitChangesCompleted;
        }
      }
    }

    private void SubmitChangesCompleted(object sender, EventArgs e)
    {
      // Loading is cleared only when the submit has no error.
      if (!RIAHelper.CheckError(sender as OperationBase))
      {
        dtgDetailData.Focus();
        Loading = false;
      }
    }


    private void OnAddNewRowClick(object sender, RoutedEventArgs e)
    {
      if (!dtgDetailData.IsReadOnly)
      {
        dtgDetailData.AddNewRow();
      }
    }

    private void OnDeleteCurrentRowClick(object sender, RoutedEventArgs e)
    {
      if (!dtgDetailData.IsReadOnly)
      {
        dtgDetailData.RemoveSelectedRows();
      }
    }

    private void SubDetailedDescription_PressHotKeys(HotKeyEventArgs e)
    {
      // The add hotkey works only on an unlocked, idle page, but the key press is marked handled
      // either way.
      if (isLockPage == false)
      {
        if (e.HotKeys == HotKeyEventArgs.HotKeyTypes.AddNewRecord)
        {
          if (this.IsBusy == false)
          {
            this.dtgDetailData.AddNewRow();
          }
        }
      }
      e.Handled = true;
    }

    private void OnDetailData_AddNewRow()
    {
      // Any open cell edit is cancelled before a line is created.
      dtgDetailData.CancelEdit();

      if (CurrentJobDetail == null)
        return;

      JobDetailData newItem = new JobDetailData();
      newItem.DetailId = CurrentJobDetail.DetailId;
      newItem.SubjectText = "";
      newItem.Context = "";
      // The new line is numbered one past the highest SubjectNum in the context. Example: highest
      // 5 gives 6; with no numbered lines, Max is null and the result is 1.
      newItem.SubjectNum = (short?)((domainContext.JobDetailDatas.Max(c => c.SubjectNum) ?? 0) + 1);
      domainContext.JobDetailDatas.Add(newItem);

      JumpToJobDetail = newItem;

      // On a read-only grid the new line is dropped at once; RejectChanges also drops every other
      // pending change.
      if (dtgDetailData.IsReadOnly)
      {
        domainContext.RejectChanges();
      }
      else
      {
        UpdateDataAndFocusRow();
      }
    }


    private void UpdateDataAndFocusRow()
    {
      if (domainContext.HasChanges)
      {
        if (!IsBusy)
        {
          // After saving, a full reload runs, and its completion selects the new line through
          // JumpToJobDetail.
          domainContext.SubmitChanges().Completed += (s2, e2) =>
            {
              LoadData(WorkBook.UI.Infrastructure.View.LoadDataOperationArgs.Refresh);
            };
        }
      }
    }

    /* Public method */
    #region Public method
    public void ReloadDomainDatasource()
    {
      // Does nothing while busy, so an operation finishing during a load does not start a second
      // load.
      if (!IsBusy)
      {
        LoadData(WorkBook.UI.Infrastructure.View.LoadDataOperationArgs.Refresh);
      }
    }
    #endregion

    private void OnDetailData_RemoveRow(System.Collections.IEnumerable entities)
    {
      dtgDetailData.CancelEdit();
      if (dtgDetailData.IsReadOnly)
      {
        domainContext.RejectChanges();
      }
      else
      {
        JobDetailData[] rows = entities.Cast<JobDetailData>().ToArray();
        if (entities != null)
        {
          int count = rows.Count();
          int result = 0;
          // Every row is removed from the context first, and a single submit runs after the last
          // one. Example: three rows give one submit when the count reaches 3.
          foreach (JobDetailData row in rows)
          {
            domainContext.JobDetailDatas.Remove(row);
            result++;
            if (result == count)
            {
              UpdateData();
            }
          }
        }
      }
    }

    private void DtgDetailData_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
    {
      var selectedItem = dtgDetailData.SelectedItem as JobDetailData;
      if (selectedItem != null)
      {
        if (domainContext.HasChanges && !IsBusy && !domainContext.IsSubmitting)
        {
          // Editing the description column marks the line active before the save.
          if (e.Column == dtgDetailData["DescriptionColumn"])
          {
            ((JobDetailData)dtgDetailData.SelectedItem).SubjectIsActive = true;
          }

          dtgDetailData.CommitEdit();
          domainContext.SubmitChanges().Completed += (s2, e2) =>
          {
            var opr = s2 as SubmitOperation;
            if (opr.HasError)
            {
              // A failed save rolls back every pending change, not only this cell.
              domainContext.RejectChanges();
            }
          };
        }
      }
    }

    private void WBButtonColumn_ButtonClicked(object sender, EventArgs e)
    {
      if (!(((Button)sender).DataContext is JobDetailData))
      { return; }

      JobDetailData cr = ((Button)sender).DataContext as JobDetailData;
      // The button toggles the line's SubjectIsActive flag; the change is saved when another
      // handler submits.
      cr.SubjectIsActive = !cr.SubjectIsActive;
      dtgDetailData.CommitEdit();
    }

    private void Rectangle_MouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
    {
      CollectionViewGroup group = ((Rectangle)sender).DataContext as CollectionViewGroup;

      dtgDetailData.CancelEdit();

      // A group-header click finds the first detail whose DisplayTitle equals the group name,
      // tells the host, and makes it current.
      foreach (var item in domainContext.JobDetails)
      {
        if (group.Name != null && item.DisplayTitle == group.Name.ToString())
        {
          if (this.JobDetailsSelected != null)
            this.JobDetailsSelected(item);
          this.CurrentJobDetail = item;
          break;
        }
      }
    }

    private void OnComboBoxDropDownOpened(object sender, RoutedPropertyChangedEventArgs<bool> e)
    {

    }

    private void cboJobStatus_DropDownClosing(object sender, RoutedPropertyChangingEventArgs<bool> e)
    {
      if (this.CurrentJobDetail != null && ((WBAutoCompleteComboBox)sender).SelectedItem != null)
      {
        // The header's Stat takes the chosen status when it differs or is null; UpdateJobDetail
        // then asks the host to save the header.
        if (this.CurrentJobDetail.Stat != ((EnumDescr)((WBAutoCompleteComboBox)sender).SelectedItem).EnumVal || this.CurrentJobDetail.Stat == null)
        {
          this.CurrentJobDetail.Stat = ((EnumDescr)((WBAutoCompleteComboBox)sender).SelectedItem).EnumVal;
          if (this.UpdateJobDetail != null)
            this.UpdateJobDetail(this, EventArgs.Empty);
        }
      }

      // Open grid edits are committed and any pending line changes saved, whether or not the
      // status changed.
      this.dtgDetailData.CommitEdit();
      if (domainContext.HasChanges)
      {
        domainContext.SubmitChanges().Completed += delegate(object s2, EventArgs e2)
        {
          this.dtgDetailData.UpdateLayout();
        };
      }
    }

    private void StackPanel_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
    {

    }

    private void dtgDetailData_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
    {
      var currentItem = (e.Row.DataContext as JobDetailData);
      // Records the detail type of the row about to be edited, so FilterDetailValues offers only
      // that type's values.
      if (currentItem != null && currentItem.SysJobTypeDetailId != null)
        sysJobTypeDetailId = currentItem.SysJobTypeDetailId.Value;
      else
        sysJobTypeDetailId = null;

      // The filter runs again so the autocomplete list matches the new row.
      if (pcvDetailVal.CanFilter)
        pcvDetailVal.Refresh();
    }
  }
}
