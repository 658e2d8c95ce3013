#region Namespace Imports
/* System Imports */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Client;

/* Silverlight Framework Imports */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

/* WorkBook Framework Imports */
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.PipelineManagement;
using WorkBook.UI.Controls.Sidebars;
using WorkBook.UI.Controls.CustomControls;
#endregion

namespace WorkBook.Client.Views.PipelineManagement.PipelineLog
{
  #region WB SideBars " PipelineLog FilterSidebar"
  /// <summary>
  /// A custom FilterSidebar to contain and manage the navigation, input, selection to facilitate filtering 
  /// behaviour of the page objects
  /// </summary>
  /// <remarks>
  /// This class extends the BaseSidebar control.
  /// </remarks>
  public partial class PipelineLogFilterSidebar : BaseSidebar
  {
    #region Private Fields

    /// <summary>
    /// Pipeline Log Data Context
    /// </summary>
    private PipelineLogDomainContext pipelineLogContext;

    /// <summary>
    /// Holds the item that ApplySelectedValueChange last applied, whichever box it came from. If
    /// the same box item is applied again while inputs are valid, no event is raised.
    /// OnRadioButtonClick resets it to null so the next apply goes through.
    /// </summary>
    private object lastSelectedItem;

    #endregion

    #region Public Delegates

    /// <summary>
    /// Handler for the PipelineLogFilterChanged event.
    /// </summary>
    public delegate void PipelineLogFilterChangedEventHandler(object sender, PipelineLogFilterChangedEventArgs e);

    #endregion

    #region Public Events

    /// <summary>
    /// The event raised when the filter changes.
    /// </summary>
    public event PipelineLogFilterChangedEventHandler PipelineLogFilterChanged;

    #endregion

    #region Private Property
    /// <summary>
    /// One event-args instance, created once and changed in place, is passed to every
    /// PipelineLogFilterChanged raise, so subscribers get the same object each time. ViewId 1 to 4
    /// follows the four account radio buttons, as set in OnRadioButtonClick.
    /// </summary>
    private PipelineLogFilterChangedEventArgs currentPipelineLogFilter;
    #endregion

    #region Public Methods
    /// <summary>
    /// Constructor of pipeline log sidebar.
    /// </summary>
    public PipelineLogFilterSidebar()
    {
      // Must run before any named XAML control below is used, because those fields are assigned
      // here.
      this.InitializeComponent();

      this.HasCloseButton = false;
      // The sidebar's header is the sidebarHeader element from the XAML rather than a plain
      // string.
      this.Header = this.sidebarHeader;

      //Initialize Data Contexts
      pipelineLogContext = new PipelineLogDomainContext();

      // The filter starts at ViewId 1, the value OnRadioButtonClick assigns for
      // AccountsAllLogDataRadioButton.
      currentPipelineLogFilter = new PipelineLogFilterChangedEventArgs();
      currentPipelineLogFilter.ViewId = 1;

      // The responsible controls start hidden. This matches the ViewId 1 view, which
      // OnRadioButtonClick also shows without them.
      this.ResponsibleTextBlock.Visibility = Visibility.Collapsed;
      this.ResponsibleCustomAutoCompleteBox.Visibility = Visibility.Collapsed;
      this.ClearResponsibleButton.Visibility = Visibility.Collapsed;

      //Clear previously loaded Users from context 
      pipelineLogContext.Responsibles.Clear();
      // Both entity sets are cleared first, so the lists built in the completion handler hold only
      // the results of this load.
      pipelineLogContext.BusinessResources.Clear();

      // Both queries go through one BatchLoader. OnPipelineLogFilterSidebarFilterLoadCompleted is
      // attached to the operation that Execute returns and fills all four boxes at once.
      BatchLoader batchLoader = new BatchLoader(pipelineLogContext);
      batchLoader.Add<Responsible>(pipelineLogContext.GetResponsibleListQuery());
      batchLoader.Add<BusinessResource>(pipelineLogContext.GetBusinessResourcesQuery());

      batchLoader.Execute().Completed += OnPipelineLogFilterSidebarFilterLoadCompleted;

      // Both date pickers share one key handler, so pressing Enter on emptied text can clear a
      // date.
      this.FromCustomDatePicker.KeyUp += OnDatePickerKeyUp;
      this.ToCustomDatePicker.KeyUp += OnDatePickerKeyUp;
    }

