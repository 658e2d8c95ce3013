/*
 * Edits the finance report layouts of the current company on two tabs. The first tab lists reports
 * in a combo box and their group rows in a grid, and the second lists account groups with
 * expandable child grids of accounts or calculations. Every load, add, edit and delete goes
 * through one domain context, and its loading and submitting state drives IsBusy, which each
 * handler checks before it submits. A page-level KeyUp handler sends Ctrl+Shift+Add and
 * Ctrl+Shift+Subtract to whichever grid activeGrid points at. The tab loads, the toolbar buttons
 * and the row-expand callbacks keep that field and the current report, detail and group up to
 * date. Completion callbacks then copy the server results back into the grids.
 */
namespace WorkBook.Client.Views.Setup.FinanceSettings
{
    using System;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Data;
    using System.Windows.Input;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ServiceModel.DomainServices.Client;
    using WorkBook.Client.Converter.Setup.ReportConfiguration;
    using WorkBook.Client.Helper;
    using WorkBook.Client.Converter.Setup.PostingConfiguration;
    using WorkBook.Client.Controls;
    using WorkBook.Client.Controls.Menu;
    // TreeNodeStatus stands in both Controls and Controls.Menu: the group rows (ParentGridEntity) hold the first.
    using TreeNodeStatus = WorkBook.Client.Controls.TreeNodeStatus;
    // using WorkBook.Helper; (namespace held by no part)
    using WorkBook.Server.Services.Authentication;
    using WorkBook.Server.Services.Setup.Finance;
    using Infrastructure.View;
    using Infrastructure.View.UriMapper;
    // using WorkBook.Client.RIAServices; (namespace held by no part)

    [UriMapping("Setup/FinanceSetting/ReportConfiguration")]
    public partial class ReportConfiguration : BasePageView
    {
        /// <summary>
        /// Set by the report toolbar buttons before the name dialog opens, and read again when the
        /// dialog closes and when the submit completes, so the value must survive across those
        /// asynchronous steps.
        /// </summary>
        private enum ActionMode { New, Edit, Duplicate };

        /// <summary>
        /// The single context behind the page: every entity set, query and SubmitChanges below uses
        /// it. Because each submit sends all pending changes in the context, an edit left in one
        /// grid is saved by a submit started from another.
        /// </summary>
        private ReportConfigurationDomainContext reportConfigurationContext = new ReportConfigurationDomainContext();

        /// <summary>
        /// Detail row last edited or selected in the report grid. When the details are reloaded,
        /// the row with the same AccGrpId is selected again.
        /// </summary>
        private FinanceAccountReportDetail currentFinanceAccountDetail;

        /// <summary>
        /// Group whose child rows are loaded, added and removed. The child add and delete
        /// completions write into this object's collections, so it must be the wrapper that is
        /// actually in reportGroupCollection.
        /// </summary>
        private ReportConfigurationAccountGroup currentReportConfigurationAccountGroup;

        /// <summary>
        /// Wrapper rows shown by the group grid, rebuilt from FinanceAccountGroups after each load.
        /// They are separate objects from the entities, so adds, edits and deletes must update both
        /// the wrapper and the entity.
        /// </summary>
        private ObservableCollection<ReportConfigurationAccountGroup> reportGroupCollection = new ObservableCollection<ReportConfigurationAccountGroup>();

        /// <summary>
        /// Group type descriptions, used as the items of the type combo, as the parameter of the
        /// type text converter, and (first entry) as the type given to a new group.
        /// </summary>
        private List<EnumDescr> enumGroupTypeList;

        /// <summary>
        /// Read once when the page is built; every company-scoped query and every new detail or
        /// calculation account row uses this value.
        /// </summary>
        private int companyId;

        private ActionMode actionMode;

        /// <summary>
        /// Grid that receives the keyboard add and delete shortcuts; while it is null, the page
        /// KeyUp handler ignores every key.
        /// </summary>
        private CustomDataGrid activeGrid;

        /// <summary>
        /// Initializes a new instance of the <see cref="ReportConfiguration"/> class.
        /// </summary>
        public ReportConfiguration()
        {
            InitializeComponent();

            // The combo shows the report entity set directly, so reports loaded, added or removed
            // in the context appear in the combo without further code.
            this.FinanceReportGroupComboBox.ItemsSource = this.reportConfigurationContext.FinanceAccountReports;
            this.GroupReportDataGrid.ItemsSource = this.reportGroupCollection;
            // The group grid raises this when a group row needs its child rows, which are then
            // loaded according to the group type.
            this.GroupReportDataGrid.LoadDataForSubgrid += new CustomDataGrid.EventHandler(this.OnGroupReportDataGridLoadDataForChildGrid);
            // Raised after the report detail grid creates a new row through AddNew; the handler
            // fills in the keys and submits it.
            this.ReportConfigurationDataGrid.AddedNewRow += new CustomDataGrid.ItemSourceChangedHandler(this.OnReportConfigurationDataGridAddedNewRow);
            // Keeps IsBusy in step with the context's IsLoading and IsSubmitting flags.
            this.reportConfigurationContext.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.OnReportConfigurationContextPropertyChanged);
            this.companyId = MainPage.Instance.CurrentCompany.CompID;

            this.enumGroupTypeList = Helper.EnumMessageBasicSettingHelper.GetEnumDescr(EnumTable.FinanceAccGrpType);

            // Handled on the page so that key presses bubbling up from any of the grids reach one
            // dispatcher.
            base.KeyUp +=new KeyEventHandler(this.OnReportConfigurationMainFormKeyUp);
        }

        /// <summary>
        /// Clears the report and group sets and queries both in one batch. The completion handler
        /// decides from the selected tab what to show next.
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {
            BatchLoader batchLoader = new BatchLoader(this.reportConfigurationContext);

            // Cleared first so that the sets hold only the rows returned by this load and no
            // longer show rows deleted on the server.
            this.reportConfigurationContext.FinanceAccountReports.Clear();
            this.reportConfigurationContext.FinanceAccountGroups.Clear();

            batchLoader.Add(this.reportConfigurationContext.GetFinanceAccountReportsQuery());
            batchLoader.Add(this.reportConfigurationContext.GetFinanceAccountGroupsQuery());
            
            batchLoader.Execute().Completed += new BatchLoader.BatchLoaderEventHandler(this.OnReportConfigurationContextLoadCompleted);      
        }

        /// <summary>
        /// Routes the add and delete shortcuts. Nothing happens while a load or submit is running
        /// or while no grid is active.
        /// </summary>
        private void OnReportConfigurationMainFormKeyUp(object sender, KeyEventArgs e)
        {
            if (activeGrid != null && base.IsBusy == false)
            {
                // Before an add, any pending cell edit is committed so it is validated. If it
                // fails validation, focus goes back to the grid and the add is dropped.
                if (e.Key == Key.Add && Keyboard.Modifiers == (ModifierKeys.Control | ModifierKeys.Shift))
                {
                    activeGrid.CommitEdit();

                    if (activeGrid.IsValid == false)
                    {
                        activeGrid.Focus();
                        return;
                    }
                }

                // On the group tab the target can move from the group grid to a child grid inside
                // the expanded row, so it is resolved again on each key press.
                this.CheckTheActiveGridOnSecondTab();

                // Dispatch depends on the grid's Name matching these literals. The type 3 and type
                // 4 calculation grids share one handler because both hold
                // FinanceAccountGroupCalculation rows.
                switch (activeGrid.Name)
                {
                    case "ReportConfigurationDataGrid":
                        this.OnReportConfigurationDataGridKeyUp(activeGrid, e);
                        break;

                    case "GroupReportDataGrid":
                        this.OnGroupReportDataGridKeyUp(activeGrid, e);
                        break;

                    case "FinanceAccountGroupCalculationAccountDetailDataGrid":
                        this.OnFinanceAccountGroupCalculationAccountDetailDataGridKeyUp(activeGrid, e);
                        break;

                    case "FinanceAccountGroupCalculationType3DetailDataGrid":
                    case "FinanceAccountGroupCalculationType4DetailDataGrid":
                        this.OnFinanceAccountGroupCalculationType3DetailDataGridKeyUp(activeGrid, e);
                        break;
                }
            }
        }

