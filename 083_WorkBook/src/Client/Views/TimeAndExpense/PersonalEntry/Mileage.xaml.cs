/*
 * Runs a personal mileage page: it loads drive locations, then the chosen employee's approval
 * periods, then the drive registrations of the period picked in the combo box, and shows them in
 * an editable grid. The order matters because location cells need the location list before they
 * bind. Edits, checkbox toggles, job changes, deletes and approvals all go back through one shared
 * MileageDomainContext by SubmitChanges. The completion handlers then read the grid selection and
 * the fields path, currentChangedLocationJob, jobDriveRegID, isCheckBoxClicked and
 * isApproveCheckbox. A period with a nonzero approved ID is shown read-only with the toolbar
 * disabled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Infrastructure.View.UriMapper;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Controls.Primitives;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.Menu;
// using WorkBook.Client.DomainServices; (namespace held by no part)
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Authentication;
// using WorkBook.Server.Services.TimeAndExpense.Common.Mileage; (namespace held by no part)
using WorkBook.Server.Services.TimeAndExpense.Mileage;
using System.Windows.Data;
using Action = System.Action;
using static WorkBook.Client.Controls.Time.JobSelector;
using WorkBook.UI.Controls.CustomControls;
using WorkBook.UI.Controls.Sidebars;

namespace WorkBook.Client.Views.TimeAndExpense.PersonalEntry
{
    [UriMappingAttribute("TimeAndMaterial/PersonalEntry/Mileage")]
    public partial class Mileage
    {
        #region Fields

        /// <summary>
        /// Single domain context holding every entity set used here; all loads and submits go
        /// through it, and its IsLoading and IsSubmitting flags drive IsBusy.
        /// </summary>
        private MileageDomainContext domainContext;
        /// <summary>
        /// Employee whose data is shown. It is refreshed from the side menu's EmpID before most
        /// loads and is written into RessID of new registrations.
        /// </summary>
        private int empId;
        /// <summary>
        /// Names the location field, "LocA" or "LocB", that the add-location window fills when it
        /// completes. It is cleared after use.
        /// </summary>
        private string path;
        /// <summary>
        /// True when the last key in the add-job box was Enter and added the job, so the following
        /// LostFocus does not add the same job again.
        /// </summary>
        private bool isEnter;
        /// <summary>
        /// True while a checkbox-driven submit is pending, so MileageDataGrid_CellEditEnded does
        /// not start a second submit. OnSubmitCompleted resets it.
        /// </summary>
        private bool isCheckBoxClicked = false;
        /// <summary>
        /// The row selected in the grid. Change Job writes the chosen job and customer onto it.
        /// </summary>
        private JobDriveRegistation currentJobRes = null;
        /// <summary>
        /// Deep copy of the selected row as it was when the current cell edit began.
        /// </summary>
        private JobDriveRegistation oldJobDriveRegistation;
        /// <summary>
        /// Location choices for the pickers, sorted by description, with a "&lt;New location&gt;"
        /// entry (LocID -1) at index 0. RefreshListLocation rebuilds it.
        /// </summary>
        private ObservableCollection<DriveLocation> listLocation;
        private readonly int uid = WebContext.Current.User.UserID;
        private MainPage parent = MainPage.Instance;
        /// <summary>
        /// Row whose start or end location receives the location created in the add-location
        /// window.
        /// </summary>
        private JobDriveRegistation currentChangedLocationJob = null;
        private JobDriveRegistation currentJobDriveRegistation;
        /// <summary>
        /// Last loaded start-location cell text; its binding is rebuilt after a new location is
        /// added.
        /// </summary>
        private TextBlock startLocationTextBlock;
        /// <summary>
        /// Last loaded end-location cell text; its binding is rebuilt after a new location is
        /// added.
        /// </summary>
        private TextBlock endLocationTextBlock;
        /// <summary>
        /// ID of a registration just added. After the next row load, JobDriveRegistationCompleted
        /// selects that row and then clears this field.
        /// </summary>
        private Nullable<int> jobDriveRegID = null;
        /// <summary>
        /// Set by Duplicate so OnGetJobCompleted copies the selected row's values into the new
        /// registration. It is reset once the values are copied.
        /// </summary>
        private bool isDuplicateJob;
        /// <summary>
        /// Set when an approval is submitted, so OnSubmitCompleted reloads the period list
        /// afterwards.
        /// </summary>
        private bool isApproveCheckbox;

        #endregion

        #region "Properties"

        /// <summary>
        /// The setter subscribes JobDriveRegistation_PropertyChanged to every non-null row
        /// assigned, so editing an approved row clears its approval. The change is announced only
        /// when the value is non-null.
        /// </summary>
        public JobDriveRegistation CurrentJobDriveRegistation
        {
            get
            {
                return currentJobDriveRegistation;
            }

            set
            {
                currentJobDriveRegistation = value;
                if (currentJobDriveRegistation != null)
                {
                    currentJobDriveRegistation.PropertyChanged += JobDriveRegistation_PropertyChanged;
                    this.NotifyPropertyChanged("CurrentJobDriveRegistation");
                }
            }
        }

        /// <summary>
        /// False while OnCarComboBoxLoaded configures a combo box, and true once it is done.
        /// </summary>
        private bool IsCarComboboxLoaded { get; set; }

        /// <summary>
        /// The submit most recently started, kept so its Completed handler can be attached.
        /// </summary>
        private SubmitOperation SubmitOperation { get; set; }

        #endregion

        #region "Constructors"

        /// <summary>
        /// The grid is bound straight to the JobDriveRegistations entity set, so every Clear or
        /// Load of that set shows in the grid. Change Job stays disabled until a row is selected.
        /// </summary>
        public Mileage()
        {
            InitializeComponent();
            domainContext = new MileageDomainContext();
            this.MileageDataGrid.ItemsSource = this.domainContext.JobDriveRegistations;
            this.btnChangeJob.IsEnabled = false;
            RegisterEventes();
        }

        #endregion

        #region "private Functions"

        /// <summary>
        /// A first load starts the chain locations → periods → rows. A reload skips locations and
        /// starts the period and row loads together; when the periods arrive,
        /// LoadJobDriveRegApproveds_Completed requests the rows once more for the newly selected
        /// period.
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {
            if (isReload)
            {
                this.GetJobDriveRegApproveds();
                this.GetJobDriveRegistation();
            }
            else
            {
                // Cleared so the location set holds only what this load returns.
                this.domainContext.DriveLocations.Clear();
                domainContext.Load(domainContext.GetDriveLocationsQuery()).Completed += LoadLocationCompleted;
            }
        }

        /// <summary>
        /// Occurs when a domain context property changes value.
        /// Event handler for PropertyChanged events.
        /// </summary>
        /// <param name="sender">The object that raised the event.</param>
        /// <param name="e">The property change event data.</param>
        private void DomainContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // When the DomainContext's IsLoading property changes a new status is displayed for the associated page
            this.IsBusy = this.domainContext.IsLoading || this.domainContext.IsSubmitting;
        }

        /// <summary>
        /// Reads the employee from the side menu each time the page is loaded.
        /// </summary>
        private void Mileage_Loaded(object sender, RoutedEventArgs e)
        {
            empId = parent.Menu.TimeMaterialSubMenu.EmpID;
        }

        /// <summary>
        /// Each move of the current cell puts it into edit mode at once, so a single click starts
        /// editing.
        /// </summary>
        void MileageDataGrid_CurrentCellChanged(object sender, EventArgs e)
        {
            this.MileageDataGrid.BeginEdit();
            this.MileageDataGrid.Focus();
        }

        /// <summary>
        /// Takes the copy before any change is applied to the row.
        /// </summary>
        private void MileageDataGrid_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
            oldJobDriveRegistation = CopyObjectHelper.DeepClone((JobDriveRegistation)this.MileageDataGrid.SelectedItem);
        }

        /// <summary>
        /// True only while this page instance is the content of the main frame.
        /// </summary>
        private bool NavigationToMileage()
        {
            if (this == MainPage.Instance.Frame.Content)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Handles the side menu's resource selector. Periods are reloaded for the new employee
        /// only while this page is shown.
        /// </summary>
        private void OnLeftMenuChanged()
        {
            if (NavigationToMileage())
            {
                empId = parent.Menu.TimeMaterialSubMenu.EmpID;
                this.GetJobDriveRegApproveds();
            }
        }

        /// <summary>
        /// Rows reload only when one selection replaces another. The first selection after the
        /// periods are bound has no removed items, so it is skipped here, and
        /// LoadJobDriveRegApproveds_Completed loads those rows itself.
        /// </summary>
        private void OnJobDriveComboBoxChange(object sender, SelectionChangedEventArgs e)
        {
            if (e.AddedItems.Count > 0 && e.RemovedItems.Count > 0)
            {
                this.GetJobDriveRegistation();
            }
        }

        /// <summary>
        /// Switches every toolbar control except the period combo box, which stays usable so
        /// another period can be picked from a read-only one.
        /// </summary>
        private void ToggleToolbarButtonsEnabled(bool enable)
        {
            foreach (var item in this.Toolbar.Children)
            {
                if (item is Control && item != this.JobDriveComboBox)
                {
                    var ctrl = (Control)item;
                    ctrl.IsEnabled = enable;
                }
            }
        }

        /// <summary>
        /// Discards any open cell edit before the delete prompt. The delete itself runs in
        /// MsgBoxDeleteTextMessage_Closed after the user confirms.
        /// </summary>
        private void OnDeleteCurrentRecordClick(object sender, RoutedEventArgs e)
        {
            this.MileageDataGrid.CancelEdit();
            if (this.MileageDataGrid.SelectedItem == null)
            {
                WorkBookMessageInputBox.Show("Please select an item");
                return;
            }

            if (this.MileageDataGrid.SelectedItem != null)
            {
                var jobDriveRegistation = this.MileageDataGrid.SelectedItem as JobDriveRegistation;
                if (jobDriveRegistation != null)
                {
                    // Approved rows cannot be deleted.
                    if (jobDriveRegistation.ApprovedUser)
                    {
                        WorkBookMessageInputBox.Show("Cannot delete an approved item");
                        return;
                    }

                    var msgboxDelete = new global::WorkBook.Client.Controls.WorkBookMessageInputBox(string.Empty, global::WorkBook.Client.Helper.EnumMessageBasicSettingHelper.GetMessage(MessageBasicSettingList.q61181), MessageBoxButtons.OKCancel, MessageBoxType.Question);
                    // Makes the first row of the message box layout take the remaining height.
                    msgboxDelete.LayoutRoot.RowDefinitions[0].Height = new GridLength(1, GridUnitType.Star);
                    msgboxDelete.Closed += new EventHandler(this.MsgBoxDeleteTextMessage_Closed);
                    msgboxDelete.Show();
                }
            }
        }

        /// <summary>
        /// On OK, removes the grid's current row from the entity set and submits at once. If
        /// another submit is running, the removal stays pending in the context and goes out with
        /// the next submit.
        /// </summary>
        private void MsgBoxDeleteTextMessage_Closed(object sender, EventArgs e)
        {
            WorkBookMessageInputBox msg = sender as WorkBookMessageInputBox;
            if (msg.MessageBoxResult == MessageBoxResult.OK)
            {
                var item = this.MileageDataGrid.SelectedItem as JobDriveRegistation;
                this.domainContext.JobDriveRegistations.Remove(item);

                if (this.domainContext.HasChanges && !domainContext.IsSubmitting)
                {
                    this.SubmitOperation = this.domainContext.SubmitChanges();
                    this.SubmitOperation.Completed += OnSubmitCompleted;
                }
            }
        }

        /// <summary>
        /// Asks the server to approve the employee's entries, passing approveOnlyOne as false and
        /// null as the third argument. Nothing happens when the grid is empty.
        /// </summary>
        private void OnApproveAllClick(object sender, RoutedEventArgs e)
        {
            if (this.domainContext.JobDriveRegistations.Count != 0)
            {
                empId = parent.Menu.TimeMaterialSubMenu.EmpID;
                bool approveOnlyOne = false;
                var jobId = this.JobDriveComboBox.SelectedItem;
                domainContext.DriveRegApproveUser(empId, approveOnlyOne, null).Completed += new EventHandler(ApproveAllComplete);
            }
        }

        /// <summary>
        /// After approve-all, applies the read-only state of the selected period and reloads the
        /// period list. It then reloads that period's rows, and OnGetJobDriveWhenApprovedCompleted
        /// reports the result.
        /// </summary>
        private void ApproveAllComplete(object sender, EventArgs e)
        {
            InvokeOperation invokeOperation = sender as InvokeOperation;
            if (!RIAHelper.CheckError(invokeOperation))
            {
                if (this.JobDriveComboBox.SelectedItem != null)
                {
                    JobDriveRegApproved selectedItem = this.JobDriveComboBox.SelectedItem as JobDriveRegApproved;
                    if (selectedItem.DriveRegApprovedID != 0)
                    {
                        SetDataGridReadOnly(true);
                        ToggleToolbarButtonsEnabled(false);
                    }
                    else
                    {
                        SetDataGridReadOnly(false);
                        ToggleToolbarButtonsEnabled(true);
                    }

                    this.GetJobDriveRegApproveds();
                    this.empId = parent.Menu.TimeMaterialSubMenu.EmpID;

                    this.domainContext.JobDriveRegistations.Clear();
                    // Uses the period captured before the list reload, because the period reload
                    // runs at the same time.
                    domainContext.Load(this.domainContext.GetJobDriveRegistationsQuery(selectedItem.DriveRegApprovedID, empId)).Completed += OnGetJobDriveWhenApprovedCompleted;
                }
            }
        }

        /// <summary>
        /// If any loaded row still has ApprovedUser false, some entries could not be approved and a
        /// partial message is shown; otherwise the configured success message is shown. For
        /// example, five rows with one unapproved give the partial message.
        /// </summary>
        private void OnGetJobDriveWhenApprovedCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                // With no rows, no message is shown and only the Approve All button state is
                // updated.
                if (this.domainContext.JobDriveRegistations.AsQueryable().Count() > 0)
                {
                    var isApprove = false;
                    foreach (var item in this.domainContext.JobDriveRegistations.AsQueryable())
                    {
                        if (!item.ApprovedUser)
                        {
                            isApprove = true;
                            break;
                        }
                    }

                    if (isApprove)
                    {
                        WorkBookMessageInputBox.Show("All valid entries have been approved. One or more entries could not be approved. Please check all required fields.", "WorkBook", MessageBoxButtons.OK);
                    }
                    else
                    {
                        WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage(MessageBasicSettingList.q62091), string.Empty, MessageBoxButtons.OK);
                    }
                }

                SetApproveButtonEnabled();
            }
        }

        /// <summary>
        /// Duplicates the selected row: the flag is set, then the row's job is loaded, and
        /// OnGetJobCompleted copies the row's values into the new registration.
        /// </summary>
        private void OnMatRegDuplicateClick(object sender, RoutedEventArgs e)
        {
            if (this.MileageDataGrid.SelectedItem != null)
            {
                var reg = this.MileageDataGrid.SelectedItem as JobDriveRegistation;
                isDuplicateJob = true;
                AddJob(reg.JobId);
            }
        }

        /// <summary>
        /// Clears the periods first so the combo box shows only the current employee's periods.
        /// </summary>
        private void GetJobDriveRegApproveds()
        {
            this.domainContext.JobDriveRegApproveds.Clear();
            this.domainContext.Load(this.domainContext.GetJobDriveRegApprovedsQuery(this.empId)).Completed += new EventHandler(this.LoadJobDriveRegApproveds_Completed);
        }

        /// <summary>
        /// Binds the combo box to the periods, selects the first one, and loads its rows.
        /// </summary>
        private void LoadJobDriveRegApproveds_Completed(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                this.JobDriveComboBox.ItemsSource = this.domainContext.JobDriveRegApproveds;
                if (this.JobDriveComboBox.Items.Count > 0)
                {
                    this.JobDriveComboBox.SelectedIndex = 0;
                }
                this.GetJobDriveRegistation();
            }
        }

        /// <summary>
        /// Does nothing without a selected period. A nonzero DriveRegApprovedID makes the grid
        /// read-only with the toolbar off; 0 makes both editable.
        /// </summary>
        private void GetJobDriveRegistation()
        {
            if (this.JobDriveComboBox.SelectedItem != null)
            {
                var row = this.JobDriveComboBox.SelectedItem as JobDriveRegApproved;
                if(row.DriveRegApprovedID!=0 )
                {
                    SetDataGridReadOnly(true);
                    ToggleToolbarButtonsEnabled(false);
                }
                else
                {
                     SetDataGridReadOnly(false);
                     ToggleToolbarButtonsEnabled(true);
                }
                this.empId = parent.Menu.TimeMaterialSubMenu.EmpID; 
                // Commits any open cell edit before the row set is cleared and reloaded.
                this.MileageDataGrid.CommitEdit();
                this.domainContext.JobDriveRegistations.Clear();
                domainContext.Load(this.domainContext.GetJobDriveRegistationsQuery(row.DriveRegApprovedID, empId)).Completed += new EventHandler(this.JobDriveRegistationCompleted);
            }
        }

        /// <summary>
        /// After rows load, updates Approve All. It then selects the row remembered after an add,
        /// or else the first row, and finally asks whether the company uses one distance unit.
        /// </summary>
        private void JobDriveRegistationCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                SetApproveButtonEnabled();
                // If the remembered row is not in this period, the ID stays set and is tried again
                // at the next load.
                if (jobDriveRegID.HasValue)
                {
                    var curItem = this.domainContext.JobDriveRegistations.Where(c => c.JobDriveRegID == jobDriveRegID.Value).FirstOrDefault();
                    if (curItem != null)
                    {
                        this.MileageDataGrid.Focus();
                        this.MileageDataGrid.SelectedItem = curItem;
                        this.MileageDataGrid.ScrollIntoView(this.MileageDataGrid.SelectedItem, null);
                        jobDriveRegID = null;
                    }
                }
                else
                {
                    this.MileageDataGrid.Focus();
                    this.MileageDataGrid.SelectedItem = this.domainContext.JobDriveRegistations.FirstOrDefault();
                    this.MileageDataGrid.ScrollIntoView(this.MileageDataGrid.SelectedItem, null);
                }


                this.domainContext.IsUniqueCompanyMileageDistanceUnit().Completed += this.OnUniqueCompanyMileageDistanceUnitCompleted;
            }
        }

        /// <summary>
        /// When the server reports a single unit, the column at index 8 is collapsed. Nothing here
        /// makes it visible again.
        /// </summary>
        private void OnUniqueCompanyMileageDistanceUnitCompleted(object sender, EventArgs e)
        {
            InvokeOperation<bool> invokeOperation = sender as InvokeOperation<bool>;
            if (!RIAHelper.CheckError(invokeOperation))
            {
                if (invokeOperation.Value)
                {
                    this.MileageDataGrid.Columns[8].Visibility = Visibility.Collapsed;
                }
            }
        }

        /// <summary>
        /// Sets the read-only state on the grid and on each column.
        /// </summary>
        void SetDataGridReadOnly(bool isReadOnly)
        {
            this.MileageDataGrid.IsReadOnly = isReadOnly;
            foreach (var c in this.MileageDataGrid.Columns)
            {
                c.IsReadOnly = isReadOnly;
            }
        }

        /// <summary>
        /// Builds the location list before requesting the periods, so location cells have their
        /// choices when the rows appear.
        /// </summary>
        private void LoadLocationCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
            { 
                this.RefreshListLocation();
                this.GetJobDriveRegApproveds();
            }
        }

        /// <summary>
        /// Refresh list location after add new location 
        /// </summary>
        private void RefreshListLocation()
        {
            // Marker entry with LocID -1; picking it opens the add-location window.
            var newLocation = new DriveLocation();
            newLocation.Description = "<New location>";
            newLocation.LocID = -1;

            // A new collection is created each time, so pickers that already hold the old list
            // keep it until they are loaded again.
            listLocation = new ObservableCollection<DriveLocation>();
            foreach (var item in this.domainContext.DriveLocations.OrderBy(d => d.Description))
            {
                listLocation.Add(item);
            }

            // Inserted after sorting so the marker stays at index 0.
            listLocation.Insert(0, newLocation);
        }

        /// <summary>
        /// Fills the combo box with the PaySettlementType descriptions, matches them on EnumVal,
        /// and binds the selection two-way to the row's PaySettlementType.
        /// </summary>
        private void OnCarComboBoxLoaded(object sender, RoutedEventArgs e)
        {
            var comboBox = sender as ComboBox;
            IsCarComboboxLoaded = false;
            if (comboBox != null)
            {
                comboBox.ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr(EnumText.EnumName.PaySettlementType).ToList();
                comboBox.SelectedValue = "PaySettlementType";
                comboBox.SelectedValuePath = "EnumVal";
                var binding = new Binding("PaySettlementType") { Mode = BindingMode.TwoWay };
                comboBox.SetBinding(Selector.SelectedValueProperty, binding);
                // The starting selection is taken from the grid's selected row and set only when a
                // description with that value exists.
                var paySettlementType = (this.MileageDataGrid.SelectedItem as JobDriveRegistation).PaySettlementType;
                var enumDescription = EnumMessageBasicSettingHelper.GetEnumDescr(EnumText.EnumName.PaySettlementType).Where(en => en.EnumVal == paySettlementType);

                if (enumDescription.Count() > 0)
                {
                    comboBox.SelectedItem = enumDescription.FirstOrDefault();
                }

                IsCarComboboxLoaded = true;
            }
        }

        /// <summary>
        /// Boxes named "StartLocationAutoCompleteBox" bind to LocA, and any other name binds to
        /// LocB. The text is bound two-way to that field, the items come from listLocation, and the
        /// drop-down opens at once.
        /// </summary>
        private void OnLocationAutoCompleteBoxLoaded(object sender, RoutedEventArgs e)
        {
            var aucb = sender as AutoCompleteBox;
            var data = aucb.Name.Equals("StartLocationAutoCompleteBox") ? "LocA" : "LocB";
            aucb.ItemTemplate = this.Resources["LocationTemplate"] as DataTemplate;
            aucb.ItemsSource = listLocation;
            aucb.DataContext = this.MileageDataGrid.SelectedItem;
            aucb.ValueMemberPath = "LocID";
            var binding = new Binding(data) { Mode = BindingMode.TwoWay };
            aucb.SetBinding(AutoCompleteBox.TextProperty, binding);
            // A filter handler is added each time the box loads.
            aucb.ItemFilter += SearchItem;
            aucb.IsDropDownOpen = true;
        }

        /// <summary>
        /// Case-insensitive substring match on the description. For example, "off" matches "Main
        /// Office".
        /// </summary>
        private bool SearchItem(string search, object value)
        {
            var location = value as DriveLocation;
            if (location != null && location.Description.ToString().ToLower().Contains(search.ToLower()))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Skipped while loading or submitting. A picked item goes to CheckingSelectDefaultItem; no
        /// pick rejects every pending change in the domain context, not only this cell's.
        /// </summary>
        private void OnLocationAutoCompleteBoxLostFocus(object sender, RoutedEventArgs e)
        {
            var autoCompleteBox = sender as AutoCompleteBox;
            if (!this.IsBusy)
            {
                if (autoCompleteBox.SelectedItem != null)
                {
                    CheckingSelectDefaultItem(autoCompleteBox);
                }
                else
                {
                    this.domainContext.RejectChanges();
                }
            }
        }

        /// <summary>
        /// Enter acts like losing focus, and with no pick it also commits the cell edit.
        /// </summary>
        private void OnLocationAutoCompleteBoxKeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                var autoCompleteBox = sender as AutoCompleteBox;
                if (autoCompleteBox.SelectedItem != null)
                {
                    CheckingSelectDefaultItem(autoCompleteBox);
                }
                else
                {
                    this.domainContext.RejectChanges();
                    this.MileageDataGrid.CommitCellEdit();
                }
            }
        }

        /// <summary>
        /// Checking selected item to open add new location child window
        /// </summary>
        /// <param name="autoCompleteBox"></param>
        private void CheckingSelectDefaultItem(AutoCompleteBox autoCompleteBox)
        {
            // LocID -1 is the "<New location>" marker. path is set only for boxes with one of the
            // two names below; otherwise it keeps its earlier value.
            if ((autoCompleteBox.SelectedItem as DriveLocation).LocID == -1)
            {
                this.currentChangedLocationJob = this.MileageDataGrid.SelectedItem as JobDriveRegistation;
                
                if (autoCompleteBox.Name == "StartLocationComboBox")
                {
                    path = "LocA";
                }

                if (autoCompleteBox.Name == "EndLocationComboBox")
                {
                    path = "LocB";
                }

                this.OpenAddNewLocationWindow();
            }
            else
            {
                // Any real location is committed at once.
                this.MileageDataGrid.CommitCellEdit();
            }
        }

        /// <summary>
        /// Adds a new JobNavigation each time the cell loads. If a child already exists, the old
        /// first child is removed later through the dispatcher, so one old child plus the new one
        /// leaves only the new one.
        /// </summary>
        private void OnGridJobIdLoaded(object sender, RoutedEventArgs e)
        {
            if (sender is Grid)
            {
                var grid = sender as Grid;
                if (grid.Children.Count > 0)
                {
                    this.Dispatcher.BeginInvoke(() => 
                                                    {
                                                        grid.Children.RemoveAt(0);
                                                    });
                }

                grid.Children.Add(new JobNavigation());
            }
        }

        /// <summary>
        /// Occurs when checkBox(in a column) is checked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CheckBoxDataGridColumn_ChangeValue(object sender, DataGridCheckBoxColumnEventArgs e)
        {
            // Both flags are cleared first so a previous click does not affect this one.
            this.isCheckBoxClicked = false;
            this.isApproveCheckbox = false;

            string name = e.Column.GetValue(FrameworkElement.NameProperty).ToString();
            if (!string.IsNullOrWhiteSpace(name) && name == "ReturnDataGridColumn")
            {
                var item = e.DataItem as JobDriveRegistation;
                if (item != null)
                {
                    // Distance is DistanceOneWay, doubled when ReturnTo is set; for example, 12
                    // becomes 24. Changing Return also clears the approval.
                    item.Distance = item.ReturnTo ? item.DistanceOneWay * 2 : item.DistanceOneWay;
                    item.ApprovedUser = false;
                }
            }

            // Set before submitting so the CellEditEnded raised by the commit inside the submit
            // does not submit again.
            this.isCheckBoxClicked = true;

            // A change in the OK column counts as an approval, so the period list is reloaded
            // after the submit.
            if (!string.IsNullOrWhiteSpace(name) && name == "OKDataGridColumn")
            {
                this.isApproveCheckbox = true;
            }

            this.SubmitChangeToDomainService();       
        }

        /// <summary>
        /// Submit all changes to domain service for displaying data
        /// </summary>
        private void SubmitChangeToDomainService()
        {
            // Skips when nothing changed or a submit is running; the pending changes then wait for
            // the next submit.
            if (domainContext.HasChanges && !domainContext.IsSubmitting)
            {
                // Commits the open cell so its value reaches the entity before the change set is
                // built.
                this.MileageDataGrid.CommitEdit();     
                this.SubmitOperation = this.domainContext.SubmitChanges();
                 this.SubmitOperation.Completed += OnSubmitCompleted;
            }
        }

        /// <summary>
        /// On success, updates Approve All, clears the checkbox flag and reloads the periods after
        /// an approval. On error, cancels the grid edit and rejects every pending change in the
        /// context.
        /// </summary>
        private void OnSubmitCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                SetApproveButtonEnabled();
                if (isCheckBoxClicked)
                {
                    // Reset field
                    isCheckBoxClicked = false;
                }


                if (isApproveCheckbox)
                {
                    this.GetJobDriveRegApproveds();
                    isApproveCheckbox = false;
                }
            }
            else
            {
                this.MileageDataGrid.CancelEdit();
                domainContext.RejectChanges();
            }
        }

        /// <summary>
        /// Submit all changes to domain service for adding.
        /// </summary>
        private void SubmitChangeToDomainServiceForAdding()
        {
            // Same guard as SubmitChangeToDomainService, but the completion handler remembers the
            // added row.
            if (domainContext.HasChanges && !domainContext.IsSubmitting)
            {
                this.MileageDataGrid.CommitEdit();
                this.SubmitOperation = this.domainContext.SubmitChanges();
                this.SubmitOperation.Completed += OnSubmitOperationForAddingCompleted;
            }
        }

        /// <summary>
        /// If the first added entity is a JobDriveReg, its ID is kept in jobDriveRegID. The rows
        /// are then reloaded so JobDriveRegistationCompleted can select the new row by matching
        /// JobDriveRegID.
        /// </summary>
        private void OnSubmitOperationForAddingCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                SubmitOperation submitOperation = sender as SubmitOperation;
                var changeSet = submitOperation.ChangeSet;
                if (changeSet.AddedEntities.Count > 0 && changeSet.AddedEntities[0] is JobDriveReg)
                {
                    jobDriveRegID = (changeSet.AddedEntities[0] as JobDriveReg).ID;
                }

                this.GetJobDriveRegistation();
            }
        }

        /// <summary>
        /// For ordinary edits, recomputes Distance before submitting; for example, 7.5 one way with
        /// return gives 15. Skipped while a checkbox submit is pending.
        /// </summary>
        private void MileageDataGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            if (!isCheckBoxClicked)
            {
                var item = (e.Row.DataContext as JobDriveRegistation);
                if (item != null)
                {
                    item.Distance = item.ReturnTo ? item.DistanceOneWay * 2 : item.DistanceOneWay;
                }
                this.SubmitChangeToDomainService();
            }
        }

        /// <summary>
        /// Like OnGridJobIdLoaded, but adds a CustomerNavigation built on KundeNavn and CustId.
        /// </summary>
        private void OnCustomerGridLoaded(object sender, RoutedEventArgs e)
        {
            if (sender is Grid)
            {
                var gridControl = sender as Grid;
                if (gridControl.Children.Count > 0)
                {
                    this.Dispatcher.BeginInvoke(() =>
                    {
                        gridControl.Children.RemoveAt(0);
                    });
                }

                gridControl.Children.Add(new CustomerNavigation("KundeNavn", "CustId"));
            }
        }

        /// <summary>
        /// Replaces the shown rows with the result of the server's duplicate query for the current
        /// employee. No completion handler is attached.
        /// </summary>
        private void JobDriveRegDuplicate(int driveRegID, int driveRegApprovedID)
        {
            this.domainContext.JobDriveRegistations.Clear();
            this.domainContext.Load(domainContext.JobDriveRegDuplicateQuery(driveRegID, driveRegApprovedID, empId));
        }

        /// <summary>
        /// The job picked in the sidebar arrives in OnJobSelectorAddJob.
        /// </summary>
        private void New_Click(object sender, RoutedEventArgs e)
        {
            this.ShowAddJobSidebar(AddJobSidebarMode.AddJob);
        }

        /// <summary>
        /// Opens the sidebar only when a row is selected.
        /// </summary>
        private void OnChangeJobButtonClicked(object sender, RoutedEventArgs e)
        {
            if (this.currentJobRes != null)
            {
                this.ShowAddJobSidebar(AddJobSidebarMode.ChangeCurrentJob);
            }
        }

        /// <summary>
        /// Keeps both row fields on the selection. Change Job is enabled only with a selected row
        /// in an editable grid.
        /// </summary>
        private void OnMileageDataGridSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            this.currentJobRes = this.MileageDataGrid.SelectedItem as JobDriveRegistation;
            this.CurrentJobDriveRegistation = MileageDataGrid.SelectedItem as JobDriveRegistation;
            this.btnChangeJob.IsEnabled = (this.currentJobRes != null) && (!this.MileageDataGrid.IsReadOnly);
        }

        private void OnButtonAddLocationClicked(object sender, RoutedEventArgs e)
        {
            this.OpenAddNewLocationWindow();
        }

        /// <summary>
        /// Process when handling for SelectionChanged event at StartLocationComboBox and EndLocationComboBox
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnSelectedLocationChanged(object sender, SelectionChangedEventArgs e)
        {
            var locationComboBox = sender as ComboBox;
            if (locationComboBox != null)
            {
                // Index 0 is the "<New location>" marker, so choosing it opens the add-location
                // window for the field named by the combo box.
                if (locationComboBox.SelectedIndex == 0)
                {
                    this.currentChangedLocationJob = this.MileageDataGrid.SelectedItem as JobDriveRegistation;
                    if (locationComboBox.Name == "StartLocationComboBox")
                    {
                        path = "LocA";
                    }

                    if (locationComboBox.Name == "EndLocationComboBox")
                    {
                        path = "LocB";
                    }

                    this.OpenAddNewLocationWindow();
                }
            }
        }

        /// <summary>
        /// Open add new location child window
        /// </summary>
        private void OpenAddNewLocationWindow()
        {
            // A new empty location and the shared domain context go to the child window, which
            // reports back through OnAddLocationComplete.
            var location  = new DriveLocation();
            var addLocationChildWindow = new AddLocationChildWindow(location, this.domainContext);
            addLocationChildWindow.OnAddLocationComplete += AddLocationWindowComplete_OnAddLocation;
            addLocationChildWindow.Show();
        }

        /// <summary>
        /// Process when add location successful 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="location"></param>
        private void AddLocationWindowComplete_OnAddLocation(object sender, DriveLocation location)
        {
            var senderWindow = sender as AddLocationChildWindow;
            // Acts only when the dialog result is true. It rebuilds the list, writes the new LocID
            // into the field named by path, and rebuilds the matching cell binding.
            if (senderWindow.DialogResult.Value)
            {
                this.RefreshListLocation();
                if (this.currentChangedLocationJob != null)
                {
                    switch (path)
                    {
                        case "LocA":
                            this.currentChangedLocationJob.LocA = location.LocID;
                            // The binding is rebuilt because its converter holds a copy of the old
                            // list, which lacks the new location.
                            this.BindingLocForTextBlock(startLocationTextBlock, "LocA");
                            break;
                        case "LocB":
                            this.currentChangedLocationJob.LocB = location.LocID;
                            this.BindingLocForTextBlock(endLocationTextBlock, "LocB");
                            break;
                    }  

                    // Cleared so a later completion without a pick changes no row.
                    this.currentChangedLocationJob = null;
                    this.path = null;
                }
            }
        }

        /// <summary>
        /// Enter adds the job whose number is typed. Text that is not a whole number is ignored.
        /// </summary>
        private void OnAddJobTextBoxKeyDown(object sender, KeyEventArgs e)
        {
            isEnter = false;
            if (e.Key == Key.Enter)
            {
                isEnter = true;
                int jobID = 0;
                if (int.TryParse(this.AddJobTextBox.Text, out jobID))
                {
                    this.AddJob(jobID);
                }
            }
        }

        /// <summary>
        /// The first CRLF-separated line is read as a numeric code for the title, and the rest is
        /// the body. For example, "1042\r\nJob is closed" shows "Job is closed" titled "WorkBook
        /// (1042)". A first line that is not numeric gives code 0, and an empty message shows
        /// nothing.
        /// </summary>
        private void ShowError(string errorMessage)
        {
            var error = new ErrorWindow(new Exception(errorMessage));
            if (!string.IsNullOrEmpty(errorMessage))
            {
                StringBuilder resultError = new StringBuilder();
                string[] arrMessageError = errorMessage.Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
                if (arrMessageError.Length >= 1)
                {
                    try
                    {
                        int messageCode = 0;
                        int.TryParse(arrMessageError[0], out messageCode);
                        // Replace removes every occurrence of the first line followed by CRLF, not
                        // only the first one.
                        string showMessage = errorMessage.Replace(arrMessageError[0] + "\r\n", string.Empty);

                        WorkBookMessageInputBox.Show(showMessage, string.Format("WorkBook ({0})", messageCode), MessageBoxButtons.OK);
                    }
                    catch (ArgumentException ex)
                    {
                        error = new ErrorWindow(ex);
                        error.Show();
                    }
                }
                else
                {
                    // Reached when splitting leaves no parts, for example a message of only
                    // "\r\n".
                    error.Show();
                }
            }
        }

        /// <summary>
        /// Adds the typed job on losing focus unless Enter already added it.
        /// </summary>
        private void OnAddJobTextBoxLostFocus(object sender, RoutedEventArgs e)
        {
            if (this.AddJobTextBox.Text.Length > 0 && !isEnter)
            {
                int jobID = 0;
                if (int.TryParse(this.AddJobTextBox.Text, out jobID))
                {
                    this.AddJob(jobID);
                }
            }
        }

        /// <summary>
        /// Shows PaySettlementType through EnumConverter with a fixed converter parameter.
        /// </summary>
        private void Car_Loaded(object sender, RoutedEventArgs e)
        {
            var tb = sender as TextBlock;
            if (tb != null)
            {
                var data = new Binding("PaySettlementType")
                {
                    Converter = new Converter.EnumConverter(),
                    ConverterParameter = "123",
                    Mode = BindingMode.TwoWay
                };
                tb.SetBinding(TextBlock.TextProperty, data);
            }
        }

        /// <summary>
        /// Keeps the cell so its binding can be rebuilt after a location is added.
        /// </summary>
        private void LocA_Loaded(object sender, RoutedEventArgs e)
        {
            var tb = sender as TextBlock;
            this.startLocationTextBlock = tb;
            BindingLocForTextBlock(tb, "LocA");
        }

        /// <summary>
        /// The converter receives a copy of listLocation made now, so listLocation must already be
        /// built, and later list changes need a new binding.
        /// </summary>
        private void BindingLocForTextBlock(TextBlock tb, string field) 
        {
            if (tb != null)
            {
                var data = new Binding(field)
                {
                    Converter = new Converter.DriveLocationConverter(),
                    ConverterParameter = listLocation.ToList(),
                    Mode = BindingMode.TwoWay
                };
                tb.SetBinding(TextBlock.TextProperty, data);
            }
        }

        private void LocB_Loaded(object sender, RoutedEventArgs e)
        {
            var tb = sender as TextBlock;
            this.endLocationTextBlock = tb;
            BindingLocForTextBlock(this.endLocationTextBlock, "LocB");
        }

        /// <summary>
        /// Selects all text on load so typing replaces the value.
        /// </summary>
        private void TextBox_Loaded(object sender, RoutedEventArgs e)
        {
            var textBox = sender as TextBox;
            textBox.SelectAll();
        }

        /// <summary>
        /// Registers the event handlers
        /// </summary>
        private void RegisterEventes()
        {
            this.domainContext.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.DomainContext_PropertyChanged);
            this.Loaded += new RoutedEventHandler(Mileage_Loaded);
            // This event also fires when another page is shown, which is why OnLeftMenuChanged
            // checks NavigationToMileage.
            parent.Menu.TimeMaterialSubMenu.OnResourceSelectorSelectionChanged += new SubMenu.ResourceSelectorSelectionChangedHandler(this.OnLeftMenuChanged);
            this.MileageDataGrid.BeginningEdit += new EventHandler<DataGridBeginningEditEventArgs>(this.MileageDataGrid_BeginningEdit);
            this.MileageDataGrid.CurrentCellChanged += new EventHandler<EventArgs>(this.MileageDataGrid_CurrentCellChanged);
            this.JobDriveComboBox.SelectionChanged += new SelectionChangedEventHandler(this.OnJobDriveComboBoxChange);
        }

        /// <summary>
        /// For an approved, attached row whose ApprovedUser equals its original value, any property
        /// change clears the approval. For example, editing the distance of an approved row sets
        /// ApprovedUser to false, while approving an unapproved row keeps it, since it then differs
        /// from the original false.
        /// </summary>
        private void JobDriveRegistation_PropertyChanged(object sender, EventArgs e)
        {
            if (this.CurrentJobDriveRegistation != null && this.CurrentJobDriveRegistation.EntityState != EntityState.Detached)
            {
                JobDriveRegistation originalEntity = this.CurrentJobDriveRegistation.GetOriginal() as JobDriveRegistation;
                if (originalEntity != null && currentJobDriveRegistation.ApprovedUser && this.CurrentJobDriveRegistation.ApprovedUser == originalEntity.ApprovedUser)
                {
                    this.CurrentJobDriveRegistation.ApprovedUser = false;
                }
            }
        }

        /// <summary>
        /// The sidebar is initialized only when it is not active or is hidden. Handlers are
        /// attached only on first activation so they are not added twice.
        /// </summary>
        private void ShowAddJobSidebar(AddJobSidebarMode mode)
        {
            AddJobSidebar addJobSidebar = SidebarFactory.CreateSidebar(new SidebarType() { Class = typeof(AddJobSidebar) }, LayoutRoot) as AddJobSidebar;
            if (!addJobSidebar.HasActived || addJobSidebar.Visibility == Visibility.Collapsed)
            {
                addJobSidebar.InitializeSidebar("Mileage recording / Please select a job", mode, this.empId);
                if (!addJobSidebar.HasActived)
                {
                    addJobSidebar.jobSelector.SelectJob += OnJobSelectorAddJob;
                    addJobSidebar.ChangeJob += OnAddJobSidebarChangeJob;
                }
            }

            SidebarContainer.PlaceSidebar(addJobSidebar, 0, 3, true);
        }

        /// <summary>
        /// Writes the chosen job and customer onto the selected row, clears its approval, and
        /// submits.
        /// </summary>
        private void OnAddJobSidebarChangeJob(int jobID, string jobName, int custID, string custName)
        {
            if (this.currentJobRes != null)
            {
                this.currentJobRes.JobId = jobID;
                this.currentJobRes.JobNavn = jobName;
                this.currentJobRes.CustId = custID;
                this.currentJobRes.KundeNavn = custName;
                if (this.currentJobRes.ApprovedUser)
                {
                    this.currentJobRes.ApprovedUser = false;
                }

                this.SubmitChangeToDomainService();
            }
        }

        /// <summary>
        /// Acts only while this page is shown in the frame.
        /// </summary>
        private void OnJobSelectorAddJob(int jobID)
        {
            if (MainPage.Instance.Frame.Content == this)
            {
                this.AddJob(jobID);
            }
        }

        private void AddJob(int jobId)
        {
            // OnGetJobCompleted decides whether a registration is created.
            domainContext.Load(domainContext.GetJobQuery(jobId)).Completed += OnGetJobCompleted;
        }

        private void OnGetJobCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                LoadOperation<Job> lo = sender as LoadOperation<Job>;
                // Nothing is added when the query returns no job.
                Job job = lo.Entities.FirstOrDefault();
                if (job == null)
                {
                    return;
                }
                // Setting "1" requires MaterialRegAllowed and "2" requires VouchRegAllowed. Any
                // other setting value refuses the job.
                if ((EnumMessageBasicSettingHelper.GetBasicSetting(EnumText.BasicSetting.ExistingJobTimeRegistrationAllowedID) == "1" && job.MaterialRegAllowed) ||
                    (EnumMessageBasicSettingHelper.GetBasicSetting(EnumText.BasicSetting.ExistingJobTimeRegistrationAllowedID) == "2" && job.VouchRegAllowed))
                {
                    JobDriveReg jobDriveReg = new JobDriveReg();
                    jobDriveReg.JobID = job.JobID;
                    jobDriveReg.RessID = empId;
                    // Today's date with Unspecified kind, so it carries no local or UTC marker.
                    jobDriveReg.RegDate = DateTime.SpecifyKind(DateTime.Today, DateTimeKind.Unspecified);
                    jobDriveReg.DriveDate = DateTime.SpecifyKind(DateTime.Today, DateTimeKind.Unspecified);
                    // When duplicating, the selected row's approval, comment, distances,
                    // locations, payment type and return flag are copied.
                    if (isDuplicateJob && this.MileageDataGrid.SelectedItem != null)
                    {
                        var jobDriveRegistation = this.MileageDataGrid.SelectedItem as JobDriveRegistation;

                        jobDriveReg.ApprovedUser = jobDriveRegistation.ApprovedUser;
                        jobDriveReg.Comment = jobDriveRegistation.Comment;
                        jobDriveReg.Distance = jobDriveRegistation.Distance;
                        jobDriveReg.DistanceOneWay = jobDriveRegistation.DistanceOneWay;
                        jobDriveReg.LocA = jobDriveRegistation.LocA;
                        jobDriveReg.LocB = jobDriveRegistation.LocB;
                        jobDriveReg.PaySettlementType = jobDriveRegistation.PaySettlementType;
                        jobDriveReg.ReturnTo = jobDriveRegistation.ReturnTo;
                        isDuplicateJob = false;
                    }

                    // Added to JobDriveRegs, not the set bound to the grid, so the new row appears
                    // after the reload that follows the submit.
                    this.domainContext.JobDriveRegs.Add(jobDriveReg);
                    this.SubmitChangeToDomainServiceForAdding();
                }
                else
                {
                    WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage(MessageBasicSettingList.q63424));
                }
            }
        }

        /// <summary>
        /// Approve All is enabled only when rows exist and the grid is editable.
        /// </summary>
        private void SetApproveButtonEnabled()
        {
            this.ApproveAllButton.IsEnabled = (this.domainContext.JobDriveRegistations.Count > 0) && (!this.MileageDataGrid.IsReadOnly);
        }

        /// <summary>
        /// On OK, confirmOK_dialog_OnMessageBoxClosed approves only the selected row.
        /// </summary>
        private void iconOk_Click(object sender, RoutedEventArgs e)
        {
            var msgboxOk = new WorkBookMessageInputBox("Confirm", "This will only approve this individual mileage entry.", MessageBoxButtons.OKCancel, MessageBoxType.Question);
            msgboxOk.Show();
            msgboxOk.OnMessageBoxClosed += new WorkBookMessageInputBox.MessageBoxClosedDelegate(confirmOK_dialog_OnMessageBoxClosed);
        }

        private void confirmOK_dialog_OnMessageBoxClosed(MessageBoxResult result)
        {
            if (result == MessageBoxResult.OK)
            {
                var jobDriveRegistation = this.MileageDataGrid.SelectedItem as JobDriveRegistation;
                if (jobDriveRegistation != null)
                {
                    jobDriveRegistation.ApprovedUser = true;
                }
                
                // The flags stop CellEditEnded from submitting again and make the period list
                // reload after the submit.
                this.isCheckBoxClicked = true;
                this.isApproveCheckbox = true;
                this.SubmitChangeToDomainService();
            }
        }
        #endregion
    }
}