    /// <summary>
    /// On Enter with empty picker text, the date is set to null and the filter updated. The sender
    /// must be a CustomDatePickerEx whose Name is one of the cases in HandleOnSelectionDateChange,
    /// or the filter field is left unchanged.
    /// </summary>
    private void OnDatePickerKeyUp(object sender, KeyEventArgs e)
    {
      if (e.Key == Key.Enter)
      {
        var Control = sender as CustomDatePickerEx;
        if (string.IsNullOrEmpty(Control.datePicker1.Text) == true)
        {
          Control.SelectedDate = null;
          HandleOnSelectionDateChange(Control.Name);
        }
      }
    }

    /// <summary>
    /// Re-loads the data for filter sidebar
    /// </summary>
    public override void ReLoadData()
    {
      //Clear previously loaded Users from context 
      pipelineLogContext.Responsibles.Clear();
      pipelineLogContext.BusinessResources.Clear();

      // Repeats the constructor's load. Each call attaches the completion handler to a new batch
      // operation. currentPipelineLogFilter is not reset, so the handler restores the earlier
      // selections after the reload.
      BatchLoader batchLoader = new BatchLoader(pipelineLogContext);
      batchLoader.Add<Responsible>(pipelineLogContext.GetResponsibleListQuery());
      batchLoader.Add<BusinessResource>(pipelineLogContext.GetBusinessResourcesQuery());

      batchLoader.Execute().Completed += OnPipelineLogFilterSidebarFilterLoadCompleted;
    }
    #endregion

    #region Private Methods

    /// <summary>
    /// Invoked when the queries invoked to load data are completed in PipelineLogFilterSidebar
    /// </summary>
    /// <param name="sender">object triggering this event</param>
    /// <param name="e">Event args</param>
    private void OnPipelineLogFilterSidebarFilterLoadCompleted(object sender, EventArgs e)
    {
      // The lists are filled when the sender is not an OperationBase, or when RIAHelper.CheckError
      // returns false for it. Otherwise the boxes keep their earlier items.
      if (!(sender is OperationBase) || !RIAHelper.CheckError(sender as OperationBase))
      {
        var responsibles = pipelineLogContext.Responsibles.ToList();
        // A sentinel row with id -1 and text "<All>" goes first. The selection handlers turn any
        // negative id into a null filter value, meaning no restriction.
        responsibles.Insert(0, new Responsible() { EmpId = -1, EmpName = "<All>" });
        ResponsibleCustomAutoCompleteBox.ItemsSource = responsibles;

        // The updated-by box uses the same list instance as the responsible box, so its items are
        // Responsible objects.
        UpdatedByCustomAutoCompleteBox.ItemsSource = responsibles;

        var businessResources = pipelineLogContext.BusinessResources.ToList();
        businessResources.Insert(0, new BusinessResource() { RessID = -1, RessNavn = "<All>" });
        ResourceCustomAutoCompleteBox.ItemsSource = businessResources;

        List<Server.Services.Authentication.EnumDescr> ListItems = new List<Server.Services.Authentication.EnumDescr>();
        // The update-column choices come from EnumMessageBasicSettingHelper as EnumDescr items,
        // with the same -1 "<All>" row put in front.
        ListItems = EnumMessageBasicSettingHelper.GetEnumDescr(632);
        ListItems.Insert(0, new Server.Services.Authentication.EnumDescr { EnumVal = -1, EnumDescr1 = "<All>" });
        UpdatedColumnCustomAutoCompleteBox.ItemsSource = ListItems;

        // Selections are restored from the current filter, and a null id maps to the -1 sentinel.
        // For example, ResourceId null selects the "<All>" row, and ResourceId 7 selects the
        // resource whose value is 7.
        ResourceCustomAutoCompleteBox.SelectedValue = currentPipelineLogFilter.ResourceId.HasValue ? currentPipelineLogFilter.ResourceId.Value : -1;
        ResponsibleCustomAutoCompleteBox.SelectedValue = currentPipelineLogFilter.ResponsibleId.HasValue ? currentPipelineLogFilter.ResponsibleId.Value : -1;
        UpdatedByCustomAutoCompleteBox.SelectedValue = currentPipelineLogFilter.UpdatedById.HasValue ? currentPipelineLogFilter.UpdatedById.Value : -1;
        UpdatedColumnCustomAutoCompleteBox.SelectedValue = currentPipelineLogFilter.UpdatedColumnId.HasValue ? currentPipelineLogFilter.UpdatedColumnId.Value : -1;

        // Dates are pushed to the pickers only when the filter holds one. A null bound leaves the
        // picker as it is.
        if (currentPipelineLogFilter.From != null)
        {
          FromCustomDatePicker.SelectedDate = currentPipelineLogFilter.From.Value;
        }
        if (currentPipelineLogFilter.To != null)
        {
          ToCustomDatePicker.SelectedDate = currentPipelineLogFilter.To.Value;
        }
      }
    }