        /// <summary>
        /// Runs only on the group tab with Ctrl+Shift held. If the selected group row is expanded,
        /// the first visible child grid in its visual tree is chosen, in the order accounts, type
        /// 3, type 4. If the row is collapsed, the group grid itself is chosen. If no row is
        /// selected or no child grid is visible, activeGrid keeps its previous value.
        /// </summary>
        private void CheckTheActiveGridOnSecondTab()
        {
            if (this.AccountGroupDefinitionTabItem.IsSelected && Keyboard.Modifiers == (ModifierKeys.Control | ModifierKeys.Shift))
            {
                object selectedGroup = this.GroupReportDataGrid.SelectedItem;

                if (selectedGroup != null)
                {
                    CustomDataGrid customDataGrid;

                    if ((selectedGroup as ReportConfigurationAccountGroup).Status == TreeNodeStatus.Expanded)
                    {
                        customDataGrid = this.GroupReportDataGrid.GetSelectedRow().FindVisualChildByName<CustomDataGrid>("FinanceAccountGroupCalculationAccountDetailDataGrid");

                        if (customDataGrid.Visibility == Visibility.Visible)
                        {
                            this.activeGrid = customDataGrid;
                        }
                        else
                        {
                            customDataGrid = this.GroupReportDataGrid.GetSelectedRow().FindVisualChildByName<CustomDataGrid>("FinanceAccountGroupCalculationType3DetailDataGrid");

                            if (customDataGrid.Visibility == Visibility.Visible)
                            {
                                this.activeGrid = customDataGrid;
                            }
                            else
                            {
                                customDataGrid = this.GroupReportDataGrid.GetSelectedRow().FindVisualChildByName<CustomDataGrid>("FinanceAccountGroupCalculationType4DetailDataGrid");

                                if (customDataGrid.Visibility == Visibility.Visible)
                                {
                                    this.activeGrid = customDataGrid;
                                }
                            }
                        }
                    }
                    else
                    {
                        this.activeGrid = this.GroupReportDataGrid;
                    }
                }
            }
        }

        #region Load Data

