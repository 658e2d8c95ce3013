/*
 * Shows, edits and saves the profile rows of one selected resource in an editable grid, and
 * re-raises a filter dialog's apply event to outside listeners. The resource comes either from a
 * search list that contains this control or from an id given through CurrentRessID. For an id, a
 * lookup through the search context fills CurrentResource before the normal load runs. Loading
 * clears the profile context's collections and queues three queries in one batch. A completion
 * handler selects the first row. Cell edit events keep each row's subject consistent with its
 * profile type, stamp the update user and date, and submit the changes at once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Data;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Server.Services.Selvovo;
using WorkBook.Client.Helper;
using WorkBook.UI.Controls.CustomControls;
using WorkBook.UI.Infrastructure.View.HotKeys;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.WBDataGridColumns;
using WorkBook.Server.Services.Search;
using WorkBook.Client.Common;
using WorkBook.Client.Views.Resourcebook3.Controls;

namespace WorkBook.Client.Views.Resourcebook3.Tabs
{
    public partial class ResourceProfile : Infrastructure.View.BaseUserControlView
    {
        /// <summary>
        /// Batches the subject, profile-row and resource-list queries on RessProfileContext so that
        /// loader_Completed runs once for the whole set.
        /// </summary>
        private BatchLoader loader;
        /// <summary>
        /// Backing delegate for ApplyFilterEventOnMain; dlg_ApplyFilterEvent reads it directly to
        /// raise the event.
        /// </summary>
        private EventHandler ehd;
        /// <summary>
        /// Both accessors swap the delegate without a lock: they read ehd, build the combined or
        /// reduced delegate, and store it only if ehd still holds the value that was read. If
        /// another thread changed ehd in between, the loop retries with the newer value, so no
        /// subscription is lost.
        /// </summary>
        public event EventHandler ApplyFilterEventOnMain
        {
            add
            {
                EventHandler handler = ehd;
                EventHandler Newhandler;
                do
                {
                    Newhandler = handler;
                    EventHandler tmpHandler = (EventHandler)Delegate.Combine(Newhandler, value);
                    handler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref ehd, tmpHandler, Newhandler);
                }
                while (handler != Newhandler);
            }
            remove
            {
                EventHandler handler = ehd;
                EventHandler Newhandler;
                do
                {
                    Newhandler = handler;
                    EventHandler tmpHandler = (EventHandler)Delegate.Remove(Newhandler, value);
                    handler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref ehd, tmpHandler, Newhandler);
                }
                while (handler != Newhandler);
            }
        }

        #region Properties And Data Members
        /// <summary>
        /// Used only to look up a single resource by id; the profile rows live in
        /// RessProfileContext.
        /// </summary>
        private WorkBook.Server.Services.Search.SearchDomainContext domainContext = new WorkBook.Server.Services.Search.SearchDomainContext();
        /// <summary>
        /// Gives access to the shared page's IsReadOnlyResource flag, which OnLoadData checks to
        /// lock the grid.
        /// </summary>
        private MainPage mainPage = MainPage.Instance;
        private bool showProfileSearchButton = true;
        private int? currentRessID;

        /// <summary>
        /// Setting a new non-null id triggers a reload. Setting the same id again, or setting null,
        /// only raises the change notification. OnLoadData itself sets this back to null after the
        /// lookup, which is why null must not reload.
        /// </summary>
        public int? CurrentRessID
        {
            get { return this.currentRessID; }
            set
            {
                bool equalByValue = currentRessID != value;
                this.currentRessID = value;
                this.NotifyPropertyChanged("CurrentRessID");
                
                if (this.CurrentRessID.HasValue)
                    if (equalByValue)
                        this.OnLoadData(true);
            }
        }

        /// <summary>
        /// Shows or collapses the search button and its separator together; the default is true.
        /// </summary>
        public bool ShowProfileSearchButton
        {
            get
            {
                return this.showProfileSearchButton;
            }
            set
            {
                this.showProfileSearchButton = value;

                if (this.showProfileSearchButton == true)
                {
                    this.ProfileSearchButton.Visibility = System.Windows.Visibility.Visible;
                    this.ProfileSearchSeperator.Visibility = System.Windows.Visibility.Visible;
                }
                else if (this.showProfileSearchButton == false)
                {
                    this.ProfileSearchButton.Visibility = System.Windows.Visibility.Collapsed;
                    this.ProfileSearchSeperator.Visibility = System.Windows.Visibility.Collapsed;

                }
            }
        }

        /// <summary>
        /// Owns the profile rows, profile types, subjects and resource lists that the grid and its
        /// combo boxes bind to, so clearing its collections empties the grid.
        /// </summary>
        private ResourceProfileDomainContext RessProfileContext { get; set; }

        private int profileId;
        private int resourceTypeId;
        private bool resourceChanged;

        public QuickSearhResourceData CurrentResource { get; set; }

        /// <summary>
        /// For work with type combobox 
        /// </summary>
        private bool IsTypeComboboxLoaded { get; set; }
        private bool IsSubComboboxLoaded { get; set; }
        
        #endregion

        #region Constructors 
        /// <summary>
        /// The context must exist before the loader and the grid bindings, because each of them
        /// takes its collections or the context itself.
        /// </summary>
        public ResourceProfile()
        {
            InitializeComponent();

            this.RessProfileContext = new ResourceProfileDomainContext();
            this.loader = new BatchLoader(this.RessProfileContext);
            this.loader.Completed += loader_Completed;

            this.grdProfile.AddingNewRow  += OnProfileAddNewRow;
            this.grdProfile.RemovingRow += OnProfileRemoveRow;
            this.grdProfile.KeyDown += new KeyEventHandler(OnProfileDataGridKeyDown);
            this.RessProfileContext.PropertyChanged += new PropertyChangedEventHandler(OnRessProfileContextPropertyChanged);
            this.PressHotKeys += new Infrastructure.View.PressHotKeys(OnResourceProfilePressHotKeys);

            // Binds the grid to the live entity set, so adding or removing entities in the context
            // shows in the grid without rebinding.
            this.grdProfile.ItemsSource = this.RessProfileContext.ResourceProfiles;

            //Bind to Subject source with Profile type filter
            this.ResourceProfileSubjectDataSource.PCV.Filter = this.profileTypeFilter;

            //Bind to Resource List source
            (this.grdProfile["colSource"] as WBAutoCompleteColumn).ItemsSource = this.RessProfileContext.ResourceLists;
        }
        #endregion

        #region Public Methods
        public int ProfileId
        {
            get { return this.profileId; }
            set { this.profileId = value; this.NotifyPropertyChanged("ProfileId"); }
        }

        public int ResourceTypeId
        {
            get { return this.resourceTypeId; }
            set { this.resourceTypeId = value; this.NotifyPropertyChanged("ResourceTypeId"); }
        }

        /// <summary>
        /// Unlike CurrentRessID, every set reloads the data, even if the value is unchanged.
        /// </summary>
        public bool ResourceChanged
        {
            get { return this.resourceChanged; }
            set { this.resourceChanged = value;  this.NotifyPropertyChanged("ResourceChanged");
                  this.OnLoadData(true);
            }
        }

        /// <summary>
        /// Change other region's visibility
        /// </summary>
        public void ChangeContentVisibilities()
        {
            // Only resource type 2 causes a reload, without the reload flag; any other type does
            // nothing here.
            short typeId = this.CurrentResource.ResourceTypeId;
            switch (typeId)
            {
                //Item
                case 2: 
                    this.OnLoadData(false);
                    break;
            }
        }

        #endregion

        #region Override Methods
        protected override void OnLoadData(bool isReload)
        {
            // An inactive view does not load; it only marks itself dirty.
            if (!this.IsActive)
            {
                this.IsDirty = true;
                return;
            }
            // With an id pending, the lookup runs first. Its callback stores the found resource,
            // clears the id (which does not reload, since the value is null), then calls this
            // method again to take the else branch with CurrentResource set.
            if (this.CurrentRessID != null)
            {
                var loadOp = this.domainContext.Load(this.domainContext.GetQuickSearchResourceDataSingleQuery(this.CurrentRessID.Value));

                loadOp.Completed += (s, e) =>
                {
                    this.CurrentResource = loadOp.Entities.FirstOrDefault();
                    this.CurrentRessID = null;
                    OnLoadData(true);
                };
            }
            else
            {
                // GetRessource prefers the item of an enclosing search list. It falls back to the
                // CurrentResource that the lookup just set, and it also updates ResourceTypeId.
                this.CurrentResource = GetRessource();

                this.grdProfile.Focus();

                if (this.CurrentResource != null)
                {
                    // Commits any open cell edit before the collections are cleared underneath the
                    // grid.
                    this.grdProfile.CommitEdit();

                    // The three collections are emptied first so rows of the previous resource are
                    // not shown mixed with the new ones when the batch completes.
                    this.RessProfileContext.ResourceProfiles.Clear();
                    this.RessProfileContext.SetupProfileTypeRefs.Clear();
                    this.RessProfileContext.SetupResProfileSubs.Clear();

                    this.loader.Add<SetupResProfileSub>(RessProfileContext.GetSetupProfileSubQuery());
                    this.loader.Add<WorkBook.Server.Services.Selvovo.ResourceProfile>(RessProfileContext.GetResourceProfilesByRessIDQuery(this.CurrentResource.ResourceId));
                    this.loader.Add<WorkBook.Server.Services.Selvovo.ResourceList>(RessProfileContext.GetResourceListQuery());
                    
                    this.ResourceProfileDataSource.Load();
                    // The profile rows are queried by the chosen resource's ResourceId; the
                    // subject and resource-list queries are not filtered by resource.
                    this.loader.Execute(null);
                }

                // The read-only check runs whether or not a resource was found. Once locked,
                // nothing in this class unlocks the grid or shows the buttons again.
                if (this.mainPage.IsReadOnlyResource)
                    this.LockControl();

                else
                this.grdProfile.Focus();
            }
        }

        #endregion

        #region Event Handlers

        #region Common button events

        /// <summary>
        /// Filter on the subject source. With no profile id set, every item passes. Otherwise only
        /// SetupResProfileSub items whose ProfileId matches pass, e.g. filterProfileId 4 keeps
        /// subjects of profile 4 and hides those of profile 7.
        /// </summary>
        private bool profileTypeFilter(object item)
        {
            if (this.filterProfileId == null)
                return true;

            if (item is SetupResProfileSub)
                if (((SetupResProfileSub)item).ProfileId == (int)this.filterProfileId)
                    return true;

            return false;
        }

        /// <summary>
        /// Ignored while the context is loading or submitting; without a current resource the user
        /// is asked to choose one.
        /// </summary>
        private void OnAddNewRowClick(object sender, RoutedEventArgs e)
        {
            if (!this.IsBusy)
            {
                if (this.CurrentResource != null)
                    this.grdProfile.AddNewRow();

                else
                    WorkBookMessageInputBox.Show("Please choose one item", "WorkBook", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// The row is removed only after the user answers Yes. The row taken is the one selected
        /// when the dialog closes, not when the button was clicked.
        /// </summary>
        private void OnDeleteCurrentRowClick(object sender, RoutedEventArgs e)
        {
            if (!this.IsBusy)
            {
                WorkBookMessageInputBox msg = new WorkBookMessageInputBox("Warning", EnumMessageBasicSettingHelper.GetMessage(64401), MessageBoxButtons.YesNo, MessageBoxType.Warning);
                msg.Closed += new EventHandler((s2, e2) =>
                {
                    if (msg.MessageBoxResult != System.Windows.MessageBoxResult.Yes)
                        return;

                    object item = this.grdProfile.SelectedItem;
                    this.grdProfile.RemoveRow(item);
                });

                msg.Show();
            }
        }
        #endregion

        #region Profile grid

        /// <summary>
        /// Handler for the grid's new-row request; the new entity is created before the busy check
        /// but used only on the paths below.
        /// </summary>
        private void OnProfileAddNewRow()
        {
            WorkBook.Server.Services.Selvovo.ResourceProfile ress = new WorkBook.Server.Services.Selvovo.ResourceProfile();

            // No row is added while a load or submit is running.
            if (this.RessProfileContext.IsSubmitting || this.RessProfileContext.IsLoading)
                return;

            // With unsaved changes, the edit is committed and focus moves to a new row without
            // adding or submitting an entity.
            if (this.RessProfileContext.HasChanges)
            {
                this.grdProfile.CommitEdit();
                this.grdProfile.FocusOnNewRow(0, ress, false);
                return;
            }

            //Find resource id
            QuickSearhResourceData res = this.GetRessource();
            if (res == null)
                return;

            // Defaults for the new row: the current resource, the first loaded profile type if
            // there is one, the current user, and today's date with unspecified kind.
            ress.RessID = res.ResourceId;

            if (this.RessProfileContext.SetupProfileTypeRefs.Count > 0)
                ress.ProfileID = this.RessProfileContext.SetupProfileTypeRefs.First().ProfileId;

            ress.UpdateResId = WebContext.Current.User.UserID;
            ress.UpdateDate = DateTime.SpecifyKind(DateTime.Today, DateTimeKind.Unspecified);

            this.RessProfileContext.ResourceProfiles.Add(ress);

            // The row is saved immediately; once the submit completes, focus moves to the new row
            // if the grid has a current column.
            this.RessProfileContext.SubmitChanges().Completed += (s, e) =>
            {
                if (this.grdProfile.CurrentColumn != null)
                    this.grdProfile.FocusOnNewRow(0, ress, false);
            };
        }

        /// <summary>
        /// After a cell edit, when the context has pending changes: a finished subject edit clears
        /// the profile filter and refreshes the subject list, so the full list shows again.
        /// </summary>
        private void OnProfileCellEditEnded(object sender, System.Windows.Controls.DataGridCellEditEndedEventArgs e)
        {
            if (this.RessProfileContext.HasChanges)
            {
                
                if(e.Column is WBAutoCompleteColumn)
                {
                    if (e.Column as WBAutoCompleteColumn == this.grdProfile["wBASubject"])
                     { 
                        WBAutoCompleteColumn wBASubject = (WBAutoCompleteColumn)e.Column;
                        this.filterProfileId = null;
                     
                        if (wBASubject.ItemsSource is AutoCompleteCollectionWrapper<PagedCollectionView>)
                            ((AutoCompleteCollectionWrapper<PagedCollectionView>)wBASubject.ItemsSource).SourceCollection.Refresh();
                    }
                    // After a type edit, the subject is cleared if it no longer belongs to the
                    // chosen profile. Example: a row with subject 12, which belongs to profile 3,
                    // changed to profile 5 loses its SubjectId.
                    if (e.Column as WBAutoCompleteColumn == this.grdProfile["wBAType"])
                    {
                        int? profileId = null;
                        int? subjectId = null;
                        if ((WorkBook.Server.Services.Selvovo.ResourceProfile)((FrameworkElement)e.Row).DataContext != null)
                        {
                            profileId = ((WorkBook.Server.Services.Selvovo.ResourceProfile)((FrameworkElement)e.Row).DataContext).ProfileID;
                            subjectId = ((WorkBook.Server.Services.Selvovo.ResourceProfile)((FrameworkElement)e.Row).DataContext).SubjectId;
                        }

                        if (subjectId.HasValue)
                        {
                            var subject = this.RessProfileContext.SetupResProfileSubs.Where(x => x.SubjectId == subjectId).FirstOrDefault();
                            if (subject == null || subject.ProfileId != profileId)
                                ((WorkBook.Server.Services.Selvovo.ResourceProfile)((FrameworkElement)e.Row).DataContext).SubjectId = null;
                        }
                    }

                }

                // Fills in a missing profile type and copies the subject's title from the loaded
                // subjects (null if none matches). It stamps the user and date, then commits.
                object item = this.grdProfile.SelectedItem;
                if (item is WorkBook.Server.Services.Selvovo.ResourceProfile)
                {
                    var ress = item as WorkBook.Server.Services.Selvovo.ResourceProfile;
                    
                    if (ress.ProfileID == null && this.RessProfileContext.SetupProfileTypeRefs.Count > 0)
                        ress.ProfileID = this.RessProfileContext.SetupProfileTypeRefs.First().ProfileId;

                    if (ress.SubjectId != null && this.RessProfileContext.SetupResProfileSubs.FirstOrDefault(s => s.SubjectId == ress.SubjectId) != null)
                        ress.SubjectTitle = this.RessProfileContext.SetupResProfileSubs.FirstOrDefault(s => s.SubjectId == ress.SubjectId).Title;
                    else
                        ress.SubjectTitle = null;

                    ress.UpdateDate = DateTime.SpecifyKind(DateTime.Today, DateTimeKind.Unspecified);
                    ress.UpdateResId = WebContext.Current.User.UserID;

                    this.grdProfile.CommitEdit();

                        // Submits only if changes remain and nothing is loading or submitting. It
                        // then calls the selection handler so ProfileId follows the edited row.
                        if (this.RessProfileContext.HasChanges && !this.IsBusy)
                        {
                            RIAHelper.SubmitChangesAndHandleErrors(this.RessProfileContext);

                            this.grdProfile_SelectionChanged(sender, null);
                        }
                }
            }
        }

        private void OnProfileDataGridKeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Shift with "=" or "+" (by platform key code or numpad key) adds a new row, and
            // with "-" deletes the current row.
            if (Keyboard.Modifiers == (ModifierKeys.Control | ModifierKeys.Shift))
            {
                if ((e.PlatformKeyCode == 187) || /*=*/ (e.Key == Key.Add))
                {
                    this.grdProfile.AddNewRow();
                    e.Handled = true;
                }
            }

            if (Keyboard.Modifiers == (ModifierKeys.Control | ModifierKeys.Shift))
            {
                if ((e.PlatformKeyCode == 189) || /*-*/ (e.Key == Key.Subtract))
                {
                    this.OnDeleteCurrentRowClick(this, null);
                    e.Handled = true;
                }
            }
        }

        #endregion

        #region Hotkeys event handling

        /// <summary>
        /// The control-level hotkey Ctrl+Plus adds a row the same way as the grid's own key
        /// handler.
        /// </summary>
        private void OnResourceProfilePressHotKeys(WorkBook.UI.Infrastructure.View.HotKeys.HotKeyEventArgs e)
        {
            if (e.HotKeys == HotKeyEventArgs.HotKeyTypes.Ctrl_PlusKey)
                this.grdProfile.AddNewRow();
        }

        #endregion

        #region Common combobox for grids (Inlude Subject and Type) - Event handling

        /// <summary>
        /// Runs when the type combo box in a cell loads: its items are the loaded profile types,
        /// and its selected value is bound two-way to the row's ProfileID through the ProfileId
        /// key.
        /// </summary>
        private void OnResTypeLoaded(object sender, RoutedEventArgs e)
        {
            //Define component
            WBAutoCompleteComboBox cb = sender as WBAutoCompleteComboBox;
            this.IsTypeComboboxLoaded = false;

            if (cb != null)
            {
                cb.ItemsSource = this.RessProfileContext.SetupProfileTypeRefs;

                //Define vale and display path  of combobox
                cb.SelectedValuePath = "ProfileId";

                //Add binding
                Binding cbBinding = new Binding("ProfileID") { Mode = BindingMode.TwoWay };
                cb.SetBinding(WBAutoCompleteComboBox.SelectedValueProperty, cbBinding);

                //Check component has loaded or not
                this.IsTypeComboboxLoaded = true;
            }
        }

        /// <summary>
        /// Runs when the subject combo box loads: it lists only subjects of the selected row's
        /// profile, with the selected value bound two-way to SubjectId.
        /// </summary>
        private void OnResSubjectLoaded(object sender, RoutedEventArgs e)
        {
            //Define component
            WBAutoCompleteComboBox cb = sender as WBAutoCompleteComboBox;
            this.IsSubComboboxLoaded = false;

            if (cb != null)
            {
                //Filter profileSubject with profileId
                int? profileId = (this.grdProfile.SelectedItem as WorkBook.Server.Services.Selvovo.ResourceProfile).ProfileID;
                // ToList takes a snapshot, so subjects loaded or changed afterwards do not appear
                // until the combo box loads again.
                cb.ItemsSource = this.RessProfileContext.SetupResProfileSubs.Where(item => item.ProfileId == profileId).ToList();

                //Define vale and display path  of combobox
                cb.SelectedValuePath = "SubjectId";

                //Add binding
                Binding cbBinding = new Binding("SubjectId") { Mode = BindingMode.TwoWay };
                cb.SetBinding(WBAutoCompleteComboBox.SelectedValueProperty, cbBinding);

                //Check component has loaded or not
                this.IsSubComboboxLoaded = true;
            }
        }

        #endregion

        #region Functions

        /// <summary>
        /// Makes the grid read-only and hides the add and delete buttons.
        /// </summary>
        private void LockControl()
        {
            grdProfile.IsReadOnly = true;
            this.btnAddNewRow.Visibility = Visibility.Collapsed;
            this.btnDeleteCurrentRow.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Ignored on a read-only grid. RejectChanges first discards every pending edit in the
        /// context, not just this row's, so the submit below sends only the removal.
        /// </summary>
        private void OnProfileRemoveRow(object entity)
        {
            if (!grdProfile.IsReadOnly)
            {
                RessProfileContext.RejectChanges();

                if (!this.IsBusy)
                {
                    this.RessProfileContext.ResourceProfiles.Remove(entity as Entity);
                    RIAHelper.SubmitChangesAndHandleErrors(RessProfileContext);
                }
            }
        }

        /// <summary>
        /// Get ressource (by Resourcebook search - double click row)
        /// </summary>
        /// <returns></returns>
        private QuickSearhResourceData GetRessource()
        {
            // A search list found among the parent elements takes priority over CurrentResource,
            // even when its current item is null; in that case null is returned and ResourceTypeId
            // keeps its old value.
            ResourcebookSearchList ressSearch = this.FindParent(typeof(ResourcebookSearchList)) as ResourcebookSearchList;

            //Check ressource whether from resource book quick search or main page 
            if (ressSearch != null)
            {
                if (ressSearch.CurrentSearchItem != null)
                    this.ResourceTypeId = ressSearch.CurrentSearchItem.ResourceTypeId;

                //find ressource in quick search
                return ressSearch.CurrentSearchItem;
            }
            else if (this.CurrentResource != null)
            {
                this.ResourceTypeId = CurrentResource.ResourceTypeId;
                return this.CurrentResource;
            }
            return null;
        }
        #endregion

        #region Loader
        /// <summary>
        /// After Loading data event handling
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e">Information about success or not</param>
        private void loader_Completed(object sender, BatchLoaderCompletedEventArgs e)
        {
            // Counts as success when the sender is not an operation, or when the operation has no
            // error.
            if (!(sender is OperationBase) || RIAHelper.CheckError(sender as OperationBase, false) == false)
            {
                if (this.RessProfileContext.ResourceProfiles.Count > 0)
                {
                    // Selects the first profile row, then queues a layout update on the dispatcher
                    // so it runs after the selection has been applied.
                    this.grdProfile.SelectedIndex = 0;

                    this.Dispatcher.BeginInvoke(() =>
                   {
                       this.grdProfile.UpdateLayout();
                   });
                }
            }
        }
        #endregion
        #endregion

        /// <summary>
        /// IsBusy mirrors the context's loading and submitting state; the add, delete and submit
        /// paths check it.
        /// </summary>
        private void OnRessProfileContextPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            IsBusy = RessProfileContext.IsLoading || RessProfileContext.IsSubmitting;
        }

        /// <summary>
        /// For the type column, the row's subject is cleared when the newly chosen type differs
        /// from the one captured when the edit began. Choosing the same type again, or no value,
        /// keeps the subject.
        /// </summary>
        private void grdProfile_CellEditEnding(object sender, DataGridCellEditEndingEventArgs e)
        {
            if( e.Column == this.grdProfile["typeColumn"] && ((WBAutoCompleteComboBox)e.EditingElement).SelectedValue != null && (int)((WBAutoCompleteComboBox)e.EditingElement).SelectedValue != tempChange) 
            {
                ((WorkBook.Server.Services.Selvovo.ResourceProfile)this.grdProfile.SelectedItem).SubjectId = null;
            }
        }

        /// <summary>
        /// ProfileID of the selected row at the moment an edit began, or null;
        /// grdProfile_CellEditEnding compares against it.
        /// </summary>
        int? tempChange;
        /// <summary>
        /// Besides capturing the type, starting a subject edit sets the filter to the row's profile
        /// and refreshes the source. This way profileTypeFilter limits the list to that profile's
        /// subjects while the cell is edited.
        /// </summary>
        private void grdProfile_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
            if (((WorkBook.Client.Controls.WBDataGrid)sender).SelectedItem as WorkBook.Server.Services.Selvovo.ResourceProfile != null)
                tempChange = ((WorkBook.Client.Controls.WBDataGrid)sender).SelectedItem ==null?(int?)null: ((WorkBook.Server.Services.Selvovo.ResourceProfile)((WorkBook.Client.Controls.WBDataGrid)sender).SelectedItem).ProfileID;
            else
                tempChange = null;
            if (e.Column is WBAutoCompleteColumn && (WBAutoCompleteColumn)e.Column == this.grdProfile["wBASubject"])
            {
                WBAutoCompleteColumn wBASubject = (WBAutoCompleteColumn)e.Column;
                int? profileId = null;
                if ((WorkBook.Server.Services.Selvovo.ResourceProfile)((FrameworkElement)e.Row).DataContext != null)
                    profileId = ((WorkBook.Server.Services.Selvovo.ResourceProfile)((FrameworkElement)e.Row).DataContext).ProfileID;
                this.filterProfileId = profileId;

                if (wBASubject.ItemsSource is AutoCompleteCollectionWrapper<PagedCollectionView>)
                    ((AutoCompleteCollectionWrapper<PagedCollectionView>)wBASubject.ItemsSource).SourceCollection.Refresh();
            }
        }

        /// <summary>
        /// Copies the selected row's ProfileID into the ProfileId property. Rows without a type
        /// leave ProfileId unchanged, and the event arguments are not used, so passing null is
        /// allowed.
        /// </summary>
        private void grdProfile_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var insertedItem = (sender as WBDataGrid).SelectedItem as WorkBook.Server.Services.Selvovo.ResourceProfile;

            if (insertedItem != null && insertedItem.ProfileID != null)
                this.ProfileId = insertedItem.ProfileID.Value;
        }

        private void SearchTxt_KeyDown(object sender, KeyEventArgs e)
        {
            
        }

        private void ResourceProfileDataSource_LoadingData(object sender, LoadingDataEventArgs e)
        {
        }

        /// <summary>
        /// Each click creates a new dialog and subscribes to its apply event; the handler passes it
        /// on to this control's own subscribers.
        /// </summary>
        private void showPopupDialogFilter_Click(object sender, RoutedEventArgs e)
        {
            ResourceProfileSearchFilterDlg showPopDialog = new ResourceProfileSearchFilterDlg();
            showPopDialog.ApplyFilterEvent += new EventHandler(dlg_ApplyFilterEvent);
            showPopDialog.Show(true);
        }

        /// <summary>
        /// Re-raises the dialog's apply event through ApplyFilterEventOnMain, with the dialog as
        /// sender and null event arguments.
        /// </summary>
        void dlg_ApplyFilterEvent(object sender, EventArgs e)
        {
            if (this.ehd != null)
                this.ehd.Invoke(sender, null);
        }

        /// <summary>
        /// Profile id used by profileTypeFilter: it is set when a subject edit begins and cleared
        /// when it ends.
        /// </summary>
        private int? filterProfileId = null;
    }

    #region Converter
    /// <summary>
    /// Shows decimals without trailing zeros and turns an emptied text back into null.
    /// </summary>
    public class DecimalNumberConverter : IValueConverter
    {
        /// <summary>
        /// The value must be a boxed decimal or null. The G29 format drops trailing zeros, e.g.
        /// 12.500 becomes "12.5" and 3.0 becomes "3". Null is passed through unchanged.
        /// </summary>
        public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value != null)
                return ((Decimal)value).ToString("G29");

            return value;
        }

        /// <summary>
        /// Only an empty string becomes null; any other value, including text, is returned
        /// unchanged for the binding to convert.
        /// </summary>
        public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value is string && (string)value == "")
                return null;
            return value;
        }
    }
    #endregion
}  