    /// <summary>
    /// Handles click event of the Clear Filter buttons placed against each column in filter sidebar
    /// </summary>
    /// <param name="sender">object triggering this event</param>
    /// <param name="e">Routed Event args</param>
    private void OnClearFilterClick(object sender, RoutedEventArgs e)
    {
      // The button's Name picks which box to reset, and a name that matches no case does nothing.
      // Each case sets the box to the -1 "<All>" row, nulls the id, and then calls
      // ApplySelectedValueChange. That call reads all four boxes again and raises the event unless
      // the box's item equals lastSelectedItem while inputs are valid.
      var button = sender as Button;
      switch (button.Name)
      {
        case "ClearResourceButton":
          this.ResourceCustomAutoCompleteBox.SelectedValue = -1;
          currentPipelineLogFilter.ResourceId = null;
          ApplySelectedValueChange(this.ResourceCustomAutoCompleteBox);
          break;

        case "ClearResponsibleButton":
          this.ResponsibleCustomAutoCompleteBox.SelectedValue = -1;
          currentPipelineLogFilter.ResponsibleId = null;
          ApplySelectedValueChange(this.ResponsibleCustomAutoCompleteBox);
          break;

        case "ClearUpdatedByColumnButton":
          this.UpdatedByCustomAutoCompleteBox.SelectedValue = -1;
          currentPipelineLogFilter.UpdatedById = null;
          ApplySelectedValueChange(this.UpdatedByCustomAutoCompleteBox);
          break;

        case "ClearUpdatedColumnButton":
          this.UpdatedColumnCustomAutoCompleteBox.SelectedValue = -1;
          currentPipelineLogFilter.UpdatedColumnId = null;
          ApplySelectedValueChange(this.UpdatedColumnCustomAutoCompleteBox);
          break;
      }
    }

    /// <summary>
    /// Handles the changes to the datepickers.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnSelectionDateChange(object sender, EventArgs e)
    {
      // The picker's Name is passed on, so it must match a case in HandleOnSelectionDateChange.
      var Control = sender as CustomDatePickerEx;

      HandleOnSelectionDateChange(Control.Name);
    }


    private void HandleOnSelectionDateChange(string name)
    {
      switch (name)
      {
        case "FromCustomDatePicker":
          // Either branch gives SelectedDate, so a cleared picker sets the bound to null.
          currentPipelineLogFilter.From = this.FromCustomDatePicker.SelectedDate != null ? this.FromCustomDatePicker.SelectedDate : null;
          break;
        case "ToCustomDatePicker":
          currentPipelineLogFilter.To = this.ToCustomDatePicker.SelectedDate != null ? this.ToCustomDatePicker.SelectedDate : null;
          break;
      }

      // The event is raised after every date change, even when the name matched neither picker.
      OnPipelineLogFilterPropertyChanged();
    }
    /// <summary>
    /// Fires the FilterChanged event of the user control to notify that filter has been changed
    /// </summary>
    private void OnPipelineLogFilterPropertyChanged()
    {
      // With no subscriber nothing happens here, and IsValidInputs is not updated either.
      if (PipelineLogFilterChanged != null)
      {
        // Inputs are valid only when all four boxes have a selected item. The "<All>" row counts
        // as a selection, so only a box with no selected item, such as before the lists load,
        // makes this false.
        if (this.ResourceCustomAutoCompleteBox.SelectedItem != null && this.ResponsibleCustomAutoCompleteBox.SelectedItem != null && this.UpdatedColumnCustomAutoCompleteBox.SelectedItem != null && this.UpdatedByCustomAutoCompleteBox.SelectedItem != null)
        {
          currentPipelineLogFilter.IsValidInputs = true;
        }
        else
        {
          currentPipelineLogFilter.IsValidInputs = false;
        }
        // The same shared instance is sent every time, with whatever state the handlers have set
        // so far.
        PipelineLogFilterChanged(this, currentPipelineLogFilter);
      }
    }