        /// <summary>
        /// Every submit path tests IsBusy first, so this mirror is what stops a second load or
        /// submit from starting while one is still running.
        /// </summary>
        private void OnReportConfigurationContextPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.IsBusy = this.reportConfigurationContext.IsLoading || this.reportConfigurationContext.IsSubmitting;
        }

        /// <summary>
        /// Runs after the report and group batch. Work depends on the tab that is visible at that
        /// moment.
        /// </summary>
        private void OnReportConfigurationContextLoadCompleted(object sender, BatchLoaderCompletedEventArgs e)
        {
            if (this.ReportConfigurationTabItem.IsSelected)
            {
                this.activeGrid = this.ReportConfigurationDataGrid;

                if (this.FinanceReportGroupComboBox.Items.Count > 0)
                {
                    this.FinanceReportGroupComboBox.Focus();
                    // Setting the index raises the combo's SelectionChanged, which loads the
                    // detail rows of the first report.
                    this.FinanceReportGroupComboBox.SelectedIndex = 0;
                }
            }

            if (this.AccountGroupDefinitionTabItem.IsSelected)
            {
                this.activeGrid = this.GroupReportDataGrid;

                // Account configurations are cleared and reloaded here because the From and To
                // account combos and text blocks on this tab take their items from this set.
                this.reportConfigurationContext.FinanceAccountReportConfigurations.Clear();
                this.reportConfigurationContext.Load(this.reportConfigurationContext.GetFinanceAccountReportConfigurationByCompanyQuery(this.companyId));

                this.reportGroupCollection.Clear();

                if (this.reportConfigurationContext.FinanceAccountGroups.Count > 0)
                {
                    foreach (FinanceAccountGroup financeAccountGroup in this.reportConfigurationContext.FinanceAccountGroups)
                    {
                        // Each wrapper copies the four group fields. Its child collections start
                        // empty and are filled only when the row is expanded.
                        ReportConfigurationAccountGroup newReportConfigurationAccountGroup = new ReportConfigurationAccountGroup()
                        {
                            AccGrpId = financeAccountGroup.AccGrpId,
                            AccGrpTitle = financeAccountGroup.AccGrpTitle,
                            AccGrpType = financeAccountGroup.AccGrpType,
                            GrpIndex = financeAccountGroup.GrpIndex
                        };

                        newReportConfigurationAccountGroup.FinanceAccountGroupCalculationAccounts = new ObservableCollection<FinanceAccountGroupCalculationAccount>();
                        newReportConfigurationAccountGroup.FinanceAccountGroupCalculations = new ObservableCollection<FinanceAccountGroupCalculation>();

                        //Set selected group after on submit changes
                        if (this.currentReportConfigurationAccountGroup != null && this.currentReportConfigurationAccountGroup.AccGrpId == newReportConfigurationAccountGroup.AccGrpId)
                        {
                            // The previously remembered wrapper is not in the rebuilt collection,
                            // so it is replaced by the new wrapper with the same AccGrpId. Without
                            // this, the grid selection and the child handlers would point at an
                            // orphan object.
                            this.currentReportConfigurationAccountGroup = newReportConfigurationAccountGroup;
                        }

                        // Every rebuilt row starts collapsed, so child data is fetched again on
                        // the next expand.
                        newReportConfigurationAccountGroup.Status = TreeNodeStatus.Collapsed;

                        this.reportGroupCollection.Add(newReportConfigurationAccountGroup);
                    }

                    // With a remembered group, that group is selected again. Otherwise the first
                    // row is selected and becomes the current group.
                    if (this.currentReportConfigurationAccountGroup != null)
                    {
                        this.GroupReportDataGrid.SelectedItem = this.currentReportConfigurationAccountGroup;
                    }
                    else
                    {
                        this.GroupReportDataGrid.SelectedIndex = 0;
                        this.currentReportConfigurationAccountGroup = this.GroupReportDataGrid.SelectedItem as ReportConfigurationAccountGroup;
                    }
                }
                else
                {
                    this.Focus();
                }
            }
        }

        #endregion

        #region ReportConfiguration Toolbar

        /// <summary>
        /// Opens the name dialog in New mode with an empty name.
        /// </summary>
        private void OnAddNewReportConfigurationButtonClick(object sender, RoutedEventArgs e)
        {
            this.actionMode = ActionMode.New;

            this.SetReportConfigurationDialogBoxByActionMode(this.actionMode);
        }

        /// <summary>
        /// Prefills the dialog: New leaves it empty, Edit shows the selected report title,
        /// Duplicate shows it with " copy" appended. For example, "Balance" becomes "Balance copy".
        /// Edit and Duplicate read the combo's selected report, so a report must be selected.
        /// </summary>
        private void SetReportConfigurationDialogBoxByActionMode(ActionMode mode)
        {
            string popUpHeader = SharedResources.Language.Strings.IDS_VIEWS_SETUP_FINANCESETTINGS_REPORTCONFIGURATION_POPUP_TITLE;
            string popUpContents = SharedResources.Language.Strings.IDS_VIEWS_SETUP_FINANCESETTINGS_REPORTCONFIGURATION_POPUP_TEXT;

            string configurationName = string.Empty;


            if (mode == ActionMode.Duplicate)
            {
                configurationName = (this.FinanceReportGroupComboBox.SelectedItem as FinanceAccountReport).AccRepTitle + " copy";
            }

            if (mode == ActionMode.Edit)
            {
                configurationName = (this.FinanceReportGroupComboBox.SelectedItem as FinanceAccountReport).AccRepTitle;
            }

            // The closed handler reads the mode from the field, not from the dialog, so the mode
            // must be set before the dialog is shown.
            WorkBookMessageInputBox newReportConfigurationDialogBox = new WorkBookMessageInputBox(popUpContents, configurationName, true, null);

            newReportConfigurationDialogBox.Title = popUpHeader;

            newReportConfigurationDialogBox.Closed += new EventHandler(this.OnSetReportConfigurationDialogBoxByActionModeClosed);
            newReportConfigurationDialogBox.Show();
        }

        private void OnDuplicateReportConfigurationButtonClick(object sender, RoutedEventArgs e)
        {
            this.actionMode = ActionMode.Duplicate;

            this.SetReportConfigurationDialogBoxByActionMode(this.actionMode);
        }

        /// <summary>
        /// Acts only when the dialog is confirmed with a title that is not blank after trimming.
        /// Edit renames the selected report and submits. New and Duplicate add a report entity and
        /// submit, and the completion then selects it.
        /// </summary>
        private void OnSetReportConfigurationDialogBoxByActionModeClosed(object sender, System.EventArgs e)
        {
            WorkBookMessageInputBox newReportConfigurationDialogBox = sender as WorkBookMessageInputBox;
            
            if (newReportConfigurationDialogBox.DialogResult.GetValueOrDefault() == true)
            {
                string title = newReportConfigurationDialogBox.InputTextBox.Text.Trim();

                if (title.Equals(string.Empty))
                {
                    return;
                }

                FinanceAccountReport newFinanceAccountReport;

                if (this.actionMode == ActionMode.Edit)
                {
                    if (base.IsBusy == false)
                    {
                        (this.FinanceReportGroupComboBox.SelectedItem as FinanceAccountReport).AccRepTitle = title;

                        RIAHelper.SubmitChangesAndHandleErrors(this.reportConfigurationContext);
                    }
                }
                else
                {
                    // Check Add new or duplicate report configuration.
                    if (this.actionMode == ActionMode.New)
                    {
                        newFinanceAccountReport = new FinanceAccountReport()
                        {
                            AccRepTitle = title,
                        };
                    }
                    else
                    {
                        newFinanceAccountReport = new FinanceAccountReport()
                        {
                            AccRepId = -(this.FinanceReportGroupComboBox.SelectedItem as FinanceAccountReport).AccRepId,
                            AccRepTitle = title,
                        };
                    }

                    // While a load or submit is running, the new report is not added at all, and
                    // the dialog input is dropped.
                    if (base.IsBusy == false)
                    {
                        this.reportConfigurationContext.FinanceAccountReports.Add(newFinanceAccountReport);

                        this.reportConfigurationContext.SubmitChanges().Completed += new EventHandler(this.OnReportConfigurationSubmitChangesCompleted);
                    }
                }
            }
        }

        /// <summary>
        /// After a New or Duplicate submit, the last report in the set is selected, which is taken
        /// to be the one just added. The selection change then loads its detail rows.
        /// </summary>
        private void OnReportConfigurationSubmitChangesCompleted(object sender, EventArgs e)
        {
            if (this.actionMode != ActionMode.Edit)
            {
                this.FinanceReportGroupComboBox.SelectedItem = this.reportConfigurationContext.FinanceAccountReports.Last();
            }
        }
         
        /// <summary>
        /// Asks for confirmation with message 63054, formatted with the page title.
        /// </summary>
        private void OnDeleteReportConfigurationButtonClick(object sender, RoutedEventArgs e)
        {
            string confirmDeleteMessage = EnumMessageBasicSettingHelper.GetMessage(63054, new string[] { this.Title.ToString() });
            WorkBookMessageInputBox choiceDialogBox = new WorkBookMessageInputBox("WorkBook", confirmDeleteMessage, MessageBoxButtons.YesNo, MessageBoxType.Question);

            choiceDialogBox.Closed += new EventHandler(this.OnDeleteReportConfigurationConfirmationBoxClosed);

            choiceDialogBox.Show();
        }

        /// <summary>
        /// On Yes, the active grid's edit is cancelled and the selected report is removed and
        /// submitted. Nothing is removed while busy or when no report is selected.
        /// </summary>
        private void OnDeleteReportConfigurationConfirmationBoxClosed(object sender, EventArgs e)
        {
            WorkBookMessageInputBox choiceDialogBox = sender as WorkBookMessageInputBox;

            if (choiceDialogBox.MessageBoxResult == MessageBoxResult.Yes)
            {
                FinanceAccountReport deletedItem = this.FinanceReportGroupComboBox.SelectedItem as FinanceAccountReport;

                this.activeGrid.CancelEdit();

                if (base.IsBusy == false && deletedItem != null)
                {
                    this.reportConfigurationContext.FinanceAccountReports.Remove(deletedItem);

                    this.reportConfigurationContext.SubmitChanges().Completed += new EventHandler(this.OnDeleteReportConfigurationCompleted);
                }
            }
        }

        /// <summary>
        /// The code treats a true CheckError result as a failed submit and rejects the changes,
        /// which restores the removed report. In both cases the first report is selected, which
        /// reloads its details.
        /// </summary>
        private void OnDeleteReportConfigurationCompleted(object sender, EventArgs e)
        {
            if (RIAHelper.CheckError(sender as SubmitOperation, string.Empty, string.Empty) == true)
            {
                this.reportConfigurationContext.RejectChanges();
            }

            this.FinanceReportGroupComboBox.SelectedIndex = 0;
        }

        private void OnEditReportConfigurationButtonClick(object sender, RoutedEventArgs e)
        {
            this.actionMode = ActionMode.Edit;

            this.SetReportConfigurationDialogBoxByActionMode(this.actionMode);
        }

        /// <summary>
        /// Asks the server to reindex the selected report for the current company. On completion
        /// the whole page is reloaded so the new order is shown.
        /// </summary>
        private void OnReindexReportConfigurationButtonClick(object sender, RoutedEventArgs e)
        {
            int financeAccountReportId = (this.FinanceReportGroupComboBox.SelectedItem as FinanceAccountReport).AccRepId;

            this.reportConfigurationContext.ReindexFinanceAccountReport(financeAccountReportId, this.companyId).Completed += new EventHandler(this.OnReindexReportConfigurationCompleted);
        }

        private void OnReindexReportConfigurationCompleted(object sender, EventArgs e)
        {
            this.OnLoadData(true);
        }

        /// <summary>
        /// The grid is detached first, so clearing the detail set below does not change rows under
        /// an open edit. With no selected report, for example after the set was cleared, the grid
        /// stays empty.
        /// </summary>
        private void OnFinanceReportGroupComboBoxSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            this.ReportConfigurationDataGrid.CancelEdit();
            this.ReportConfigurationDataGrid.ItemsSource = null;
 	
            FinanceAccountReport financeAccountReport = this.FinanceReportGroupComboBox.SelectedItem as FinanceAccountReport;

            if (financeAccountReport != null)
            {
                // Cleared so that the set holds only the rows of the newly selected report when
                // the load completes.
                this.reportConfigurationContext.FinanceAccountReportDetails.Clear();

                this.reportConfigurationContext.Load(this.reportConfigurationContext.GetFinanceAccountReportDetailByAccountReportAndCompanyQuery(financeAccountReport.AccRepId, this.companyId)).Completed += new EventHandler(this.OnGetFinanceAccountReportDetailCompleted);
            }
        }

        /// <summary>
        /// Reattaches the grid to the loaded details and restores the selection. The remembered
        /// detail is matched by AccGrpId. If no row matches, FirstOrDefault gives null,
        /// currentFinanceAccountDetail becomes null, and the next load falls back to index 0.
        /// </summary>
        private void OnGetFinanceAccountReportDetailCompleted(object sender, EventArgs e)
        {
            this.ReportConfigurationDataGrid.ItemsSource = this.reportConfigurationContext.FinanceAccountReportDetails;

            if (this.reportConfigurationContext.FinanceAccountReportDetails.Count > 0)
            {
                if (this.currentFinanceAccountDetail != null)
                {
                    this.ReportConfigurationDataGrid.SelectedItem = this.reportConfigurationContext.FinanceAccountReportDetails.Where(d => d.AccGrpId == this.currentFinanceAccountDetail.AccGrpId).FirstOrDefault();
                }
                else
                {
                    this.ReportConfigurationDataGrid.SelectedIndex = 0;
                }

                this.currentFinanceAccountDetail = this.ReportConfigurationDataGrid.SelectedItem as FinanceAccountReportDetail;

                this.ReportConfigurationDataGrid.Focus();

                this.ReportConfigurationDataGrid.UpdateLayout();
                this.ReportConfigurationDataGrid.CancelEdit();
            }
        }

        #endregion

        #region ReportConfigurationDataGrid

        /// <summary>
        /// Remembers the edited row, commits the grid, and submits every pending change in the
        /// context unless a load or submit is running.
        /// </summary>
        private void OnReportConfigurationDataGridCellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            this.currentFinanceAccountDetail = (e.Row as DataGridRow).DataContext as FinanceAccountReportDetail;

            string title = currentFinanceAccountDetail.DisplayTitel;

            if (title != null && title.Trim().Equals(string.Empty))
            {
                title = null;
            }

            if (this.IsBusy == false)
            {
                this.ReportConfigurationDataGrid.CommitEdit();

                RIAHelper.SubmitChangesAndHandleErrors(this.reportConfigurationContext);
            }
        }

        /// <summary>
        /// The text shows the title of the group whose id is in AccGrpId.
        /// </summary>
        private void OnReportGroupTextBlockLoaded(object sender, RoutedEventArgs e)
        {
            //Set TextBlock banding when loaded
            this.SetTextBlockFinanceAccountGroupBindingWhenLoaded(sender as TextBlock, "AccGrpId");
        }

        /// <summary>
        /// The combo's data context is set to the grid's selected row, so its two-way binding
        /// writes the chosen group id into that detail row.
        /// </summary>
        private void OnReportGroupComboBoxLoaded(object sender, RoutedEventArgs e)
        {
            //Set ComboBox banding when loaded
            this.SetComboBoxFinanceAccountGroupBindingWhenLoaded(sender as ComboBox, "AccGrpId", false);

            (sender as ComboBox).DataContext = this.ReportConfigurationDataGrid.SelectedItem;
        }

        /// <summary>
        /// The converter receives a ToList copy of the groups taken when the text block loads.
        /// Groups added later are not seen until the text block loads again.
        /// </summary>
        private void SetTextBlockFinanceAccountGroupBindingWhenLoaded(TextBlock textBlockControl, string bindingPath)
        {
            Binding binding = new Binding(bindingPath);
            binding.Converter = new FinanceAccountGroupForTextBlock();
            binding.ConverterParameter = this.reportConfigurationContext.FinanceAccountGroups.ToList();
            binding.Mode = BindingMode.OneWay;

            textBlockControl.SetBinding(TextBlock.TextProperty, binding);
        }
        /// <summary>
        /// Lists groups sorted by GrpIndex. With the filter on, only groups whose type value is
        /// below AccountBalanceLevelGroup are listed; the calculation grids use this. The selected
        /// value is the group id, and the two-way binding writes it to bindingValuePath on the data
        /// context.
        /// </summary>
        private void SetComboBoxFinanceAccountGroupBindingWhenLoaded(ComboBox comboBoxControl, string bindingValuePath, bool groupTypeFilter)
        {
            if (groupTypeFilter)
            {
                comboBoxControl.ItemsSource = this.reportConfigurationContext.FinanceAccountGroups.Where(f => f.AccGrpType < (Int16)FinanceAccGrpType.AccountBalanceLevelGroup).OrderBy(f => f.GrpIndex);
            }
            else
            {
                comboBoxControl.ItemsSource = this.reportConfigurationContext.FinanceAccountGroups.OrderBy(f => f.GrpIndex);
            }
            
            comboBoxControl.SelectedValuePath = "AccGrpId";
            comboBoxControl.SelectedValue = "AccGrpId";

            Binding binding = new Binding(bindingValuePath);
            binding.Mode = BindingMode.TwoWay;

            comboBoxControl.SetBinding(ComboBox.SelectedValueProperty, binding);
        }

        /// <summary>
        /// Any tab change drops the active grid and reloads everything; the completion handler then
        /// sets the grid for the new tab. The null check skips the call that arrives while the tab
        /// control is still being built.
        /// </summary>
        private void OnEntryConfigurationTabControlSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            this.activeGrid = null;

            if (this.EntryConfigurationTabControl != null)
            {
                this.OnLoadData(false);
            }
        }

        /// <summary>
        /// Edits happen on the wrapper, so its title, type and index are copied to the entity with
        /// the same AccGrpId. The copy is submitted only when the context has no validation errors
        /// and is not busy. The row is remembered as the current group even when no entity matches.
        /// </summary>
        private void OnGroupReportDataGridCellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            ReportConfigurationAccountGroup selectedEntity = (e.Row as DataGridRow).DataContext as ReportConfigurationAccountGroup;

            FinanceAccountGroup financeAccountGroupEntity = this.reportConfigurationContext.FinanceAccountGroups.Where(g => g.AccGrpId == selectedEntity.AccGrpId).FirstOrDefault();

            if (financeAccountGroupEntity != null)
            {
                financeAccountGroupEntity.AccGrpTitle = selectedEntity.AccGrpTitle;
                financeAccountGroupEntity.AccGrpType = selectedEntity.AccGrpType;
                financeAccountGroupEntity.GrpIndex = selectedEntity.GrpIndex;

                if (RIAHelper.HasValidationError(reportConfigurationContext) == false && this.IsBusy == false)
                {
                    (sender as CustomDataGrid).CommitEdit();

                    RIAHelper.SubmitChangesAndHandleErrors(this.reportConfigurationContext);
                }
            }

            this.currentReportConfigurationAccountGroup = selectedEntity;
        }

        /// <summary>
        /// Shows the description of the AccGrpType value, using the enum list as the converter's
        /// lookup.
        /// </summary>
        private void OnGroupTypeTextBlockLoaded(object sender, RoutedEventArgs e)
        {
            //Set TextBlock banding when loaded
            Binding binding = new Binding("AccGrpType");
            binding.Converter = new EnumTextDisplayForTextBlock();
            binding.ConverterParameter = this.enumGroupTypeList;
            binding.Mode = BindingMode.OneWay;

            (sender as TextBlock).SetBinding(TextBlock.TextProperty, binding);
        }
        /// <summary>
        /// The combo lists the enum descriptions, shows EnumDescr1 and writes EnumVal back to
        /// AccGrpType of the selected group row.
        /// </summary>
        private void OnGroupTypeComboBoxLoaded(object sender, RoutedEventArgs e)
        {
            //Set ComboBox banding when loaded
            (sender as ComboBox).ItemsSource = this.enumGroupTypeList;
            (sender as ComboBox).DisplayMemberPath = "EnumDescr1";
            (sender as ComboBox).SelectedValuePath = "EnumVal";
            (sender as ComboBox).SelectedValue = "EnumVal";

            Binding binding = new Binding("AccGrpType");
            binding.Mode = BindingMode.TwoWay;

          (sender as ComboBox).SetBinding(ComboBox.SelectedValueProperty, binding);

            (sender as ComboBox).DataContext = this.GroupReportDataGrid.SelectedItem;
        }

        #region Detail Grid

        /// <summary>
        /// The group type decides the child data. AccountLevelGroup loads calculation accounts for
        /// the company and group. CalculationAccountLevelGroup and AccountBalanceLevelGroup load
        /// calculations for the group. Any other type just gets empty child collections and no
        /// server call.
        /// </summary>
        private void OnGroupReportDataGridLoadDataForChildGrid()
        {
            this.currentReportConfigurationAccountGroup = this.GroupReportDataGrid.SelectedItem as ReportConfigurationAccountGroup;

            if (currentReportConfigurationAccountGroup.AccGrpType == (int)FinanceAccGrpType.AccountLevelGroup)
            {
                // Cleared so that the completion copies only this group's accounts into the row.
                this.reportConfigurationContext.FinanceAccountGroupCalculationAccounts.Clear();

                this.reportConfigurationContext.Load(this.reportConfigurationContext.GetFinanceAccountGroupCalculationAccountByCompanyAndAccountGroupQuery(this.companyId, currentReportConfigurationAccountGroup.AccGrpId)).Completed += new EventHandler(this.OnFinanceAccountGroupCalculationAccountsLoadCompleted);
            }
            else if (currentReportConfigurationAccountGroup.AccGrpType == (int)FinanceAccGrpType.CalculationAccountLevelGroup ||
                     currentReportConfigurationAccountGroup.AccGrpType == (int)FinanceAccGrpType.AccountBalanceLevelGroup)
            {
                this.reportConfigurationContext.FinanceAccountGroupCalculations.Clear();

                this.reportConfigurationContext.Load(this.reportConfigurationContext.GetFinanceAccountGroupCalculationByAccountGroupQuery(currentReportConfigurationAccountGroup.AccGrpId)).Completed += new EventHandler(this.OnFinanceAccountGroupCalculationLoadCompleted);
            }
            else
            {
                currentReportConfigurationAccountGroup.FinanceAccountGroupCalculationAccounts = new ObservableCollection<FinanceAccountGroupCalculationAccount>();
                currentReportConfigurationAccountGroup.FinanceAccountGroupCalculations = new ObservableCollection<FinanceAccountGroupCalculation>();
            }
        }

        /// <summary>
        /// Copies the loaded accounts into a new collection owned by the current group. Later adds
        /// and deletes therefore have to update both this collection and the entity set, as the key
        /// handlers below do.
        /// </summary>
        private void OnFinanceAccountGroupCalculationAccountsLoadCompleted(object sender, EventArgs e)
        {
            this.currentReportConfigurationAccountGroup.FinanceAccountGroupCalculationAccounts = new ObservableCollection<FinanceAccountGroupCalculationAccount>(this.reportConfigurationContext.FinanceAccountGroupCalculationAccounts.AsEnumerable());
        }

        /// <summary>
        /// Same copy for calculation rows; the new collection is shown by whichever of the type 3
        /// and type 4 grids is visible in the row.
        /// </summary>
        private void OnFinanceAccountGroupCalculationLoadCompleted(object sender, EventArgs e)
        {
            this.currentReportConfigurationAccountGroup.FinanceAccountGroupCalculations = new ObservableCollection<FinanceAccountGroupCalculation>(this.reportConfigurationContext.FinanceAccountGroupCalculations.AsEnumerable());
        }

        #endregion

        #endregion

        #region AccountGroupDefinition Data Grid

        /// <summary>
        /// GetOriginal returns the entity's original state only when it has been modified, so an
        /// edit that changed nothing produces null and no submit.
        /// </summary>
        private void OnFinanceAccountGroupCalculationAccountDetailDataGridCellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            FinanceAccountGroupCalculationAccount entity = (((e.Row as DataGridRow).DataContext as FinanceAccountGroupCalculationAccount).GetOriginal()) as FinanceAccountGroupCalculationAccount;

            if (entity != null && this.IsBusy == false)
            {
                (sender as CustomDataGrid).CommitEdit();

                RIAHelper.SubmitChangesAndHandleErrors(this.reportConfigurationContext);
            }
        }

        #region FromAccountDetail ComboBox & TextBlock

        /// <summary>
        /// From account: the account id in Child1AccId is shown as text.
        /// </summary>
        private void OnFromAccountDetailTextBlockLoaded(object sender, RoutedEventArgs e)
        {
            this.SetTextBlockFinanceAccountWhenLoaded(sender as TextBlock, "Child1AccId");
        }

        private void OnFromAccountDetailComboBoxLoaded(object sender, RoutedEventArgs e)
        {
            this.SetComboBoxFinanceAccountWhenLoaded(sender as ComboBox, "Child1AccId");
        }

        #endregion

        #region ToAccountDetail ComboBox & TextBlock

        /// <summary>
        /// To account: the account id in Child2AccId is shown as text.
        /// </summary>
        private void OnToAccountDetailTextBlockLoaded(object sender, RoutedEventArgs e)
        {
            this.SetTextBlockFinanceAccountWhenLoaded(sender as TextBlock, "Child2AccId");
        }

        private void OnToAccountDetailComboBoxLoaded(object sender, RoutedEventArgs e)
        {
            this.SetComboBoxFinanceAccountWhenLoaded(sender as ComboBox, "Child2AccId");
        }

        #endregion

        #region TextBlock & ComboBox loaded

        /// <summary>
        /// OneTime binding over a ToList copy of the account configurations, so the text does not
        /// update when the bound id or the loaded configurations change later.
        /// </summary>
        private void SetTextBlockFinanceAccountWhenLoaded(TextBlock accountTextBlock, string bindingPath)
        {
            Binding binding = new Binding(bindingPath);

            binding.Converter = new FinanceAccountForTextBlock();
            binding.ConverterParameter = this.reportConfigurationContext.FinanceAccountReportConfigurations.ToList();

            binding.Mode = BindingMode.OneTime;

            accountTextBlock.SetBinding(TextBlock.TextProperty, binding);
        }

        /// <summary>
        /// Items come from the live configuration set. The selected value is AccId, written two-way
        /// to the given property of the row.
        /// </summary>
        private void SetComboBoxFinanceAccountWhenLoaded(ComboBox accountComboBox, string bindingPath)
        {
            accountComboBox.ItemsSource = this.reportConfigurationContext.FinanceAccountReportConfigurations;

            accountComboBox.SelectedValuePath = "AccId";
            accountComboBox.SelectedValue = "AccId";

            Binding binding = new Binding(bindingPath);
            binding.Mode = BindingMode.TwoWay;

            accountComboBox.SetBinding(ComboBox.SelectedValueProperty, binding);
        }

        #endregion

        #endregion

        #region Detail Data Gird

        #region FinanceAccountGroupCalculationType3Detail Data Grid

        private void OnFinanceAccountGroupCalculationType3DetailDataGridCellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            this.SaveChangesWhenDataGridCellEditEnded(sender, e);
        }

        /// <summary>
        /// Shared by the type 3 and type 4 grids. As with the account grid, only a modified
        /// calculation row is committed and submitted.
        /// </summary>
        private void SaveChangesWhenDataGridCellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            FinanceAccountGroupCalculation entity = (((e.Row as DataGridRow).DataContext as FinanceAccountGroupCalculation).GetOriginal()) as FinanceAccountGroupCalculation;

            if (entity != null && this.IsBusy == false)
            {
                (sender as CustomDataGrid).CommitEdit();
                RIAHelper.SubmitChangesAndHandleErrors(this.reportConfigurationContext);
            }
        }

        #region Group1 AccountDetail ComboBox & TextBlock

        /// <summary>
        /// The first group of a type 3 calculation is shown from Child1AccGrpId.
        /// </summary>
        private void OnGroup1AccountDetailTextBlockLoaded(object sender, RoutedEventArgs e)
        {
            this.SetTextBlockFinanceAccountGroupBindingWhenLoaded(sender as TextBlock, "Child1AccGrpId");
        }

        /// <summary>
        /// The first group uses the filtered, GrpIndex-ordered group list.
        /// </summary>
        private void OnGroup1AccountDetailComboBoxLoaded(object sender, RoutedEventArgs e)
        {
            this.SetComboBoxFinanceAccountGroupBindingWhenLoaded(sender as ComboBox, "Child1AccGrpId", true);
        }

        #endregion

        #endregion

        #region FinanceAccountGroupCalculationType4Detail Data Grid

        private void OnFinanceAccountGroupCalculationType4DetailDataGridCellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            this.SaveChangesWhenDataGridCellEditEnded(sender, e);
        }

        #region GroupType4 AccountDetail ComboBox & TextBlock

        /// <summary>
        /// The first group of a type 4 calculation is also bound to Child1AccGrpId.
        /// </summary>
        private void OnGroupType4AccountDetailTextBlockLoaded(object sender, RoutedEventArgs e)
        {
            this.SetTextBlockFinanceAccountGroupBindingWhenLoaded(sender as TextBlock, "Child1AccGrpId");
        }

        private void OnGroupType4AccountDetailComboBoxLoaded(object sender, RoutedEventArgs e)
        {
            this.SetComboBoxFinanceAccountGroupBindingWhenLoaded(sender as ComboBox, "Child1AccGrpId", true);
        }

        #endregion

        #region GroupType4Devide AccountDetail ComboBox & TextBlock

        /// <summary>
        /// The divisor group of a type 4 calculation is bound to Child2AccGrpId.
        /// </summary>
        private void OnGroupType4DevideAccountDetailTextBlockLoaded(object sender, RoutedEventArgs e)
        {
            this.SetTextBlockFinanceAccountGroupBindingWhenLoaded(sender as TextBlock, "Child2AccGrpId");
        }

        private void OnGroupType4DevideAccountDetailComboBoxLoaded(object sender, RoutedEventArgs e)
        {
            this.SetComboBoxFinanceAccountGroupBindingWhenLoaded(sender as ComboBox, "Child2AccGrpId", true);
        }

        #endregion

        #endregion

        #endregion

        #region Key Up Event

        /// <summary>
        /// Ctrl+Shift+Add creates a row through AddNew, which raises AddedNewRow.
        /// Ctrl+Shift+Subtract asks for confirmation with message 62634, but only when the active
        /// grid has rows.
        /// </summary>
        private void OnReportConfigurationDataGridKeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Add && Keyboard.Modifiers == (ModifierKeys.Control | ModifierKeys.Shift) && this.IsBusy == false)
            {
                (sender as CustomDataGrid).AddNew();
            }

            if (e.Key == Key.Subtract && Keyboard.Modifiers == (ModifierKeys.Control | ModifierKeys.Shift) && activeGrid.GetRows().Count > 0)
            {
                string confirmDeleteMessage = EnumMessageBasicSettingHelper.GetMessage(62634, new string[] { this.Title.ToString() });

                WorkBookMessageInputBox choiceDialogBox = new WorkBookMessageInputBox("WorkBook", confirmDeleteMessage, MessageBoxButtons.YesNo, MessageBoxType.Question);

                choiceDialogBox.Closed += new EventHandler(this.OnDeleteReportConfigurationDetailConfirmationBoxClosed);

                choiceDialogBox.Show();
            }
        }

        /// <summary>
        /// Fills the new detail row before saving. AccRepId comes from the selected report,
        /// AccGrpId defaults to the group with the lowest GrpIndex, and CompId is the page's
        /// company. For example, groups with GrpIndex 3, 1 and 2 give the group with index 1. The
        /// row is then submitted and the last detail row is selected.
        /// </summary>
        private void OnReportConfigurationDataGridAddedNewRow(object entity)
        {
            FinanceAccountReportDetail newFinanceAccountReportDetail = entity as FinanceAccountReportDetail;
            newFinanceAccountReportDetail.AccRepId = (this.FinanceReportGroupComboBox.SelectedItem as FinanceAccountReport).AccRepId;

            if (this.reportConfigurationContext.FinanceAccountGroups.Count > 0)
            {
                newFinanceAccountReportDetail.AccGrpId = this.reportConfigurationContext.FinanceAccountGroups.OrderBy(f => f.GrpIndex).First().AccGrpId;
            }

            newFinanceAccountReportDetail.CompId = this.companyId;

            // The edit opened by AddNew is cancelled before the submit, so the defaults set above
            // are saved rather than a half-typed row.
            this.ReportConfigurationDataGrid.CancelEdit();

            if (this.IsBusy == false)
            {
                RIAHelper.SubmitChangesAndHandleErrors(this.reportConfigurationContext);

                this.ReportConfigurationDataGrid.Focus();
                this.ReportConfigurationDataGrid.SelectedIndex = this.reportConfigurationContext.FinanceAccountReportDetails.Count - 1;
            }
        }

        /// <summary>
        /// On Yes, the selected detail row is removed and submitted. Nothing happens while busy or
        /// with no selection.
        /// </summary>
        private void OnDeleteReportConfigurationDetailConfirmationBoxClosed(object sender, EventArgs e)
        {
            WorkBookMessageInputBox choiceDialogBox = sender as WorkBookMessageInputBox;

            if (choiceDialogBox.MessageBoxResult == MessageBoxResult.Yes)
            {
                this.ReportConfigurationDataGrid.CancelEdit();

                FinanceAccountReportDetail deletedItem = this.ReportConfigurationDataGrid.SelectedItem as FinanceAccountReportDetail;

                if (this.IsBusy == false && deletedItem != null)
                {
                    this.reportConfigurationContext.FinanceAccountReportDetails.Remove(deletedItem);

                    this.reportConfigurationContext.SubmitChanges().Completed += new EventHandler(this.OnReportConfigurationDeleteReportConfigurationDetailCompleted);
                }
            }
        }

        /// <summary>
        /// After a successful delete, the grid's new selection becomes the remembered detail.
        /// </summary>
        private void OnReportConfigurationDeleteReportConfigurationDetailCompleted(object sender, EventArgs e)
        {
            if (RIAHelper.CheckError(sender as SubmitOperation, string.Empty, string.Empty) == false)
            {
                this.currentFinanceAccountDetail = this.ReportConfigurationDataGrid.SelectedItem as FinanceAccountReportDetail;
            }
        }

        /// <summary>
        /// Ctrl+Shift+Add creates a group on the server. Ctrl+Shift+Subtract confirms deletion of
        /// the selected group when the grid has rows.
        /// </summary>
        private void OnGroupReportDataGridKeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Add && Keyboard.Modifiers == (ModifierKeys.Control | ModifierKeys.Shift) && this.IsBusy == false)
            {
                this.GroupReportDataGridAddNewRow();
            }

            if (e.Key == Key.Subtract && Keyboard.Modifiers == (ModifierKeys.Control | ModifierKeys.Shift) && activeGrid.GetRows().Count > 0)
            {
                string confirmDeleteMessage = EnumMessageBasicSettingHelper.GetMessage(62634, new string[] { this.Title.ToString() });

                WorkBookMessageInputBox choiceDialogBox = new WorkBookMessageInputBox("WorkBook", confirmDeleteMessage, MessageBoxButtons.YesNo, MessageBoxType.Question);

                choiceDialogBox.Closed += new EventHandler(this.OnDeleteGroupReportConfirmationBoxClosed);

                choiceDialogBox.Show();
            }
        }

        /// <summary>
        /// A new group is titled "&lt;New&gt;", takes the first group type and GrpIndex -1, and is
        /// submitted at once. The wrapper row is added only after the server accepts it.
        /// </summary>
        private void GroupReportDataGridAddNewRow()
        {
            FinanceAccountGroup financeAccountGroup = new FinanceAccountGroup()
            {
                AccGrpTitle = "<New>",
                AccGrpType = this.enumGroupTypeList.First().EnumVal,
                GrpIndex = -1
            };

            this.activeGrid.CancelEdit();

            if (this.IsBusy == false)
            {
                this.reportConfigurationContext.FinanceAccountGroups.Add(financeAccountGroup);

                this.reportConfigurationContext.SubmitChanges().Completed += new EventHandler(this.OnReportConfigurationGroupReportSubmitChangesCompleted);
            }
        }

        /// <summary>
        /// On failure the add is rejected. On success the last group entity is taken as the new one
        /// and wrapped as a collapsed row with GrpIndex -1.
        /// </summary>
        private void OnReportConfigurationGroupReportSubmitChangesCompleted(object sender, EventArgs e)
        {
            if (RIAHelper.CheckError(sender as SubmitOperation, string.Empty, string.Empty) == true)
            {
                this.reportConfigurationContext.RejectChanges();
                return;
            }

            FinanceAccountGroup newFinanceAccountGroup = this.reportConfigurationContext.FinanceAccountGroups.Last();

            ReportConfigurationAccountGroup newReportGroup = new ReportConfigurationAccountGroup()
            {
                AccGrpId = newFinanceAccountGroup.AccGrpId,
                AccGrpTitle = newFinanceAccountGroup.AccGrpTitle,
                AccGrpType = newFinanceAccountGroup.AccGrpType,
                GrpIndex = -1
            };

            newReportGroup.Status = TreeNodeStatus.Collapsed;

            this.reportGroupCollection.Add(newReportGroup);

            // The layout pass creates the new row before it is selected, scrolled to and focused
            // for editing.
            this.GroupReportDataGrid.UpdateLayout();

            this.currentReportConfigurationAccountGroup = newReportGroup;
            this.GroupReportDataGrid.SelectedItem = this.currentReportConfigurationAccountGroup;
            this.GroupReportDataGrid.ScrollIntoView(this.currentReportConfigurationAccountGroup, this.GroupReportDataGrid.Columns[0]);
            this.GroupReportDataGrid.FocusOnNewRow(0, this.currentReportConfigurationAccountGroup, true);
        }

        /// <summary>
        /// Finds the entity behind the selected wrapper by AccGrpId, cancels any edit, then removes
        /// and submits the entity. The wrapper stays until the server confirms.
        /// </summary>
        private void OnDeleteGroupReportConfirmationBoxClosed(object sender, EventArgs e)
        {
            WorkBookMessageInputBox choiceDialogBox = sender as WorkBookMessageInputBox;

            if (choiceDialogBox.MessageBoxResult == MessageBoxResult.Yes)
            {
                ReportConfigurationAccountGroup deletedItem = this.GroupReportDataGrid.SelectedItem as ReportConfigurationAccountGroup;

                FinanceAccountGroup financeAccountGroup = this.reportConfigurationContext.FinanceAccountGroups.SingleOrDefault(g => g.AccGrpId == deletedItem.AccGrpId);

                this.activeGrid.CancelEdit();

                if (this.IsBusy == false && financeAccountGroup != null)
                {
                    this.reportConfigurationContext.FinanceAccountGroups.Remove(financeAccountGroup);

                    this.reportConfigurationContext.SubmitChanges().Completed += new EventHandler(this.OnReportConfigurationnDeleteGroupReportCompleted);
                }
            }
        }

        /// <summary>
        /// On success, the wrapper still selected in the grid is removed and the grid's next
        /// selection becomes the current group. On failure, the removal is rejected so the entity
        /// returns.
        /// </summary>
        private void OnReportConfigurationnDeleteGroupReportCompleted(object sender, EventArgs e)
        {
            if (RIAHelper.CheckError(sender as SubmitOperation, string.Empty, string.Empty) == false)
            {
                ReportConfigurationAccountGroup deletedItem = this.GroupReportDataGrid.SelectedItem as ReportConfigurationAccountGroup;

                this.reportGroupCollection.Remove(deletedItem);

                this.currentReportConfigurationAccountGroup = this.GroupReportDataGrid.SelectedItem as ReportConfigurationAccountGroup;
            }
            else
            {
                this.reportConfigurationContext.RejectChanges();
            }
        }

        /// <summary>
        /// Ctrl+Shift+Add creates a calculation account for the current group and company, with
        /// ReverseSign false, and submits it. Ctrl+Shift+Subtract confirms deleting the selected
        /// row.
        /// </summary>
        private void OnFinanceAccountGroupCalculationAccountDetailDataGridKeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Add && Keyboard.Modifiers == (ModifierKeys.Control | ModifierKeys.Shift))
            {
                FinanceAccountGroupCalculationAccount newCalculationAccount = new FinanceAccountGroupCalculationAccount();
                newCalculationAccount.AccGrpId = this.currentReportConfigurationAccountGroup.AccGrpId;
                newCalculationAccount.CompId = this.companyId;
                newCalculationAccount.ReverseSign = false;

                this.activeGrid.CancelEdit();

                if (this.IsBusy == false)
                {
                    this.reportConfigurationContext.FinanceAccountGroupCalculationAccounts.Add(newCalculationAccount);

                    this.reportConfigurationContext.SubmitChanges().Completed += new EventHandler(this.OnReportConfigurationFinanceAccountGroupCalculationAccountDetailSubmitChangesCompleted);
                }
            }

            if (e.Key == Key.Subtract && Keyboard.Modifiers == (ModifierKeys.Control | ModifierKeys.Shift) && activeGrid.GetRows().Count > 0)
            {
                string confirmDeleteMessage = EnumMessageBasicSettingHelper.GetMessage(62634, new string[] { this.Title.ToString() });

                WorkBookMessageInputBox choiceDialogBox = new WorkBookMessageInputBox("WorkBook", confirmDeleteMessage, MessageBoxButtons.YesNo, MessageBoxType.Question);

                choiceDialogBox.Closed += new EventHandler(this.OnDeleteFinanceAccountGroupCalculationAccountDetailConfirmationBoxClosed);

                choiceDialogBox.Show();
            }
        }

        /// <summary>
        /// On success, the last entity in the set is taken as the new row, added to the current
        /// group's own collection and selected in the active grid.
        /// </summary>
        private void OnReportConfigurationFinanceAccountGroupCalculationAccountDetailSubmitChangesCompleted(object sender, EventArgs e)
        {
            if (RIAHelper.CheckError(sender as SubmitOperation, string.Empty, string.Empty) == false)
            {
                FinanceAccountGroupCalculationAccount newData = this.reportConfigurationContext.FinanceAccountGroupCalculationAccounts.Last();

                this.currentReportConfigurationAccountGroup.FinanceAccountGroupCalculationAccounts.Add(newData);

                this.activeGrid.SelectedItem = newData;
            }
        }

        /// <summary>
        /// On Yes, removes the selected calculation account from the context and submits; the
        /// group's collection is updated only after success.
        /// </summary>
        private void OnDeleteFinanceAccountGroupCalculationAccountDetailConfirmationBoxClosed(object sender, EventArgs e)
        {
            WorkBookMessageInputBox choiceDialogBox = sender as WorkBookMessageInputBox;

            if (choiceDialogBox.MessageBoxResult == MessageBoxResult.Yes)
            {
                FinanceAccountGroupCalculationAccount deletedItem = this.activeGrid.SelectedItem as FinanceAccountGroupCalculationAccount;

                this.activeGrid.CancelEdit();

                if (this.IsBusy == false && deletedItem != null)
                {
                    this.reportConfigurationContext.FinanceAccountGroupCalculationAccounts.Remove(deletedItem);

                    this.reportConfigurationContext.SubmitChanges().Completed += new EventHandler(this.OnReportConfigurationDeleteFinanceAccountGroupCalculationAccountDetailCompleted);
                }
            }
        }

        /// <summary>
        /// On success, removes the selected row from the current group's collection and selects the
        /// new last row if any remain.
        /// </summary>
        private void OnReportConfigurationDeleteFinanceAccountGroupCalculationAccountDetailCompleted(object sender, EventArgs e)
        {
            if (RIAHelper.CheckError(sender as SubmitOperation, string.Empty, string.Empty) == false)
            {
                FinanceAccountGroupCalculationAccount deletedItem = this.activeGrid.SelectedItem as FinanceAccountGroupCalculationAccount;

                this.currentReportConfigurationAccountGroup.FinanceAccountGroupCalculationAccounts.Remove(deletedItem);

                if (this.currentReportConfigurationAccountGroup.FinanceAccountGroupCalculationAccounts.Count > 0)
                {
                    this.activeGrid.SelectedItem = this.currentReportConfigurationAccountGroup.FinanceAccountGroupCalculationAccounts.Last();
                }
            }
        }

        /// <summary>
        /// Serves both calculation grids. Ctrl+Shift+Add creates a calculation for the current
        /// group with CalcType "+" and submits it. Ctrl+Shift+Subtract confirms deleting the
        /// selected row.
        /// </summary>
        private void OnFinanceAccountGroupCalculationType3DetailDataGridKeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Add && Keyboard.Modifiers == (ModifierKeys.Control | ModifierKeys.Shift))
            {
                FinanceAccountGroupCalculation newFinanceAccountGroupCalculation = new FinanceAccountGroupCalculation();
                newFinanceAccountGroupCalculation.AccGrpId = this.currentReportConfigurationAccountGroup.AccGrpId;
                newFinanceAccountGroupCalculation.CalcType = "+";

                this.activeGrid.CancelEdit();

                if (this.IsBusy == false)
                {
                    this.reportConfigurationContext.FinanceAccountGroupCalculations.Add(newFinanceAccountGroupCalculation);

                    this.reportConfigurationContext.SubmitChanges().Completed +=new EventHandler(this.OnReportConfigurationFinanceAccountGroupCalculationType3DetailAddCompleted);
                }
            }

            if (e.Key == Key.Subtract && Keyboard.Modifiers == (ModifierKeys.Control | ModifierKeys.Shift) && activeGrid.GetRows().Count > 0)
            {
                string confirmDeleteMessage = EnumMessageBasicSettingHelper.GetMessage(62634, new string[] { this.Title.ToString() });

                WorkBookMessageInputBox choiceDialogBox = new WorkBookMessageInputBox("WorkBook", confirmDeleteMessage, MessageBoxButtons.YesNo, MessageBoxType.Question);

                choiceDialogBox.Closed += new EventHandler(this.OnDeleteFinanceAccountGroupCalculationType3DetailConfirmationBoxClosed);

                choiceDialogBox.Show();
            }
        }

        /// <summary>
        /// On success, the last calculation in the set is taken as the new row, added to the
        /// current group and selected.
        /// </summary>
        private void OnReportConfigurationFinanceAccountGroupCalculationType3DetailAddCompleted(object sender, EventArgs e)
        {
            if (RIAHelper.CheckError(sender as SubmitOperation, string.Empty, string.Empty) == false)
            {
                FinanceAccountGroupCalculation lastItem = this.reportConfigurationContext.FinanceAccountGroupCalculations.Last();

                this.currentReportConfigurationAccountGroup.FinanceAccountGroupCalculations.Add(lastItem);

                this.activeGrid.SelectedItem = lastItem;
            }
        }

        /// <summary>
        /// On Yes, removes the selected calculation from the context and submits. Nothing happens
        /// while busy or with no selection.
        /// </summary>
        private void OnDeleteFinanceAccountGroupCalculationType3DetailConfirmationBoxClosed(object sender, EventArgs e)
        {
            WorkBookMessageInputBox choiceDialogBox = sender as WorkBookMessageInputBox;

            if (choiceDialogBox.MessageBoxResult == MessageBoxResult.Yes)
            {
                FinanceAccountGroupCalculation deletedItem = this.activeGrid.SelectedItem as FinanceAccountGroupCalculation;

                this.activeGrid.CancelEdit();

                if (this.IsBusy == false && deletedItem != null)
                {
                    this.reportConfigurationContext.FinanceAccountGroupCalculations.Remove(deletedItem);

                    this.reportConfigurationContext.SubmitChanges().Completed += new EventHandler(this.OnReportConfigurationDeleteFinanceAccountGroupCalculationType3DetailCompleted);
                }
            }
        }

        /// <summary>
        /// On success, removes the selected row from the current group's calculations and selects
        /// the new last row if any remain.
        /// </summary>
        private void OnReportConfigurationDeleteFinanceAccountGroupCalculationType3DetailCompleted(object sender, EventArgs e)
        {
            if (RIAHelper.CheckError(sender as SubmitOperation, string.Empty, string.Empty) == false)
            {
                FinanceAccountGroupCalculation deletedItem = this.activeGrid.SelectedItem as FinanceAccountGroupCalculation;

                this.currentReportConfigurationAccountGroup.FinanceAccountGroupCalculations.Remove(deletedItem);

                if (this.currentReportConfigurationAccountGroup.FinanceAccountGroupCalculations.Count > 0)
                {
                    this.activeGrid.SelectedItem = this.currentReportConfigurationAccountGroup.FinanceAccountGroupCalculations.Last();
                }
            }
        }

        #endregion
    }
}