    /// <summary>
    /// Handles KeyDown event of the filter text content controls
    /// </summary>
    /// <param name="sender">object sending this event</param>
    /// <param name="e">KeyEvent args</param>
    private void OnFilterTextKeyDown(object sender, KeyEventArgs e)
    {
      // Enter only raises the event again with the current filter. No text is read here.
      if (e.Key == Key.Enter)
        OnPipelineLogFilterPropertyChanged();
    }

    /// <summary>
    /// Handles LostFocus event of the filter text content controls
    /// </summary>
    /// <param name="sender">object sending this event</param>
    /// <param name="e">Event args</param>
    private void OnFilterTextLostFocus(object sender, RoutedEventArgs e)
    {
      // Losing focus raises the event again with the current filter, just as Enter does.
      OnPipelineLogFilterPropertyChanged();
    }

    /// <summary>
    /// Handles SelectionChanged event of the filter custom autocompletebox content controls
    /// </summary>
    /// <param name="sender">object sending this event</param>
    /// <param name="e">SelectionChangedEvent args</param>
    private void OnFilterCustomAutoCompleteBoxSelectionChange(object sender, SelectionChangedEventArgs e)
    {
      // The resource id is recomputed only when an item was added. A selection change that only
      // removes an item leaves ResourceId unchanged but still raises the event.
      if (e.AddedItems.Count > 0)
      {
        // Example: the "<All>" row with RessID -1 gives null, and RessID 12 gives 12. An empty
        // selection also gives null.
        currentPipelineLogFilter.ResourceId = (this.ResourceCustomAutoCompleteBox.SelectedItem != null) && ((BusinessResource)this.ResourceCustomAutoCompleteBox.SelectedItem).RessID >= 0 ? ((BusinessResource)this.ResourceCustomAutoCompleteBox.SelectedItem).RessID : (int?)null;
      }
      OnPipelineLogFilterPropertyChanged();
    }

    /// <summary>
    /// Uses the same pattern for the responsible box: EmpId of 0 or more is kept, while -1 or no
    /// item gives null.
    /// </summary>
    private void OnResponsibleCustomAutoCompleteBoxSelectionChanged(object sender, SelectionChangedEventArgs e)
    {
      if (e.AddedItems.Count > 0)
      {
        currentPipelineLogFilter.ResponsibleId = (this.ResponsibleCustomAutoCompleteBox.SelectedItem != null) && ((Responsible)this.ResponsibleCustomAutoCompleteBox.SelectedItem).EmpId >= 0 ? ((Responsible)this.ResponsibleCustomAutoCompleteBox.SelectedItem).EmpId : (int?)null;
      }
      OnPipelineLogFilterPropertyChanged();
    }

    private void OnUpdatedColumnCustomAutoCompleteBoxSelectionChanged(object sender, SelectionChangedEventArgs e)
    {
      if (e.AddedItems.Count > 0)
      {
        // An empty selection or a negative EnumVal becomes -1, which the branch below stores as
        // null. For example, "<All>" gives null, and EnumVal 3 gives 3.
        int enumVal = this.UpdatedColumnCustomAutoCompleteBox.SelectedItem == null || ((Server.Services.Authentication.EnumDescr)(this.UpdatedColumnCustomAutoCompleteBox.SelectedItem)).EnumVal < 0 ? -1 : ((Server.Services.Authentication.EnumDescr)(this.UpdatedColumnCustomAutoCompleteBox.SelectedItem)).EnumVal;
        if (enumVal != -1)
        {
          currentPipelineLogFilter.UpdatedColumnId = enumVal;
        }
        else
        {
          currentPipelineLogFilter.UpdatedColumnId = null;
        }
      }
      OnPipelineLogFilterPropertyChanged();
    }

    /// <summary>
    /// The updated-by box holds Responsible items because it shares the responsible list, so the
    /// cast to Responsible and the EmpId check match that box.
    /// </summary>
    private void OnUpdatedByCustomAutoCompleteBoxSelectionChanged(object sender, SelectionChangedEventArgs e)
    {
      if (e.AddedItems.Count > 0)
      {
        currentPipelineLogFilter.UpdatedById = (this.UpdatedByCustomAutoCompleteBox.SelectedItem != null) && ((Responsible)this.UpdatedByCustomAutoCompleteBox.SelectedItem).EmpId >= 0 ? ((Responsible)this.UpdatedByCustomAutoCompleteBox.SelectedItem).EmpId : (int?)null;
      }
      OnPipelineLogFilterPropertyChanged();
    }


    /// <summary>
    /// Radio button click.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnRadioButtonClick(object sender, RoutedEventArgs e)
    {
      // Every view change starts from a full reset. All four boxes go to -1, both dates are
      // cleared, and every control is made visible before the switch hides the ones the chosen
      // view does not use.
      this.ResourceCustomAutoCompleteBox.SelectedValue = -1;
      this.FromCustomDatePicker.SelectedDate = null;
      this.ToCustomDatePicker.SelectedDate = null;
      // The date grid takes the sidebar's own Visibility rather than a fixed value.
      this.FromToDateGrid.Visibility = this.Visibility;
      this.UpdatedColumnTextBlock.Visibility = Visibility.Visible;
      this.UpdatedColumnCustomAutoCompleteBox.SelectedValue = -1;
      this.UpdatedColumnCustomAutoCompleteBox.Visibility = Visibility.Visible;
      this.ClearUpdatedColumnButton.Visibility = Visibility.Visible;
      this.UpdatedByTextBlock.Visibility = Visibility.Visible;
      this.UpdatedByCustomAutoCompleteBox.SelectedValue = -1;
      this.UpdatedByCustomAutoCompleteBox.Visibility = Visibility.Visible;
      this.ClearUpdatedByColumnButton.Visibility = Visibility.Visible;
      this.ResponsibleCustomAutoCompleteBox.Visibility = Visibility.Visible;
      this.ResponsibleTextBlock.Visibility = Visibility.Visible;
      this.ResponsibleCustomAutoCompleteBox.SelectedValue = -1;
      this.ClearResponsibleButton.Visibility = Visibility.Visible;
      var button = sender as RadioButton;
      // The switch is keyed on the radio button's Name, so renaming a button in XAML drops its
      // hiding rules.
      switch (button.Name)
      {
        case "AccountsAllLogDataRadioButton":
          this.ResponsibleTextBlock.Visibility = Visibility.Collapsed;
          this.ResponsibleCustomAutoCompleteBox.Visibility = Visibility.Collapsed;
          this.ClearResponsibleButton.Visibility = Visibility.Collapsed;
          break;
        case "AccountsChangesRadioButton":
          this.ResponsibleTextBlock.Visibility = Visibility.Collapsed;
          this.ResponsibleCustomAutoCompleteBox.Visibility = Visibility.Collapsed;
          this.ClearResponsibleButton.Visibility = Visibility.Collapsed;
          this.UpdatedColumnTextBlock.Visibility = Visibility.Collapsed;
          this.UpdatedColumnCustomAutoCompleteBox.Visibility = Visibility.Collapsed;
          this.ClearUpdatedColumnButton.Visibility = Visibility.Collapsed;
          break;
        case "AccountsNoChangesRadioButton":
          this.UpdatedColumnTextBlock.Visibility = Visibility.Collapsed;
          this.UpdatedColumnCustomAutoCompleteBox.Visibility = Visibility.Collapsed;
          this.ClearUpdatedColumnButton.Visibility = Visibility.Collapsed;
          this.UpdatedByTextBlock.Visibility = Visibility.Collapsed;
          this.UpdatedByCustomAutoCompleteBox.Visibility = Visibility.Collapsed;
          this.ClearUpdatedByColumnButton.Visibility = Visibility.Collapsed;
          break;
        case "AccountsNoPipelineRadioButton":
          this.FromToDateGrid.Visibility = Visibility.Collapsed;
          this.UpdatedColumnTextBlock.Visibility = Visibility.Collapsed;
          this.UpdatedColumnCustomAutoCompleteBox.Visibility = Visibility.Collapsed;
          this.ClearUpdatedColumnButton.Visibility = Visibility.Collapsed;
          this.UpdatedByTextBlock.Visibility = Visibility.Collapsed;
          this.UpdatedByCustomAutoCompleteBox.Visibility = Visibility.Collapsed;
          this.ClearUpdatedByColumnButton.Visibility = Visibility.Collapsed;
          break;
      }

      // ViewId comes from the checked states rather than the sender. The order is All=1,
      // Changes=2, NoChanges=3, NoPipeline=4. Each IsChecked must be non-null, because .Value is
      // read on it.
      if (this.AccountsAllLogDataRadioButton.IsChecked.Value)
      {
        currentPipelineLogFilter.ViewId = 1;
      }
      if (this.AccountsChangesRadioButton.IsChecked.Value)
      {
        currentPipelineLogFilter.ViewId = 2;
      }
      if (this.AccountsNoChangesRadioButton.IsChecked.Value)
      {
        currentPipelineLogFilter.ViewId = 3;
      }
      if (this.AccountsNoPipelineRadioButton.IsChecked.Value)
      {
        currentPipelineLogFilter.ViewId = 4;
      }

      // Setting IsValidInputs to true and lastSelectedItem to null makes the apply below raise the
      // event whenever the resource box has a selected item. If that box has no item, null equals
      // null and nothing is raised.
      currentPipelineLogFilter.IsValidInputs = true;
      lastSelectedItem = null;
      ApplySelectedValueChange(ResourceCustomAutoCompleteBox);
    }

    /// <summary>
    /// Drop down closing event handler
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnDropDownClosed(object sender, RoutedPropertyChangedEventArgs<bool> e)
    {
      // A drop-down closing with no selected item is ignored. The sender must be a
      // WBAutoCompleteComboBox.
      if ((sender as WBAutoCompleteComboBox).SelectedItem != null)
      {
        ApplySelectedValueChange(sender);
      }
    }

    /// <summary>
    /// Reads all four boxes into the filter in one pass, raises the event, and records the applied
    /// item. The filter is rebuilt from the controls rather than only the box that changed.
    /// </summary>
    private void ApplySelectedValueChange(object sender)
    {
      var control = sender as WBAutoCompleteComboBox;
      // The skip applies only when this box's item is the same object as lastSelectedItem and
      // IsValidInputs is true. For example, reopening and closing a drop-down without changing the
      // choice raises nothing.
      if (control.SelectedItem != lastSelectedItem || currentPipelineLogFilter.IsValidInputs != true)
      {
        currentPipelineLogFilter.ResourceId = (this.ResourceCustomAutoCompleteBox.SelectedItem != null) && ((BusinessResource)this.ResourceCustomAutoCompleteBox.SelectedItem).RessID >= 0 ? ((BusinessResource)this.ResourceCustomAutoCompleteBox.SelectedItem).RessID : (int?)null;
        currentPipelineLogFilter.ResponsibleId = (this.ResponsibleCustomAutoCompleteBox.SelectedItem != null) && ((Responsible)this.ResponsibleCustomAutoCompleteBox.SelectedItem).EmpId >= 0 ? ((Responsible)this.ResponsibleCustomAutoCompleteBox.SelectedItem).EmpId : (int?)null;
        int enumVal = this.UpdatedColumnCustomAutoCompleteBox.SelectedItem == null || ((Server.Services.Authentication.EnumDescr)(this.UpdatedColumnCustomAutoCompleteBox.SelectedItem)).EnumVal < 0 ? -1 : ((Server.Services.Authentication.EnumDescr)(this.UpdatedColumnCustomAutoCompleteBox.SelectedItem)).EnumVal;
        if (enumVal != -1)
        {
          currentPipelineLogFilter.UpdatedColumnId = enumVal;
        }
        else
        {
          currentPipelineLogFilter.UpdatedColumnId = null;
        }
        currentPipelineLogFilter.UpdatedById = (this.UpdatedByCustomAutoCompleteBox.SelectedItem != null) && ((Responsible)this.UpdatedByCustomAutoCompleteBox.SelectedItem).EmpId >= 0 ? ((Responsible)this.UpdatedByCustomAutoCompleteBox.SelectedItem).EmpId : (int?)null;
        OnPipelineLogFilterPropertyChanged();
        // The item is recorded after raising the event, so the next apply of the same item is
        // skipped while inputs stay valid.
        lastSelectedItem = control.SelectedItem;
      }
    }

    /// <summary>
    /// Enter in a combo box applies its current selection, using the same skip rule as closing the
    /// drop-down.
    /// </summary>
    private void OnComboBoxKeyUp(object sender, KeyEventArgs e)
    {
      if (e.Key == Key.Enter)
      {
        ApplySelectedValueChange(sender);
      }
    }


    #endregion

  }
  #endregion
}
